using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.UPAX
{
    partial class FrmU_Clientes
    {
        private Label label1;
        private TextBox txtLocalizar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnNome;
        private DataGridViewTextBoxColumn ColumnCpf;
        private DataGridViewTextBoxColumn ColumnPassaporte;
        private DataGridViewImageColumn ColumnDelete;
        private Label label2;
        private TextBox txtNome;
        private Label label3;
        private DateTimePicker dtNascimento;
        private Label label4;
        private TextBox txtEndereco;
        private Label label5;
        private TextBox txtCpf;
        private Label label6;
        private TextBox txtRg;
        private Label label7;
        private TextBox txtPassaporte;
        private Label label8;
        private DateTimePicker dtPassaporteEmissao;
        private Label label9;
        private DateTimePicker dtPassaporteValidade;
        private Label label10;
        private TextBox txtCelular;
        private Label label11;
        private TextBox txtFoneEmergencia;
        private Label label12;
        private TextBox txtEmail;
        private Label label13;
        private TextBox txtObservacoes;
        private Label label14;
        private TextBox txtHistorico;
        private Button btnNovo;
        private Button btnGravar;
        private Label label15;
        private DataGridView gridViagens;
        private DataGridViewTextBoxColumn ColumnViagemID;
        private DataGridViewTextBoxColumn ColumnViagemData;
        private DataGridViewTextBoxColumn ColumnViagemDestino;
        private DataGridViewTextBoxColumn ColumnViagemValor;
        private DataGridViewTextBoxColumn ColumnViagemObservacoes;
        private DataGridViewImageColumn ColumnViagemDelete;
        private Label label16;
        private TextBox txtViagemDestino;
        private Label label17;
        private DateTimePicker dtViagemData;
        private Label label18;
        private TextBox txtViagemValor;
        private Label label19;
        private TextBox txtViagemObservacoes;
        private Button btnViagemAdicionar;
        private Label label20;
        private TextBox txtHistoricoViagens;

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
            ColumnCpf = new DataGridViewTextBoxColumn();
            ColumnPassaporte = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label2 = new Label();
            txtNome = new TextBox();
            label3 = new Label();
            dtNascimento = new DateTimePicker();
            label4 = new Label();
            txtEndereco = new TextBox();
            label5 = new Label();
            txtCpf = new TextBox();
            label6 = new Label();
            txtRg = new TextBox();
            label7 = new Label();
            txtPassaporte = new TextBox();
            label8 = new Label();
            dtPassaporteEmissao = new DateTimePicker();
            label9 = new Label();
            dtPassaporteValidade = new DateTimePicker();
            label10 = new Label();
            txtCelular = new TextBox();
            label11 = new Label();
            txtFoneEmergencia = new TextBox();
            label12 = new Label();
            txtEmail = new TextBox();
            label13 = new Label();
            txtObservacoes = new TextBox();
            label14 = new Label();
            txtHistorico = new TextBox();
            btnNovo = new Button();
            btnGravar = new Button();
            label15 = new Label();
            gridViagens = new DataGridView();
            ColumnViagemID = new DataGridViewTextBoxColumn();
            ColumnViagemData = new DataGridViewTextBoxColumn();
            ColumnViagemDestino = new DataGridViewTextBoxColumn();
            ColumnViagemValor = new DataGridViewTextBoxColumn();
            ColumnViagemObservacoes = new DataGridViewTextBoxColumn();
            ColumnViagemDelete = new DataGridViewImageColumn();
            label16 = new Label();
            txtViagemDestino = new TextBox();
            label17 = new Label();
            dtViagemData = new DateTimePicker();
            label18 = new Label();
            txtViagemValor = new TextBox();
            label19 = new Label();
            txtViagemObservacoes = new TextBox();
            btnViagemAdicionar = new Button();
            label20 = new Label();
            txtHistoricoViagens = new TextBox();
            ((ISupportInitialize)dataGridView1).BeginInit();
            ((ISupportInitialize)gridViagens).BeginInit();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnNome, ColumnCpf, ColumnPassaporte, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 34);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(410, 300);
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
            // ColumnCpf
            // 
            ColumnCpf.HeaderText = "CPF.";
            ColumnCpf.Name = "ColumnCpf";
            ColumnCpf.Width = 90;
            // 
            // ColumnPassaporte
            // 
            ColumnPassaporte.HeaderText = "Passaporte.";
            ColumnPassaporte.Name = "ColumnPassaporte";
            ColumnPassaporte.Width = 80;
            // 
            // ColumnDelete
            // 
            ColumnDelete.HeaderText = "Excluir";
            ColumnDelete.Image = Properties.Resources._excluir;
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.Width = 40;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(426, 6);
            label2.Name = "label2";
            label2.Text = "Nome.";
            // 
            // txtNome
            // 
            txtNome.CharacterCasing = CharacterCasing.Upper;
            txtNome.Location = new Point(426, 24);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(250, 22);
            txtNome.MaxLength = 150;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(682, 6);
            label3.Name = "label3";
            label3.Text = "Nascimento.";
            // 
            // dtNascimento
            // 
            dtNascimento.Format = DateTimePickerFormat.Short;
            dtNascimento.Location = new Point(682, 24);
            dtNascimento.Name = "dtNascimento";
            dtNascimento.Size = new Size(110, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(426, 50);
            label4.Name = "label4";
            label4.Text = "Endereço.";
            // 
            // txtEndereco
            // 
            txtEndereco.CharacterCasing = CharacterCasing.Upper;
            txtEndereco.Location = new Point(426, 68);
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new Size(366, 22);
            txtEndereco.MaxLength = 150;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(426, 94);
            label5.Name = "label5";
            label5.Text = "CPF.";
            // 
            // txtCpf
            // 
            txtCpf.Location = new Point(426, 112);
            txtCpf.Name = "txtCpf";
            txtCpf.Size = new Size(120, 22);
            txtCpf.MaxLength = 20;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(552, 94);
            label6.Name = "label6";
            label6.Text = "RG.";
            // 
            // txtRg
            // 
            txtRg.Location = new Point(552, 112);
            txtRg.Name = "txtRg";
            txtRg.Size = new Size(120, 22);
            txtRg.MaxLength = 20;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(426, 138);
            label7.Name = "label7";
            label7.Text = "Passaporte.";
            // 
            // txtPassaporte
            // 
            txtPassaporte.CharacterCasing = CharacterCasing.Upper;
            txtPassaporte.Location = new Point(426, 156);
            txtPassaporte.Name = "txtPassaporte";
            txtPassaporte.Size = new Size(120, 22);
            txtPassaporte.MaxLength = 20;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(552, 138);
            label8.Name = "label8";
            label8.Text = "Emissão.";
            // 
            // dtPassaporteEmissao
            // 
            dtPassaporteEmissao.Format = DateTimePickerFormat.Short;
            dtPassaporteEmissao.Location = new Point(552, 156);
            dtPassaporteEmissao.Name = "dtPassaporteEmissao";
            dtPassaporteEmissao.Size = new Size(110, 22);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(668, 138);
            label9.Name = "label9";
            label9.Text = "Validade.";
            // 
            // dtPassaporteValidade
            // 
            dtPassaporteValidade.Format = DateTimePickerFormat.Short;
            dtPassaporteValidade.Location = new Point(668, 156);
            dtPassaporteValidade.Name = "dtPassaporteValidade";
            dtPassaporteValidade.Size = new Size(110, 22);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(426, 182);
            label10.Name = "label10";
            label10.Text = "Celular.";
            // 
            // txtCelular
            // 
            txtCelular.Location = new Point(426, 200);
            txtCelular.Name = "txtCelular";
            txtCelular.Size = new Size(120, 22);
            txtCelular.MaxLength = 20;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(552, 182);
            label11.Name = "label11";
            label11.Text = "Fone Emergência.";
            // 
            // txtFoneEmergencia
            // 
            txtFoneEmergencia.Location = new Point(552, 200);
            txtFoneEmergencia.Name = "txtFoneEmergencia";
            txtFoneEmergencia.Size = new Size(120, 22);
            txtFoneEmergencia.MaxLength = 20;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(426, 226);
            label12.Name = "label12";
            label12.Text = "E-mail.";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(426, 244);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(366, 22);
            txtEmail.MaxLength = 100;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(426, 270);
            label13.Name = "label13";
            label13.Text = "Observações.";
            // 
            // txtObservacoes
            // 
            txtObservacoes.Location = new Point(426, 288);
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(180, 46);
            txtObservacoes.Multiline = true;
            txtObservacoes.ScrollBars = ScrollBars.Vertical;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(612, 270);
            label14.Name = "label14";
            label14.Text = "Histórico.";
            // 
            // txtHistorico
            // 
            txtHistorico.Location = new Point(612, 288);
            txtHistorico.Name = "txtHistorico";
            txtHistorico.Size = new Size(180, 46);
            txtHistorico.Multiline = true;
            txtHistorico.ScrollBars = ScrollBars.Vertical;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(586, 340);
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
            btnGravar.Location = new Point(692, 340);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // label15
            // 
            label15.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.AutoSize = true;
            label15.Location = new Point(6, 372);
            label15.Name = "label15";
            label15.Text = "Viagens do Cliente.";
            // 
            // gridViagens
            // 
            gridViagens.AllowUserToAddRows = false;
            gridViagens.AllowUserToDeleteRows = false;
            gridViagens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridViagens.Columns.AddRange(new DataGridViewColumn[] { ColumnViagemID, ColumnViagemData, ColumnViagemDestino, ColumnViagemValor, ColumnViagemObservacoes, ColumnViagemDelete });
            gridViagens.Cursor = Cursors.Hand;
            gridViagens.Location = new Point(6, 396);
            gridViagens.Name = "gridViagens";
            gridViagens.ReadOnly = true;
            gridViagens.RowHeadersVisible = false;
            gridViagens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridViagens.Size = new Size(510, 150);
            gridViagens.CellClick += new DataGridViewCellEventHandler(gridViagens_CellClick);
            // 
            // ColumnViagemID
            // 
            ColumnViagemID.HeaderText = "Id";
            ColumnViagemID.Name = "ColumnViagemID";
            ColumnViagemID.Visible = false;
            // 
            // ColumnViagemData
            // 
            ColumnViagemData.HeaderText = "Data.";
            ColumnViagemData.Name = "ColumnViagemData";
            ColumnViagemData.Width = 80;
            // 
            // ColumnViagemDestino
            // 
            ColumnViagemDestino.HeaderText = "Destino.";
            ColumnViagemDestino.Name = "ColumnViagemDestino";
            ColumnViagemDestino.Width = 150;
            // 
            // ColumnViagemValor
            // 
            ColumnViagemValor.HeaderText = "Valor.";
            ColumnViagemValor.Name = "ColumnViagemValor";
            ColumnViagemValor.Width = 80;
            // 
            // ColumnViagemObservacoes
            // 
            ColumnViagemObservacoes.HeaderText = "Observações.";
            ColumnViagemObservacoes.Name = "ColumnViagemObservacoes";
            ColumnViagemObservacoes.Width = 150;
            // 
            // ColumnViagemDelete
            // 
            ColumnViagemDelete.HeaderText = "Excluir";
            ColumnViagemDelete.Image = Properties.Resources._excluir;
            ColumnViagemDelete.Name = "ColumnViagemDelete";
            ColumnViagemDelete.Width = 40;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(6, 552);
            label16.Name = "label16";
            label16.Text = "Destino.";
            // 
            // txtViagemDestino
            // 
            txtViagemDestino.CharacterCasing = CharacterCasing.Upper;
            txtViagemDestino.Location = new Point(6, 570);
            txtViagemDestino.Name = "txtViagemDestino";
            txtViagemDestino.Size = new Size(180, 22);
            txtViagemDestino.MaxLength = 150;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(192, 552);
            label17.Name = "label17";
            label17.Text = "Data.";
            // 
            // dtViagemData
            // 
            dtViagemData.Format = DateTimePickerFormat.Short;
            dtViagemData.Location = new Point(192, 570);
            dtViagemData.Name = "dtViagemData";
            dtViagemData.Size = new Size(110, 22);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(308, 552);
            label18.Name = "label18";
            label18.Text = "Valor.";
            // 
            // txtViagemValor
            // 
            txtViagemValor.Location = new Point(308, 570);
            txtViagemValor.Name = "txtViagemValor";
            txtViagemValor.Size = new Size(90, 22);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(6, 596);
            label19.Name = "label19";
            label19.Text = "Observações.";
            // 
            // txtViagemObservacoes
            // 
            txtViagemObservacoes.Location = new Point(6, 614);
            txtViagemObservacoes.Name = "txtViagemObservacoes";
            txtViagemObservacoes.Size = new Size(392, 22);
            // 
            // btnViagemAdicionar
            // 
            btnViagemAdicionar.Cursor = Cursors.Hand;
            btnViagemAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnViagemAdicionar.Image = Properties.Resources._101;
            btnViagemAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnViagemAdicionar.Location = new Point(404, 613);
            btnViagemAdicionar.Name = "btnViagemAdicionar";
            btnViagemAdicionar.Size = new Size(112, 24);
            btnViagemAdicionar.Text = "Adicionar";
            btnViagemAdicionar.UseVisualStyleBackColor = true;
            btnViagemAdicionar.Click += new System.EventHandler(btnViagemAdicionar_Click);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(526, 378);
            label20.Name = "label20";
            label20.Text = "Histórico de Viagens.";
            // 
            // txtHistoricoViagens
            // 
            txtHistoricoViagens.Location = new Point(526, 396);
            txtHistoricoViagens.Name = "txtHistoricoViagens";
            txtHistoricoViagens.Size = new Size(266, 242);
            txtHistoricoViagens.Multiline = true;
            txtHistoricoViagens.ScrollBars = ScrollBars.Vertical;
            txtHistoricoViagens.ReadOnly = true;
            // 
            // FrmU_Clientes
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(798, 646);
            Controls.Add(label1);
            Controls.Add(txtLocalizar);
            Controls.Add(dataGridView1);
            Controls.Add(label2);
            Controls.Add(txtNome);
            Controls.Add(label3);
            Controls.Add(dtNascimento);
            Controls.Add(label4);
            Controls.Add(txtEndereco);
            Controls.Add(label5);
            Controls.Add(txtCpf);
            Controls.Add(label6);
            Controls.Add(txtRg);
            Controls.Add(label7);
            Controls.Add(txtPassaporte);
            Controls.Add(label8);
            Controls.Add(dtPassaporteEmissao);
            Controls.Add(label9);
            Controls.Add(dtPassaporteValidade);
            Controls.Add(label10);
            Controls.Add(txtCelular);
            Controls.Add(label11);
            Controls.Add(txtFoneEmergencia);
            Controls.Add(label12);
            Controls.Add(txtEmail);
            Controls.Add(label13);
            Controls.Add(txtObservacoes);
            Controls.Add(label14);
            Controls.Add(txtHistorico);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Controls.Add(label15);
            Controls.Add(gridViagens);
            Controls.Add(label16);
            Controls.Add(txtViagemDestino);
            Controls.Add(label17);
            Controls.Add(dtViagemData);
            Controls.Add(label18);
            Controls.Add(txtViagemValor);
            Controls.Add(label19);
            Controls.Add(txtViagemObservacoes);
            Controls.Add(btnViagemAdicionar);
            Controls.Add(label20);
            Controls.Add(txtHistoricoViagens);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmU_Clientes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "UPAX - Cadastro de Clientes.";
            Load += new System.EventHandler(FrmU_Clientes_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ((ISupportInitialize)gridViagens).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
