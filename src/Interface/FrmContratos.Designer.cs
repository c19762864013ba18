using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmContratos
    {
        private Label label80;
        private TextBox txtId;
        private Label label81;
        private TextBox txtContrato;
        private Button btnNovo;
        private Button btnEditar;
        private Button btnSalvar;
        private Button btnCancelar;
        private Button btnLocalizar;
        private Button btnCopiar;
        private Button btnNavegar;
        private Button btnContratosImp;
        private Button btnFinalizar;
        private TextBox txtIdCliente;
        private TextBox txtIdDestino;
        private TextBox txtIdMotorista1;
        private TextBox txtIdMotorista2;
        private TextBox txtIDFilial;
        private TabControl tabControl1;
        private TabPage tabDados;
        private GroupBox gboxDados;
        private Label label1;
        private DateTimePicker dtDataSolicitacao;
        private Label label2;
        private DateTimePicker dtDataSaida;
        private Label label3;
        private DateTimePicker dtDataRetorno;
        private Label label4;
        private ComboBox txtSituacao;
        private CheckBox chkViagem1;
        private CheckBox chkReabrirLicenca;
        private Label label5;
        private TextBox txtNome;
        private Button btnCliente;
        private Label label6;
        private TextBox txtResponsavel;
        private Label label7;
        private MaskedTextBox mtxtFoneComercial;
        private Label label8;
        private TextBox txtDestino;
        private Button btnDestino;
        private Label label9;
        private TextBox txtKmsProgramado;
        private Label label10;
        private TextBox txtKms;
        private Label label11;
        private TextBox txtCarro;
        private Button btnCarro;
        private TextBox txtCarroDesc;
        private Label label12;
        private ComboBox cboFilial;
        private Label label13;
        private TextBox txtMotorista1;
        private Button btnMotorista1;
        private Label label14;
        private TextBox txtComissaoMot1;
        private Label label15;
        private TextBox txtDespesaMot1;
        private Label label16;
        private ComboBox cboMotorista1F08;
        private Label label17;
        private ComboBox cboMotorista1Proced;
        private Label label18;
        private ComboBox cboMotorista1Verif;
        private Label label19;
        private TextBox txtMotorista2;
        private Button btnMotorista2;
        private Label label20;
        private TextBox txtComissaoMot2;
        private Label label21;
        private TextBox txtDespesaMot2;
        private Label label22;
        private ComboBox cboMotorista2F08;
        private Label label23;
        private ComboBox cboMotorista2Proced;
        private Label label24;
        private ComboBox cboMotorista2Verif;
        private Label label25;
        private TextBox txtValorCombinado;
        private Label label26;
        private TextBox txtValorAgencia;
        private Label label27;
        private TextBox txtValorPago;
        private Label label28;
        private ComboBox cboTipoComissao;
        private Label label29;
        private TextBox txtEmissor;
        private Label label30;
        private ComboBox cboSegmento;
        private Label label31;
        private ComboBox cboMotivoViagem;
        private Label label32;
        private ComboBox cboTipoViagem;
        private Label label33;
        private TextBox txtObservacoes;
        private CheckBox chkMontagem2;
        private CheckBox chkFinanceiro2;
        private CheckBox chkTrafego2;
        private TabPage tabDespesas;
        private Label label40;
        private DateTimePicker txtDespData;
        private Label label41;
        private ComboBox cboDespesasItens;
        private Label label42;
        private ComboBox cboDespMotoristas;
        private Label label43;
        private TextBox txtDespNotaf;
        private Label label44;
        private TextBox txtDespValor;
        private Label label45;
        private TextBox txtDescricaoDespesa;
        private Button btnDespAdicionar;
        private DataGridView dataGridDespesas;
        private DataGridViewTextBoxColumn ColumnDespId;
        private DataGridViewTextBoxColumn ColumnDespData;
        private DataGridViewTextBoxColumn ColumnDespItem;
        private DataGridViewTextBoxColumn ColumnDespDescricao;
        private DataGridViewTextBoxColumn ColumnDespValor;
        private DataGridViewTextBoxColumn ColumnDespNotaf;
        private DataGridViewTextBoxColumn ColumnDespMotorista;
        private DataGridViewImageColumn ColumnDespExcluir;
        private Label label46;
        private TextBox txtDespesaTotal1;
        private Label label47;
        private TextBox txtDespesaTotal2;
        private Button btnAcertoRel;
        private TabPage tabRecibos;
        private Label label50;
        private DateTimePicker dtReciboData;
        private TextBox txtReciboDataExtenso;
        private Label label51;
        private TextBox txtReciboValor;
        private TextBox txtReciboValorExtenso;
        private Label label52;
        private TextBox txtReciboFormaPagto;
        private Label label53;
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
        private TabPage tabSuprimentos;
        private Label label60;
        private ComboBox cboSuprimento;
        private Label label61;
        private NumericUpDown numSuprimentoQtde;
        private Button btnSuprimentoAdicionar;
        private DataGridView gridSuprimentos;
        private DataGridViewTextBoxColumn ColumnSupId;
        private DataGridViewTextBoxColumn ColumnSuprimento;
        private DataGridViewTextBoxColumn ColumnSupQtde;
        private DataGridViewImageColumn ColumnSupExcluir;
        private TabPage tabConferencias;
        private CheckBox chkMontagem;
        private TextBox txtMontagem;
        private Button btnMontagem;
        private CheckBox chkFinanceiro;
        private TextBox txtFinanceiro;
        private Button btnFinanceiro;
        private CheckBox chkTrafego;
        private TextBox txtTrafego;
        private Button btnTrafego;
        private Button btnAtualizarConferencias;
        private TabPage tabImpressoes;
        private Label label70;
        private Button btnContrato;
        private Button btnContratoAgencia;
        private Button btnRelatorioViagem;
        private Button btnRelatorioAgencia;
        private Label label71;
        private Button brnRelDestino;
        private Button btnRelatorios02;
        private Button btnRelatorios03;
        private Button btnOrdemServico;
        private Button btnAniversariantes;
        private Label label72;
        private Button btnLocDestino;
        private Button btnRelLimpaDestino;
        private Button btnLocCliente;
        private Button btnRelLimpaCliente;
        private Button btnLocFrota;
        private Button btnRelLimpaFrota;
        private Button btnLocMotorista;
        private Button btnRelLimpaMotorista;
        private Label label73;
        private TextBox txtIDGlobal;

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
            label80 = new Label();
            txtId = new TextBox();
            label81 = new Label();
            txtContrato = new TextBox();
            btnNovo = new Button();
            btnEditar = new Button();
            btnSalvar = new Button();
            btnCancelar = new Button();
            btnLocalizar = new Button();
            btnCopiar = new Button();
            btnNavegar = new Button();
            btnContratosImp = new Button();
            btnFinalizar = new Button();
            txtIdCliente = new TextBox();
            txtIdDestino = new TextBox();
            txtIdMotorista1 = new TextBox();
            txtIdMotorista2 = new TextBox();
            txtIDFilial = new TextBox();
            tabControl1 = new TabControl();
            tabDados = new TabPage();
            gboxDados = new GroupBox();
            label1 = new Label();
            dtDataSolicitacao = new DateTimePicker();
            label2 = new Label();
            dtDataSaida = new DateTimePicker();
            label3 = new Label();
            dtDataRetorno = new DateTimePicker();
            label4 = new Label();
            txtSituacao = new ComboBox();
            chkViagem1 = new CheckBox();
            chkReabrirLicenca = new CheckBox();
            label5 = new Label();
            txtNome = new TextBox();
            btnCliente = new Button();
            label6 = new Label();
            txtResponsavel = new TextBox();
            label7 = new Label();
            mtxtFoneComercial = new MaskedTextBox();
            label8 = new Label();
            txtDestino = new TextBox();
            btnDestino = new Button();
            label9 = new Label();
            txtKmsProgramado = new TextBox();
            label10 = new Label();
            txtKms = new TextBox();
            label11 = new Label();
            txtCarro = new TextBox();
            btnCarro = new Button();
            txtCarroDesc = new TextBox();
            label12 = new Label();
            cboFilial = new ComboBox();
            label13 = new Label();
            txtMotorista1 = new TextBox();
            btnMotorista1 = new Button();
            label14 = new Label();
            txtComissaoMot1 = new TextBox();
            label15 = new Label();
            txtDespesaMot1 = new TextBox();
            label16 = new Label();
            cboMotorista1F08 = new ComboBox();
            label17 = new Label();
            cboMotorista1Proced = new ComboBox();
            label18 = new Label();
            cboMotorista1Verif = new ComboBox();
            label19 = new Label();
            txtMotorista2 = new TextBox();
            btnMotorista2 = new Button();
            label20 = new Label();
            txtComissaoMot2 = new TextBox();
            label21 = new Label();
            txtDespesaMot2 = new TextBox();
            label22 = new Label();
            cboMotorista2F08 = new ComboBox();
            label23 = new Label();
            cboMotorista2Proced = new ComboBox();
            label24 = new Label();
            cboMotorista2Verif = new ComboBox();
            label25 = new Label();
            txtValorCombinado = new TextBox();
            label26 = new Label();
            txtValorAgencia = new TextBox();
            label27 = new Label();
            txtValorPago = new TextBox();
            label28 = new Label();
            cboTipoComissao = new ComboBox();
            label29 = new Label();
            txtEmissor = new TextBox();
            label30 = new Label();
            cboSegmento = new ComboBox();
            label31 = new Label();
            cboMotivoViagem = new ComboBox();
            label32 = new Label();
            cboTipoViagem = new ComboBox();
            label33 = new Label();
            txtObservacoes = new TextBox();
            chkMontagem2 = new CheckBox();
            chkFinanceiro2 = new CheckBox();
            chkTrafego2 = new CheckBox();
            tabDespesas = new TabPage();
            label40 = new Label();
            txtDespData = new DateTimePicker();
            label41 = new Label();
            cboDespesasItens = new ComboBox();
            label42 = new Label();
            cboDespMotoristas = new ComboBox();
            label43 = new Label();
            txtDespNotaf = new TextBox();
            label44 = new Label();
            txtDespValor = new TextBox();
            label45 = new Label();
            txtDescricaoDespesa = new TextBox();
            btnDespAdicionar = new Button();
            dataGridDespesas = new DataGridView();
            ColumnDespId = new DataGridViewTextBoxColumn();
            ColumnDespData = new DataGridViewTextBoxColumn();
            ColumnDespItem = new DataGridViewTextBoxColumn();
            ColumnDespDescricao = new DataGridViewTextBoxColumn();
            ColumnDespValor = new DataGridViewTextBoxColumn();
            ColumnDespNotaf = new DataGridViewTextBoxColumn();
            ColumnDespMotorista = new DataGridViewTextBoxColumn();
            ColumnDespExcluir = new DataGridViewImageColumn();
            label46 = new Label();
            txtDespesaTotal1 = new TextBox();
            label47 = new Label();
            txtDespesaTotal2 = new TextBox();
            btnAcertoRel = new Button();
            tabRecibos = new TabPage();
            label50 = new Label();
            dtReciboData = new DateTimePicker();
            txtReciboDataExtenso = new TextBox();
            label51 = new Label();
            txtReciboValor = new TextBox();
            txtReciboValorExtenso = new TextBox();
            label52 = new Label();
            txtReciboFormaPagto = new TextBox();
            label53 = new Label();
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
            tabSuprimentos = new TabPage();
            label60 = new Label();
            cboSuprimento = new ComboBox();
            label61 = new Label();
            numSuprimentoQtde = new NumericUpDown();
            btnSuprimentoAdicionar = new Button();
            gridSuprimentos = new DataGridView();
            ColumnSupId = new DataGridViewTextBoxColumn();
            ColumnSuprimento = new DataGridViewTextBoxColumn();
            ColumnSupQtde = new DataGridViewTextBoxColumn();
            ColumnSupExcluir = new DataGridViewImageColumn();
            tabConferencias = new TabPage();
            chkMontagem = new CheckBox();
            txtMontagem = new TextBox();
            btnMontagem = new Button();
            chkFinanceiro = new CheckBox();
            txtFinanceiro = new TextBox();
            btnFinanceiro = new Button();
            chkTrafego = new CheckBox();
            txtTrafego = new TextBox();
            btnTrafego = new Button();
            btnAtualizarConferencias = new Button();
            tabImpressoes = new TabPage();
            label70 = new Label();
            btnContrato = new Button();
            btnContratoAgencia = new Button();
            btnRelatorioViagem = new Button();
            btnRelatorioAgencia = new Button();
            label71 = new Label();
            brnRelDestino = new Button();
            btnRelatorios02 = new Button();
            btnRelatorios03 = new Button();
            btnOrdemServico = new Button();
            btnAniversariantes = new Button();
            label72 = new Label();
            btnLocDestino = new Button();
            btnRelLimpaDestino = new Button();
            btnLocCliente = new Button();
            btnRelLimpaCliente = new Button();
            btnLocFrota = new Button();
            btnRelLimpaFrota = new Button();
            btnLocMotorista = new Button();
            btnRelLimpaMotorista = new Button();
            label73 = new Label();
            txtIDGlobal = new TextBox();
            ((ISupportInitialize)dataGridDespesas).BeginInit();
            ((ISupportInitialize)dataGridRecibos).BeginInit();
            ((ISupportInitialize)gridSuprimentos).BeginInit();
            SuspendLayout();
            // label80
            label80.AutoSize = true;
            label80.Location = new Point(6, 9);
            label80.Name = "label80";
            label80.Text = "Registro.";
            // txtId
            txtId.Location = new Point(76, 6);
            txtId.Name = "txtId";
            txtId.Size = new Size(60, 22);
            txtId.ReadOnly = true;
            // label81
            label81.AutoSize = true;
            label81.Location = new Point(142, 9);
            label81.Name = "label81";
            label81.Text = "Contrato.";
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
            btnNovo.Size = new Size(90, 24);
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += new System.EventHandler(btnNovo_Click);
            // btnEditar
            btnEditar.Cursor = Cursors.Hand;
            btnEditar.ForeColor = Color.FromArgb(128, 64, 0);
            btnEditar.Location = new Point(100, 36);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(90, 24);
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += new System.EventHandler(btnEditar_Click);
            // btnSalvar
            btnSalvar.Cursor = Cursors.Hand;
            btnSalvar.ForeColor = Color.FromArgb(128, 64, 0);
            btnSalvar.Location = new Point(194, 36);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(90, 24);
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            // btnCancelar
            btnCancelar.Cursor = Cursors.Hand;
            btnCancelar.ForeColor = Color.FromArgb(128, 64, 0);
            btnCancelar.Location = new Point(288, 36);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(90, 24);
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // btnLocalizar
            btnLocalizar.Cursor = Cursors.Hand;
            btnLocalizar.ForeColor = Color.FromArgb(128, 64, 0);
            btnLocalizar.Location = new Point(382, 36);
            btnLocalizar.Name = "btnLocalizar";
            btnLocalizar.Size = new Size(90, 24);
            btnLocalizar.Text = "Localizar";
            btnLocalizar.UseVisualStyleBackColor = true;
            btnLocalizar.Click += new System.EventHandler(btnLocalizar_Click);
            // btnCopiar
            btnCopiar.Cursor = Cursors.Hand;
            btnCopiar.ForeColor = Color.FromArgb(128, 64, 0);
            btnCopiar.Location = new Point(476, 36);
            btnCopiar.Name = "btnCopiar";
            btnCopiar.Size = new Size(90, 24);
            btnCopiar.Text = "Copiar";
            btnCopiar.UseVisualStyleBackColor = true;
            btnCopiar.Click += new System.EventHandler(btnCopiar_Click);
            // btnNavegar
            btnNavegar.Cursor = Cursors.Hand;
            btnNavegar.ForeColor = Color.FromArgb(128, 64, 0);
            btnNavegar.Location = new Point(570, 36);
            btnNavegar.Name = "btnNavegar";
            btnNavegar.Size = new Size(90, 24);
            btnNavegar.Text = "Navegar";
            btnNavegar.UseVisualStyleBackColor = true;
            btnNavegar.Click += new System.EventHandler(btnNavegar_Click);
            // btnContratosImp
            btnContratosImp.Cursor = Cursors.Hand;
            btnContratosImp.ForeColor = Color.FromArgb(128, 64, 0);
            btnContratosImp.Image = Properties.Resources.impressora9;
            btnContratosImp.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnContratosImp.Location = new Point(664, 36);
            btnContratosImp.Name = "btnContratosImp";
            btnContratosImp.Size = new Size(90, 24);
            btnContratosImp.Text = "Imprimir";
            btnContratosImp.UseVisualStyleBackColor = true;
            btnContratosImp.Click += new System.EventHandler(btnContratosImp_Click);
            // btnFinalizar
            btnFinalizar.Cursor = Cursors.Hand;
            btnFinalizar.ForeColor = Color.FromArgb(128, 64, 0);
            btnFinalizar.Location = new Point(798, 36);
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.Size = new Size(90, 24);
            btnFinalizar.Text = "Finalizar";
            btnFinalizar.UseVisualStyleBackColor = true;
            btnFinalizar.Click += new System.EventHandler(btnFinalizar_Click);
            // txtIdCliente
            txtIdCliente.Location = new Point(300, 6);
            txtIdCliente.Name = "txtIdCliente";
            txtIdCliente.Size = new Size(40, 22);
            txtIdCliente.Visible = false;
            // txtIdDestino
            txtIdDestino.Location = new Point(344, 6);
            txtIdDestino.Name = "txtIdDestino";
            txtIdDestino.Size = new Size(40, 22);
            txtIdDestino.Visible = false;
            // txtIdMotorista1
            txtIdMotorista1.Location = new Point(388, 6);
            txtIdMotorista1.Name = "txtIdMotorista1";
            txtIdMotorista1.Size = new Size(40, 22);
            txtIdMotorista1.Visible = false;
            // txtIdMotorista2
            txtIdMotorista2.Location = new Point(432, 6);
            txtIdMotorista2.Name = "txtIdMotorista2";
            txtIdMotorista2.Size = new Size(40, 22);
            txtIdMotorista2.Visible = false;
            // txtIDFilial
            txtIDFilial.Location = new Point(476, 6);
            txtIDFilial.Name = "txtIDFilial";
            txtIDFilial.Size = new Size(40, 22);
            txtIDFilial.Visible = false;
            // tabControl1
            tabControl1.Location = new Point(6, 66);
            tabControl1.Name = "tabControl1";
            tabControl1.Size = new Size(888, 530);
            tabControl1.Controls.Add(tabDados);
            tabControl1.Controls.Add(tabDespesas);
            tabControl1.Controls.Add(tabRecibos);
            tabControl1.Controls.Add(tabSuprimentos);
            tabControl1.Controls.Add(tabConferencias);
            tabControl1.Controls.Add(tabImpressoes);
            // tabDados
            tabDados.Name = "tabDados";
            tabDados.Text = "Contrato";
            tabDados.Controls.Add(gboxDados);
            // gboxDados
            gboxDados.Location = new Point(3, 3);
            gboxDados.Name = "gboxDados";
            gboxDados.Size = new Size(872, 494);
            gboxDados.Controls.Add(label1);
            gboxDados.Controls.Add(dtDataSolicitacao);
            gboxDados.Controls.Add(label2);
            gboxDados.Controls.Add(dtDataSaida);
            gboxDados.Controls.Add(label3);
            gboxDados.Controls.Add(dtDataRetorno);
            gboxDados.Controls.Add(label4);
            gboxDados.Controls.Add(txtSituacao);
            gboxDados.Controls.Add(chkViagem1);
            gboxDados.Controls.Add(chkReabrirLicenca);
            gboxDados.Controls.Add(label5);
            gboxDados.Controls.Add(txtNome);
            gboxDados.Controls.Add(btnCliente);
            gboxDados.Controls.Add(label6);
            gboxDados.Controls.Add(txtResponsavel);
            gboxDados.Controls.Add(label7);
            gboxDados.Controls.Add(mtxtFoneComercial);
            gboxDados.Controls.Add(label8);
            gboxDados.Controls.Add(txtDestino);
            gboxDados.Controls.Add(btnDestino);
            gboxDados.Controls.Add(label9);
            gboxDados.Controls.Add(txtKmsProgramado);
            gboxDados.Controls.Add(label10);
            gboxDados.Controls.Add(txtKms);
            gboxDados.Controls.Add(label11);
            gboxDados.Controls.Add(txtCarro);
            gboxDados.Controls.Add(btnCarro);
            gboxDados.Controls.Add(txtCarroDesc);
            gboxDados.Controls.Add(label12);
            gboxDados.Controls.Add(cboFilial);
            gboxDados.Controls.Add(label13);
            gboxDados.Controls.Add(txtMotorista1);
            gboxDados.Controls.Add(btnMotorista1);
            gboxDados.Controls.Add(label14);
            gboxDados.Controls.Add(txtComissaoMot1);
            gboxDados.Controls.Add(label15);
            gboxDados.Controls.Add(txtDespesaMot1);
            gboxDados.Controls.Add(label16);
            gboxDados.Controls.Add(cboMotorista1F08);
            gboxDados.Controls.Add(label17);
            gboxDados.Controls.Add(cboMotorista1Proced);
            gboxDados.Controls.Add(label18);
            gboxDados.Controls.Add(cboMotorista1Verif);
            gboxDados.Controls.Add(label19);
            gboxDados.Controls.Add(txtMotorista2);
            gboxDados.Controls.Add(btnMotorista2);
            gboxDados.Controls.Add(label20);
            gboxDados.Controls.Add(txtComissaoMot2);
            gboxDados.Controls.Add(label21);
            gboxDados.Controls.Add(txtDespesaMot2);
            gboxDados.Controls.Add(label22);
            gboxDados.Controls.Add(cboMotorista2F08);
            gboxDados.Controls.Add(label23);
            gboxDados.Controls.Add(cboMotorista2Proced);
            gboxDados.Controls.Add(label24);
            gboxDados.Controls.Add(cboMotorista2Verif);
            gboxDados.Controls.Add(label25);
            gboxDados.Controls.Add(txtValorCombinado);
            gboxDados.Controls.Add(label26);
            gboxDados.Controls.Add(txtValorAgencia);
            gboxDados.Controls.Add(label27);
            gboxDados.Controls.Add(txtValorPago);
            gboxDados.Controls.Add(label28);
            gboxDados.Controls.Add(cboTipoComissao);
            gboxDados.Controls.Add(label29);
            gboxDados.Controls.Add(txtEmissor);
            gboxDados.Controls.Add(label30);
            gboxDados.Controls.Add(cboSegmento);
            gboxDados.Controls.Add(label31);
            gboxDados.Controls.Add(cboMotivoViagem);
            gboxDados.Controls.Add(label32);
            gboxDados.Controls.Add(cboTipoViagem);
            gboxDados.Controls.Add(label33);
            gboxDados.Controls.Add(txtObservacoes);
            gboxDados.Controls.Add(chkMontagem2);
            gboxDados.Controls.Add(chkFinanceiro2);
            gboxDados.Controls.Add(chkTrafego2);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(6, 6);
            label1.Name = "label1";
            label1.Text = "Solicitação.";
            // dtDataSolicitacao
            dtDataSolicitacao.Format = DateTimePickerFormat.Short;
            dtDataSolicitacao.Location = new Point(6, 24);
            dtDataSolicitacao.Name = "dtDataSolicitacao";
            dtDataSolicitacao.Size = new Size(110, 22);
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(122, 6);
            label2.Name = "label2";
            label2.Text = "Saída.";
            // dtDataSaida
            dtDataSaida.Format = DateTimePickerFormat.Short;
            dtDataSaida.Location = new Point(122, 24);
            dtDataSaida.Name = "dtDataSaida";
            dtDataSaida.Size = new Size(110, 22);
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(238, 6);
            label3.Name = "label3";
            label3.Text = "Retorno.";
            // dtDataRetorno
            dtDataRetorno.Format = DateTimePickerFormat.Short;
            dtDataRetorno.Location = new Point(238, 24);
            dtDataRetorno.Name = "dtDataRetorno";
            dtDataRetorno.Size = new Size(110, 22);
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(354, 6);
            label4.Name = "label4";
            label4.Text = "Situação.";
            // txtSituacao
            txtSituacao.DropDownStyle = ComboBoxStyle.DropDownList;
            txtSituacao.Items.AddRange(new object[] { "SOLICITAÇÃO", "CONFIRMADA", "CANCELADA" });
            txtSituacao.Location = new Point(354, 24);
            txtSituacao.Name = "txtSituacao";
            txtSituacao.Size = new Size(140, 24);
            // chkViagem1
            chkViagem1.AutoSize = true;
            chkViagem1.Location = new Point(504, 26);
            chkViagem1.Name = "chkViagem1";
            chkViagem1.Text = "1ª Viagem do Cliente";
            // chkReabrirLicenca
            chkReabrirLicenca.AutoSize = true;
            chkReabrirLicenca.Location = new Point(680, 26);
            chkReabrirLicenca.Name = "chkReabrirLicenca";
            chkReabrirLicenca.Text = "Reabrir Licença";
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(6, 52);
            label5.Name = "label5";
            label5.Text = "Cliente.";
            // txtNome
            txtNome.Location = new Point(6, 70);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(320, 22);
            txtNome.ReadOnly = true;
            // btnCliente
            btnCliente.Cursor = Cursors.Hand;
            btnCliente.ForeColor = Color.FromArgb(128, 64, 0);
            btnCliente.Location = new Point(330, 69);
            btnCliente.Name = "btnCliente";
            btnCliente.Size = new Size(30, 24);
            btnCliente.Text = "...";
            btnCliente.UseVisualStyleBackColor = true;
            btnCliente.Click += new System.EventHandler(btnCliente_Click);
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(370, 52);
            label6.Name = "label6";
            label6.Text = "Responsável.";
            // txtResponsavel
            txtResponsavel.CharacterCasing = CharacterCasing.Upper;
            txtResponsavel.Location = new Point(370, 70);
            txtResponsavel.Name = "txtResponsavel";
            txtResponsavel.Size = new Size(220, 22);
            txtResponsavel.MaxLength = 100;
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(596, 52);
            label7.Name = "label7";
            label7.Text = "Fone.";
            // mtxtFoneComercial
            mtxtFoneComercial.Location = new Point(596, 70);
            mtxtFoneComercial.Name = "mtxtFoneComercial";
            mtxtFoneComercial.Size = new Size(120, 22);
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(6, 98);
            label8.Name = "label8";
            label8.Text = "Destino.";
            // txtDestino
            txtDestino.Location = new Point(6, 116);
            txtDestino.Name = "txtDestino";
            txtDestino.Size = new Size(320, 22);
            txtDestino.ReadOnly = true;
            // btnDestino
            btnDestino.Cursor = Cursors.Hand;
            btnDestino.ForeColor = Color.FromArgb(128, 64, 0);
            btnDestino.Location = new Point(330, 115);
            btnDestino.Name = "btnDestino";
            btnDestino.Size = new Size(30, 24);
            btnDestino.Text = "...";
            btnDestino.UseVisualStyleBackColor = true;
            btnDestino.Click += new System.EventHandler(btnDestino_Click);
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(370, 98);
            label9.Name = "label9";
            label9.Text = "Kms Programado.";
            // txtKmsProgramado
            txtKmsProgramado.Location = new Point(370, 116);
            txtKmsProgramado.Name = "txtKmsProgramado";
            txtKmsProgramado.Size = new Size(110, 22);
            txtKmsProgramado.KeyPress += new KeyPressEventHandler(txtKmsProgramado_KeyPress);
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(486, 98);
            label10.Name = "label10";
            label10.Text = "Kms Rodados.";
            // txtKms
            txtKms.Location = new Point(486, 116);
            txtKms.Name = "txtKms";
            txtKms.Size = new Size(110, 22);
            txtKms.Validated += new System.EventHandler(txtKms_Validated);
            txtKms.KeyPress += new KeyPressEventHandler(txtKms_KeyPress);
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(6, 144);
            label11.Name = "label11";
            label11.Text = "Carro.";
            // txtCarro
            txtCarro.Location = new Point(6, 162);
            txtCarro.Name = "txtCarro";
            txtCarro.Size = new Size(60, 22);
            txtCarro.ReadOnly = true;
            // btnCarro
            btnCarro.Cursor = Cursors.Hand;
            btnCarro.ForeColor = Color.FromArgb(128, 64, 0);
            btnCarro.Location = new Point(70, 161);
            btnCarro.Name = "btnCarro";
            btnCarro.Size = new Size(30, 24);
            btnCarro.Text = "...";
            btnCarro.UseVisualStyleBackColor = true;
            btnCarro.Click += new System.EventHandler(btnCarro_Click);
            // txtCarroDesc
            txtCarroDesc.Location = new Point(104, 162);
            txtCarroDesc.Name = "txtCarroDesc";
            txtCarroDesc.Size = new Size(222, 22);
            txtCarroDesc.ReadOnly = true;
            // label12
            label12.AutoSize = true;
            label12.Location = new Point(370, 144);
            label12.Name = "label12";
            label12.Text = "Filial.";
            // cboFilial
            cboFilial.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFilial.Location = new Point(370, 162);
            cboFilial.Name = "cboFilial";
            cboFilial.Size = new Size(226, 24);
            cboFilial.SelectedIndexChanged += new System.EventHandler(cboFilial_SelectedIndexChanged);
            // label13
            label13.AutoSize = true;
            label13.Location = new Point(6, 190);
            label13.Name = "label13";
            label13.Text = "Motorista 1.";
            // txtMotorista1
            txtMotorista1.Location = new Point(6, 208);
            txtMotorista1.Name = "txtMotorista1";
            txtMotorista1.Size = new Size(220, 22);
            txtMotorista1.ReadOnly = true;
            // btnMotorista1
            btnMotorista1.Cursor = Cursors.Hand;
            btnMotorista1.ForeColor = Color.FromArgb(128, 64, 0);
            btnMotorista1.Location = new Point(230, 207);
            btnMotorista1.Name = "btnMotorista1";
            btnMotorista1.Size = new Size(30, 24);
            btnMotorista1.Text = "...";
            btnMotorista1.UseVisualStyleBackColor = true;
            btnMotorista1.Click += new System.EventHandler(btnMotorista1_Click);
            // label14
            label14.AutoSize = true;
            label14.Location = new Point(270, 190);
            label14.Name = "label14";
            label14.Text = "Comissão.";
            // txtComissaoMot1
            txtComissaoMot1.Location = new Point(270, 208);
            txtComissaoMot1.Name = "txtComissaoMot1";
            txtComissaoMot1.Size = new Size(90, 22);
            // label15
            label15.AutoSize = true;
            label15.Location = new Point(366, 190);
            label15.Name = "label15";
            label15.Text = "Adiantamento.";
            // txtDespesaMot1
            txtDespesaMot1.Location = new Point(366, 208);
            txtDespesaMot1.Name = "txtDespesaMot1";
            txtDespesaMot1.Size = new Size(100, 22);
            // label16
            label16.AutoSize = true;
            label16.Location = new Point(472, 190);
            label16.Name = "label16";
            label16.Text = "F08.";
            // cboMotorista1F08
            cboMotorista1F08.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorista1F08.Items.AddRange(new object[] { "Sim", "Não" });
            cboMotorista1F08.Location = new Point(472, 208);
            cboMotorista1F08.Name = "cboMotorista1F08";
            cboMotorista1F08.Size = new Size(70, 24);
            // label17
            label17.AutoSize = true;
            label17.Location = new Point(548, 190);
            label17.Name = "label17";
            label17.Text = "Procedim.";
            // cboMotorista1Proced
            cboMotorista1Proced.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorista1Proced.Items.AddRange(new object[] { "Sim", "Não" });
            cboMotorista1Proced.Location = new Point(548, 208);
            cboMotorista1Proced.Name = "cboMotorista1Proced";
            cboMotorista1Proced.Size = new Size(70, 24);
            // label18
            label18.AutoSize = true;
            label18.Location = new Point(624, 190);
            label18.Name = "label18";
            label18.Text = "Verificação.";
            // cboMotorista1Verif
            cboMotorista1Verif.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorista1Verif.Items.AddRange(new object[] { "Verificou", "Não verificou" });
            cboMotorista1Verif.Location = new Point(624, 208);
            cboMotorista1Verif.Name = "cboMotorista1Verif";
            cboMotorista1Verif.Size = new Size(130, 24);
            // label19
            label19.AutoSize = true;
            label19.Location = new Point(6, 236);
            label19.Name = "label19";
            label19.Text = "Motorista 2.";
            // txtMotorista2
            txtMotorista2.Location = new Point(6, 254);
            txtMotorista2.Name = "txtMotorista2";
            txtMotorista2.Size = new Size(220, 22);
            txtMotorista2.ReadOnly = true;
            // btnMotorista2
            btnMotorista2.Cursor = Cursors.Hand;
            btnMotorista2.ForeColor = Color.FromArgb(128, 64, 0);
            btnMotorista2.Location = new Point(230, 253);
            btnMotorista2.Name = "btnMotorista2";
            btnMotorista2.Size = new Size(30, 24);
            btnMotorista2.Text = "...";
            btnMotorista2.UseVisualStyleBackColor = true;
            btnMotorista2.Click += new System.EventHandler(btnMotorista2_Click);
            // label20
            label20.AutoSize = true;
            label20.Location = new Point(270, 236);
            label20.Name = "label20";
            label20.Text = "Comissão.";
            // txtComissaoMot2
            txtComissaoMot2.Location = new Point(270, 254);
            txtComissaoMot2.Name = "txtComissaoMot2";
            txtComissaoMot2.Size = new Size(90, 22);
            // label21
            label21.AutoSize = true;
            label21.Location = new Point(366, 236);
            label21.Name = "label21";
            label21.Text = "Adiantamento.";
            // txtDespesaMot2
            txtDespesaMot2.Location = new Point(366, 254);
            txtDespesaMot2.Name = "txtDespesaMot2";
            txtDespesaMot2.Size = new Size(100, 22);
            // label22
            label22.AutoSize = true;
            label22.Location = new Point(472, 236);
            label22.Name = "label22";
            label22.Text = "F08.";
            // cboMotorista2F08
            cboMotorista2F08.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorista2F08.Items.AddRange(new object[] { "Sim", "Não" });
            cboMotorista2F08.Location = new Point(472, 254);
            cboMotorista2F08.Name = "cboMotorista2F08";
            cboMotorista2F08.Size = new Size(70, 24);
            // label23
            label23.AutoSize = true;
            label23.Location = new Point(548, 236);
            label23.Name = "label23";
            label23.Text = "Procedim.";
            // cboMotorista2Proced
            cboMotorista2Proced.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorista2Proced.Items.AddRange(new object[] { "Sim", "Não" });
            cboMotorista2Proced.Location = new Point(548, 254);
            cboMotorista2Proced.Name = "cboMotorista2Proced";
            cboMotorista2Proced.Size = new Size(70, 24);
            // label24
            label24.AutoSize = true;
            label24.Location = new Point(624, 236);
            label24.Name = "label24";
            label24.Text = "Verificação.";
            // cboMotorista2Verif
            cboMotorista2Verif.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorista2Verif.Items.AddRange(new object[] { "Verificou", "Não verificou" });
            cboMotorista2Verif.Location = new Point(624, 254);
            cboMotorista2Verif.Name = "cboMotorista2Verif";
            cboMotorista2Verif.Size = new Size(130, 24);
            // label25
            label25.AutoSize = true;
            label25.Location = new Point(6, 282);
            label25.Name = "label25";
            label25.Text = "Valor Combinado.";
            // txtValorCombinado
            txtValorCombinado.Location = new Point(6, 300);
            txtValorCombinado.Name = "txtValorCombinado";
            txtValorCombinado.Size = new Size(120, 22);
            // label26
            label26.AutoSize = true;
            label26.Location = new Point(132, 282);
            label26.Name = "label26";
            label26.Text = "Valor Agência.";
            // txtValorAgencia
            txtValorAgencia.Location = new Point(132, 300);
            txtValorAgencia.Name = "txtValorAgencia";
            txtValorAgencia.Size = new Size(120, 22);
            // label27
            label27.AutoSize = true;
            label27.Location = new Point(258, 282);
            label27.Name = "label27";
            label27.Text = "Valor Pago.";
            // txtValorPago
            txtValorPago.Location = new Point(258, 300);
            txtValorPago.Name = "txtValorPago";
            txtValorPago.Size = new Size(120, 22);
            txtValorPago.ReadOnly = true;
            // label28
            label28.AutoSize = true;
            label28.Location = new Point(384, 282);
            label28.Name = "label28";
            label28.Text = "Comissão de.";
            // cboTipoComissao
            cboTipoComissao.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTipoComissao.Items.AddRange(new object[] { "VENDAS", "AGÊNCIA" });
            cboTipoComissao.Location = new Point(384, 300);
            cboTipoComissao.Name = "cboTipoComissao";
            cboTipoComissao.Size = new Size(110, 24);
            // label29
            label29.AutoSize = true;
            label29.Location = new Point(500, 282);
            label29.Name = "label29";
            label29.Text = "Emissor.";
            // txtEmissor
            txtEmissor.Location = new Point(500, 300);
            txtEmissor.Name = "txtEmissor";
            txtEmissor.Size = new Size(140, 22);
            txtEmissor.ReadOnly = true;
            // label30
            label30.AutoSize = true;
            label30.Location = new Point(6, 328);
            label30.Name = "label30";
            label30.Text = "Segmento.";
            // cboSegmento
            cboSegmento.Items.AddRange(new object[] { "EMPRESA", "ESCOLAR", "IGREJA", "TURISMO", "EVENTOS" });
            cboSegmento.Location = new Point(6, 346);
            cboSegmento.Name = "cboSegmento";
            cboSegmento.Size = new Size(200, 24);
            // label31
            label31.AutoSize = true;
            label31.Location = new Point(212, 328);
            label31.Name = "label31";
            label31.Text = "Motivo da Viagem.";
            // cboMotivoViagem
            cboMotivoViagem.Location = new Point(212, 346);
            cboMotivoViagem.Name = "cboMotivoViagem";
            cboMotivoViagem.Size = new Size(240, 24);
            // label32
            label32.AutoSize = true;
            label32.Location = new Point(458, 328);
            label32.Name = "label32";
            label32.Text = "Tipo de Viagem.";
            // cboTipoViagem
            cboTipoViagem.Location = new Point(458, 346);
            cboTipoViagem.Name = "cboTipoViagem";
            cboTipoViagem.Size = new Size(240, 24);
            // label33
            label33.AutoSize = true;
            label33.Location = new Point(6, 374);
            label33.Name = "label33";
            label33.Text = "Observações.";
            // txtObservacoes
            txtObservacoes.Location = new Point(6, 392);
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(860, 70);
            txtObservacoes.Multiline = true;
            txtObservacoes.ScrollBars = ScrollBars.Vertical;
            // chkMontagem2
            chkMontagem2.AutoSize = true;
            chkMontagem2.Location = new Point(6, 470);
            chkMontagem2.Name = "chkMontagem2";
            chkMontagem2.Text = "Montagem";
            chkMontagem2.Enabled = false;
            // chkFinanceiro2
            chkFinanceiro2.AutoSize = true;
            chkFinanceiro2.Location = new Point(110, 470);
            chkFinanceiro2.Name = "chkFinanceiro2";
            chkFinanceiro2.Text = "Financeiro";
            chkFinanceiro2.Enabled = false;
            // chkTrafego2
            chkTrafego2.AutoSize = true;
            chkTrafego2.Location = new Point(214, 470);
            chkTrafego2.Name = "chkTrafego2";
            chkTrafego2.Text = "Tráfego";
            chkTrafego2.Enabled = false;
            // tabDespesas
            tabDespesas.Name = "tabDespesas";
            tabDespesas.Text = "Despesas";
            tabDespesas.Controls.Add(label40);
            tabDespesas.Controls.Add(txtDespData);
            tabDespesas.Controls.Add(label41);
            tabDespesas.Controls.Add(cboDespesasItens);
            tabDespesas.Controls.Add(label42);
            tabDespesas.Controls.Add(cboDespMotoristas);
            tabDespesas.Controls.Add(label43);
            tabDespesas.Controls.Add(txtDespNotaf);
            tabDespesas.Controls.Add(label44);
            tabDespesas.Controls.Add(txtDespValor);
            tabDespesas.Controls.Add(label45);
            tabDespesas.Controls.Add(txtDescricaoDespesa);
            tabDespesas.Controls.Add(btnDespAdicionar);
            tabDespesas.Controls.Add(dataGridDespesas);
            tabDespesas.Controls.Add(label46);
            tabDespesas.Controls.Add(txtDespesaTotal1);
            tabDespesas.Controls.Add(label47);
            tabDespesas.Controls.Add(txtDespesaTotal2);
            tabDespesas.Controls.Add(btnAcertoRel);
            // label40
            label40.AutoSize = true;
            label40.Location = new Point(6, 6);
            label40.Name = "label40";
            label40.Text = "Data.";
            // txtDespData
            txtDespData.Format = DateTimePickerFormat.Short;
            txtDespData.Location = new Point(6, 24);
            txtDespData.Name = "txtDespData";
            txtDespData.Size = new Size(110, 22);
            // label41
            label41.AutoSize = true;
            label41.Location = new Point(122, 6);
            label41.Name = "label41";
            label41.Text = "Item.";
            // cboDespesasItens
            cboDespesasItens.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDespesasItens.Location = new Point(122, 24);
            cboDespesasItens.Name = "cboDespesasItens";
            cboDespesasItens.Size = new Size(160, 24);
            // label42
            label42.AutoSize = true;
            label42.Location = new Point(288, 6);
            label42.Name = "label42";
            label42.Text = "Motorista.";
            // cboDespMotoristas
            cboDespMotoristas.Location = new Point(288, 24);
            cboDespMotoristas.Name = "cboDespMotoristas";
            cboDespMotoristas.Size = new Size(200, 24);
            // label43
            label43.AutoSize = true;
            label43.Location = new Point(494, 6);
            label43.Name = "label43";
            label43.Text = "Nota Fiscal.";
            // txtDespNotaf
            txtDespNotaf.Location = new Point(494, 24);
            txtDespNotaf.Name = "txtDespNotaf";
            txtDespNotaf.Size = new Size(100, 22);
            txtDespNotaf.MaxLength = 50;
            // label44
            label44.AutoSize = true;
            label44.Location = new Point(600, 6);
            label44.Name = "label44";
            label44.Text = "Valor.";
            // txtDespValor
            txtDespValor.Location = new Point(600, 24);
            txtDespValor.Name = "txtDespValor";
            txtDespValor.Size = new Size(100, 22);
            txtDespValor.Validated += new System.EventHandler(txtDespValor_Validated);
            txtDespValor.KeyDown += new KeyEventHandler(txtDespValor_KeyDown);
            txtDespValor.KeyPress += new KeyPressEventHandler(txtDespValor_KeyPress);
            // label45
            label45.AutoSize = true;
            label45.Location = new Point(6, 52);
            label45.Name = "label45";
            label45.Text = "Descrição.";
            // txtDescricaoDespesa
            txtDescricaoDespesa.CharacterCasing = CharacterCasing.Upper;
            txtDescricaoDespesa.Location = new Point(6, 70);
            txtDescricaoDespesa.Name = "txtDescricaoDespesa";
            txtDescricaoDespesa.Size = new Size(588, 22);
            txtDescricaoDespesa.MaxLength = 200;
            // btnDespAdicionar
            btnDespAdicionar.Cursor = Cursors.Hand;
            btnDespAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnDespAdicionar.Image = Properties.Resources._101;
            btnDespAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDespAdicionar.Location = new Point(600, 69);
            btnDespAdicionar.Name = "btnDespAdicionar";
            btnDespAdicionar.Size = new Size(100, 24);
            btnDespAdicionar.Text = "Adicionar";
            btnDespAdicionar.UseVisualStyleBackColor = true;
            btnDespAdicionar.Click += new System.EventHandler(btnDespAdicionar_Click);
            // dataGridDespesas
            dataGridDespesas.AllowUserToAddRows = false;
            dataGridDespesas.AllowUserToDeleteRows = false;
            dataGridDespesas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridDespesas.Columns.AddRange(new DataGridViewColumn[] { ColumnDespId, ColumnDespData, ColumnDespItem, ColumnDespDescricao, ColumnDespValor, ColumnDespNotaf, ColumnDespMotorista, ColumnDespExcluir });
            dataGridDespesas.Cursor = Cursors.Hand;
            dataGridDespesas.Location = new Point(6, 100);
            dataGridDespesas.Name = "dataGridDespesas";
            dataGridDespesas.ReadOnly = true;
            dataGridDespesas.RowHeadersVisible = false;
            dataGridDespesas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridDespesas.Size = new Size(860, 310);
            dataGridDespesas.CellClick += new DataGridViewCellEventHandler(dataGridDespesas_CellClick);
            // ColumnDespId
            ColumnDespId.HeaderText = "Id";
            ColumnDespId.Name = "ColumnDespId";
            ColumnDespId.Visible = false;
            // ColumnDespData
            ColumnDespData.HeaderText = "Data.";
            ColumnDespData.Name = "ColumnDespData";
            ColumnDespData.Width = 80;
            // ColumnDespItem
            ColumnDespItem.HeaderText = "Item.";
            ColumnDespItem.Name = "ColumnDespItem";
            ColumnDespItem.Width = 120;
            // ColumnDespDescricao
            ColumnDespDescricao.HeaderText = "Descrição.";
            ColumnDespDescricao.Name = "ColumnDespDescricao";
            ColumnDespDescricao.Width = 250;
            // ColumnDespValor
            ColumnDespValor.HeaderText = "Valor.";
            ColumnDespValor.Name = "ColumnDespValor";
            ColumnDespValor.Width = 80;
            // ColumnDespNotaf
            ColumnDespNotaf.HeaderText = "NF.";
            ColumnDespNotaf.Name = "ColumnDespNotaf";
            ColumnDespNotaf.Width = 70;
            // ColumnDespMotorista
            ColumnDespMotorista.HeaderText = "Motorista.";
            ColumnDespMotorista.Name = "ColumnDespMotorista";
            ColumnDespMotorista.Width = 160;
            // ColumnDespExcluir
            ColumnDespExcluir.HeaderText = "Excluir";
            ColumnDespExcluir.Image = Properties.Resources._excluir;
            ColumnDespExcluir.Name = "ColumnDespExcluir";
            ColumnDespExcluir.Width = 40;
            // label46
            label46.AutoSize = true;
            label46.Location = new Point(6, 420);
            label46.Name = "label46";
            label46.Text = "Despesas Motorista 1.";
            // txtDespesaTotal1
            txtDespesaTotal1.Location = new Point(6, 438);
            txtDespesaTotal1.Name = "txtDespesaTotal1";
            txtDespesaTotal1.Size = new Size(120, 22);
            txtDespesaTotal1.ReadOnly = true;
            // label47
            label47.AutoSize = true;
            label47.Location = new Point(200, 420);
            label47.Name = "label47";
            label47.Text = "Despesas Motorista 2.";
            // txtDespesaTotal2
            txtDespesaTotal2.Location = new Point(200, 438);
            txtDespesaTotal2.Name = "txtDespesaTotal2";
            txtDespesaTotal2.Size = new Size(120, 22);
            txtDespesaTotal2.ReadOnly = true;
            // btnAcertoRel
            btnAcertoRel.Cursor = Cursors.Hand;
            btnAcertoRel.ForeColor = Color.FromArgb(128, 64, 0);
            btnAcertoRel.Image = Properties.Resources.impressora9;
            btnAcertoRel.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAcertoRel.Location = new Point(680, 437);
            btnAcertoRel.Name = "btnAcertoRel";
            btnAcertoRel.Size = new Size(186, 24);
            btnAcertoRel.Text = "Acerto de Viagem";
            btnAcertoRel.UseVisualStyleBackColor = true;
            btnAcertoRel.Click += new System.EventHandler(btnAcertoRel_Click);
            // tabRecibos
            tabRecibos.Name = "tabRecibos";
            tabRecibos.Text = "Recibos";
            tabRecibos.Controls.Add(label50);
            tabRecibos.Controls.Add(dtReciboData);
            tabRecibos.Controls.Add(txtReciboDataExtenso);
            tabRecibos.Controls.Add(label51);
            tabRecibos.Controls.Add(txtReciboValor);
            tabRecibos.Controls.Add(txtReciboValorExtenso);
            tabRecibos.Controls.Add(label52);
            tabRecibos.Controls.Add(txtReciboFormaPagto);
            tabRecibos.Controls.Add(label53);
            tabRecibos.Controls.Add(txtReciboReferente);
            tabRecibos.Controls.Add(btnRecibosAdicionar);
            tabRecibos.Controls.Add(dataGridRecibos);
            // label50
            label50.AutoSize = true;
            label50.Location = new Point(6, 6);
            label50.Name = "label50";
            label50.Text = "Data.";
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
            // label51
            label51.AutoSize = true;
            label51.Location = new Point(428, 6);
            label51.Name = "label51";
            label51.Text = "Valor.";
            // txtReciboValor
            txtReciboValor.Location = new Point(428, 24);
            txtReciboValor.Name = "txtReciboValor";
            txtReciboValor.Size = new Size(110, 22);
            txtReciboValor.Validated += new System.EventHandler(txtReciboValor_Validated);
            txtReciboValor.KeyDown += new KeyEventHandler(txtReciboValor_KeyDown);
            txtReciboValor.KeyPress += new KeyPressEventHandler(txtReciboValor_KeyPress);
            // txtReciboValorExtenso
            txtReciboValorExtenso.Location = new Point(544, 24);
            txtReciboValorExtenso.Name = "txtReciboValorExtenso";
            txtReciboValorExtenso.Size = new Size(322, 22);
            txtReciboValorExtenso.ReadOnly = true;
            // label52
            label52.AutoSize = true;
            label52.Location = new Point(6, 52);
            label52.Name = "label52";
            label52.Text = "Forma de Pagamento.";
            // txtReciboFormaPagto
            txtReciboFormaPagto.CharacterCasing = CharacterCasing.Upper;
            txtReciboFormaPagto.Location = new Point(6, 70);
            txtReciboFormaPagto.Name = "txtReciboFormaPagto";
            txtReciboFormaPagto.Size = new Size(200, 22);
            txtReciboFormaPagto.MaxLength = 100;
            // label53
            label53.AutoSize = true;
            label53.Location = new Point(212, 52);
            label53.Name = "label53";
            label53.Text = "Referente.";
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
            dataGridRecibos.Size = new Size(860, 330);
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
            // tabSuprimentos
            tabSuprimentos.Name = "tabSuprimentos";
            tabSuprimentos.Text = "Suprimentos";
            tabSuprimentos.Controls.Add(label60);
            tabSuprimentos.Controls.Add(cboSuprimento);
            tabSuprimentos.Controls.Add(label61);
            tabSuprimentos.Controls.Add(numSuprimentoQtde);
            tabSuprimentos.Controls.Add(btnSuprimentoAdicionar);
            tabSuprimentos.Controls.Add(gridSuprimentos);
            // label60
            label60.AutoSize = true;
            label60.Location = new Point(6, 6);
            label60.Name = "label60";
            label60.Text = "Suprimento.";
            // cboSuprimento
            cboSuprimento.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSuprimento.Location = new Point(6, 24);
            cboSuprimento.Name = "cboSuprimento";
            cboSuprimento.Size = new Size(300, 24);
            // label61
            label61.AutoSize = true;
            label61.Location = new Point(312, 6);
            label61.Name = "label61";
            label61.Text = "Qtde.";
            // numSuprimentoQtde
            numSuprimentoQtde.Location = new Point(312, 24);
            numSuprimentoQtde.Name = "numSuprimentoQtde";
            numSuprimentoQtde.Size = new Size(70, 22);
            numSuprimentoQtde.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // btnSuprimentoAdicionar
            btnSuprimentoAdicionar.Cursor = Cursors.Hand;
            btnSuprimentoAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnSuprimentoAdicionar.Image = Properties.Resources._101;
            btnSuprimentoAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSuprimentoAdicionar.Location = new Point(388, 23);
            btnSuprimentoAdicionar.Name = "btnSuprimentoAdicionar";
            btnSuprimentoAdicionar.Size = new Size(100, 24);
            btnSuprimentoAdicionar.Text = "Adicionar";
            btnSuprimentoAdicionar.UseVisualStyleBackColor = true;
            btnSuprimentoAdicionar.Click += new System.EventHandler(btnSuprimentoAdicionar_Click);
            // gridSuprimentos
            gridSuprimentos.AllowUserToAddRows = false;
            gridSuprimentos.AllowUserToDeleteRows = false;
            gridSuprimentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridSuprimentos.Columns.AddRange(new DataGridViewColumn[] { ColumnSupId, ColumnSuprimento, ColumnSupQtde, ColumnSupExcluir });
            gridSuprimentos.Cursor = Cursors.Hand;
            gridSuprimentos.Location = new Point(6, 54);
            gridSuprimentos.Name = "gridSuprimentos";
            gridSuprimentos.ReadOnly = true;
            gridSuprimentos.RowHeadersVisible = false;
            gridSuprimentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridSuprimentos.Size = new Size(500, 380);
            gridSuprimentos.CellClick += new DataGridViewCellEventHandler(gridSuprimentos_CellClick);
            // ColumnSupId
            ColumnSupId.HeaderText = "Id";
            ColumnSupId.Name = "ColumnSupId";
            ColumnSupId.Visible = false;
            // ColumnSuprimento
            ColumnSuprimento.HeaderText = "Suprimento.";
            ColumnSuprimento.Name = "ColumnSuprimento";
            ColumnSuprimento.Width = 300;
            // ColumnSupQtde
            ColumnSupQtde.HeaderText = "Qtde.";
            ColumnSupQtde.Name = "ColumnSupQtde";
            ColumnSupQtde.Width = 80;
            // ColumnSupExcluir
            ColumnSupExcluir.HeaderText = "Excluir";
            ColumnSupExcluir.Image = Properties.Resources._excluir;
            ColumnSupExcluir.Name = "ColumnSupExcluir";
            ColumnSupExcluir.Width = 40;
            // tabConferencias
            tabConferencias.Name = "tabConferencias";
            tabConferencias.Text = "Conferências";
            tabConferencias.Controls.Add(chkMontagem);
            tabConferencias.Controls.Add(txtMontagem);
            tabConferencias.Controls.Add(btnMontagem);
            tabConferencias.Controls.Add(chkFinanceiro);
            tabConferencias.Controls.Add(txtFinanceiro);
            tabConferencias.Controls.Add(btnFinanceiro);
            tabConferencias.Controls.Add(chkTrafego);
            tabConferencias.Controls.Add(txtTrafego);
            tabConferencias.Controls.Add(btnTrafego);
            tabConferencias.Controls.Add(btnAtualizarConferencias);
            // chkMontagem
            chkMontagem.AutoSize = true;
            chkMontagem.Location = new Point(6, 6);
            chkMontagem.Name = "chkMontagem";
            chkMontagem.Text = "Montagem";
            chkMontagem.Enabled = false;
            // txtMontagem
            txtMontagem.Location = new Point(6, 30);
            txtMontagem.Name = "txtMontagem";
            txtMontagem.Size = new Size(280, 360);
            txtMontagem.Multiline = true;
            txtMontagem.ScrollBars = ScrollBars.Vertical;
            txtMontagem.ReadOnly = true;
            // btnMontagem
            btnMontagem.Cursor = Cursors.Hand;
            btnMontagem.ForeColor = Color.FromArgb(128, 64, 0);
            btnMontagem.Image = Properties.Resources._101;
            btnMontagem.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMontagem.Location = new Point(6, 396);
            btnMontagem.Name = "btnMontagem";
            btnMontagem.Size = new Size(280, 24);
            btnMontagem.Text = "Enviar p/ Montagem";
            btnMontagem.UseVisualStyleBackColor = true;
            btnMontagem.Click += new System.EventHandler(btnMontagem_Click);
            // chkFinanceiro
            chkFinanceiro.AutoSize = true;
            chkFinanceiro.Location = new Point(296, 6);
            chkFinanceiro.Name = "chkFinanceiro";
            chkFinanceiro.Text = "Financeiro";
            chkFinanceiro.Enabled = false;
            // txtFinanceiro
            txtFinanceiro.Location = new Point(296, 30);
            txtFinanceiro.Name = "txtFinanceiro";
            txtFinanceiro.Size = new Size(280, 360);
            txtFinanceiro.Multiline = true;
            txtFinanceiro.ScrollBars = ScrollBars.Vertical;
            txtFinanceiro.ReadOnly = true;
            // btnFinanceiro
            btnFinanceiro.Cursor = Cursors.Hand;
            btnFinanceiro.ForeColor = Color.FromArgb(128, 64, 0);
            btnFinanceiro.Image = Properties.Resources._101;
            btnFinanceiro.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnFinanceiro.Location = new Point(296, 396);
            btnFinanceiro.Name = "btnFinanceiro";
            btnFinanceiro.Size = new Size(280, 24);
            btnFinanceiro.Text = "Enviar p/ Financeiro";
            btnFinanceiro.UseVisualStyleBackColor = true;
            btnFinanceiro.Click += new System.EventHandler(btnFinanceiro_Click);
            // chkTrafego
            chkTrafego.AutoSize = true;
            chkTrafego.Location = new Point(586, 6);
            chkTrafego.Name = "chkTrafego";
            chkTrafego.Text = "Tráfego";
            chkTrafego.Enabled = false;
            // txtTrafego
            txtTrafego.Location = new Point(586, 30);
            txtTrafego.Name = "txtTrafego";
            txtTrafego.Size = new Size(280, 360);
            txtTrafego.Multiline = true;
            txtTrafego.ScrollBars = ScrollBars.Vertical;
            txtTrafego.ReadOnly = true;
            // btnTrafego
            btnTrafego.Cursor = Cursors.Hand;
            btnTrafego.ForeColor = Color.FromArgb(128, 64, 0);
            btnTrafego.Image = Properties.Resources._101;
            btnTrafego.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTrafego.Location = new Point(586, 396);
            btnTrafego.Name = "btnTrafego";
            btnTrafego.Size = new Size(280, 24);
            btnTrafego.Text = "Enviar p/ Tráfego";
            btnTrafego.UseVisualStyleBackColor = true;
            btnTrafego.Click += new System.EventHandler(btnTrafego_Click);
            // btnAtualizarConferencias
            btnAtualizarConferencias.Cursor = Cursors.Hand;
            btnAtualizarConferencias.ForeColor = Color.FromArgb(128, 64, 0);
            btnAtualizarConferencias.Location = new Point(6, 426);
            btnAtualizarConferencias.Name = "btnAtualizarConferencias";
            btnAtualizarConferencias.Size = new Size(280, 24);
            btnAtualizarConferencias.Text = "Atualizar Conferências";
            btnAtualizarConferencias.UseVisualStyleBackColor = true;
            btnAtualizarConferencias.Click += new System.EventHandler(btnAtualizarConferencias_Click);
            // tabImpressoes
            tabImpressoes.Name = "tabImpressoes";
            tabImpressoes.Text = "Impressões e Relatórios";
            tabImpressoes.Controls.Add(label70);
            tabImpressoes.Controls.Add(btnContrato);
            tabImpressoes.Controls.Add(btnContratoAgencia);
            tabImpressoes.Controls.Add(btnRelatorioViagem);
            tabImpressoes.Controls.Add(btnRelatorioAgencia);
            tabImpressoes.Controls.Add(label71);
            tabImpressoes.Controls.Add(brnRelDestino);
            tabImpressoes.Controls.Add(btnRelatorios02);
            tabImpressoes.Controls.Add(btnRelatorios03);
            tabImpressoes.Controls.Add(btnOrdemServico);
            tabImpressoes.Controls.Add(btnAniversariantes);
            tabImpressoes.Controls.Add(label72);
            tabImpressoes.Controls.Add(btnLocDestino);
            tabImpressoes.Controls.Add(btnRelLimpaDestino);
            tabImpressoes.Controls.Add(btnLocCliente);
            tabImpressoes.Controls.Add(btnRelLimpaCliente);
            tabImpressoes.Controls.Add(btnLocFrota);
            tabImpressoes.Controls.Add(btnRelLimpaFrota);
            tabImpressoes.Controls.Add(btnLocMotorista);
            tabImpressoes.Controls.Add(btnRelLimpaMotorista);
            tabImpressoes.Controls.Add(label73);
            tabImpressoes.Controls.Add(txtIDGlobal);
            // label70
            label70.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label70.AutoSize = true;
            label70.Location = new Point(6, 6);
            label70.Name = "label70";
            label70.Text = "Impressões do Contrato.";
            // btnContrato
            btnContrato.Cursor = Cursors.Hand;
            btnContrato.ForeColor = Color.FromArgb(128, 64, 0);
            btnContrato.Image = Properties.Resources.impressora9;
            btnContrato.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnContrato.Location = new Point(6, 32);
            btnContrato.Name = "btnContrato";
            btnContrato.Size = new Size(260, 24);
            btnContrato.Text = "Contrato";
            btnContrato.UseVisualStyleBackColor = true;
            btnContrato.Click += new System.EventHandler(btnContrato_Click_1);
            // btnContratoAgencia
            btnContratoAgencia.Cursor = Cursors.Hand;
            btnContratoAgencia.ForeColor = Color.FromArgb(128, 64, 0);
            btnContratoAgencia.Image = Properties.Resources.impressora9;
            btnContratoAgencia.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnContratoAgencia.Location = new Point(6, 62);
            btnContratoAgencia.Name = "btnContratoAgencia";
            btnContratoAgencia.Size = new Size(260, 24);
            btnContratoAgencia.Text = "Contrato Agência";
            btnContratoAgencia.UseVisualStyleBackColor = true;
            btnContratoAgencia.Click += new System.EventHandler(btnContratoAgencia_Click_1);
            // btnRelatorioViagem
            btnRelatorioViagem.Cursor = Cursors.Hand;
            btnRelatorioViagem.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelatorioViagem.Image = Properties.Resources.impressora9;
            btnRelatorioViagem.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRelatorioViagem.Location = new Point(6, 92);
            btnRelatorioViagem.Name = "btnRelatorioViagem";
            btnRelatorioViagem.Size = new Size(260, 24);
            btnRelatorioViagem.Text = "Relatório de Viagem";
            btnRelatorioViagem.UseVisualStyleBackColor = true;
            btnRelatorioViagem.Click += new System.EventHandler(btnRelatorioViagem_Click_1);
            // btnRelatorioAgencia
            btnRelatorioAgencia.Cursor = Cursors.Hand;
            btnRelatorioAgencia.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelatorioAgencia.Image = Properties.Resources.impressora9;
            btnRelatorioAgencia.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRelatorioAgencia.Location = new Point(6, 122);
            btnRelatorioAgencia.Name = "btnRelatorioAgencia";
            btnRelatorioAgencia.Size = new Size(260, 24);
            btnRelatorioAgencia.Text = "Relatório Agência";
            btnRelatorioAgencia.UseVisualStyleBackColor = true;
            btnRelatorioAgencia.Click += new System.EventHandler(btnRelatorioAgencia_Click_1);
            // label71
            label71.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label71.AutoSize = true;
            label71.Location = new Point(300, 6);
            label71.Name = "label71";
            label71.Text = "Relatórios.";
            // brnRelDestino
            brnRelDestino.Cursor = Cursors.Hand;
            brnRelDestino.ForeColor = Color.FromArgb(128, 64, 0);
            brnRelDestino.Image = Properties.Resources.impressora9;
            brnRelDestino.TextImageRelation = TextImageRelation.ImageBeforeText;
            brnRelDestino.Location = new Point(300, 32);
            brnRelDestino.Name = "brnRelDestino";
            brnRelDestino.Size = new Size(260, 24);
            brnRelDestino.Text = "Viagens / Movimento";
            brnRelDestino.UseVisualStyleBackColor = true;
            brnRelDestino.Click += new System.EventHandler(brnRelDestino_Click);
            // btnRelatorios02
            btnRelatorios02.Cursor = Cursors.Hand;
            btnRelatorios02.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelatorios02.Image = Properties.Resources.impressora9;
            btnRelatorios02.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRelatorios02.Location = new Point(300, 62);
            btnRelatorios02.Name = "btnRelatorios02";
            btnRelatorios02.Size = new Size(260, 24);
            btnRelatorios02.Text = "Financeiro";
            btnRelatorios02.UseVisualStyleBackColor = true;
            btnRelatorios02.Click += new System.EventHandler(btnRelatorios02_Click);
            // btnRelatorios03
            btnRelatorios03.Cursor = Cursors.Hand;
            btnRelatorios03.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelatorios03.Image = Properties.Resources.impressora9;
            btnRelatorios03.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRelatorios03.Location = new Point(300, 92);
            btnRelatorios03.Name = "btnRelatorios03";
            btnRelatorios03.Size = new Size(260, 24);
            btnRelatorios03.Text = "Operacional";
            btnRelatorios03.UseVisualStyleBackColor = true;
            btnRelatorios03.Click += new System.EventHandler(btnRelatorios03_Click);
            // btnOrdemServico
            btnOrdemServico.Cursor = Cursors.Hand;
            btnOrdemServico.ForeColor = Color.FromArgb(128, 64, 0);
            btnOrdemServico.Image = Properties.Resources.impressora9;
            btnOrdemServico.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOrdemServico.Location = new Point(300, 122);
            btnOrdemServico.Name = "btnOrdemServico";
            btnOrdemServico.Size = new Size(260, 24);
            btnOrdemServico.Text = "Ordens de Serviço";
            btnOrdemServico.UseVisualStyleBackColor = true;
            btnOrdemServico.Click += new System.EventHandler(btnOrdemServico_Click);
            // btnAniversariantes
            btnAniversariantes.Cursor = Cursors.Hand;
            btnAniversariantes.ForeColor = Color.FromArgb(128, 64, 0);
            btnAniversariantes.Image = Properties.Resources.impressora9;
            btnAniversariantes.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAniversariantes.Location = new Point(300, 152);
            btnAniversariantes.Name = "btnAniversariantes";
            btnAniversariantes.Size = new Size(260, 24);
            btnAniversariantes.Text = "Clientes Aniversariantes";
            btnAniversariantes.UseVisualStyleBackColor = true;
            btnAniversariantes.Click += new System.EventHandler(btnAniversariantes_Click);
            // label72
            label72.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label72.AutoSize = true;
            label72.Location = new Point(594, 6);
            label72.Name = "label72";
            label72.Text = "Localizar.";
            // btnLocDestino
            btnLocDestino.Cursor = Cursors.Hand;
            btnLocDestino.ForeColor = Color.FromArgb(128, 64, 0);
            btnLocDestino.Location = new Point(594, 32);
            btnLocDestino.Name = "btnLocDestino";
            btnLocDestino.Size = new Size(200, 24);
            btnLocDestino.Text = "Destino";
            btnLocDestino.UseVisualStyleBackColor = true;
            btnLocDestino.Click += new System.EventHandler(btnLocDestino_Click);
            // btnRelLimpaDestino
            btnRelLimpaDestino.Cursor = Cursors.Hand;
            btnRelLimpaDestino.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelLimpaDestino.Location = new Point(800, 32);
            btnRelLimpaDestino.Name = "btnRelLimpaDestino";
            btnRelLimpaDestino.Size = new Size(66, 24);
            btnRelLimpaDestino.Text = "Limpar";
            btnRelLimpaDestino.UseVisualStyleBackColor = true;
            btnRelLimpaDestino.Click += new System.EventHandler(btnRelLimpaDestino_Click);
            // btnLocCliente
            btnLocCliente.Cursor = Cursors.Hand;
            btnLocCliente.ForeColor = Color.FromArgb(128, 64, 0);
            btnLocCliente.Location = new Point(594, 62);
            btnLocCliente.Name = "btnLocCliente";
            btnLocCliente.Size = new Size(200, 24);
            btnLocCliente.Text = "Cliente";
            btnLocCliente.UseVisualStyleBackColor = true;
            btnLocCliente.Click += new System.EventHandler(btnLocCliente_Click);
            // btnRelLimpaCliente
            btnRelLimpaCliente.Cursor = Cursors.Hand;
            btnRelLimpaCliente.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelLimpaCliente.Location = new Point(800, 62);
            btnRelLimpaCliente.Name = "btnRelLimpaCliente";
            btnRelLimpaCliente.Size = new Size(66, 24);
            btnRelLimpaCliente.Text = "Limpar";
            btnRelLimpaCliente.UseVisualStyleBackColor = true;
            btnRelLimpaCliente.Click += new System.EventHandler(btnRelLimpaCliente_Click);
            // btnLocFrota
            btnLocFrota.Cursor = Cursors.Hand;
            btnLocFrota.ForeColor = Color.FromArgb(128, 64, 0);
            btnLocFrota.Location = new Point(594, 92);
            btnLocFrota.Name = "btnLocFrota";
            btnLocFrota.Size = new Size(200, 24);
            btnLocFrota.Text = "Frota";
            btnLocFrota.UseVisualStyleBackColor = true;
            btnLocFrota.Click += new System.EventHandler(btnLocFrota_Click);
            // btnRelLimpaFrota
            btnRelLimpaFrota.Cursor = Cursors.Hand;
            btnRelLimpaFrota.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelLimpaFrota.Location = new Point(800, 92);
            btnRelLimpaFrota.Name = "btnRelLimpaFrota";
            btnRelLimpaFrota.Size = new Size(66, 24);
            btnRelLimpaFrota.Text = "Limpar";
            btnRelLimpaFrota.UseVisualStyleBackColor = true;
            btnRelLimpaFrota.Click += new System.EventHandler(btnRelLimpaFrota_Click);
            // btnLocMotorista
            btnLocMotorista.Cursor = Cursors.Hand;
            btnLocMotorista.ForeColor = Color.FromArgb(128, 64, 0);
            btnLocMotorista.Location = new Point(594, 122);
            btnLocMotorista.Name = "btnLocMotorista";
            btnLocMotorista.Size = new Size(200, 24);
            btnLocMotorista.Text = "Motorista";
            btnLocMotorista.UseVisualStyleBackColor = true;
            btnLocMotorista.Click += new System.EventHandler(btnLocMotorista_Click);
            // btnRelLimpaMotorista
            btnRelLimpaMotorista.Cursor = Cursors.Hand;
            btnRelLimpaMotorista.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelLimpaMotorista.Location = new Point(800, 122);
            btnRelLimpaMotorista.Name = "btnRelLimpaMotorista";
            btnRelLimpaMotorista.Size = new Size(66, 24);
            btnRelLimpaMotorista.Text = "Limpar";
            btnRelLimpaMotorista.UseVisualStyleBackColor = true;
            btnRelLimpaMotorista.Click += new System.EventHandler(btnRelLimpaMotorista_Click);
            // label73
            label73.AutoSize = true;
            label73.Location = new Point(594, 156);
            label73.Name = "label73";
            label73.Text = "Registro.";
            // txtIDGlobal
            txtIDGlobal.Location = new Point(660, 153);
            txtIDGlobal.Name = "txtIDGlobal";
            txtIDGlobal.Size = new Size(80, 22);
            txtIDGlobal.ReadOnly = true;
            // FrmContratos
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 602);
            Controls.Add(label80);
            Controls.Add(txtId);
            Controls.Add(label81);
            Controls.Add(txtContrato);
            Controls.Add(btnNovo);
            Controls.Add(btnEditar);
            Controls.Add(btnSalvar);
            Controls.Add(btnCancelar);
            Controls.Add(btnLocalizar);
            Controls.Add(btnCopiar);
            Controls.Add(btnNavegar);
            Controls.Add(btnContratosImp);
            Controls.Add(btnFinalizar);
            Controls.Add(txtIdCliente);
            Controls.Add(txtIdDestino);
            Controls.Add(txtIdMotorista1);
            Controls.Add(txtIdMotorista2);
            Controls.Add(txtIDFilial);
            Controls.Add(tabControl1);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmContratos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Contratos de Fretamento.";
            Load += new System.EventHandler(FrmContratos_Load);
            ((ISupportInitialize)dataGridDespesas).EndInit();
            ((ISupportInitialize)dataGridRecibos).EndInit();
            ((ISupportInitialize)gridSuprimentos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
