namespace Turismo.Interface
{
    partial class FrmContratosRelatorio03
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratosRelatorio03));
            this.ContratoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gboxPeriodo = new System.Windows.Forms.GroupBox();
            this.txtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnViagem1 = new System.Windows.Forms.Button();
            this.btnEmissor = new System.Windows.Forms.Button();
            this.btnTipoViagem = new System.Windows.Forms.Button();
            this.btnSegmentos = new System.Windows.Forms.Button();
            this.btnComissoes = new System.Windows.Forms.Button();
            this.btnMotorista = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboMotorista = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ContratoBindingSource)).BeginInit();
            this.gboxPeriodo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContratoBindingSource
            // 
            this.ContratoBindingSource.DataSource = typeof(Entidades.Contrato);
            this.ContratoBindingSource.CurrentChanged += new System.EventHandler(this.ContratoBindingSource_CurrentChanged);
            // 
            // gboxPeriodo
            // 
            this.gboxPeriodo.Controls.Add(this.txtDataInicial);
            this.gboxPeriodo.Controls.Add(this.label66);
            this.gboxPeriodo.Controls.Add(this.label67);
            this.gboxPeriodo.Controls.Add(this.txtDataFinal);
            this.gboxPeriodo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.gboxPeriodo.Location = new System.Drawing.Point(12, 4);
            this.gboxPeriodo.Name = "gboxPeriodo";
            this.gboxPeriodo.Size = new System.Drawing.Size(380, 44);
            this.gboxPeriodo.TabIndex = 0;
            this.gboxPeriodo.TabStop = false;
            this.gboxPeriodo.Text = "Período.";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataInicial.Location = new System.Drawing.Point(79, 16);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Size = new System.Drawing.Size(100, 21);
            this.txtDataInicial.TabIndex = 0;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(7, 19);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(71, 15);
            this.label66.TabIndex = 93;
            this.label66.Text = "Data Inicial:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(194, 19);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(66, 15);
            this.label67.TabIndex = 95;
            this.label67.Text = "Data Final:";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataFinal.Location = new System.Drawing.Point(261, 16);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(100, 21);
            this.txtDataFinal.TabIndex = 1;
            // 
            // reportViewer1
            // 
            this.reportViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.ContratoBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoTipoCliente.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 110);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(890, 452);
            this.reportViewer1.TabIndex = 139;
            // 
            // btnViagem1
            // 
            this.btnViagem1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViagem1.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViagem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnViagem1.Image = global::Turismo.Properties.Resources.bus1;
            this.btnViagem1.Location = new System.Drawing.Point(736, 53);
            this.btnViagem1.Name = "btnViagem1";
            this.btnViagem1.Size = new System.Drawing.Size(140, 40);
            this.btnViagem1.TabIndex = 5;
            this.btnViagem1.Text = "1a Viagem";
            this.btnViagem1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnViagem1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnViagem1.UseVisualStyleBackColor = true;
            this.btnViagem1.Click += new System.EventHandler(this.btnViagem1_Click);
            // 
            // btnEmissor
            // 
            this.btnEmissor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmissor.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmissor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEmissor.Image = global::Turismo.Properties.Resources._59;
            this.btnEmissor.Location = new System.Drawing.Point(298, 53);
            this.btnEmissor.Name = "btnEmissor";
            this.btnEmissor.Size = new System.Drawing.Size(140, 40);
            this.btnEmissor.TabIndex = 2;
            this.btnEmissor.Text = "Emissor";
            this.btnEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmissor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmissor.UseVisualStyleBackColor = true;
            this.btnEmissor.Click += new System.EventHandler(this.btnEmissor_Click);
            // 
            // btnTipoViagem
            // 
            this.btnTipoViagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoViagem.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoViagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTipoViagem.Image = global::Turismo.Properties.Resources.bus1;
            this.btnTipoViagem.Location = new System.Drawing.Point(590, 53);
            this.btnTipoViagem.Name = "btnTipoViagem";
            this.btnTipoViagem.Size = new System.Drawing.Size(140, 40);
            this.btnTipoViagem.TabIndex = 4;
            this.btnTipoViagem.Text = "Tipo Viagem";
            this.btnTipoViagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTipoViagem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTipoViagem.UseVisualStyleBackColor = true;
            this.btnTipoViagem.Click += new System.EventHandler(this.btnTipoViagem_Click);
            // 
            // btnSegmentos
            // 
            this.btnSegmentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSegmentos.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSegmentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSegmentos.Image = global::Turismo.Properties.Resources._376;
            this.btnSegmentos.Location = new System.Drawing.Point(152, 53);
            this.btnSegmentos.Name = "btnSegmentos";
            this.btnSegmentos.Size = new System.Drawing.Size(140, 40);
            this.btnSegmentos.TabIndex = 1;
            this.btnSegmentos.Text = "Segmentos";
            this.btnSegmentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSegmentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSegmentos.UseVisualStyleBackColor = true;
            this.btnSegmentos.Click += new System.EventHandler(this.btnSegmentos_Click);
            // 
            // btnComissoes
            // 
            this.btnComissoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComissoes.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComissoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnComissoes.Image = global::Turismo.Properties.Resources._123;
            this.btnComissoes.Location = new System.Drawing.Point(7, 53);
            this.btnComissoes.Name = "btnComissoes";
            this.btnComissoes.Size = new System.Drawing.Size(140, 40);
            this.btnComissoes.TabIndex = 0;
            this.btnComissoes.Text = "Jurídico/Fisico";
            this.btnComissoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnComissoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnComissoes.UseVisualStyleBackColor = true;
            this.btnComissoes.Click += new System.EventHandler(this.btnComissoes_Click);
            // 
            // btnMotorista
            // 
            this.btnMotorista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMotorista.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMotorista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMotorista.Image = global::Turismo.Properties.Resources._58;
            this.btnMotorista.Location = new System.Drawing.Point(444, 53);
            this.btnMotorista.Name = "btnMotorista";
            this.btnMotorista.Size = new System.Drawing.Size(140, 40);
            this.btnMotorista.TabIndex = 3;
            this.btnMotorista.Text = "Motoristas";
            this.btnMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMotorista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMotorista.UseVisualStyleBackColor = true;
            this.btnMotorista.Click += new System.EventHandler(this.btnMotorista_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboMotorista);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.groupBox1.Location = new System.Drawing.Point(444, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 44);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtrar Motorista - Relatórios de Verificações.";
            // 
            // cboMotorista
            // 
            this.cboMotorista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotorista.FormattingEnabled = true;
            this.cboMotorista.Location = new System.Drawing.Point(127, 15);
            this.cboMotorista.Name = "cboMotorista";
            this.cboMotorista.Size = new System.Drawing.Size(232, 23);
            this.cboMotorista.TabIndex = 94;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 15);
            this.label1.TabIndex = 93;
            this.label1.Text = "Selecione Motorista:";
            // 
            // FrmContratosRelatorio03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(890, 562);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnMotorista);
            this.Controls.Add(this.btnViagem1);
            this.Controls.Add(this.btnEmissor);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.btnTipoViagem);
            this.Controls.Add(this.btnSegmentos);
            this.Controls.Add(this.btnComissoes);
            this.Controls.Add(this.gboxPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmContratosRelatorio03";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios Operacional de Viagens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmContratoRelatorio03_FormClosing);
            this.Load += new System.EventHandler(this.FrmContratoRelatorio03_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ContratoBindingSource)).EndInit();
            this.gboxPeriodo.ResumeLayout(false);
            this.gboxPeriodo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
