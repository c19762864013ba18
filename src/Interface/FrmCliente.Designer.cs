using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmCliente
    {
        private TextBox txtLocalizar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnNome;
        private DataGridViewTextBoxColumn ColumnDocumento;
        private DataGridViewImageColumn ColumnDelete;
        private RadioButton rbFisica;
        private RadioButton rbJuridica;
        private CheckBox chkTransfer;
        private Label label1;
        private TextBox txtNome;
        private Label label2;
        private DateTimePicker dtNascto;
        private Label label3;
        private TextBox txtCpf;
        private Label label4;
        private TextBox txtCnpj;
        private Label label5;
        private TextBox txtInscEstadual;
        private Label label6;
        private TextBox txtCep;
        private Label label7;
        private TextBox txtEndereco;
        private Label label8;
        private TextBox txtNumero;
        private Label label9;
        private TextBox txtComplemento;
        private Label label10;
        private TextBox txtBairro;
        private Label label11;
        private TextBox txtCidade;
        private Label label12;
        private TextBox txtUf;
        private Label label13;
        private TextBox txtEmail;
        private Label label14;
        private TextBox txtFoneComercial;
        private Label label15;
        private TextBox txtFoneResidencial;
        private Label label16;
        private TextBox txtFoneCelular;
        private Label label17;
        private ComboBox comboModoContato;
        private Label label18;
        private TextBox txtResponsavel1Nome;
        private Label label19;
        private TextBox txtResponsavel1Email;
        private Label label20;
        private TextBox txtResponsavel1Fone;
        private Label label21;
        private DateTimePicker dtResponsavel1Nascto;
        private Label label22;
        private TextBox txtResponsavel2Nome;
        private Label label23;
        private TextBox txtResponsavel2Email;
        private Label label24;
        private TextBox txtResponsavel2Fone;
        private Label label25;
        private DateTimePicker dtResponsavel2Nascto;
        private Label label26;
        private TextBox txtObservacoes;
        private CheckBox chkBloqueado;
        private Label label27;
        private TextBox txtBloqueadoMotivo;
        private Button btnNovo;
        private Button btnGravar;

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
            txtLocalizar = new TextBox();
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnNome = new DataGridViewTextBoxColumn();
            ColumnDocumento = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            rbFisica = new RadioButton();
            rbJuridica = new RadioButton();
            chkTransfer = new CheckBox();
            label1 = new Label();
            txtNome = new TextBox();
            label2 = new Label();
            dtNascto = new DateTimePicker();
            label3 = new Label();
            txtCpf = new TextBox();
            label4 = new Label();
            txtCnpj = new TextBox();
            label5 = new Label();
            txtInscEstadual = new TextBox();
            label6 = new Label();
            txtCep = new TextBox();
            label7 = new Label();
            txtEndereco = new TextBox();
            label8 = new Label();
            txtNumero = new TextBox();
            label9 = new Label();
            txtComplemento = new TextBox();
            label10 = new Label();
            txtBairro = new TextBox();
            label11 = new Label();
            txtCidade = new TextBox();
            label12 = new Label();
            txtUf = new TextBox();
            label13 = new Label();
            txtEmail = new TextBox();
            label14 = new Label();
            txtFoneComercial = new TextBox();
            label15 = new Label();
            txtFoneResidencial = new TextBox();
            label16 = new Label();
            txtFoneCelular = new TextBox();
            label17 = new Label();
            comboModoContato = new ComboBox();
            label18 = new Label();
            txtResponsavel1Nome = new TextBox();
            label19 = new Label();
            txtResponsavel1Email = new TextBox();
            label20 = new Label();
            txtResponsavel1Fone = new TextBox();
            label21 = new Label();
            dtResponsavel1Nascto = new DateTimePicker();
            label22 = new Label();
            txtResponsavel2Nome = new TextBox();
            label23 = new Label();
            txtResponsavel2Email = new TextBox();
            label24 = new Label();
            txtResponsavel2Fone = new TextBox();
            label25 = new Label();
            dtResponsavel2Nascto = new DateTimePicker();
            label26 = new Label();
            txtObservacoes = new TextBox();
            chkBloqueado = new CheckBox();
            label27 = new Label();
            txtBloqueadoMotivo = new TextBox();
            btnNovo = new Button();
            btnGravar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // txtLocalizar
            // 
            txtLocalizar.CharacterCasing = CharacterCasing.Upper;
            txtLocalizar.Location = new Point(6, 8);
            txtLocalizar.Name = "txtLocalizar";
            txtLocalizar.Size = new Size(330, 22);
            txtLocalizar.TextChanged += new System.EventHandler(txtLocalizar_TextChanged);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnNome, ColumnDocumento, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 36);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(330, 514);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnNome
            // 
            ColumnNome.HeaderText = "Nome.";
            ColumnNome.Name = "ColumnNome";
            ColumnNome.ReadOnly = true;
            ColumnNome.Width = 200;
            // 
            // ColumnDocumento
            // 
            ColumnDocumento.HeaderText = "CNPJ / CPF.";
            ColumnDocumento.Name = "ColumnDocumento";
            ColumnDocumento.ReadOnly = true;
            ColumnDocumento.Width = 85;
            // 
            // ColumnDelete
            // 
            ColumnDelete.HeaderText = "Excluir";
            ColumnDelete.Image = Properties.Resources._excluir;
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.ReadOnly = true;
            ColumnDelete.Width = 40;
            // 
            // rbFisica
            // 
            rbFisica.AutoSize = true;
            rbFisica.Location = new Point(346, 8);
            rbFisica.Name = "rbFisica";
            rbFisica.Checked = true;
            rbFisica.Text = "Pessoa Física";
            // 
            // rbJuridica
            // 
            rbJuridica.AutoSize = true;
            rbJuridica.Location = new Point(502, 8);
            rbJuridica.Name = "rbJuridica";
            rbJuridica.Text = "Pessoa Jurídica";
            // 
            // chkTransfer
            // 
            chkTransfer.AutoSize = true;
            chkTransfer.Location = new Point(658, 8);
            chkTransfer.Name = "chkTransfer";
            chkTransfer.Text = "Cliente Transfer";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(346, 34);
            label1.Name = "label1";
            label1.Text = "Nome.";
            // 
            // txtNome
            // 
            txtNome.CharacterCasing = CharacterCasing.Upper;
            txtNome.Location = new Point(346, 53);
            txtNome.MaxLength = 150;
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(462, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(814, 34);
            label2.Name = "label2";
            label2.Text = "Nascimento.";
            // 
            // dtNascto
            // 
            dtNascto.Format = DateTimePickerFormat.Short;
            dtNascto.Location = new Point(814, 53);
            dtNascto.Name = "dtNascto";
            dtNascto.Size = new Size(150, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(346, 80);
            label3.Name = "label3";
            label3.Text = "CPF.";
            // 
            // txtCpf
            // 
            txtCpf.CharacterCasing = CharacterCasing.Upper;
            txtCpf.Location = new Point(346, 99);
            txtCpf.MaxLength = 20;
            txtCpf.Name = "txtCpf";
            txtCpf.Size = new Size(150, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(502, 80);
            label4.Name = "label4";
            label4.Text = "CNPJ.";
            // 
            // txtCnpj
            // 
            txtCnpj.CharacterCasing = CharacterCasing.Upper;
            txtCnpj.Location = new Point(502, 99);
            txtCnpj.MaxLength = 20;
            txtCnpj.Name = "txtCnpj";
            txtCnpj.Size = new Size(150, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(658, 80);
            label5.Name = "label5";
            label5.Text = "Insc. Estadual.";
            // 
            // txtInscEstadual
            // 
            txtInscEstadual.CharacterCasing = CharacterCasing.Upper;
            txtInscEstadual.Location = new Point(658, 99);
            txtInscEstadual.MaxLength = 20;
            txtInscEstadual.Name = "txtInscEstadual";
            txtInscEstadual.Size = new Size(150, 22);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(814, 80);
            label6.Name = "label6";
            label6.Text = "CEP.";
            // 
            // txtCep
            // 
            txtCep.CharacterCasing = CharacterCasing.Upper;
            txtCep.Location = new Point(814, 99);
            txtCep.MaxLength = 10;
            txtCep.Name = "txtCep";
            txtCep.Size = new Size(150, 22);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(346, 126);
            label7.Name = "label7";
            label7.Text = "Endereço.";
            // 
            // txtEndereco
            // 
            txtEndereco.CharacterCasing = CharacterCasing.Upper;
            txtEndereco.Location = new Point(346, 145);
            txtEndereco.MaxLength = 150;
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new Size(306, 22);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(658, 126);
            label8.Name = "label8";
            label8.Text = "Número.";
            // 
            // txtNumero
            // 
            txtNumero.CharacterCasing = CharacterCasing.Upper;
            txtNumero.Location = new Point(658, 145);
            txtNumero.MaxLength = 10;
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new Size(150, 22);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(814, 126);
            label9.Name = "label9";
            label9.Text = "Complemento.";
            // 
            // txtComplemento
            // 
            txtComplemento.CharacterCasing = CharacterCasing.Upper;
            txtComplemento.Location = new Point(814, 145);
            txtComplemento.MaxLength = 50;
            txtComplemento.Name = "txtComplemento";
            txtComplemento.Size = new Size(150, 22);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(346, 172);
            label10.Name = "label10";
            label10.Text = "Bairro.";
            // 
            // txtBairro
            // 
            txtBairro.CharacterCasing = CharacterCasing.Upper;
            txtBairro.Location = new Point(346, 191);
            txtBairro.MaxLength = 100;
            txtBairro.Name = "txtBairro";
            txtBairro.Size = new Size(150, 22);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(502, 172);
            label11.Name = "label11";
            label11.Text = "Cidade.";
            // 
            // txtCidade
            // 
            txtCidade.CharacterCasing = CharacterCasing.Upper;
            txtCidade.Location = new Point(502, 191);
            txtCidade.MaxLength = 100;
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new Size(150, 22);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(658, 172);
            label12.Name = "label12";
            label12.Text = "UF.";
            // 
            // txtUf
            // 
            txtUf.CharacterCasing = CharacterCasing.Upper;
            txtUf.Location = new Point(658, 191);
            txtUf.MaxLength = 2;
            txtUf.Name = "txtUf";
            txtUf.Size = new Size(150, 22);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(814, 172);
            label13.Name = "label13";
            label13.Text = "E-mail.";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(814, 191);
            txtEmail.MaxLength = 100;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(150, 22);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(346, 218);
            label14.Name = "label14";
            label14.Text = "Fone Comercial.";
            // 
            // txtFoneComercial
            // 
            txtFoneComercial.CharacterCasing = CharacterCasing.Upper;
            txtFoneComercial.Location = new Point(346, 237);
            txtFoneComercial.MaxLength = 20;
            txtFoneComercial.Name = "txtFoneComercial";
            txtFoneComercial.Size = new Size(150, 22);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(502, 218);
            label15.Name = "label15";
            label15.Text = "Fone Residencial.";
            // 
            // txtFoneResidencial
            // 
            txtFoneResidencial.CharacterCasing = CharacterCasing.Upper;
            txtFoneResidencial.Location = new Point(502, 237);
            txtFoneResidencial.MaxLength = 20;
            txtFoneResidencial.Name = "txtFoneResidencial";
            txtFoneResidencial.Size = new Size(150, 22);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(658, 218);
            label16.Name = "label16";
            label16.Text = "Fone Celular.";
            // 
            // txtFoneCelular
            // 
            txtFoneCelular.CharacterCasing = CharacterCasing.Upper;
            txtFoneCelular.Location = new Point(658, 237);
            txtFoneCelular.MaxLength = 20;
            txtFoneCelular.Name = "txtFoneCelular";
            txtFoneCelular.Size = new Size(150, 22);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(814, 218);
            label17.Name = "label17";
            label17.Text = "Modo de Contato.";
            // 
            // comboModoContato
            // 
            comboModoContato.Location = new Point(814, 237);
            comboModoContato.Name = "comboModoContato";
            comboModoContato.Size = new Size(150, 24);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(346, 264);
            label18.Name = "label18";
            label18.Text = "Contato 1.";
            // 
            // txtResponsavel1Nome
            // 
            txtResponsavel1Nome.CharacterCasing = CharacterCasing.Upper;
            txtResponsavel1Nome.Location = new Point(346, 283);
            txtResponsavel1Nome.MaxLength = 100;
            txtResponsavel1Nome.Name = "txtResponsavel1Nome";
            txtResponsavel1Nome.Size = new Size(150, 22);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(502, 264);
            label19.Name = "label19";
            label19.Text = "E-mail Contato 1.";
            // 
            // txtResponsavel1Email
            // 
            txtResponsavel1Email.Location = new Point(502, 283);
            txtResponsavel1Email.MaxLength = 100;
            txtResponsavel1Email.Name = "txtResponsavel1Email";
            txtResponsavel1Email.Size = new Size(150, 22);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(658, 264);
            label20.Name = "label20";
            label20.Text = "Fone Contato 1.";
            // 
            // txtResponsavel1Fone
            // 
            txtResponsavel1Fone.CharacterCasing = CharacterCasing.Upper;
            txtResponsavel1Fone.Location = new Point(658, 283);
            txtResponsavel1Fone.MaxLength = 20;
            txtResponsavel1Fone.Name = "txtResponsavel1Fone";
            txtResponsavel1Fone.Size = new Size(150, 22);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(814, 264);
            label21.Name = "label21";
            label21.Text = "Aniversário Contato 1.";
            // 
            // dtResponsavel1Nascto
            // 
            dtResponsavel1Nascto.Format = DateTimePickerFormat.Short;
            dtResponsavel1Nascto.Location = new Point(814, 283);
            dtResponsavel1Nascto.Name = "dtResponsavel1Nascto";
            dtResponsavel1Nascto.Size = new Size(150, 22);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(346, 310);
            label22.Name = "label22";
            label22.Text = "Contato 2.";
            // 
            // txtResponsavel2Nome
            // 
            txtResponsavel2Nome.CharacterCasing = CharacterCasing.Upper;
            txtResponsavel2Nome.Location = new Point(346, 329);
            txtResponsavel2Nome.MaxLength = 100;
            txtResponsavel2Nome.Name = "txtResponsavel2Nome";
            txtResponsavel2Nome.Size = new Size(150, 22);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(502, 310);
            label23.Name = "label23";
            label23.Text = "E-mail Contato 2.";
            // 
            // txtResponsavel2Email
            // 
            txtResponsavel2Email.Location = new Point(502, 329);
            txtResponsavel2Email.MaxLength = 100;
            txtResponsavel2Email.Name = "txtResponsavel2Email";
            txtResponsavel2Email.Size = new Size(150, 22);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(658, 310);
            label24.Name = "label24";
            label24.Text = "Fone Contato 2.";
            // 
            // txtResponsavel2Fone
            // 
            txtResponsavel2Fone.CharacterCasing = CharacterCasing.Upper;
            txtResponsavel2Fone.Location = new Point(658, 329);
            txtResponsavel2Fone.MaxLength = 20;
            txtResponsavel2Fone.Name = "txtResponsavel2Fone";
            txtResponsavel2Fone.Size = new Size(150, 22);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(814, 310);
            label25.Name = "label25";
            label25.Text = "Aniversário Contato 2.";
            // 
            // dtResponsavel2Nascto
            // 
            dtResponsavel2Nascto.Format = DateTimePickerFormat.Short;
            dtResponsavel2Nascto.Location = new Point(814, 329);
            dtResponsavel2Nascto.Name = "dtResponsavel2Nascto";
            dtResponsavel2Nascto.Size = new Size(150, 22);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(346, 356);
            label26.Name = "label26";
            label26.Text = "Observações.";
            // 
            // txtObservacoes
            // 
            txtObservacoes.Location = new Point(346, 375);
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(618, 60);
            txtObservacoes.Multiline = true;
            // 
            // chkBloqueado
            // 
            chkBloqueado.AutoSize = true;
            chkBloqueado.Location = new Point(346, 463);
            chkBloqueado.Name = "chkBloqueado";
            chkBloqueado.Text = "Bloqueado.";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(502, 442);
            label27.Name = "label27";
            label27.Text = "Motivo do bloqueio.";
            // 
            // txtBloqueadoMotivo
            // 
            txtBloqueadoMotivo.Location = new Point(502, 461);
            txtBloqueadoMotivo.Name = "txtBloqueadoMotivo";
            txtBloqueadoMotivo.Size = new Size(462, 22);
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(748, 520);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(100, 26);
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += new System.EventHandler(btnNovo_Click);
            // 
            // btnGravar
            // 
            btnGravar.Cursor = Cursors.Hand;
            btnGravar.ForeColor = Color.FromArgb(128, 64, 0);
            btnGravar.Image = Properties.Resources._101;
            btnGravar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGravar.Location = new Point(864, 520);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmCliente
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(970, 556);
            Controls.Add(txtLocalizar);
            Controls.Add(dataGridView1);
            Controls.Add(rbFisica);
            Controls.Add(rbJuridica);
            Controls.Add(chkTransfer);
            Controls.Add(label1);
            Controls.Add(txtNome);
            Controls.Add(label2);
            Controls.Add(dtNascto);
            Controls.Add(label3);
            Controls.Add(txtCpf);
            Controls.Add(label4);
            Controls.Add(txtCnpj);
            Controls.Add(label5);
            Controls.Add(txtInscEstadual);
            Controls.Add(label6);
            Controls.Add(txtCep);
            Controls.Add(label7);
            Controls.Add(txtEndereco);
            Controls.Add(label8);
            Controls.Add(txtNumero);
            Controls.Add(label9);
            Controls.Add(txtComplemento);
            Controls.Add(label10);
            Controls.Add(txtBairro);
            Controls.Add(label11);
            Controls.Add(txtCidade);
            Controls.Add(label12);
            Controls.Add(txtUf);
            Controls.Add(label13);
            Controls.Add(txtEmail);
            Controls.Add(label14);
            Controls.Add(txtFoneComercial);
            Controls.Add(label15);
            Controls.Add(txtFoneResidencial);
            Controls.Add(label16);
            Controls.Add(txtFoneCelular);
            Controls.Add(label17);
            Controls.Add(comboModoContato);
            Controls.Add(label18);
            Controls.Add(txtResponsavel1Nome);
            Controls.Add(label19);
            Controls.Add(txtResponsavel1Email);
            Controls.Add(label20);
            Controls.Add(txtResponsavel1Fone);
            Controls.Add(label21);
            Controls.Add(dtResponsavel1Nascto);
            Controls.Add(label22);
            Controls.Add(txtResponsavel2Nome);
            Controls.Add(label23);
            Controls.Add(txtResponsavel2Email);
            Controls.Add(label24);
            Controls.Add(txtResponsavel2Fone);
            Controls.Add(label25);
            Controls.Add(dtResponsavel2Nascto);
            Controls.Add(label26);
            Controls.Add(txtObservacoes);
            Controls.Add(chkBloqueado);
            Controls.Add(label27);
            Controls.Add(txtBloqueadoMotivo);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Clientes.";
            Load += new System.EventHandler(FrmCliente_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
