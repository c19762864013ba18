using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_Contrato
    {
        private Label label90;
        private TextBox txtId;
        private Label label91;
        private TextBox txtContrato;
        private Button btnNovo;
        private Button btnEditar;
        private Button btnSalvar;
        private Button btnCancelar;
        private Button btnLocalizar;
        private Button btnContratosImp;
        private Button btnVoucher;
        private Button btnFinalizar;
        private TabControl tabControl1;
        private TabPage tabDados;
        private GroupBox gboxDados;
        private Label label1;
        private MaskedTextBox txtData;
        private Label label2;
        private ComboBox cboContratante;
        private TextBox txtContratanteNome;
        private TextBox txtIdContratante;
        private Label label3;
        private TextBox txtEmissor;
        private Label label4;
        private ComboBox comboNavios;
        private Label label5;
        private ComboBox cboNavioSaida;
        private TextBox txtIdNavio;
        private TextBox txtNavioNome;
        private TextBox txtNavioPorto;
        private Label label6;
        private TextBox txtNavioDataSaida;
        private TextBox txtNavioHoraSaida;
        private TextBox txtNavioDataVolta;
        private TextBox txtNavioHoraVolta;
        private GroupBox gboxDados2;
        private Label label10;
        private TextBox txtPassageiros;
        private Label label11;
        private TextBox txtValorPassag;
        private Label label12;
        private TextBox txtValorAgencia;
        private Label label13;
        private TextBox txtValorPago;
        private RadioButton rbtFaturado;
        private RadioButton rbtAvista;
        private RadioButton rbtDeposito;
        private RadioButton rbtCredito;
        private Label label14;
        private TextBox txtObservPagto;
        private GroupBox gboxDados3;
        private Label label20;
        private TextBox txtServico;
        private Button btnServicos;
        private Button btnLimparServico;
        private RadioButton rbtCuritiba;
        private RadioButton rbtSantos;
        private Label label21;
        private ComboBox cmbEmbarqueLocal;
        private Label label22;
        private MaskedTextBox txtEmbarqueData;
        private Label label23;
        private MaskedTextBox txtEmbarqueApresenta;
        private Label label24;
        private TextBox txtEmbarqueHora;
        private Label label25;
        private ComboBox cmbRetornoLocal;
        private Label label26;
        private MaskedTextBox txtRetornoData;
        private Label label27;
        private MaskedTextBox txtRetornoApresenta;
        private Label label28;
        private TextBox txtRetornoHora;
        private GroupBox gboxDados4;
        private CheckBox chkRetido;
        private Label label30;
        private TextBox txtObservacaoContrato;
        private TabPage tabAgencia;
        private GroupBox gBoxAgencia;
        private TextBox txtIdAgencia;
        private Label label40;
        private TextBox txtAgenciaNome;
        private Label label41;
        private TextBox txtAgenciaEndereco;
        private Label label42;
        private TextBox txtAgenciaCidade;
        private Label label43;
        private TextBox txtAgenciaUf;
        private Label label44;
        private TextBox txtAgenciaCnpj;
        private Label label45;
        private TextBox txtAgenciaAgente;
        private Label label46;
        private TextBox txtAgenciaComissao;
        private Label label47;
        private TextBox txtAgenciaComissaoValor;
        private Panel panelAgencia;
        private CheckBox chkComissaoPaga;
        private Label label50;
        private MaskedTextBox txtComissaoData;
        private Label label51;
        private TextBox txtComissaoLog;
        private DataGridView gridComissao;
        private DataGridViewTextBoxColumn ColumnComissaoData;
        private DataGridViewTextBoxColumn ColumnComissaoValor;
        private DataGridViewTextBoxColumn ColumnComissaoObservacao;
        private DataGridViewTextBoxColumn ColumnComissaoUsuario;
        private Label label52;
        private TextBox txtComissaoPagaTotal;
        private TabPage tabPassageiros;
        private Label label60;
        private TextBox txtPassagNome;
        private Label label61;
        private ComboBox cmbDocumentoTipo;
        private Label label62;
        private TextBox txtPassagRG;
        private Label label63;
        private TextBox txtPassagExpedidor;
        private Label label64;
        private MaskedTextBox txtPassagNascto;
        private Label label65;
        private TextBox txtPassagCelular;
        private Label label66;
        private TextBox txtObservacao;
        private CheckBox checkReservarPoltrona;
        private Label label67;
        private ComboBox comboCarro;
        private Label label68;
        private ComboBox comboPoltronaNumero;
        private Button btnAdicionarPassag;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnNome;
        private DataGridViewTextBoxColumn ColumnDocumento;
        private DataGridViewTextBoxColumn ColumnRg;
        private DataGridViewTextBoxColumn ColumnExpedidor;
        private DataGridViewTextBoxColumn ColumnNascto;
        private DataGridViewTextBoxColumn ColumnCelular;
        private DataGridViewTextBoxColumn ColumnObservacao;
        private DataGridViewTextBoxColumn ColumnCarro;
        private DataGridViewTextBoxColumn ColumnReservada;
        private DataGridViewTextBoxColumn ColumnPoltrona;
        private DataGridViewImageColumn ColumnExcluir;
        private DataGridViewImageColumn ColumnEditar;
        private DataGridView dataGridCarros;
        private DataGridViewTextBoxColumn ColumnCarroData;
        private DataGridViewTextBoxColumn ColumnCarroNumero;
        private DataGridViewTextBoxColumn ColumnCarroPassageiros;
        private DataGridViewTextBoxColumn ColumnCarroReservas;
        private TabPage tabPassagens;
        private Label label70;
        private ComboBox cboPassagem;
        private Label label71;
        private NumericUpDown numericQtdade;
        private Label label72;
        private NumericUpDown numericDesconto;
        private Button btnPassagemAdicionar;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn ColumnPassagemId;
        private DataGridViewTextBoxColumn ColumnPassagemDescricao;
        private DataGridViewTextBoxColumn ColumnPassagemQtde;
        private DataGridViewTextBoxColumn ColumnPassagemValor;
        private DataGridViewTextBoxColumn ColumnPassagemDesconto;
        private DataGridViewTextBoxColumn ColumnPassagemTotal;
        private DataGridViewImageColumn ColumnPassagemExcluir;
        private TabPage tabRecibos;
        private Label label80;
        private DateTimePicker dtReciboData;
        private TextBox txtReciboDataExtenso;
        private Label label81;
        private TextBox txtReciboValor;
        private TextBox txtReciboValorExtenso;
        private Label label82;
        private TextBox txtReciboFormaPagto;
        private Label label83;
        private TextBox txtReciboReferente;
        private Button btnRecibosAdicionar;
        private DataGridView dataGridRecibos;
        private DataGridViewTextBoxColumn ColumnReciboId;
        private DataGridViewTextBoxColumn ColumnReciboData;
        private DataGridViewTextBoxColumn ColumnReciboValor;
        private DataGridViewTextBoxColumn ColumnReciboReferente;
        private DataGridViewTextBoxColumn ColumnReciboFormaPagto;
        private DataGridViewImageColumn ColumnRecibosDelete;
        private DataGridViewImageColumn ColumnRecibosPrint;
        private Label label84;
        private TextBox txtValorPagoRecibos;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label90 = new Label();
            txtId = new TextBox();
            label91 = new Label();
            txtContrato = new TextBox();
            btnNovo = new Button();
            btnEditar = new Button();
            btnSalvar = new Button();
            btnCancelar = new Button();
            btnLocalizar = new Button();
            btnContratosImp = new Button();
            btnVoucher = new Button();
            btnFinalizar = new Button();
            tabControl1 = new TabControl();
            tabDados = new TabPage();
            gboxDados = new GroupBox();
            label1 = new Label();
            txtData = new MaskedTextBox();
            label2 = new Label();
            cboContratante = new ComboBox();
            txtContratanteNome = new TextBox();
            txtIdContratante = new TextBox();
            label3 = new Label();
            txtEmissor = new TextBox();
            label4 = new Label();
            comboNavios = new ComboBox();
            label5 = new Label();
            cboNavioSaida = new ComboBox();
            txtIdNavio = new TextBox();
            txtNavioNome = new TextBox();
            txtNavioPorto = new TextBox();
            label6 = new Label();
            txtNavioDataSaida = new TextBox();
            txtNavioHoraSaida = new TextBox();
            txtNavioDataVolta = new TextBox();
            txtNavioHoraVolta = new TextBox();
            gboxDados2 = new GroupBox();
            label10 = new Label();
            txtPassageiros = new TextBox();
            label11 = new Label();
            txtValorPassag = new TextBox();
            label12 = new Label();
            txtValorAgencia = new TextBox();
            label13 = new Label();
            txtValorPago = new TextBox();
            rbtFaturado = new RadioButton();
            rbtAvista = new RadioButton();
            rbtDeposito = new RadioButton();
            rbtCredito = new RadioButton();
            label14 = new Label();
            txtObservPagto = new TextBox();
            gboxDados3 = new GroupBox();
            label20 = new Label();
            txtServico = new TextBox();
            btnServicos = new Button();
            btnLimparServico = new Button();
            rbtCuritiba = new RadioButton();
            rbtSantos = new RadioButton();
            label21 = new Label();
            cmbEmbarqueLocal = new ComboBox();
            label22 = new Label();
            txtEmbarqueData = new MaskedTextBox();
            label23 = new Label();
            txtEmbarqueApresenta = new MaskedTextBox();
            label24 = new Label();
            txtEmbarqueHora = new TextBox();
            label25 = new Label();
            cmbRetornoLocal = new ComboBox();
            label26 = new Label();
            txtRetornoData = new MaskedTextBox();
            label27 = new Label();
            txtRetornoApresenta = new MaskedTextBox();
            label28 = new Label();
            txtRetornoHora = new TextBox();
            gboxDados4 = new GroupBox();
            chkRetido = new CheckBox();
            label30 = new Label();
            txtObservacaoContrato = new TextBox();
            tabAgencia = new TabPage();
            gBoxAgencia = new GroupBox();
            txtIdAgencia = new TextBox();
            label40 = new Label();
            txtAgenciaNome = new TextBox();
            label41 = new Label();
            txtAgenciaEndereco = new TextBox();
            label42 = new Label();
            txtAgenciaCidade = new TextBox();
            label43 = new Label();
            txtAgenciaUf = new TextBox();
            label44 = new Label();
            txtAgenciaCnpj = new TextBox();
            label45 = new Label();
            txtAgenciaAgente = new TextBox();
            label46 = new Label();
            txtAgenciaComissao = new TextBox();
            label47 = new Label();
            txtAgenciaComissaoValor = new TextBox();
            panelAgencia = new Panel();
            chkComissaoPaga = new CheckBox();
            label50 = new Label();
            txtComissaoData = new MaskedTextBox();
            label51 = new Label();
            txtComissaoLog = new TextBox();
            gridComissao = new DataGridView();
            ColumnComissaoData = new DataGridViewTextBoxColumn();
            ColumnComissaoValor = new DataGridViewTextBoxColumn();
            ColumnComissaoObservacao = new DataGridViewTextBoxColumn();
            ColumnComissaoUsuario = new DataGridViewTextBoxColumn();
            label52 = new Label();
            txtComissaoPagaTotal = new TextBox();
            tabPassageiros = new TabPage();
            label60 = new Label();
            txtPassagNome = new TextBox();
            label61 = new Label();
            cmbDocumentoTipo = new ComboBox();
            label62 = new Label();
            txtPassagRG = new TextBox();
            label63 = new Label();
            txtPassagExpedidor = new TextBox();
            label64 = new Label();
            txtPassagNascto = new MaskedTextBox();
            label65 = new Label();
            txtPassagCelular = new TextBox();
            label66 = new Label();
            txtObservacao = new TextBox();
            checkReservarPoltrona = new CheckBox();
            label67 = new Label();
            comboCarro = new ComboBox();
            label68 = new Label();
            comboPoltronaNumero = new ComboBox();
            btnAdicionarPassag = new Button();
            dataGridView1 = new DataGridView();
            ColumnId = new DataGridViewTextBoxColumn();
            ColumnNome = new DataGridViewTextBoxColumn();
            ColumnDocumento = new DataGridViewTextBoxColumn();
            ColumnRg = new DataGridViewTextBoxColumn();
            ColumnExpedidor = new DataGridViewTextBoxColumn();
            ColumnNascto = new DataGridViewTextBoxColumn();
            ColumnCelular = new DataGridViewTextBoxColumn();
            ColumnObservacao = new DataGridViewTextBoxColumn();
            ColumnCarro = new DataGridViewTextBoxColumn();
            ColumnReservada = new DataGridViewTextBoxColumn();
            ColumnPoltrona = new DataGridViewTextBoxColumn();
            ColumnExcluir = new DataGridViewImageColumn();
            ColumnEditar = new DataGridViewImageColumn();
            dataGridCarros = new DataGridView();
            ColumnCarroData = new DataGridViewTextBoxColumn();
            ColumnCarroNumero = new DataGridViewTextBoxColumn();
            ColumnCarroPassageiros = new DataGridViewTextBoxColumn();
            ColumnCarroReservas = new DataGridViewTextBoxColumn();
            tabPassagens = new TabPage();
            label70 = new Label();
            cboPassagem = new ComboBox();
            label71 = new Label();
            numericQtdade = new NumericUpDown();
            label72 = new Label();
            numericDesconto = new NumericUpDown();
            btnPassagemAdicionar = new Button();
            dataGridView2 = new DataGridView();
            ColumnPassagemId = new DataGridViewTextBoxColumn();
            ColumnPassagemDescricao = new DataGridViewTextBoxColumn();
            ColumnPassagemQtde = new DataGridViewTextBoxColumn();
            ColumnPassagemValor = new DataGridViewTextBoxColumn();
            ColumnPassagemDesconto = new DataGridViewTextBoxColumn();
            ColumnPassagemTotal = new DataGridViewTextBoxColumn();
            ColumnPassagemExcluir = new DataGridViewImageColumn();
            tabRecibos = new TabPage();
            label80 = new Label();
            dtReciboData = new DateTimePicker();
            txtReciboDataExtenso = new TextBox();
            label81 = new Label();
            txtReciboValor = new TextBox();
            txtReciboValorExtenso = new TextBox();
            label82 = new Label();
            txtReciboFormaPagto = new TextBox();
            label83 = new Label();
            txtReciboReferente = new TextBox();
            btnRecibosAdicionar = new Button();
            dataGridRecibos = new DataGridView();
            ColumnReciboId = new DataGridViewTextBoxColumn();
            ColumnReciboData = new DataGridViewTextBoxColumn();
            ColumnReciboValor = new DataGridViewTextBoxColumn();
            ColumnReciboReferente = new DataGridViewTextBoxColumn();
            ColumnReciboFormaPagto = new DataGridViewTextBoxColumn();
            ColumnRecibosDelete = new DataGridViewImageColumn();
            ColumnRecibosPrint = new DataGridViewImageColumn();
            label84 = new Label();
            txtValorPagoRecibos = new TextBox();
            ((ISupportInitialize)gridComissao).BeginInit();
            ((ISupportInitialize)dataGridView1).BeginInit();
            ((ISupportInitialize)dataGridCarros).BeginInit();
            ((ISupportInitialize)dataGridView2).BeginInit();
            ((ISupportInitialize)dataGridRecibos).BeginInit();
            SuspendLayout();
            // label90
            label90.AutoSize = true;
            label90.Location = new Point(6, 9);
            label90.Name = "label90";
            label90.Text = "Registro.";
            // txtId
            txtId.Location = new Point(76, 6);
            txtId.Name = "txtId";
            txtId.Size = new Size(60, 22);
            txtId.ReadOnly = true;
            // label91
            label91.AutoSize = true;
            label91.Location = new Point(142, 9);
            label91.Name = "label91";
            label91.Text = "Contrato.";
            // txtContrato
            txtContrato.Location = new Point(210, 6);
            txtContrato.Name = "txtContrato";
            txtContrato.Size = new Size(70, 22);
            txtContrato.ReadOnly = true;
            // btnNovo
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Image = Properties.Resources._101;
            btnNovo.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnNovo.Location = new Point(6, 36);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(96, 24);
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += new System.EventHandler(btnNovo_Click);
            // btnEditar
            btnEditar.Cursor = Cursors.Hand;
            btnEditar.ForeColor = Color.FromArgb(128, 64, 0);
            btnEditar.Location = new Point(106, 36);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(96, 24);
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += new System.EventHandler(btnEditar_Click);
            // btnSalvar
            btnSalvar.Cursor = Cursors.Hand;
            btnSalvar.ForeColor = Color.FromArgb(128, 64, 0);
            btnSalvar.Location = new Point(206, 36);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(96, 24);
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            // btnCancelar
            btnCancelar.Cursor = Cursors.Hand;
            btnCancelar.ForeColor = Color.FromArgb(128, 64, 0);
            btnCancelar.Location = new Point(306, 36);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(96, 24);
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // btnLocalizar
            btnLocalizar.Cursor = Cursors.Hand;
            btnLocalizar.ForeColor = Color.FromArgb(128, 64, 0);
            btnLocalizar.Location = new Point(406, 36);
            btnLocalizar.Name = "btnLocalizar";
            btnLocalizar.Size = new Size(96, 24);
            btnLocalizar.Text = "Localizar";
            btnLocalizar.UseVisualStyleBackColor = true;
            btnLocalizar.Click += new System.EventHandler(btnLocalizar_Click);
            // btnContratosImp
            btnContratosImp.Cursor = Cursors.Hand;
            btnContratosImp.ForeColor = Color.FromArgb(128, 64, 0);
            btnContratosImp.Image = Properties.Resources.impressora9;
            btnContratosImp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnContratosImp.Location = new Point(506, 36);
            btnContratosImp.Name = "btnContratosImp";
            btnContratosImp.Size = new Size(96, 24);
            btnContratosImp.Text = "Contrato";
            btnContratosImp.UseVisualStyleBackColor = true;
            btnContratosImp.Click += new System.EventHandler(btnContratosImp_Click);
            // btnVoucher
            btnVoucher.Cursor = Cursors.Hand;
            btnVoucher.ForeColor = Color.FromArgb(128, 64, 0);
            btnVoucher.Image = Properties.Resources.impressora9;
            btnVoucher.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnVoucher.Location = new Point(606, 36);
            btnVoucher.Name = "btnVoucher";
            btnVoucher.Size = new Size(96, 24);
            btnVoucher.Text = "Voucher";
            btnVoucher.UseVisualStyleBackColor = true;
            btnVoucher.Click += new System.EventHandler(btnVoucher_Click);
            // btnFinalizar
            btnFinalizar.Cursor = Cursors.Hand;
            btnFinalizar.ForeColor = Color.FromArgb(128, 64, 0);
            btnFinalizar.Location = new Point(798, 36);
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.Size = new Size(96, 24);
            btnFinalizar.Text = "Finalizar";
            btnFinalizar.UseVisualStyleBackColor = true;
            btnFinalizar.Click += new System.EventHandler(btnFinalizar_Click);
            // tabControl1
            tabControl1.Location = new Point(6, 66);
            tabControl1.Name = "tabControl1";
            tabControl1.Size = new Size(894, 500);
            tabControl1.Controls.Add(tabDados);
            tabControl1.Controls.Add(tabAgencia);
            tabControl1.Controls.Add(tabPassageiros);
            tabControl1.Controls.Add(tabPassagens);
            tabControl1.Controls.Add(tabRecibos);
            // tabDados
            tabDados.Name = "tabDados";
            tabDados.Text = "Contrato";
            tabDados.Controls.Add(gboxDados);
            tabDados.Controls.Add(gboxDados2);
            tabDados.Controls.Add(gboxDados3);
            tabDados.Controls.Add(gboxDados4);
            // gboxDados
            gboxDados.Location = new Point(3, 3);
            gboxDados.Name = "gboxDados";
            gboxDados.Size = new Size(880, 112);
            gboxDados.Text = "Contrato e Navio";
            gboxDados.Enabled = false;
            gboxDados.Controls.Add(label1);
            gboxDados.Controls.Add(txtData);
            gboxDados.Controls.Add(label2);
            gboxDados.Controls.Add(cboContratante);
            gboxDados.Controls.Add(txtContratanteNome);
            gboxDados.Controls.Add(txtIdContratante);
            gboxDados.Controls.Add(label3);
            gboxDados.Controls.Add(txtEmissor);
            gboxDados.Controls.Add(label4);
            gboxDados.Controls.Add(comboNavios);
            gboxDados.Controls.Add(label5);
            gboxDados.Controls.Add(cboNavioSaida);
            gboxDados.Controls.Add(txtIdNavio);
            gboxDados.Controls.Add(txtNavioNome);
            gboxDados.Controls.Add(txtNavioPorto);
            gboxDados.Controls.Add(label6);
            gboxDados.Controls.Add(txtNavioDataSaida);
            gboxDados.Controls.Add(txtNavioHoraSaida);
            gboxDados.Controls.Add(txtNavioDataVolta);
            gboxDados.Controls.Add(txtNavioHoraVolta);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(6, 18);
            label1.Name = "label1";
            label1.Text = "Data.";
            // txtData
            txtData.Location = new Point(6, 36);
            txtData.Name = "txtData";
            txtData.Size = new Size(90, 22);
            txtData.Mask = "00/00/0000";
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(102, 18);
            label2.Name = "label2";
            label2.Text = "Contratante.";
            // cboContratante
            cboContratante.DropDownStyle = ComboBoxStyle.DropDownList;
            cboContratante.Location = new Point(102, 36);
            cboContratante.Name = "cboContratante";
            cboContratante.Size = new Size(250, 24);
            cboContratante.SelectedIndexChanged += new System.EventHandler(cboContratante_SelectedIndexChanged);
            // txtContratanteNome
            txtContratanteNome.Location = new Point(358, 36);
            txtContratanteNome.Name = "txtContratanteNome";
            txtContratanteNome.Size = new Size(250, 22);
            txtContratanteNome.ReadOnly = true;
            // txtIdContratante
            txtIdContratante.Location = new Point(0, 0);
            txtIdContratante.Name = "txtIdContratante";
            txtIdContratante.Size = new Size(10, 22);
            txtIdContratante.Visible = false;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(614, 18);
            label3.Name = "label3";
            label3.Text = "Emissor.";
            // txtEmissor
            txtEmissor.Location = new Point(614, 36);
            txtEmissor.Name = "txtEmissor";
            txtEmissor.Size = new Size(120, 22);
            txtEmissor.ReadOnly = true;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(6, 64);
            label4.Name = "label4";
            label4.Text = "Navio.";
            // comboNavios
            comboNavios.DropDownStyle = ComboBoxStyle.DropDownList;
            comboNavios.Location = new Point(6, 82);
            comboNavios.Name = "comboNavios";
            comboNavios.Size = new Size(200, 24);
            comboNavios.SelectedIndexChanged += new System.EventHandler(comboNavios_SelectedIndexChanged);
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(212, 64);
            label5.Name = "label5";
            label5.Text = "Saída.";
            // cboNavioSaida
            cboNavioSaida.DropDownStyle = ComboBoxStyle.DropDownList;
            cboNavioSaida.Location = new Point(212, 82);
            cboNavioSaida.Name = "cboNavioSaida";
            cboNavioSaida.Size = new Size(140, 24);
            cboNavioSaida.SelectedIndexChanged += new System.EventHandler(cboNavioSaida_SelectedIndexChanged);
            // txtIdNavio
            txtIdNavio.Location = new Point(0, 0);
            txtIdNavio.Name = "txtIdNavio";
            txtIdNavio.Size = new Size(10, 22);
            txtIdNavio.Visible = false;
            // txtNavioNome
            txtNavioNome.Location = new Point(358, 82);
            txtNavioNome.Name = "txtNavioNome";
            txtNavioNome.Size = new Size(150, 22);
            txtNavioNome.ReadOnly = true;
            // txtNavioPorto
            txtNavioPorto.Location = new Point(514, 82);
            txtNavioPorto.Name = "txtNavioPorto";
            txtNavioPorto.Size = new Size(100, 22);
            txtNavioPorto.ReadOnly = true;
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(620, 64);
            label6.Name = "label6";
            label6.Text = "Saída / Volta.";
            // txtNavioDataSaida
            txtNavioDataSaida.Location = new Point(620, 82);
            txtNavioDataSaida.Name = "txtNavioDataSaida";
            txtNavioDataSaida.Size = new Size(80, 22);
            txtNavioDataSaida.ReadOnly = true;
            // txtNavioHoraSaida
            txtNavioHoraSaida.Location = new Point(704, 82);
            txtNavioHoraSaida.Name = "txtNavioHoraSaida";
            txtNavioHoraSaida.Size = new Size(50, 22);
            txtNavioHoraSaida.ReadOnly = true;
            // txtNavioDataVolta
            txtNavioDataVolta.Location = new Point(758, 82);
            txtNavioDataVolta.Name = "txtNavioDataVolta";
            txtNavioDataVolta.Size = new Size(80, 22);
            txtNavioDataVolta.ReadOnly = true;
            // txtNavioHoraVolta
            txtNavioHoraVolta.Location = new Point(842, 82);
            txtNavioHoraVolta.Name = "txtNavioHoraVolta";
            txtNavioHoraVolta.Size = new Size(30, 22);
            txtNavioHoraVolta.ReadOnly = true;
            // gboxDados2
            gboxDados2.Location = new Point(3, 117);
            gboxDados2.Name = "gboxDados2";
            gboxDados2.Size = new Size(880, 68);
            gboxDados2.Text = "Valores e Pagamento";
            gboxDados2.Enabled = false;
            gboxDados2.Controls.Add(label10);
            gboxDados2.Controls.Add(txtPassageiros);
            gboxDados2.Controls.Add(label11);
            gboxDados2.Controls.Add(txtValorPassag);
            gboxDados2.Controls.Add(label12);
            gboxDados2.Controls.Add(txtValorAgencia);
            gboxDados2.Controls.Add(label13);
            gboxDados2.Controls.Add(txtValorPago);
            gboxDados2.Controls.Add(rbtFaturado);
            gboxDados2.Controls.Add(rbtAvista);
            gboxDados2.Controls.Add(rbtDeposito);
            gboxDados2.Controls.Add(rbtCredito);
            gboxDados2.Controls.Add(label14);
            gboxDados2.Controls.Add(txtObservPagto);
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(6, 18);
            label10.Name = "label10";
            label10.Text = "Passageiros.";
            // txtPassageiros
            txtPassageiros.Location = new Point(6, 36);
            txtPassageiros.Name = "txtPassageiros";
            txtPassageiros.Size = new Size(80, 22);
            txtPassageiros.Validated += new System.EventHandler(txtPassageiros_Validated);
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(92, 18);
            label11.Name = "label11";
            label11.Text = "Valor Passagem.";
            // txtValorPassag
            txtValorPassag.Location = new Point(92, 36);
            txtValorPassag.Name = "txtValorPassag";
            txtValorPassag.Size = new Size(100, 22);
            txtValorPassag.Validated += new System.EventHandler(txtValorPassag_Validated);
            // label12
            label12.AutoSize = true;
            label12.Location = new Point(198, 18);
            label12.Name = "label12";
            label12.Text = "Valor Agência.";
            // txtValorAgencia
            txtValorAgencia.Location = new Point(198, 36);
            txtValorAgencia.Name = "txtValorAgencia";
            txtValorAgencia.Size = new Size(100, 22);
            txtValorAgencia.TextChanged += new System.EventHandler(valores_TextChanged);
            // label13
            label13.AutoSize = true;
            label13.Location = new Point(304, 18);
            label13.Name = "label13";
            label13.Text = "Valor Pago.";
            // txtValorPago
            txtValorPago.Location = new Point(304, 36);
            txtValorPago.Name = "txtValorPago";
            txtValorPago.Size = new Size(100, 22);
            txtValorPago.ReadOnly = true;
            // rbtFaturado
            rbtFaturado.AutoSize = true;
            rbtFaturado.Location = new Point(420, 16);
            rbtFaturado.Name = "rbtFaturado";
            rbtFaturado.Text = "Faturado";
            // rbtAvista
            rbtAvista.AutoSize = true;
            rbtAvista.Location = new Point(520, 16);
            rbtAvista.Name = "rbtAvista";
            rbtAvista.Text = "À Vista";
            // rbtDeposito
            rbtDeposito.AutoSize = true;
            rbtDeposito.Location = new Point(420, 38);
            rbtDeposito.Name = "rbtDeposito";
            rbtDeposito.Text = "Depósito";
            // rbtCredito
            rbtCredito.AutoSize = true;
            rbtCredito.Location = new Point(520, 38);
            rbtCredito.Name = "rbtCredito";
            rbtCredito.Text = "Crédito";
            // label14
            label14.AutoSize = true;
            label14.Location = new Point(620, 18);
            label14.Name = "label14";
            label14.Text = "Obs. Pagamento.";
            // txtObservPagto
            txtObservPagto.Location = new Point(620, 36);
            txtObservPagto.Name = "txtObservPagto";
            txtObservPagto.Size = new Size(250, 22);
            txtObservPagto.MaxLength = 200;
            // gboxDados3
            gboxDados3.Location = new Point(3, 187);
            gboxDados3.Name = "gboxDados3";
            gboxDados3.Size = new Size(880, 160);
            gboxDados3.Text = "Serviço";
            gboxDados3.Enabled = false;
            gboxDados3.Controls.Add(label20);
            gboxDados3.Controls.Add(txtServico);
            gboxDados3.Controls.Add(btnServicos);
            gboxDados3.Controls.Add(btnLimparServico);
            gboxDados3.Controls.Add(rbtCuritiba);
            gboxDados3.Controls.Add(rbtSantos);
            gboxDados3.Controls.Add(label21);
            gboxDados3.Controls.Add(cmbEmbarqueLocal);
            gboxDados3.Controls.Add(label22);
            gboxDados3.Controls.Add(txtEmbarqueData);
            gboxDados3.Controls.Add(label23);
            gboxDados3.Controls.Add(txtEmbarqueApresenta);
            gboxDados3.Controls.Add(label24);
            gboxDados3.Controls.Add(txtEmbarqueHora);
            gboxDados3.Controls.Add(label25);
            gboxDados3.Controls.Add(cmbRetornoLocal);
            gboxDados3.Controls.Add(label26);
            gboxDados3.Controls.Add(txtRetornoData);
            gboxDados3.Controls.Add(label27);
            gboxDados3.Controls.Add(txtRetornoApresenta);
            gboxDados3.Controls.Add(label28);
            gboxDados3.Controls.Add(txtRetornoHora);
            // label20
            label20.AutoSize = true;
            label20.Location = new Point(6, 18);
            label20.Name = "label20";
            label20.Text = "Serviço.";
            // txtServico
            txtServico.Location = new Point(6, 36);
            txtServico.Name = "txtServico";
            txtServico.Size = new Size(300, 22);
            txtServico.ReadOnly = true;
            // btnServicos
            btnServicos.Cursor = Cursors.Hand;
            btnServicos.ForeColor = Color.FromArgb(128, 64, 0);
            btnServicos.Location = new Point(310, 35);
            btnServicos.Name = "btnServicos";
            btnServicos.Size = new Size(30, 24);
            btnServicos.Text = "...";
            btnServicos.UseVisualStyleBackColor = true;
            btnServicos.Click += new System.EventHandler(btnServicos_Click);
            // btnLimparServico
            btnLimparServico.Cursor = Cursors.Hand;
            btnLimparServico.ForeColor = Color.FromArgb(128, 64, 0);
            btnLimparServico.Location = new Point(344, 35);
            btnLimparServico.Name = "btnLimparServico";
            btnLimparServico.Size = new Size(70, 24);
            btnLimparServico.Text = "Limpar";
            btnLimparServico.UseVisualStyleBackColor = true;
            btnLimparServico.Click += new System.EventHandler(btnLimparServico_Click);
            // rbtCuritiba
            rbtCuritiba.AutoSize = true;
            rbtCuritiba.Location = new Point(430, 36);
            rbtCuritiba.Name = "rbtCuritiba";
            rbtCuritiba.Text = "Sai de Curitiba";
            // rbtSantos
            rbtSantos.AutoSize = true;
            rbtSantos.Location = new Point(580, 36);
            rbtSantos.Name = "rbtSantos";
            rbtSantos.Text = "Sai de Santos";
            // label21
            label21.AutoSize = true;
            label21.Location = new Point(6, 64);
            label21.Name = "label21";
            label21.Text = "Embarque.";
            // cmbEmbarqueLocal
            cmbEmbarqueLocal.Location = new Point(6, 82);
            cmbEmbarqueLocal.Name = "cmbEmbarqueLocal";
            cmbEmbarqueLocal.Size = new Size(300, 24);
            // label22
            label22.AutoSize = true;
            label22.Location = new Point(312, 64);
            label22.Name = "label22";
            label22.Text = "Data.";
            // txtEmbarqueData
            txtEmbarqueData.Location = new Point(312, 82);
            txtEmbarqueData.Name = "txtEmbarqueData";
            txtEmbarqueData.Size = new Size(90, 22);
            txtEmbarqueData.Mask = "00/00/0000";
            // label23
            label23.AutoSize = true;
            label23.Location = new Point(408, 64);
            label23.Name = "label23";
            label23.Text = "Apresentação.";
            // txtEmbarqueApresenta
            txtEmbarqueApresenta.Location = new Point(408, 82);
            txtEmbarqueApresenta.Name = "txtEmbarqueApresenta";
            txtEmbarqueApresenta.Size = new Size(60, 22);
            txtEmbarqueApresenta.Mask = "00:00";
            // label24
            label24.AutoSize = true;
            label24.Location = new Point(504, 64);
            label24.Name = "label24";
            label24.Text = "Saída.";
            // txtEmbarqueHora
            txtEmbarqueHora.Location = new Point(504, 82);
            txtEmbarqueHora.Name = "txtEmbarqueHora";
            txtEmbarqueHora.Size = new Size(60, 22);
            txtEmbarqueHora.MaxLength = 10;
            // label25
            label25.AutoSize = true;
            label25.Location = new Point(6, 110);
            label25.Name = "label25";
            label25.Text = "Retorno.";
            // cmbRetornoLocal
            cmbRetornoLocal.Location = new Point(6, 128);
            cmbRetornoLocal.Name = "cmbRetornoLocal";
            cmbRetornoLocal.Size = new Size(300, 24);
            // label26
            label26.AutoSize = true;
            label26.Location = new Point(312, 110);
            label26.Name = "label26";
            label26.Text = "Data.";
            // txtRetornoData
            txtRetornoData.Location = new Point(312, 128);
            txtRetornoData.Name = "txtRetornoData";
            txtRetornoData.Size = new Size(90, 22);
            txtRetornoData.Mask = "00/00/0000";
            // label27
            label27.AutoSize = true;
            label27.Location = new Point(408, 110);
            label27.Name = "label27";
            label27.Text = "Apresentação.";
            // txtRetornoApresenta
            txtRetornoApresenta.Location = new Point(408, 128);
            txtRetornoApresenta.Name = "txtRetornoApresenta";
            txtRetornoApresenta.Size = new Size(60, 22);
            txtRetornoApresenta.Mask = "00:00";
            // label28
            label28.AutoSize = true;
            label28.Location = new Point(504, 110);
            label28.Name = "label28";
            label28.Text = "Saída.";
            // txtRetornoHora
            txtRetornoHora.Location = new Point(504, 128);
            txtRetornoHora.Name = "txtRetornoHora";
            txtRetornoHora.Size = new Size(60, 22);
            txtRetornoHora.MaxLength = 10;
            // gboxDados4
            gboxDados4.Location = new Point(3, 349);
            gboxDados4.Name = "gboxDados4";
            gboxDados4.Size = new Size(880, 90);
            gboxDados4.Text = "Observações";
            gboxDados4.Enabled = false;
            gboxDados4.Controls.Add(chkRetido);
            gboxDados4.Controls.Add(label30);
            gboxDados4.Controls.Add(txtObservacaoContrato);
            // chkRetido
            chkRetido.AutoSize = true;
            chkRetido.Location = new Point(6, 18);
            chkRetido.Name = "chkRetido";
            chkRetido.Text = "Retido";
            // label30
            label30.AutoSize = true;
            label30.Location = new Point(100, 18);
            label30.Name = "label30";
            label30.Text = "Observações.";
            // txtObservacaoContrato
            txtObservacaoContrato.Location = new Point(100, 36);
            txtObservacaoContrato.Name = "txtObservacaoContrato";
            txtObservacaoContrato.Size = new Size(770, 44);
            txtObservacaoContrato.Multiline = true;
            txtObservacaoContrato.ScrollBars = ScrollBars.Vertical;
            // tabAgencia
            tabAgencia.Name = "tabAgencia";
            tabAgencia.Text = "Agência e Comissão";
            tabAgencia.Controls.Add(gBoxAgencia);
            tabAgencia.Controls.Add(panelAgencia);
            tabAgencia.Controls.Add(gridComissao);
            tabAgencia.Controls.Add(label52);
            tabAgencia.Controls.Add(txtComissaoPagaTotal);
            // gBoxAgencia
            gBoxAgencia.Location = new Point(3, 3);
            gBoxAgencia.Name = "gBoxAgencia";
            gBoxAgencia.Size = new Size(880, 160);
            gBoxAgencia.Text = "Agência";
            gBoxAgencia.Enabled = false;
            gBoxAgencia.Controls.Add(txtIdAgencia);
            gBoxAgencia.Controls.Add(label40);
            gBoxAgencia.Controls.Add(txtAgenciaNome);
            gBoxAgencia.Controls.Add(label41);
            gBoxAgencia.Controls.Add(txtAgenciaEndereco);
            gBoxAgencia.Controls.Add(label42);
            gBoxAgencia.Controls.Add(txtAgenciaCidade);
            gBoxAgencia.Controls.Add(label43);
            gBoxAgencia.Controls.Add(txtAgenciaUf);
            gBoxAgencia.Controls.Add(label44);
            gBoxAgencia.Controls.Add(txtAgenciaCnpj);
            gBoxAgencia.Controls.Add(label45);
            gBoxAgencia.Controls.Add(txtAgenciaAgente);
            gBoxAgencia.Controls.Add(label46);
            gBoxAgencia.Controls.Add(txtAgenciaComissao);
            gBoxAgencia.Controls.Add(label47);
            gBoxAgencia.Controls.Add(txtAgenciaComissaoValor);
            // txtIdAgencia
            txtIdAgencia.Location = new Point(0, 0);
            txtIdAgencia.Name = "txtIdAgencia";
            txtIdAgencia.Size = new Size(10, 22);
            txtIdAgencia.Visible = false;
            // label40
            label40.AutoSize = true;
            label40.Location = new Point(6, 18);
            label40.Name = "label40";
            label40.Text = "Agência.";
            // txtAgenciaNome
            txtAgenciaNome.Location = new Point(6, 36);
            txtAgenciaNome.Name = "txtAgenciaNome";
            txtAgenciaNome.Size = new Size(300, 22);
            txtAgenciaNome.ReadOnly = true;
            // label41
            label41.AutoSize = true;
            label41.Location = new Point(312, 18);
            label41.Name = "label41";
            label41.Text = "Endereço.";
            // txtAgenciaEndereco
            txtAgenciaEndereco.Location = new Point(312, 36);
            txtAgenciaEndereco.Name = "txtAgenciaEndereco";
            txtAgenciaEndereco.Size = new Size(300, 22);
            txtAgenciaEndereco.ReadOnly = true;
            // label42
            label42.AutoSize = true;
            label42.Location = new Point(6, 64);
            label42.Name = "label42";
            label42.Text = "Cidade.";
            // txtAgenciaCidade
            txtAgenciaCidade.Location = new Point(6, 82);
            txtAgenciaCidade.Name = "txtAgenciaCidade";
            txtAgenciaCidade.Size = new Size(200, 22);
            txtAgenciaCidade.ReadOnly = true;
            // label43
            label43.AutoSize = true;
            label43.Location = new Point(212, 64);
            label43.Name = "label43";
            label43.Text = "UF.";
            // txtAgenciaUf
            txtAgenciaUf.Location = new Point(212, 82);
            txtAgenciaUf.Name = "txtAgenciaUf";
            txtAgenciaUf.Size = new Size(40, 22);
            txtAgenciaUf.ReadOnly = true;
            // label44
            label44.AutoSize = true;
            label44.Location = new Point(258, 64);
            label44.Name = "label44";
            label44.Text = "CNPJ.";
            // txtAgenciaCnpj
            txtAgenciaCnpj.Location = new Point(258, 82);
            txtAgenciaCnpj.Name = "txtAgenciaCnpj";
            txtAgenciaCnpj.Size = new Size(150, 22);
            txtAgenciaCnpj.ReadOnly = true;
            // label45
            label45.AutoSize = true;
            label45.Location = new Point(414, 64);
            label45.Name = "label45";
            label45.Text = "Agente.";
            // txtAgenciaAgente
            txtAgenciaAgente.CharacterCasing = CharacterCasing.Upper;
            txtAgenciaAgente.Location = new Point(414, 82);
            txtAgenciaAgente.Name = "txtAgenciaAgente";
            txtAgenciaAgente.Size = new Size(198, 22);
            txtAgenciaAgente.MaxLength = 100;
            // label46
            label46.AutoSize = true;
            label46.Location = new Point(6, 110);
            label46.Name = "label46";
            label46.Text = "Comissão %.";
            // txtAgenciaComissao
            txtAgenciaComissao.Location = new Point(6, 128);
            txtAgenciaComissao.Name = "txtAgenciaComissao";
            txtAgenciaComissao.Size = new Size(90, 22);
            txtAgenciaComissao.TextChanged += new System.EventHandler(valores_TextChanged);
            // label47
            label47.AutoSize = true;
            label47.Location = new Point(102, 110);
            label47.Name = "label47";
            label47.Text = "Valor Comissão.";
            // txtAgenciaComissaoValor
            txtAgenciaComissaoValor.Location = new Point(102, 128);
            txtAgenciaComissaoValor.Name = "txtAgenciaComissaoValor";
            txtAgenciaComissaoValor.Size = new Size(110, 22);
            // panelAgencia
            panelAgencia.Location = new Point(3, 166);
            panelAgencia.Name = "panelAgencia";
            panelAgencia.Size = new Size(320, 180);
            panelAgencia.Enabled = false;
            panelAgencia.Controls.Add(chkComissaoPaga);
            panelAgencia.Controls.Add(label50);
            panelAgencia.Controls.Add(txtComissaoData);
            panelAgencia.Controls.Add(label51);
            panelAgencia.Controls.Add(txtComissaoLog);
            // chkComissaoPaga
            chkComissaoPaga.AutoSize = true;
            chkComissaoPaga.Location = new Point(6, 6);
            chkComissaoPaga.Name = "chkComissaoPaga";
            chkComissaoPaga.Text = "Comissão Paga";
            // label50
            label50.AutoSize = true;
            label50.Location = new Point(150, 8);
            label50.Name = "label50";
            label50.Text = "Data.";
            // txtComissaoData
            txtComissaoData.Location = new Point(200, 6);
            txtComissaoData.Name = "txtComissaoData";
            txtComissaoData.Size = new Size(90, 22);
            txtComissaoData.Mask = "00/00/0000";
            // label51
            label51.AutoSize = true;
            label51.Location = new Point(6, 34);
            label51.Name = "label51";
            label51.Text = "Histórico da Comissão.";
            // txtComissaoLog
            txtComissaoLog.Location = new Point(6, 52);
            txtComissaoLog.Name = "txtComissaoLog";
            txtComissaoLog.Size = new Size(300, 120);
            txtComissaoLog.Multiline = true;
            txtComissaoLog.ScrollBars = ScrollBars.Vertical;
            txtComissaoLog.ReadOnly = true;
            // gridComissao
            gridComissao.AllowUserToAddRows = false;
            gridComissao.AllowUserToDeleteRows = false;
            gridComissao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridComissao.Columns.AddRange(new DataGridViewColumn[] { ColumnComissaoData, ColumnComissaoValor, ColumnComissaoObservacao, ColumnComissaoUsuario });
            gridComissao.Cursor = Cursors.Hand;
            gridComissao.Location = new Point(330, 170);
            gridComissao.Name = "gridComissao";
            gridComissao.ReadOnly = true;
            gridComissao.RowHeadersVisible = false;
            gridComissao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridComissao.Size = new Size(540, 230);
            // ColumnComissaoData
            ColumnComissaoData.HeaderText = "Data.";
            ColumnComissaoData.Name = "ColumnComissaoData";
            ColumnComissaoData.Width = 90;
            // ColumnComissaoValor
            ColumnComissaoValor.HeaderText = "Valor.";
            ColumnComissaoValor.Name = "ColumnComissaoValor";
            ColumnComissaoValor.Width = 100;
            // ColumnComissaoObservacao
            ColumnComissaoObservacao.HeaderText = "Observação.";
            ColumnComissaoObservacao.Name = "ColumnComissaoObservacao";
            ColumnComissaoObservacao.Width = 220;
            // ColumnComissaoUsuario
            ColumnComissaoUsuario.HeaderText = "Usuário.";
            ColumnComissaoUsuario.Name = "ColumnComissaoUsuario";
            ColumnComissaoUsuario.Width = 100;
            // label52
            label52.AutoSize = true;
            label52.Location = new Point(330, 410);
            label52.Name = "label52";
            label52.Text = "Comissão Paga.";
            // txtComissaoPagaTotal
            txtComissaoPagaTotal.Location = new Point(440, 407);
            txtComissaoPagaTotal.Name = "txtComissaoPagaTotal";
            txtComissaoPagaTotal.Size = new Size(120, 22);
            txtComissaoPagaTotal.ReadOnly = true;
            // tabPassageiros
            tabPassageiros.Name = "tabPassageiros";
            tabPassageiros.Text = "Passageiros";
            tabPassageiros.Controls.Add(label60);
            tabPassageiros.Controls.Add(txtPassagNome);
            tabPassageiros.Controls.Add(label61);
            tabPassageiros.Controls.Add(cmbDocumentoTipo);
            tabPassageiros.Controls.Add(label62);
            tabPassageiros.Controls.Add(txtPassagRG);
            tabPassageiros.Controls.Add(label63);
            tabPassageiros.Controls.Add(txtPassagExpedidor);
            tabPassageiros.Controls.Add(label64);
            tabPassageiros.Controls.Add(txtPassagNascto);
            tabPassageiros.Controls.Add(label65);
            tabPassageiros.Controls.Add(txtPassagCelular);
            tabPassageiros.Controls.Add(label66);
            tabPassageiros.Controls.Add(txtObservacao);
            tabPassageiros.Controls.Add(checkReservarPoltrona);
            tabPassageiros.Controls.Add(label67);
            tabPassageiros.Controls.Add(comboCarro);
            tabPassageiros.Controls.Add(label68);
            tabPassageiros.Controls.Add(comboPoltronaNumero);
            tabPassageiros.Controls.Add(btnAdicionarPassag);
            tabPassageiros.Controls.Add(dataGridView1);
            tabPassageiros.Controls.Add(dataGridCarros);
            // label60
            label60.AutoSize = true;
            label60.Location = new Point(6, 6);
            label60.Name = "label60";
            label60.Text = "Nome.";
            // txtPassagNome
            txtPassagNome.CharacterCasing = CharacterCasing.Upper;
            txtPassagNome.Location = new Point(6, 24);
            txtPassagNome.Name = "txtPassagNome";
            txtPassagNome.Size = new Size(250, 22);
            txtPassagNome.MaxLength = 150;
            // label61
            label61.AutoSize = true;
            label61.Location = new Point(262, 6);
            label61.Name = "label61";
            label61.Text = "Documento.";
            // cmbDocumentoTipo
            cmbDocumentoTipo.Items.AddRange(new object[] { "RG", "CNH", "PASSAPORTE", "CERTIDÃO" });
            cmbDocumentoTipo.Location = new Point(262, 24);
            cmbDocumentoTipo.Name = "cmbDocumentoTipo";
            cmbDocumentoTipo.Size = new Size(100, 24);
            // label62
            label62.AutoSize = true;
            label62.Location = new Point(368, 6);
            label62.Name = "label62";
            label62.Text = "Número.";
            // txtPassagRG
            txtPassagRG.Location = new Point(368, 24);
            txtPassagRG.Name = "txtPassagRG";
            txtPassagRG.Size = new Size(110, 22);
            txtPassagRG.MaxLength = 20;
            // label63
            label63.AutoSize = true;
            label63.Location = new Point(484, 6);
            label63.Name = "label63";
            label63.Text = "Expedidor.";
            // txtPassagExpedidor
            txtPassagExpedidor.CharacterCasing = CharacterCasing.Upper;
            txtPassagExpedidor.Location = new Point(484, 24);
            txtPassagExpedidor.Name = "txtPassagExpedidor";
            txtPassagExpedidor.Size = new Size(80, 22);
            txtPassagExpedidor.MaxLength = 20;
            // label64
            label64.AutoSize = true;
            label64.Location = new Point(570, 6);
            label64.Name = "label64";
            label64.Text = "Nascimento.";
            // txtPassagNascto
            txtPassagNascto.Location = new Point(570, 24);
            txtPassagNascto.Name = "txtPassagNascto";
            txtPassagNascto.Size = new Size(90, 22);
            txtPassagNascto.Mask = "00/00/0000";
            // label65
            label65.AutoSize = true;
            label65.Location = new Point(666, 6);
            label65.Name = "label65";
            label65.Text = "Celular.";
            // txtPassagCelular
            txtPassagCelular.Location = new Point(666, 24);
            txtPassagCelular.Name = "txtPassagCelular";
            txtPassagCelular.Size = new Size(110, 22);
            txtPassagCelular.MaxLength = 20;
            // label66
            label66.AutoSize = true;
            label66.Location = new Point(6, 52);
            label66.Name = "label66";
            label66.Text = "Observação.";
            // txtObservacao
            txtObservacao.Location = new Point(6, 70);
            txtObservacao.Name = "txtObservacao";
            txtObservacao.Size = new Size(356, 22);
            txtObservacao.MaxLength = 200;
            // checkReservarPoltrona
            checkReservarPoltrona.AutoSize = true;
            checkReservarPoltrona.Location = new Point(370, 72);
            checkReservarPoltrona.Name = "checkReservarPoltrona";
            checkReservarPoltrona.Text = "Reservar Poltrona";
            checkReservarPoltrona.CheckedChanged += new System.EventHandler(checkReservarPoltrona_CheckedChanged);
            // label67
            label67.AutoSize = true;
            label67.Location = new Point(520, 52);
            label67.Name = "label67";
            label67.Text = "Carro.";
            // comboCarro
            comboCarro.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10" });
            comboCarro.Location = new Point(520, 70);
            comboCarro.Name = "comboCarro";
            comboCarro.Size = new Size(60, 24);
            // label68
            label68.AutoSize = true;
            label68.Location = new Point(586, 52);
            label68.Name = "label68";
            label68.Text = "Poltrona.";
            // comboPoltronaNumero
            comboPoltronaNumero.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50" });
            comboPoltronaNumero.Location = new Point(586, 70);
            comboPoltronaNumero.Name = "comboPoltronaNumero";
            comboPoltronaNumero.Size = new Size(60, 24);
            comboPoltronaNumero.Enabled = false;
            // btnAdicionarPassag
            btnAdicionarPassag.Cursor = Cursors.Hand;
            btnAdicionarPassag.ForeColor = Color.FromArgb(128, 64, 0);
            btnAdicionarPassag.Image = Properties.Resources._101;
            btnAdicionarPassag.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAdicionarPassag.Location = new Point(666, 69);
            btnAdicionarPassag.Name = "btnAdicionarPassag";
            btnAdicionarPassag.Size = new Size(110, 24);
            btnAdicionarPassag.Text = "Adicionar";
            btnAdicionarPassag.UseVisualStyleBackColor = true;
            btnAdicionarPassag.Click += new System.EventHandler(btnAdicionarPassag_Click);
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnId, ColumnNome, ColumnDocumento, ColumnRg, ColumnExpedidor, ColumnNascto, ColumnCelular, ColumnObservacao, ColumnCarro, ColumnReservada, ColumnPoltrona, ColumnExcluir, ColumnEditar });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 100);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(640, 330);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // ColumnId
            ColumnId.HeaderText = "Id";
            ColumnId.Name = "ColumnId";
            ColumnId.Visible = false;
            // ColumnNome
            ColumnNome.HeaderText = "Nome.";
            ColumnNome.Name = "ColumnNome";
            ColumnNome.Width = 100;
            // ColumnDocumento
            ColumnDocumento.HeaderText = "Doc.";
            ColumnDocumento.Name = "ColumnDocumento";
            ColumnDocumento.Width = 40;
            // ColumnRg
            ColumnRg.HeaderText = "Número.";
            ColumnRg.Name = "ColumnRg";
            ColumnRg.Width = 75;
            // ColumnExpedidor
            ColumnExpedidor.HeaderText = "Exped.";
            ColumnExpedidor.Name = "ColumnExpedidor";
            ColumnExpedidor.Width = 45;
            // ColumnNascto
            ColumnNascto.HeaderText = "Nascto.";
            ColumnNascto.Name = "ColumnNascto";
            ColumnNascto.Width = 70;
            // ColumnCelular
            ColumnCelular.HeaderText = "Celular.";
            ColumnCelular.Name = "ColumnCelular";
            ColumnCelular.Width = 70;
            // ColumnObservacao
            ColumnObservacao.HeaderText = "Obs.";
            ColumnObservacao.Name = "ColumnObservacao";
            ColumnObservacao.Width = 40;
            // ColumnCarro
            ColumnCarro.HeaderText = "Carro";
            ColumnCarro.Name = "ColumnCarro";
            ColumnCarro.Width = 35;
            // ColumnReservada
            ColumnReservada.HeaderText = "Reserv.";
            ColumnReservada.Name = "ColumnReservada";
            ColumnReservada.Width = 35;
            // ColumnPoltrona
            ColumnPoltrona.HeaderText = "Poltr.";
            ColumnPoltrona.Name = "ColumnPoltrona";
            ColumnPoltrona.Width = 35;
            // ColumnExcluir
            ColumnExcluir.HeaderText = "Excluir";
            ColumnExcluir.Image = Properties.Resources._excluir;
            ColumnExcluir.Name = "ColumnExcluir";
            ColumnExcluir.Width = 35;
            // ColumnEditar
            ColumnEditar.HeaderText = "Editar";
            ColumnEditar.Image = Properties.Resources._101;
            ColumnEditar.Name = "ColumnEditar";
            ColumnEditar.Width = 35;
            // dataGridCarros
            dataGridCarros.AllowUserToAddRows = false;
            dataGridCarros.AllowUserToDeleteRows = false;
            dataGridCarros.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridCarros.Columns.AddRange(new DataGridViewColumn[] { ColumnCarroData, ColumnCarroNumero, ColumnCarroPassageiros, ColumnCarroReservas });
            dataGridCarros.Cursor = Cursors.Hand;
            dataGridCarros.Location = new Point(652, 100);
            dataGridCarros.Name = "dataGridCarros";
            dataGridCarros.ReadOnly = true;
            dataGridCarros.RowHeadersVisible = false;
            dataGridCarros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridCarros.Size = new Size(220, 330);
            // ColumnCarroData
            ColumnCarroData.HeaderText = "Saída.";
            ColumnCarroData.Name = "ColumnCarroData";
            ColumnCarroData.Width = 70;
            // ColumnCarroNumero
            ColumnCarroNumero.HeaderText = "Carro";
            ColumnCarroNumero.Name = "ColumnCarroNumero";
            ColumnCarroNumero.Width = 40;
            // ColumnCarroPassageiros
            ColumnCarroPassageiros.HeaderText = "Pass.";
            ColumnCarroPassageiros.Name = "ColumnCarroPassageiros";
            ColumnCarroPassageiros.Width = 45;
            // ColumnCarroReservas
            ColumnCarroReservas.HeaderText = "Reserv.";
            ColumnCarroReservas.Name = "ColumnCarroReservas";
            ColumnCarroReservas.Width = 45;
            // tabPassagens
            tabPassagens.Name = "tabPassagens";
            tabPassagens.Text = "Passagens";
            tabPassagens.Controls.Add(label70);
            tabPassagens.Controls.Add(cboPassagem);
            tabPassagens.Controls.Add(label71);
            tabPassagens.Controls.Add(numericQtdade);
            tabPassagens.Controls.Add(label72);
            tabPassagens.Controls.Add(numericDesconto);
            tabPassagens.Controls.Add(btnPassagemAdicionar);
            tabPassagens.Controls.Add(dataGridView2);
            // label70
            label70.AutoSize = true;
            label70.Location = new Point(6, 6);
            label70.Name = "label70";
            label70.Text = "Passagem.";
            // cboPassagem
            cboPassagem.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPassagem.Location = new Point(6, 24);
            cboPassagem.Name = "cboPassagem";
            cboPassagem.Size = new Size(250, 24);
            // label71
            label71.AutoSize = true;
            label71.Location = new Point(262, 6);
            label71.Name = "label71";
            label71.Text = "Qtde.";
            // numericQtdade
            numericQtdade.Location = new Point(262, 24);
            numericQtdade.Name = "numericQtdade";
            numericQtdade.Size = new Size(60, 22);
            numericQtdade.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // label72
            label72.AutoSize = true;
            label72.Location = new Point(328, 6);
            label72.Name = "label72";
            label72.Text = "Desconto.";
            // numericDesconto
            numericDesconto.Location = new Point(328, 24);
            numericDesconto.Name = "numericDesconto";
            numericDesconto.Size = new Size(80, 22);
            numericDesconto.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            // btnPassagemAdicionar
            btnPassagemAdicionar.Cursor = Cursors.Hand;
            btnPassagemAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnPassagemAdicionar.Image = Properties.Resources._101;
            btnPassagemAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPassagemAdicionar.Location = new Point(414, 23);
            btnPassagemAdicionar.Name = "btnPassagemAdicionar";
            btnPassagemAdicionar.Size = new Size(110, 24);
            btnPassagemAdicionar.Text = "Adicionar";
            btnPassagemAdicionar.UseVisualStyleBackColor = true;
            btnPassagemAdicionar.Click += new System.EventHandler(btnPassagemAdicionar_Click);
            // dataGridView2
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Columns.AddRange(new DataGridViewColumn[] { ColumnPassagemId, ColumnPassagemDescricao, ColumnPassagemQtde, ColumnPassagemValor, ColumnPassagemDesconto, ColumnPassagemTotal, ColumnPassagemExcluir });
            dataGridView2.Cursor = Cursors.Hand;
            dataGridView2.Location = new Point(6, 54);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView2.Size = new Size(620, 380);
            dataGridView2.CellClick += new DataGridViewCellEventHandler(dataGridView2_CellClick);
            // ColumnPassagemId
            ColumnPassagemId.HeaderText = "Id";
            ColumnPassagemId.Name = "ColumnPassagemId";
            ColumnPassagemId.Visible = false;
            // ColumnPassagemDescricao
            ColumnPassagemDescricao.HeaderText = "Passagem.";
            ColumnPassagemDescricao.Name = "ColumnPassagemDescricao";
            ColumnPassagemDescricao.Width = 220;
            // ColumnPassagemQtde
            ColumnPassagemQtde.HeaderText = "Qtde.";
            ColumnPassagemQtde.Name = "ColumnPassagemQtde";
            ColumnPassagemQtde.Width = 50;
            // ColumnPassagemValor
            ColumnPassagemValor.HeaderText = "Valor.";
            ColumnPassagemValor.Name = "ColumnPassagemValor";
            ColumnPassagemValor.Width = 90;
            // ColumnPassagemDesconto
            ColumnPassagemDesconto.HeaderText = "Desconto.";
            ColumnPassagemDesconto.Name = "ColumnPassagemDesconto";
            ColumnPassagemDesconto.Width = 80;
            // ColumnPassagemTotal
            ColumnPassagemTotal.HeaderText = "Total.";
            ColumnPassagemTotal.Name = "ColumnPassagemTotal";
            ColumnPassagemTotal.Width = 90;
            // ColumnPassagemExcluir
            ColumnPassagemExcluir.HeaderText = "Excluir";
            ColumnPassagemExcluir.Image = Properties.Resources._excluir;
            ColumnPassagemExcluir.Name = "ColumnPassagemExcluir";
            ColumnPassagemExcluir.Width = 40;
            // tabRecibos
            tabRecibos.Name = "tabRecibos";
            tabRecibos.Text = "Recibos";
            tabRecibos.Controls.Add(label80);
            tabRecibos.Controls.Add(dtReciboData);
            tabRecibos.Controls.Add(txtReciboDataExtenso);
            tabRecibos.Controls.Add(label81);
            tabRecibos.Controls.Add(txtReciboValor);
            tabRecibos.Controls.Add(txtReciboValorExtenso);
            tabRecibos.Controls.Add(label82);
            tabRecibos.Controls.Add(txtReciboFormaPagto);
            tabRecibos.Controls.Add(label83);
            tabRecibos.Controls.Add(txtReciboReferente);
            tabRecibos.Controls.Add(btnRecibosAdicionar);
            tabRecibos.Controls.Add(dataGridRecibos);
            tabRecibos.Controls.Add(label84);
            tabRecibos.Controls.Add(txtValorPagoRecibos);
            // label80
            label80.AutoSize = true;
            label80.Location = new Point(6, 6);
            label80.Name = "label80";
            label80.Text = "Data.";
            // dtReciboData
            dtReciboData.Format = DateTimePickerFormat.Short;
            dtReciboData.Location = new Point(6, 24);
            dtReciboData.Name = "dtReciboData";
            dtReciboData.Size = new Size(110, 22);
            dtReciboData.Validated += new System.EventHandler(dtReciboData_Validated);
            // txtReciboDataExtenso
            txtReciboDataExtenso.Location = new Point(122, 24);
            txtReciboDataExtenso.Name = "txtReciboDataExtenso";
            txtReciboDataExtenso.Size = new Size(300, 22);
            txtReciboDataExtenso.ReadOnly = true;
            // label81
            label81.AutoSize = true;
            label81.Location = new Point(428, 6);
            label81.Name = "label81";
            label81.Text = "Valor.";
            // txtReciboValor
            txtReciboValor.Location = new Point(428, 24);
            txtReciboValor.Name = "txtReciboValor";
            txtReciboValor.Size = new Size(110, 22);
            txtReciboValor.Validated += new System.EventHandler(txtReciboValor_Validated);
            // txtReciboValorExtenso
            txtReciboValorExtenso.Location = new Point(544, 24);
            txtReciboValorExtenso.Name = "txtReciboValorExtenso";
            txtReciboValorExtenso.Size = new Size(328, 22);
            txtReciboValorExtenso.ReadOnly = true;
            // label82
            label82.AutoSize = true;
            label82.Location = new Point(6, 52);
            label82.Name = "label82";
            label82.Text = "Forma de Pagamento.";
            // txtReciboFormaPagto
            txtReciboFormaPagto.CharacterCasing = CharacterCasing.Upper;
            txtReciboFormaPagto.Location = new Point(6, 70);
            txtReciboFormaPagto.Name = "txtReciboFormaPagto";
            txtReciboFormaPagto.Size = new Size(200, 22);
            txtReciboFormaPagto.MaxLength = 100;
            // label83
            label83.AutoSize = true;
            label83.Location = new Point(212, 52);
            label83.Name = "label83";
            label83.Text = "Referente.";
            // txtReciboReferente
            txtReciboReferente.CharacterCasing = CharacterCasing.Upper;
            txtReciboReferente.Location = new Point(212, 70);
            txtReciboReferente.Name = "txtReciboReferente";
            txtReciboReferente.Size = new Size(382, 22);
            txtReciboReferente.MaxLength = 200;
            // btnRecibosAdicionar
            btnRecibosAdicionar.Cursor = Cursors.Hand;
            btnRecibosAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnRecibosAdicionar.Image = Properties.Resources._101;
            btnRecibosAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRecibosAdicionar.Location = new Point(600, 69);
            btnRecibosAdicionar.Name = "btnRecibosAdicionar";
            btnRecibosAdicionar.Size = new Size(100, 24);
            btnRecibosAdicionar.Text = "Adicionar";
            btnRecibosAdicionar.UseVisualStyleBackColor = true;
            btnRecibosAdicionar.Click += new System.EventHandler(btnRecibosAdicionar_Click);
            // dataGridRecibos
            dataGridRecibos.AllowUserToAddRows = false;
            dataGridRecibos.AllowUserToDeleteRows = false;
            dataGridRecibos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridRecibos.Columns.AddRange(new DataGridViewColumn[] { ColumnReciboId, ColumnReciboData, ColumnReciboValor, ColumnReciboReferente, ColumnReciboFormaPagto, ColumnRecibosDelete, ColumnRecibosPrint });
            dataGridRecibos.Cursor = Cursors.Hand;
            dataGridRecibos.Location = new Point(6, 100);
            dataGridRecibos.Name = "dataGridRecibos";
            dataGridRecibos.ReadOnly = true;
            dataGridRecibos.RowHeadersVisible = false;
            dataGridRecibos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridRecibos.Size = new Size(866, 300);
            dataGridRecibos.CellClick += new DataGridViewCellEventHandler(dataGridRecibos_CellClick);
            // ColumnReciboId
            ColumnReciboId.HeaderText = "Id";
            ColumnReciboId.Name = "ColumnReciboId";
            ColumnReciboId.Visible = false;
            // ColumnReciboData
            ColumnReciboData.HeaderText = "Data.";
            ColumnReciboData.Name = "ColumnReciboData";
            ColumnReciboData.Width = 90;
            // ColumnReciboValor
            ColumnReciboValor.HeaderText = "Valor.";
            ColumnReciboValor.Name = "ColumnReciboValor";
            ColumnReciboValor.Width = 100;
            // ColumnReciboReferente
            ColumnReciboReferente.HeaderText = "Referente.";
            ColumnReciboReferente.Name = "ColumnReciboReferente";
            ColumnReciboReferente.Width = 300;
            // ColumnReciboFormaPagto
            ColumnReciboFormaPagto.HeaderText = "Forma Pagto.";
            ColumnReciboFormaPagto.Name = "ColumnReciboFormaPagto";
            ColumnReciboFormaPagto.Width = 150;
            // ColumnRecibosDelete
            ColumnRecibosDelete.HeaderText = "Excluir";
            ColumnRecibosDelete.Image = Properties.Resources._excluir;
            ColumnRecibosDelete.Name = "ColumnRecibosDelete";
            ColumnRecibosDelete.Width = 40;
            // ColumnRecibosPrint
            ColumnRecibosPrint.HeaderText = "Imprimir";
            ColumnRecibosPrint.Image = Properties.Resources.impressora;
            ColumnRecibosPrint.Name = "ColumnRecibosPrint";
            ColumnRecibosPrint.Width = 50;
            // label84
            label84.AutoSize = true;
            label84.Location = new Point(6, 410);
            label84.Name = "label84";
            label84.Text = "Total Pago.";
            // txtValorPagoRecibos
            txtValorPagoRecibos.Location = new Point(90, 407);
            txtValorPagoRecibos.Name = "txtValorPagoRecibos";
            txtValorPagoRecibos.Size = new Size(120, 22);
            txtValorPagoRecibos.ReadOnly = true;
            // FrmT_Contrato
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(906, 572);
            Controls.Add(label90);
            Controls.Add(txtId);
            Controls.Add(label91);
            Controls.Add(txtContrato);
            Controls.Add(btnNovo);
            Controls.Add(btnEditar);
            Controls.Add(btnSalvar);
            Controls.Add(btnCancelar);
            Controls.Add(btnLocalizar);
            Controls.Add(btnContratosImp);
            Controls.Add(btnVoucher);
            Controls.Add(btnFinalizar);
            Controls.Add(tabControl1);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_Contrato";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Contratos de Transfer.";
            Load += new System.EventHandler(FrmT_Contrato_Load);
            ((ISupportInitialize)gridComissao).EndInit();
            ((ISupportInitialize)dataGridView1).EndInit();
            ((ISupportInitialize)dataGridCarros).EndInit();
            ((ISupportInitialize)dataGridView2).EndInit();
            ((ISupportInitialize)dataGridRecibos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
