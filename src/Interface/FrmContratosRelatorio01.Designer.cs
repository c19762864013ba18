namespace Turismo.Interface
{
    partial class FrmContratosRelatorio01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContratosRelatorio01));
            this.ContratoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.txtRelIdDestino = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbtRelGeral = new System.Windows.Forms.RadioButton();
            this.rbtRelNaoConfirmada = new System.Windows.Forms.RadioButton();
            this.rbtRelConfirmada = new System.Windows.Forms.RadioButton();
            this.gboxPeriodo = new System.Windows.Forms.GroupBox();
            this.txtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.txtRelDestino = new System.Windows.Forms.TextBox();
            this.btnLocDestino = new System.Windows.Forms.Button();
            this.btnRelatorio = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtCarro = new System.Windows.Forms.RadioButton();
            this.rbtCliente = new System.Windows.Forms.RadioButton();
            this.rbtDestino = new System.Windows.Forms.RadioButton();
            this.rbtData = new System.Windows.Forms.RadioButton();
            this.btnLocCliente = new System.Windows.Forms.Button();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnLocCarro = new System.Windows.Forms.Button();
            this.txtCarroDesc = new System.Windows.Forms.TextBox();
            this.txtIdCliente = new System.Windows.Forms.TextBox();
            this.txtCarro = new System.Windows.Forms.TextBox();
            this.gboxFiltro = new System.Windows.Forms.GroupBox();
            this.rbtSegmento = new System.Windows.Forms.RadioButton();
            this.rbt1500 = new System.Windows.Forms.RadioButton();
            this.rbt1001_1500 = new System.Windows.Forms.RadioButton();
            this.rbt501_1000 = new System.Windows.Forms.RadioButton();
            this.rbt151_500 = new System.Windows.Forms.RadioButton();
            this.rbt150 = new System.Windows.Forms.RadioButton();
            this.rbtReabreLicenca = new System.Windows.Forms.RadioButton();
            this.rbtFCarro = new System.Windows.Forms.RadioButton();
            this.rbtFCliente = new System.Windows.Forms.RadioButton();
            this.rbtFDestino = new System.Windows.Forms.RadioButton();
            this.rbtFNenhum = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ContratoBindingSource)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.gboxPeriodo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gboxFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContratoBindingSource
            // 
            this.ContratoBindingSource.DataSource = typeof(Turismo.Entidades.Contrato);
            this.ContratoBindingSource.CurrentChanged += new System.EventHandler(this.ContratoBindingSource_CurrentChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            reportDataSource1.Name = "DataSetContrato";
            reportDataSource1.Value = this.ContratoBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoRelatorios1.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 206);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(890, 356);
            this.reportViewer1.TabIndex = 0;
            // 
            // txtRelIdDestino
            // 
            this.txtRelIdDestino.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtRelIdDestino.Enabled = false;
            this.txtRelIdDestino.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelIdDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.txtRelIdDestino.Location = new System.Drawing.Point(183, 51);
            this.txtRelIdDestino.Name = "txtRelIdDestino";
            this.txtRelIdDestino.Size = new System.Drawing.Size(58, 21);
            this.txtRelIdDestino.TabIndex = 127;
            this.txtRelIdDestino.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox6.Controls.Add(this.rbtRelGeral);
            this.groupBox6.Controls.Add(this.rbtRelNaoConfirmada);
            this.groupBox6.Controls.Add(this.rbtRelConfirmada);
            this.groupBox6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.groupBox6.Location = new System.Drawing.Point(430, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(448, 40);
            this.groupBox6.TabIndex = 130;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Situação Viagens.";
            // 
            // rbtRelGeral
            // 
            this.rbtRelGeral.AutoSize = true;
            this.rbtRelGeral.Location = new System.Drawing.Point(292, 16);
            this.rbtRelGeral.Name = "rbtRelGeral";
            this.rbtRelGeral.Size = new System.Drawing.Size(58, 19);
            this.rbtRelGeral.TabIndex = 2;
            this.rbtRelGeral.Text = "Geral.";
            this.rbtRelGeral.UseVisualStyleBackColor = true;
            // 
            // rbtRelNaoConfirmada
            // 
            this.rbtRelNaoConfirmada.AutoSize = true;
            this.rbtRelNaoConfirmada.Location = new System.Drawing.Point(156, 16);
            this.rbtRelNaoConfirmada.Name = "rbtRelNaoConfirmada";
            this.rbtRelNaoConfirmada.Size = new System.Drawing.Size(126, 19);
            this.rbtRelNaoConfirmada.TabIndex = 1;
            this.rbtRelNaoConfirmada.Text = "Não Confirmadas.";
            this.rbtRelNaoConfirmada.UseVisualStyleBackColor = true;
            // 
            // rbtRelConfirmada
            // 
            this.rbtRelConfirmada.AutoSize = true;
            this.rbtRelConfirmada.Checked = true;
            this.rbtRelConfirmada.Location = new System.Drawing.Point(8, 16);
            this.rbtRelConfirmada.Name = "rbtRelConfirmada";
            this.rbtRelConfirmada.Size = new System.Drawing.Size(100, 19);
            this.rbtRelConfirmada.TabIndex = 0;
            this.rbtRelConfirmada.TabStop = true;
            this.rbtRelConfirmada.Text = "Confirmadas.";
            this.rbtRelConfirmada.UseVisualStyleBackColor = true;
            // 
            // gboxPeriodo
            // 
            this.gboxPeriodo.BackColor = System.Drawing.Color.Gainsboro;
            this.gboxPeriodo.Controls.Add(this.txtDataInicial);
            this.gboxPeriodo.Controls.Add(this.label66);
            this.gboxPeriodo.Controls.Add(this.label67);
            this.gboxPeriodo.Controls.Add(this.txtDataFinal);
            this.gboxPeriodo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.gboxPeriodo.Location = new System.Drawing.Point(9, 3);
            this.gboxPeriodo.Name = "gboxPeriodo";
            this.gboxPeriodo.Size = new System.Drawing.Size(415, 40);
            this.gboxPeriodo.TabIndex = 129;
            this.gboxPeriodo.TabStop = false;
            this.gboxPeriodo.Text = "Período.";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataInicial.Location = new System.Drawing.Point(79, 13);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Size = new System.Drawing.Size(100, 21);
            this.txtDataInicial.TabIndex = 1;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(7, 16);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(71, 15);
            this.label66.TabIndex = 93;
            this.label66.Text = "Data Inicial:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(194, 16);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(66, 15);
            this.label67.TabIndex = 95;
            this.label67.Text = "Data Final:";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDataFinal.Location = new System.Drawing.Point(261, 13);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(100, 21);
            this.txtDataFinal.TabIndex = 94;
            // 
            // txtRelDestino
            // 
            this.txtRelDestino.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtRelDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRelDestino.Enabled = false;
            this.txtRelDestino.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.txtRelDestino.Location = new System.Drawing.Point(15, 75);
            this.txtRelDestino.MaxLength = 100;
            this.txtRelDestino.Name = "txtRelDestino";
            this.txtRelDestino.Size = new System.Drawing.Size(409, 21);
            this.txtRelDestino.TabIndex = 126;
            // 
            // btnLocDestino
            // 
            this.btnLocDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLocDestino.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnLocDestino.Image = global::Turismo.Properties.Resources._07;
            this.btnLocDestino.Location = new System.Drawing.Point(15, 47);
            this.btnLocDestino.Name = "btnLocDestino";
            this.btnLocDestino.Size = new System.Drawing.Size(150, 28);
            this.btnLocDestino.TabIndex = 125;
            this.btnLocDestino.Text = "Localizar Destinos";
            this.btnLocDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocDestino.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLocDestino.UseVisualStyleBackColor = true;
            this.btnLocDestino.Click += new System.EventHandler(this.btnLocDestino_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelatorio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnRelatorio.Image = global::Turismo.Properties.Resources.impressora9;
            this.btnRelatorio.Location = new System.Drawing.Point(292, 82);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(142, 28);
            this.btnRelatorio.TabIndex = 132;
            this.btnRelatorio.Text = "Atualizar Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox1.Controls.Add(this.rbtCarro);
            this.groupBox1.Controls.Add(this.rbtCliente);
            this.groupBox1.Controls.Add(this.rbtDestino);
            this.groupBox1.Controls.Add(this.rbtData);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.groupBox1.Location = new System.Drawing.Point(430, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 40);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sequência Registros.";
            // 
            // rbtCarro
            // 
            this.rbtCarro.AutoSize = true;
            this.rbtCarro.Location = new System.Drawing.Point(383, 16);
            this.rbtCarro.Name = "rbtCarro";
            this.rbtCarro.Size = new System.Drawing.Size(59, 19);
            this.rbtCarro.TabIndex = 4;
            this.rbtCarro.Text = "Carro.";
            this.rbtCarro.UseVisualStyleBackColor = true;
            // 
            // rbtCliente
            // 
            this.rbtCliente.AutoSize = true;
            this.rbtCliente.Location = new System.Drawing.Point(292, 16);
            this.rbtCliente.Name = "rbtCliente";
            this.rbtCliente.Size = new System.Drawing.Size(67, 19);
            this.rbtCliente.TabIndex = 3;
            this.rbtCliente.Text = "Cliente.";
            this.rbtCliente.UseVisualStyleBackColor = true;
            // 
            // rbtDestino
            // 
            this.rbtDestino.AutoSize = true;
            this.rbtDestino.Location = new System.Drawing.Point(156, 16);
            this.rbtDestino.Name = "rbtDestino";
            this.rbtDestino.Size = new System.Drawing.Size(78, 19);
            this.rbtDestino.TabIndex = 1;
            this.rbtDestino.Text = "Destinos.";
            this.rbtDestino.UseVisualStyleBackColor = true;
            // 
            // rbtData
            // 
            this.rbtData.AutoSize = true;
            this.rbtData.Checked = true;
            this.rbtData.Location = new System.Drawing.Point(8, 16);
            this.rbtData.Name = "rbtData";
            this.rbtData.Size = new System.Drawing.Size(99, 19);
            this.rbtData.TabIndex = 0;
            this.rbtData.TabStop = true;
            this.rbtData.Text = "Data Viagem.";
            this.rbtData.UseVisualStyleBackColor = true;
            // 
            // btnLocCliente
            // 
            this.btnLocCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLocCliente.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnLocCliente.Image = global::Turismo.Properties.Resources._07;
            this.btnLocCliente.Location = new System.Drawing.Point(15, 99);
            this.btnLocCliente.Name = "btnLocCliente";
            this.btnLocCliente.Size = new System.Drawing.Size(150, 28);
            this.btnLocCliente.TabIndex = 135;
            this.btnLocCliente.Text = "Localizar Cliente.";
            this.btnLocCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLocCliente.UseVisualStyleBackColor = true;
            this.btnLocCliente.Click += new System.EventHandler(this.btnLocCliente_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCliente.Enabled = false;
            this.txtCliente.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.txtCliente.Location = new System.Drawing.Point(15, 127);
            this.txtCliente.MaxLength = 100;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(409, 21);
            this.txtCliente.TabIndex = 136;
            // 
            // btnLocCarro
            // 
            this.btnLocCarro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLocCarro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocCarro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnLocCarro.Image = global::Turismo.Properties.Resources._07;
            this.btnLocCarro.Location = new System.Drawing.Point(15, 151);
            this.btnLocCarro.Name = "btnLocCarro";
            this.btnLocCarro.Size = new System.Drawing.Size(150, 28);
            this.btnLocCarro.TabIndex = 137;
            this.btnLocCarro.Text = "Localizar Carro";
            this.btnLocCarro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocCarro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLocCarro.UseVisualStyleBackColor = true;
            this.btnLocCarro.Click += new System.EventHandler(this.btnLocCarro_Click);
            // 
            // txtCarroDesc
            // 
            this.txtCarroDesc.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCarroDesc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCarroDesc.Enabled = false;
            this.txtCarroDesc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarroDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.txtCarroDesc.Location = new System.Drawing.Point(88, 179);
            this.txtCarroDesc.MaxLength = 100;
            this.txtCarroDesc.Name = "txtCarroDesc";
            this.txtCarroDesc.Size = new System.Drawing.Size(336, 21);
            this.txtCarroDesc.TabIndex = 138;
            // 
            // txtIdCliente
            // 
            this.txtIdCliente.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtIdCliente.Enabled = false;
            this.txtIdCliente.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.txtIdCliente.Location = new System.Drawing.Point(183, 103);
            this.txtIdCliente.Name = "txtIdCliente";
            this.txtIdCliente.Size = new System.Drawing.Size(58, 21);
            this.txtIdCliente.TabIndex = 139;
            this.txtIdCliente.Visible = false;
            // 
            // txtCarro
            // 
            this.txtCarro.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtCarro.Enabled = false;
            this.txtCarro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.txtCarro.Location = new System.Drawing.Point(15, 179);
            this.txtCarro.Name = "txtCarro";
            this.txtCarro.Size = new System.Drawing.Size(58, 21);
            this.txtCarro.TabIndex = 140;
            // 
            // gboxFiltro
            // 
            this.gboxFiltro.BackColor = System.Drawing.Color.Gainsboro;
            this.gboxFiltro.Controls.Add(this.rbtSegmento);
            this.gboxFiltro.Controls.Add(this.rbt1500);
            this.gboxFiltro.Controls.Add(this.rbt1001_1500);
            this.gboxFiltro.Controls.Add(this.rbt501_1000);
            this.gboxFiltro.Controls.Add(this.rbt151_500);
            this.gboxFiltro.Controls.Add(this.rbt150);
            this.gboxFiltro.Controls.Add(this.rbtReabreLicenca);
            this.gboxFiltro.Controls.Add(this.rbtFCarro);
            this.gboxFiltro.Controls.Add(this.rbtFCliente);
            this.gboxFiltro.Controls.Add(this.btnRelatorio);
            this.gboxFiltro.Controls.Add(this.rbtFDestino);
            this.gboxFiltro.Controls.Add(this.rbtFNenhum);
            this.gboxFiltro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxFiltro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.gboxFiltro.Location = new System.Drawing.Point(430, 86);
            this.gboxFiltro.Name = "gboxFiltro";
            this.gboxFiltro.Size = new System.Drawing.Size(448, 114);
            this.gboxFiltro.TabIndex = 141;
            this.gboxFiltro.TabStop = false;
            this.gboxFiltro.Text = "Filtrar Relatório.";
            // 
            // rbtSegmento
            // 
            this.rbtSegmento.AutoSize = true;
            this.rbtSegmento.Location = new System.Drawing.Point(6, 85);
            this.rbtSegmento.Name = "rbtSegmento";
            this.rbtSegmento.Size = new System.Drawing.Size(191, 19);
            this.rbtSegmento.TabIndex = 133;
            this.rbtSegmento.Text = "Segmentos. (Diárias/Viagens)";
            this.rbtSegmento.UseVisualStyleBackColor = true;
            // 
            // rbt1500
            // 
            this.rbt1500.AutoSize = true;
            this.rbt1500.Location = new System.Drawing.Point(156, 62);
            this.rbt1500.Name = "rbt1500";
            this.rbt1500.Size = new System.Drawing.Size(131, 19);
            this.rbt1500.TabIndex = 8;
            this.rbt1500.Text = "Mais de 1500 Kms.";
            this.rbt1500.UseVisualStyleBackColor = true;
            // 
            // rbt1001_1500
            // 
            this.rbt1001_1500.AutoSize = true;
            this.rbt1001_1500.Location = new System.Drawing.Point(6, 62);
            this.rbt1001_1500.Name = "rbt1001_1500";
            this.rbt1001_1500.Size = new System.Drawing.Size(145, 19);
            this.rbt1001_1500.TabIndex = 7;
            this.rbt1001_1500.Text = "De 1001 à 1500 Kms.";
            this.rbt1001_1500.UseVisualStyleBackColor = true;
            // 
            // rbt501_1000
            // 
            this.rbt501_1000.AutoSize = true;
            this.rbt501_1000.Location = new System.Drawing.Point(292, 39);
            this.rbt501_1000.Name = "rbt501_1000";
            this.rbt501_1000.Size = new System.Drawing.Size(138, 19);
            this.rbt501_1000.TabIndex = 6;
            this.rbt501_1000.Text = "De 501 à 1000 Kms.";
            this.rbt501_1000.UseVisualStyleBackColor = true;
            // 
            // rbt151_500
            // 
            this.rbt151_500.AutoSize = true;
            this.rbt151_500.Location = new System.Drawing.Point(156, 39);
            this.rbt151_500.Name = "rbt151_500";
            this.rbt151_500.Size = new System.Drawing.Size(131, 19);
            this.rbt151_500.TabIndex = 5;
            this.rbt151_500.Text = "De 151 à 500 Kms.";
            this.rbt151_500.UseVisualStyleBackColor = true;
            // 
            // rbt150
            // 
            this.rbt150.AutoSize = true;
            this.rbt150.Location = new System.Drawing.Point(6, 39);
            this.rbt150.Name = "rbt150";
            this.rbt150.Size = new System.Drawing.Size(98, 19);
            this.rbt150.TabIndex = 4;
            this.rbt150.Text = "Até 150 Kms.";
            this.rbt150.UseVisualStyleBackColor = true;
            // 
            // rbtReabreLicenca
            // 
            this.rbtReabreLicenca.AutoSize = true;
            this.rbtReabreLicenca.Location = new System.Drawing.Point(292, 62);
            this.rbtReabreLicenca.Name = "rbtReabreLicenca";
            this.rbtReabreLicenca.Size = new System.Drawing.Size(148, 19);
            this.rbtReabreLicenca.TabIndex = 9;
            this.rbtReabreLicenca.Text = "Multas Cancelamento.";
            this.rbtReabreLicenca.UseVisualStyleBackColor = true;
            // 
            // rbtFCarro
            // 
            this.rbtFCarro.AutoSize = true;
            this.rbtFCarro.Location = new System.Drawing.Point(383, 16);
            this.rbtFCarro.Name = "rbtFCarro";
            this.rbtFCarro.Size = new System.Drawing.Size(59, 19);
            this.rbtFCarro.TabIndex = 3;
            this.rbtFCarro.Text = "Carro.";
            this.rbtFCarro.UseVisualStyleBackColor = true;
            // 
            // rbtFCliente
            // 
            this.rbtFCliente.AutoSize = true;
            this.rbtFCliente.Location = new System.Drawing.Point(292, 16);
            this.rbtFCliente.Name = "rbtFCliente";
            this.rbtFCliente.Size = new System.Drawing.Size(67, 19);
            this.rbtFCliente.TabIndex = 2;
            this.rbtFCliente.Text = "Cliente.";
            this.rbtFCliente.UseVisualStyleBackColor = true;
            // 
            // rbtFDestino
            // 
            this.rbtFDestino.AutoSize = true;
            this.rbtFDestino.Location = new System.Drawing.Point(156, 16);
            this.rbtFDestino.Name = "rbtFDestino";
            this.rbtFDestino.Size = new System.Drawing.Size(78, 19);
            this.rbtFDestino.TabIndex = 1;
            this.rbtFDestino.Text = "Destinos.";
            this.rbtFDestino.UseVisualStyleBackColor = true;
            // 
            // rbtFNenhum
            // 
            this.rbtFNenhum.AutoSize = true;
            this.rbtFNenhum.Checked = true;
            this.rbtFNenhum.Location = new System.Drawing.Point(8, 16);
            this.rbtFNenhum.Name = "rbtFNenhum";
            this.rbtFNenhum.Size = new System.Drawing.Size(76, 19);
            this.rbtFNenhum.TabIndex = 0;
            this.rbtFNenhum.TabStop = true;
            this.rbtFNenhum.Text = "Nenhum.";
            this.rbtFNenhum.UseVisualStyleBackColor = true;
            // 
            // FrmContratosRelatorio01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(890, 562);
            this.Controls.Add(this.gboxFiltro);
            this.Controls.Add(this.txtCarro);
            this.Controls.Add(this.txtIdCliente);
            this.Controls.Add(this.btnLocCarro);
            this.Controls.Add(this.txtCarroDesc);
            this.Controls.Add(this.btnLocCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtRelIdDestino);
            this.Controls.Add(this.btnLocDestino);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.gboxPeriodo);
            this.Controls.Add(this.txtRelDestino);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmContratosRelatorio01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório - Viagens / Movimento.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmContratosRelatorio01_FormClosing);
            this.Load += new System.EventHandler(this.FrmContratosRelatorio01_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ContratoBindingSource)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gboxPeriodo.ResumeLayout(false);
            this.gboxPeriodo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gboxFiltro.ResumeLayout(false);
            this.gboxFiltro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource ContratoBindingSource;
        private System.Windows.Forms.TextBox txtRelIdDestino;
        private System.Windows.Forms.Button btnLocDestino;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbtRelGeral;
        private System.Windows.Forms.RadioButton rbtRelNaoConfirmada;
        private System.Windows.Forms.RadioButton rbtRelConfirmada;
        private System.Windows.Forms.GroupBox gboxPeriodo;
        private System.Windows.Forms.DateTimePicker txtDataInicial;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DateTimePicker txtDataFinal;
        private System.Windows.Forms.TextBox txtRelDestino;
        private System.Windows.Forms.Button btnRelatorio;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtDestino;
        private System.Windows.Forms.RadioButton rbtData;
        private System.Windows.Forms.Button btnLocCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnLocCarro;
        private System.Windows.Forms.TextBox txtCarroDesc;
        private System.Windows.Forms.TextBox txtIdCliente;
        private System.Windows.Forms.TextBox txtCarro;
        private System.Windows.Forms.GroupBox gboxFiltro;
        private System.Windows.Forms.RadioButton rbtFCarro;
        private System.Windows.Forms.RadioButton rbtFCliente;
        private System.Windows.Forms.RadioButton rbtFDestino;
        private System.Windows.Forms.RadioButton rbtFNenhum;
        private System.Windows.Forms.RadioButton rbtCarro;
        private System.Windows.Forms.RadioButton rbtCliente;
        private System.Windows.Forms.RadioButton rbtReabreLicenca;
        private System.Windows.Forms.RadioButton rbt1500;
        private System.Windows.Forms.RadioButton rbt1001_1500;
        private System.Windows.Forms.RadioButton rbt501_1000;
        private System.Windows.Forms.RadioButton rbt151_500;
        private System.Windows.Forms.RadioButton rbt150;
        private System.Windows.Forms.RadioButton rbtSegmento;
    }
}
