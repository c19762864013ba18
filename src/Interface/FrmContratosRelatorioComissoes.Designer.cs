namespace Turismo.Interface
{
    partial class FrmContratosRelatorioComissoes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratosRelatorioComissoes));
            this.ContratoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gboxPeriodo = new System.Windows.Forms.GroupBox();
            this.txtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.btnEmissor = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnTransferFaturadas = new System.Windows.Forms.Button();
            this.btnEmissorFaturadas = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ContratoBindingSource)).BeginInit();
            this.gboxPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContratoBindingSource
            // 
            this.ContratoBindingSource.DataSource = typeof(Turismo.Entidades.Contrato);
            this.ContratoBindingSource.CurrentChanged += new System.EventHandler(this.ContratoBindingSource_CurrentChanged_1);
            // 
            // gboxPeriodo
            // 
            this.gboxPeriodo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gboxPeriodo.Controls.Add(this.txtDataInicial);
            this.gboxPeriodo.Controls.Add(this.label66);
            this.gboxPeriodo.Controls.Add(this.label67);
            this.gboxPeriodo.Controls.Add(this.txtDataFinal);
            this.gboxPeriodo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.gboxPeriodo.Location = new System.Drawing.Point(5, 3);
            this.gboxPeriodo.Name = "gboxPeriodo";
            this.gboxPeriodo.Size = new System.Drawing.Size(380, 45);
            this.gboxPeriodo.TabIndex = 0;
            this.gboxPeriodo.TabStop = false;
            this.gboxPeriodo.Text = "Período.";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataInicial.Location = new System.Drawing.Point(79, 17);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Size = new System.Drawing.Size(100, 21);
            this.txtDataInicial.TabIndex = 0;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(7, 20);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(71, 15);
            this.label66.TabIndex = 93;
            this.label66.Text = "Data Inicial:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(194, 20);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(66, 15);
            this.label67.TabIndex = 95;
            this.label67.Text = "Data Final:";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataFinal.Location = new System.Drawing.Point(261, 17);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(100, 21);
            this.txtDataFinal.TabIndex = 1;
            // 
            // btnEmissor
            // 
            this.btnEmissor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmissor.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmissor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEmissor.Image = global::Turismo.Properties.Resources._58;
            this.btnEmissor.Location = new System.Drawing.Point(396, 49);
            this.btnEmissor.Name = "btnEmissor";
            this.btnEmissor.Size = new System.Drawing.Size(242, 40);
            this.btnEmissor.TabIndex = 3;
            this.btnEmissor.Text = "Comissões Emissor - Pagas";
            this.btnEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmissor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmissor.UseVisualStyleBackColor = true;
            this.btnEmissor.Click += new System.EventHandler(this.btnEmissor_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            reportDataSource1.Name = "DataSetComissoes";
            reportDataSource1.Value = this.ContratoBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoComissoes.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 97);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(890, 465);
            this.reportViewer1.TabIndex = 4;
            // 
            // btnTransfer
            // 
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransfer.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnTransfer.Image")));
            this.btnTransfer.Location = new System.Drawing.Point(643, 51);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(242, 40);
            this.btnTransfer.TabIndex = 5;
            this.btnTransfer.Text = "Comissões TRANSFER - Pagas";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnTransferFaturadas
            // 
            this.btnTransferFaturadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferFaturadas.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransferFaturadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTransferFaturadas.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferFaturadas.Image")));
            this.btnTransferFaturadas.Location = new System.Drawing.Point(643, 6);
            this.btnTransferFaturadas.Name = "btnTransferFaturadas";
            this.btnTransferFaturadas.Size = new System.Drawing.Size(242, 40);
            this.btnTransferFaturadas.TabIndex = 7;
            this.btnTransferFaturadas.Text = "Comissões TRANSFER - Faturadas";
            this.btnTransferFaturadas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransferFaturadas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTransferFaturadas.UseVisualStyleBackColor = true;
            this.btnTransferFaturadas.Click += new System.EventHandler(this.btnTransferFaturadas_Click);
            // 
            // btnEmissorFaturadas
            // 
            this.btnEmissorFaturadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmissorFaturadas.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmissorFaturadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEmissorFaturadas.Image = global::Turismo.Properties.Resources._58;
            this.btnEmissorFaturadas.Location = new System.Drawing.Point(396, 6);
            this.btnEmissorFaturadas.Name = "btnEmissorFaturadas";
            this.btnEmissorFaturadas.Size = new System.Drawing.Size(242, 40);
            this.btnEmissorFaturadas.TabIndex = 6;
            this.btnEmissorFaturadas.Text = "Comissões Emissor - Faturadas";
            this.btnEmissorFaturadas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmissorFaturadas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmissorFaturadas.UseVisualStyleBackColor = true;
            this.btnEmissorFaturadas.Click += new System.EventHandler(this.btnEmissorFaturadas_Click);
            // 
            // FrmContratosRelatorioComissoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(890, 562);
            this.Controls.Add(this.btnTransferFaturadas);
            this.Controls.Add(this.btnEmissorFaturadas);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.btnEmissor);
            this.Controls.Add(this.gboxPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmContratosRelatorioComissoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios de Comissões das Viagens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmContratosRelatorioComissoes_FormClosing);
            this.Load += new System.EventHandler(this.FrmContratosRelatorioComissoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ContratoBindingSource)).EndInit();
            this.gboxPeriodo.ResumeLayout(false);
            this.gboxPeriodo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gboxPeriodo;
        private System.Windows.Forms.DateTimePicker txtDataInicial;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DateTimePicker txtDataFinal;
        private System.Windows.Forms.Button btnEmissor;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Button btnTransferFaturadas;
        private System.Windows.Forms.Button btnEmissorFaturadas;
        private System.Windows.Forms.BindingSource ContratoBindingSource;
    }
}
