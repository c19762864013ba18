namespace Turismo.Interface
{
    partial class FrmContratosRelatorio02
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratosRelatorio02));
            this.ComissaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gboxPeriodo = new System.Windows.Forms.GroupBox();
            this.txtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.btnFaturamento01 = new System.Windows.Forms.Button();
            this.btnDiasViagem = new System.Windows.Forms.Button();
            this.btnComissoes = new System.Windows.Forms.Button();
            this.btnFaturamento02 = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnDespesasViagem = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboFrota = new System.Windows.Forms.ComboBox();
            this.rbtCarro = new System.Windows.Forms.RadioButton();
            this.rbtTodos = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtGrupoDespesa = new System.Windows.Forms.RadioButton();
            this.rbtGrupoCarro = new System.Windows.Forms.RadioButton();
            this.cboDespesasItens = new System.Windows.Forms.ComboBox();
            this.rbtDespesasItem = new System.Windows.Forms.RadioButton();
            this.rbtDespesasTodas = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ComissaoBindingSource)).BeginInit();
            this.gboxPeriodo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComissaoBindingSource
            // 
            this.ComissaoBindingSource.DataSource = typeof(Turismo.Entidades.Comissao);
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
            this.gboxPeriodo.Size = new System.Drawing.Size(196, 73);
            this.gboxPeriodo.TabIndex = 133;
            this.gboxPeriodo.TabStop = false;
            this.gboxPeriodo.Text = "Filtrar Período.";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataInicial.Location = new System.Drawing.Point(81, 16);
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
            this.label67.Location = new System.Drawing.Point(7, 46);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(66, 15);
            this.label67.TabIndex = 95;
            this.label67.Text = "Data Final:";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataFinal.Location = new System.Drawing.Point(81, 43);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(100, 21);
            this.txtDataFinal.TabIndex = 1;
            // 
            // btnFaturamento01
            // 
            this.btnFaturamento01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFaturamento01.Font = new System.Drawing.Font("Georgia", 9F);
            this.btnFaturamento01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFaturamento01.Image = global::Turismo.Properties.Resources.bus1;
            this.btnFaturamento01.Location = new System.Drawing.Point(360, 83);
            this.btnFaturamento01.Name = "btnFaturamento01";
            this.btnFaturamento01.Size = new System.Drawing.Size(170, 40);
            this.btnFaturamento01.TabIndex = 2;
            this.btnFaturamento01.Text = "Faturamento/Frota";
            this.btnFaturamento01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFaturamento01.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFaturamento01.UseVisualStyleBackColor = true;
            this.btnFaturamento01.Click += new System.EventHandler(this.btnFaturamento01_Click);
            // 
            // btnDiasViagem
            // 
            this.btnDiasViagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiasViagem.Font = new System.Drawing.Font("Georgia", 9F);
            this.btnDiasViagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDiasViagem.Image = global::Turismo.Properties.Resources._376;
            this.btnDiasViagem.Location = new System.Drawing.Point(186, 83);
            this.btnDiasViagem.Name = "btnDiasViagem";
            this.btnDiasViagem.Size = new System.Drawing.Size(170, 40);
            this.btnDiasViagem.TabIndex = 1;
            this.btnDiasViagem.Text = "Calcular dias viagem";
            this.btnDiasViagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDiasViagem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiasViagem.UseVisualStyleBackColor = true;
            this.btnDiasViagem.Click += new System.EventHandler(this.btnDiasViagem_Click);
            // 
            // btnComissoes
            // 
            this.btnComissoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComissoes.Font = new System.Drawing.Font("Georgia", 9F);
            this.btnComissoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnComissoes.Image = global::Turismo.Properties.Resources._58;
            this.btnComissoes.Location = new System.Drawing.Point(12, 83);
            this.btnComissoes.Name = "btnComissoes";
            this.btnComissoes.Size = new System.Drawing.Size(170, 40);
            this.btnComissoes.TabIndex = 0;
            this.btnComissoes.Text = "Comissões Motoristas";
            this.btnComissoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnComissoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnComissoes.UseVisualStyleBackColor = true;
            this.btnComissoes.Click += new System.EventHandler(this.btnComissoes_Click);
            // 
            // btnFaturamento02
            // 
            this.btnFaturamento02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFaturamento02.Font = new System.Drawing.Font("Georgia", 9F);
            this.btnFaturamento02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFaturamento02.Image = global::Turismo.Properties.Resources._123;
            this.btnFaturamento02.Location = new System.Drawing.Point(534, 83);
            this.btnFaturamento02.Name = "btnFaturamento02";
            this.btnFaturamento02.Size = new System.Drawing.Size(170, 40);
            this.btnFaturamento02.TabIndex = 3;
            this.btnFaturamento02.Text = "Faturamento/Tipos";
            this.btnFaturamento02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFaturamento02.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFaturamento02.UseVisualStyleBackColor = true;
            this.btnFaturamento02.Click += new System.EventHandler(this.btnFaturamento02_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.ComissaoBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportComissao.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 129);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(890, 433);
            this.reportViewer1.TabIndex = 138;
            // 
            // btnDespesasViagem
            // 
            this.btnDespesasViagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDespesasViagem.Font = new System.Drawing.Font("Georgia", 9F);
            this.btnDespesasViagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDespesasViagem.Image = global::Turismo.Properties.Resources._13;
            this.btnDespesasViagem.Location = new System.Drawing.Point(708, 83);
            this.btnDespesasViagem.Name = "btnDespesasViagem";
            this.btnDespesasViagem.Size = new System.Drawing.Size(170, 40);
            this.btnDespesasViagem.TabIndex = 139;
            this.btnDespesasViagem.Text = "Despesas de Viagem";
            this.btnDespesasViagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDespesasViagem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDespesasViagem.UseVisualStyleBackColor = true;
            this.btnDespesasViagem.Click += new System.EventHandler(this.btnDespesasViagem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboFrota);
            this.groupBox1.Controls.Add(this.rbtCarro);
            this.groupBox1.Controls.Add(this.rbtTodos);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.groupBox1.Location = new System.Drawing.Point(221, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 73);
            this.groupBox1.TabIndex = 140;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtrar Frota.";
            // 
            // cboFrota
            // 
            this.cboFrota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrota.FormattingEnabled = true;
            this.cboFrota.Location = new System.Drawing.Point(98, 43);
            this.cboFrota.Name = "cboFrota";
            this.cboFrota.Size = new System.Drawing.Size(77, 23);
            this.cboFrota.TabIndex = 2;
            // 
            // rbtCarro
            // 
            this.rbtCarro.AutoSize = true;
            this.rbtCarro.Location = new System.Drawing.Point(9, 44);
            this.rbtCarro.Name = "rbtCarro";
            this.rbtCarro.Size = new System.Drawing.Size(90, 19);
            this.rbtCarro.TabIndex = 1;
            this.rbtCarro.Text = "Filtrar carro.";
            this.rbtCarro.UseVisualStyleBackColor = true;
            // 
            // rbtTodos
            // 
            this.rbtTodos.AutoSize = true;
            this.rbtTodos.Checked = true;
            this.rbtTodos.Location = new System.Drawing.Point(9, 17);
            this.rbtTodos.Name = "rbtTodos";
            this.rbtTodos.Size = new System.Drawing.Size(92, 19);
            this.rbtTodos.TabIndex = 0;
            this.rbtTodos.TabStop = true;
            this.rbtTodos.Text = "Toda a frota.";
            this.rbtTodos.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.cboDespesasItens);
            this.groupBox2.Controls.Add(this.rbtDespesasItem);
            this.groupBox2.Controls.Add(this.rbtDespesasTodas);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.groupBox2.Location = new System.Drawing.Point(422, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(456, 73);
            this.groupBox2.TabIndex = 141;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filtrar Despesa de Viagens.";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.rbtGrupoDespesa);
            this.groupBox3.Controls.Add(this.rbtGrupoCarro);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.groupBox3.Location = new System.Drawing.Point(245, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(211, 38);
            this.groupBox3.TabIndex = 142;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Agrupar Despesas.";
            // 
            // rbtGrupoDespesa
            // 
            this.rbtGrupoDespesa.AutoSize = true;
            this.rbtGrupoDespesa.Location = new System.Drawing.Point(101, 17);
            this.rbtGrupoDespesa.Name = "rbtGrupoDespesa";
            this.rbtGrupoDespesa.Size = new System.Drawing.Size(106, 19);
            this.rbtGrupoDespesa.TabIndex = 1;
            this.rbtGrupoDespesa.Text = "Tipo Despesa.";
            this.rbtGrupoDespesa.UseVisualStyleBackColor = true;
            // 
            // rbtGrupoCarro
            // 
            this.rbtGrupoCarro.AutoSize = true;
            this.rbtGrupoCarro.Checked = true;
            this.rbtGrupoCarro.Location = new System.Drawing.Point(9, 17);
            this.rbtGrupoCarro.Name = "rbtGrupoCarro";
            this.rbtGrupoCarro.Size = new System.Drawing.Size(78, 19);
            this.rbtGrupoCarro.TabIndex = 0;
            this.rbtGrupoCarro.TabStop = true;
            this.rbtGrupoCarro.Text = "Por Frota.";
            this.rbtGrupoCarro.UseVisualStyleBackColor = true;
            // 
            // cboDespesasItens
            // 
            this.cboDespesasItens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDespesasItens.FormattingEnabled = true;
            this.cboDespesasItens.Location = new System.Drawing.Point(121, 43);
            this.cboDespesasItens.Name = "cboDespesasItens";
            this.cboDespesasItens.Size = new System.Drawing.Size(329, 23);
            this.cboDespesasItens.TabIndex = 101;
            // 
            // rbtDespesasItem
            // 
            this.rbtDespesasItem.AutoSize = true;
            this.rbtDespesasItem.Location = new System.Drawing.Point(9, 44);
            this.rbtDespesasItem.Name = "rbtDespesasItem";
            this.rbtDespesasItem.Size = new System.Drawing.Size(111, 19);
            this.rbtDespesasItem.TabIndex = 1;
            this.rbtDespesasItem.Text = "Filtrar despesa.";
            this.rbtDespesasItem.UseVisualStyleBackColor = true;
            // 
            // rbtDespesasTodas
            // 
            this.rbtDespesasTodas.AutoSize = true;
            this.rbtDespesasTodas.Checked = true;
            this.rbtDespesasTodas.Location = new System.Drawing.Point(9, 17);
            this.rbtDespesasTodas.Name = "rbtDespesasTodas";
            this.rbtDespesasTodas.Size = new System.Drawing.Size(131, 19);
            this.rbtDespesasTodas.TabIndex = 0;
            this.rbtDespesasTodas.TabStop = true;
            this.rbtDespesasTodas.Text = "Toda as despesas.";
            this.rbtDespesasTodas.UseVisualStyleBackColor = true;
            // 
            // FrmContratosRelatorio02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(890, 562);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDespesasViagem);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.btnFaturamento02);
            this.Controls.Add(this.btnFaturamento01);
            this.Controls.Add(this.btnDiasViagem);
            this.Controls.Add(this.btnComissoes);
            this.Controls.Add(this.gboxPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmContratosRelatorio02";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios Financeiro de Viagens.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmContratoRelatorio02_FormClosing);
            this.Load += new System.EventHandler(this.FrmContratoRelatorio02_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ComissaoBindingSource)).EndInit();
            this.gboxPeriodo.ResumeLayout(false);
            this.gboxPeriodo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnComissoes;
        private System.Windows.Forms.GroupBox gboxPeriodo;
        private System.Windows.Forms.DateTimePicker txtDataInicial;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DateTimePicker txtDataFinal;
        private System.Windows.Forms.Button btnDiasViagem;
        private System.Windows.Forms.Button btnFaturamento01;
        private System.Windows.Forms.Button btnFaturamento02;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource ComissaoBindingSource;
        private System.Windows.Forms.Button btnDespesasViagem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtCarro;
        private System.Windows.Forms.RadioButton rbtTodos;
        private System.Windows.Forms.ComboBox cboFrota;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtDespesasItem;
        private System.Windows.Forms.RadioButton rbtDespesasTodas;
        private System.Windows.Forms.ComboBox cboDespesasItens;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtGrupoDespesa;
        private System.Windows.Forms.RadioButton rbtGrupoCarro;
    }
}
