using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_Contratante
    {
        private Label label1;
        private TextBox txtLocalizar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnNome;
        private DataGridViewTextBoxColumn ColumnCpfCnpj;
        private DataGridViewTextBoxColumn ColumnFone;
        private DataGridViewImageColumn ColumnDelete;
        private RadioButton rbFisica;
        private RadioButton rbJuridica;
        private Label label2;
        private TextBox txtNome;
        private Label label3;
        private DateTimePicker dtNascto;
        private Label label4;
        private TextBox txtEndereco;
        private Label label5;
        private TextBox txtBairro;
        private Label label6;
        private TextBox txtCep;
        private Label label7;
        private TextBox txtCidade;
        private Label label8;
        private TextBox txtUf;
        private Label label9;
        private TextBox txtCpf;
        private Label label10;
        private TextBox txtCnpj;
        private Label label11;
        private TextBox txtRgInsc;
        private Label label12;
        private TextBox txtFoneResidencial;
        private Label label13;
        private TextBox txtFoneComercial;
        private Label label14;
        private TextBox txtFoneCelular;
        private Label label15;
        private TextBox txtEmail;
        private Label label16;
        private TextBox txtAgente;
        private Label label17;
        private TextBox txtComissao;
        private Label label18;
        private TextBox txtBanco;
        private Label label19;
        private TextBox txtObservacoes;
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
            label1 = new Label();
            txtLocalizar = new TextBox();
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnNome = new DataGridViewTextBoxColumn();
            ColumnCpfCnpj = new DataGridViewTextBoxColumn();
            ColumnFone = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            rbFisica = new RadioButton();
            rbJuridica = new RadioButton();
            label2 = new Label();
            txtNome = new TextBox();
            label3 = new Label();
            dtNascto = new DateTimePicker();
            label4 = new Label();
            txtEndereco = new TextBox();
            label5 = new Label();
            txtBairro = new TextBox();
            label6 = new Label();
            txtCep = new TextBox();
            label7 = new Label();
            txtCidade = new TextBox();
            label8 = new Label();
            txtUf = new TextBox();
            label9 = new Label();
            txtCpf = new TextBox();
            label10 = new Label();
            txtCnpj = new TextBox();
            label11 = new Label();
            txtRgInsc = new TextBox();
            label12 = new Label();
            txtFoneResidencial = new TextBox();
            label13 = new Label();
            txtFoneComercial = new TextBox();
            label14 = new Label();
            txtFoneCelular = new TextBox();
            label15 = new Label();
            txtEmail = new TextBox();
            label16 = new Label();
            txtAgente = new TextBox();
            label17 = new Label();
            txtComissao = new TextBox();
            label18 = new Label();
            txtBanco = new TextBox();
            label19 = new Label();
            txtObservacoes = new TextBox();
            btnNovo = new Button();
            btnGravar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 9);
            label1.Name = "label1";
            label1.Text = "Localizar.";
            // 
            // txtLocalizar
            // 
            txtLocalizar.CharacterCasing = CharacterCasing.Upper;
            txtLocalizar.Location = new Point(80, 6);
            txtLocalizar.Name = "txtLocalizar";
            txtLocalizar.Size = new Size(336, 22);
            txtLocalizar.TextChanged += new System.EventHandler(txtLocalizar_TextChanged);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnNome, ColumnCpfCnpj, ColumnFone, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 34);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(410, 390);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // 
            // ColumnNome
            // 
            ColumnNome.HeaderText = "Nome.";
            ColumnNome.Name = "ColumnNome";
            ColumnNome.Width = 190;
            // 
            // ColumnCpfCnpj
            // 
            ColumnCpfCnpj.HeaderText = "CPF/CNPJ.";
            ColumnCpfCnpj.Name = "ColumnCpfCnpj";
            ColumnCpfCnpj.Width = 100;
            // 
            // ColumnFone
            // 
            ColumnFone.HeaderText = "Celular.";
            ColumnFone.Name = "ColumnFone";
            ColumnFone.Width = 80;
            // 
            // ColumnDelete
            // 
            ColumnDelete.HeaderText = "Excluir";
            ColumnDelete.Image = Properties.Resources._excluir;
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.Width = 40;
            // 
            // rbFisica
            // 
            rbFisica.AutoSize = true;
            rbFisica.Location = new Point(426, 6);
            rbFisica.Name = "rbFisica";
            rbFisica.Text = "Pessoa Física";
            // 
            // rbJuridica
            // 
            rbJuridica.AutoSize = true;
            rbJuridica.Location = new Point(556, 6);
            rbJuridica.Name = "rbJuridica";
            rbJuridica.Text = "Pessoa Jurídica";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(426, 30);
            label2.Name = "label2";
            label2.Text = "Nome.";
            // 
            // txtNome
            // 
            txtNome.CharacterCasing = CharacterCasing.Upper;
            txtNome.Location = new Point(426, 48);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(250, 22);
            txtNome.MaxLength = 150;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(682, 30);
            label3.Name = "label3";
            label3.Text = "Nascimento.";
            // 
            // dtNascto
            // 
            dtNascto.Format = DateTimePickerFormat.Short;
            dtNascto.Location = new Point(682, 48);
            dtNascto.Name = "dtNascto";
            dtNascto.Size = new Size(110, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(426, 74);
            label4.Name = "label4";
            label4.Text = "Endereço.";
            // 
            // txtEndereco
            // 
            txtEndereco.CharacterCasing = CharacterCasing.Upper;
            txtEndereco.Location = new Point(426, 92);
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new Size(250, 22);
            txtEndereco.MaxLength = 150;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(682, 74);
            label5.Name = "label5";
            label5.Text = "Bairro.";
            // 
            // txtBairro
            // 
            txtBairro.CharacterCasing = CharacterCasing.Upper;
            txtBairro.Location = new Point(682, 92);
            txtBairro.Name = "txtBairro";
            txtBairro.Size = new Size(110, 22);
            txtBairro.MaxLength = 100;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(426, 118);
            label6.Name = "label6";
            label6.Text = "CEP.";
            // 
            // txtCep
            // 
            txtCep.Location = new Point(426, 136);
            txtCep.Name = "txtCep";
            txtCep.Size = new Size(90, 22);
            txtCep.MaxLength = 10;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(522, 118);
            label7.Name = "label7";
            label7.Text = "Cidade.";
            // 
            // txtCidade
            // 
            txtCidade.CharacterCasing = CharacterCasing.Upper;
            txtCidade.Location = new Point(522, 136);
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new Size(220, 22);
            txtCidade.MaxLength = 100;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(748, 118);
            label8.Name = "label8";
            label8.Text = "UF.";
            // 
            // txtUf
            // 
            txtUf.CharacterCasing = CharacterCasing.Upper;
            txtUf.Location = new Point(748, 136);
            txtUf.Name = "txtUf";
            txtUf.Size = new Size(44, 22);
            txtUf.MaxLength = 2;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(426, 162);
            label9.Name = "label9";
            label9.Text = "CPF.";
            // 
            // txtCpf
            // 
            txtCpf.Location = new Point(426, 180);
            txtCpf.Name = "txtCpf";
            txtCpf.Size = new Size(120, 22);
            txtCpf.MaxLength = 20;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(552, 162);
            label10.Name = "label10";
            label10.Text = "CNPJ.";
            // 
            // txtCnpj
            // 
            txtCnpj.Location = new Point(552, 180);
            txtCnpj.Name = "txtCnpj";
            txtCnpj.Size = new Size(130, 22);
            txtCnpj.MaxLength = 20;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(688, 162);
            label11.Name = "label11";
            label11.Text = "RG/Insc.";
            // 
            // txtRgInsc
            // 
            txtRgInsc.Location = new Point(688, 180);
            txtRgInsc.Name = "txtRgInsc";
            txtRgInsc.Size = new Size(104, 22);
            txtRgInsc.MaxLength = 20;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(426, 206);
            label12.Name = "label12";
            label12.Text = "Fone Residencial.";
            // 
            // txtFoneResidencial
            // 
            txtFoneResidencial.Location = new Point(426, 224);
            txtFoneResidencial.Name = "txtFoneResidencial";
            txtFoneResidencial.Size = new Size(120, 22);
            txtFoneResidencial.MaxLength = 20;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(552, 206);
            label13.Name = "label13";
            label13.Text = "Fone Comercial.";
            // 
            // txtFoneComercial
            // 
            txtFoneComercial.Location = new Point(552, 224);
            txtFoneComercial.Name = "txtFoneComercial";
            txtFoneComercial.Size = new Size(120, 22);
            txtFoneComercial.MaxLength = 20;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(678, 206);
            label14.Name = "label14";
            label14.Text = "Celular.";
            // 
            // txtFoneCelular
            // 
            txtFoneCelular.Location = new Point(678, 224);
            txtFoneCelular.Name = "txtFoneCelular";
            txtFoneCelular.Size = new Size(114, 22);
            txtFoneCelular.MaxLength = 20;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(426, 250);
            label15.Name = "label15";
            label15.Text = "E-mail.";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(426, 268);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(366, 22);
            txtEmail.MaxLength = 100;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(426, 294);
            label16.Name = "label16";
            label16.Text = "Agente.";
            // 
            // txtAgente
            // 
            txtAgente.CharacterCasing = CharacterCasing.Upper;
            txtAgente.Location = new Point(426, 312);
            txtAgente.Name = "txtAgente";
            txtAgente.Size = new Size(180, 22);
            txtAgente.MaxLength = 100;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(612, 294);
            label17.Name = "label17";
            label17.Text = "Comissão %.";
            // 
            // txtComissao
            // 
            txtComissao.Location = new Point(612, 312);
            txtComissao.Name = "txtComissao";
            txtComissao.Size = new Size(70, 22);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(688, 294);
            label18.Name = "label18";
            label18.Text = "Banco.";
            // 
            // txtBanco
            // 
            txtBanco.CharacterCasing = CharacterCasing.Upper;
            txtBanco.Location = new Point(688, 312);
            txtBanco.Name = "txtBanco";
            txtBanco.Size = new Size(104, 22);
            txtBanco.MaxLength = 100;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(426, 338);
            label19.Name = "label19";
            label19.Text = "Observações.";
            // 
            // txtObservacoes
            // 
            txtObservacoes.Location = new Point(426, 356);
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(366, 38);
            txtObservacoes.Multiline = true;
            txtObservacoes.ScrollBars = ScrollBars.Vertical;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(586, 400);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(100, 24);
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
            btnGravar.Location = new Point(692, 400);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmT_Contratante
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(798, 430);
            Controls.Add(label1);
            Controls.Add(txtLocalizar);
            Controls.Add(dataGridView1);
            Controls.Add(rbFisica);
            Controls.Add(rbJuridica);
            Controls.Add(label2);
            Controls.Add(txtNome);
            Controls.Add(label3);
            Controls.Add(dtNascto);
            Controls.Add(label4);
            Controls.Add(txtEndereco);
            Controls.Add(label5);
            Controls.Add(txtBairro);
            Controls.Add(label6);
            Controls.Add(txtCep);
            Controls.Add(label7);
            Controls.Add(txtCidade);
            Controls.Add(label8);
            Controls.Add(txtUf);
            Controls.Add(label9);
            Controls.Add(txtCpf);
            Controls.Add(label10);
            Controls.Add(txtCnpj);
            Controls.Add(label11);
            Controls.Add(txtRgInsc);
            Controls.Add(label12);
            Controls.Add(txtFoneResidencial);
            Controls.Add(label13);
            Controls.Add(txtFoneComercial);
            Controls.Add(label14);
            Controls.Add(txtFoneCelular);
            Controls.Add(label15);
            Controls.Add(txtEmail);
            Controls.Add(label16);
            Controls.Add(txtAgente);
            Controls.Add(label17);
            Controls.Add(txtComissao);
            Controls.Add(label18);
            Controls.Add(txtBanco);
            Controls.Add(label19);
            Controls.Add(txtObservacoes);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_Contratante";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Contratantes/Agências.";
            Load += new System.EventHandler(FrmT_Contratante_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
