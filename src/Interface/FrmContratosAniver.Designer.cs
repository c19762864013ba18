namespace Turismo.Interface
{
    partial class FrmContratosAniver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratosAniver));
            this.AniversariantesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gboxPeriodo = new System.Windows.Forms.GroupBox();
            this.cmbMes = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnEtiquetas = new System.Windows.Forms.Button();
            this.btnRelatorio = new System.Windows.Forms.Button();
            this.btnEmails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AniversariantesBindingSource)).BeginInit();
            this.gboxPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // AniversariantesBindingSource
            // 
            this.AniversariantesBindingSource.DataSource = typeof(Turismo.Entidades.Aniversariantes);
            // 
            // gboxPeriodo
            // 
            this.gboxPeriodo.Controls.Add(this.cmbMes);
            this.gboxPeriodo.Controls.Add(this.label66);
            this.gboxPeriodo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.gboxPeriodo.Location = new System.Drawing.Point(5, 2);
            this.gboxPeriodo.Name = "gboxPeriodo";
            this.gboxPeriodo.Size = new System.Drawing.Size(177, 45);
            this.gboxPeriodo.TabIndex = 134;
            this.gboxPeriodo.TabStop = false;
            this.gboxPeriodo.Text = "Selecione período.";
            // 
            // cmbMes
            // 
            this.cmbMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMes.FormattingEnabled = true;
            this.cmbMes.Items.AddRange(new object[] {
            "01 (Janeiro)",
            "02 (Fevereiro)",
            "03 (Março)",
            "04 (Abril)",
            "05 (Maio)",
            "06 (Junho)",
            "07 (Julho)",
            "08 (Agosto)",
            "09 (Setembro)",
            "10 (Outubro)",
            "11 (Novembro)",
            "12 (Dezembro)"});
            this.cmbMes.Location = new System.Drawing.Point(42, 17);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Size = new System.Drawing.Size(119, 23);
            this.cmbMes.TabIndex = 0;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(9, 22);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(33, 15);
            this.label66.TabIndex = 93;
            this.label66.Text = "Mês:";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.AniversariantesBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportAniversariantes.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 53);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 509);
            this.reportViewer1.TabIndex = 136;
            // 
            // btnEtiquetas
            // 
            this.btnEtiquetas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEtiquetas.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEtiquetas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.btnEtiquetas.Image = global::Turismo.Properties.Resources.NEW;
            this.btnEtiquetas.Location = new System.Drawing.Point(563, 15);
            this.btnEtiquetas.Name = "btnEtiquetas";
            this.btnEtiquetas.Size = new System.Drawing.Size(170, 30);
            this.btnEtiquetas.TabIndex = 2;
            this.btnEtiquetas.Text = "Etiquetas";
            this.btnEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEtiquetas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEtiquetas.UseVisualStyleBackColor = true;
            this.btnEtiquetas.Click += new System.EventHandler(this.btnEtiquetas_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelatorio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.btnRelatorio.Image = global::Turismo.Properties.Resources.presente;
            this.btnRelatorio.Location = new System.Drawing.Point(191, 15);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(170, 30);
            this.btnRelatorio.TabIndex = 0;
            this.btnRelatorio.Text = "Aniversariantes";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // btnEmails
            // 
            this.btnEmails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmails.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.btnEmails.Image = global::Turismo.Properties.Resources._941;
            this.btnEmails.Location = new System.Drawing.Point(377, 15);
            this.btnEmails.Name = "btnEmails";
            this.btnEmails.Size = new System.Drawing.Size(170, 30);
            this.btnEmails.TabIndex = 1;
            this.btnEmails.Text = "Emails Aniversariantes";
            this.btnEmails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmails.UseVisualStyleBackColor = true;
            this.btnEmails.Click += new System.EventHandler(this.btnEmails_Click);
            // 
            // FrmContratosAniver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnEmails);
            this.Controls.Add(this.btnEtiquetas);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.gboxPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmContratosAniver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aniversariantes.";
            this.Load += new System.EventHandler(this.FrmContratosAniver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AniversariantesBindingSource)).EndInit();
            this.gboxPeriodo.ResumeLayout(false);
            this.gboxPeriodo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gboxPeriodo;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button btnRelatorio;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource AniversariantesBindingSource;
        private System.Windows.Forms.ComboBox cmbMes;
        private System.Windows.Forms.Button btnEtiquetas;
        private System.Windows.Forms.Button btnEmails;
    }
}
