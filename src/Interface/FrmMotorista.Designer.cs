using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmMotorista
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnNome;
        private DataGridViewTextBoxColumn ColumnEscala;
        private DataGridViewTextBoxColumn ColumnFone;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtNome;
        private Label label2;
        private TextBox txtCnh;
        private Label label3;
        private TextBox txtCategoria;
        private Label label4;
        private DateTimePicker dtCnhVencto;
        private Label label5;
        private TextBox txtRg;
        private Label label6;
        private TextBox txtCpf;
        private Label label7;
        private DateTimePicker dtSaudeVencto;
        private Label label8;
        private TextBox txtEscala;
        private Label label9;
        private TextBox txtChapa;
        private Label label10;
        private DateTimePicker dtAdmissao;
        private Label label11;
        private TextBox txtFone;
        private Label label12;
        private TextBox txtFone2;
        private Label label13;
        private ComboBox comboFilial;
        private Label label14;
        private TextBox txtObservacao;
        private CheckBox chkExcluir;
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
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnNome = new DataGridViewTextBoxColumn();
            ColumnEscala = new DataGridViewTextBoxColumn();
            ColumnFone = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtNome = new TextBox();
            label2 = new Label();
            txtCnh = new TextBox();
            label3 = new Label();
            txtCategoria = new TextBox();
            label4 = new Label();
            dtCnhVencto = new DateTimePicker();
            label5 = new Label();
            txtRg = new TextBox();
            label6 = new Label();
            txtCpf = new TextBox();
            label7 = new Label();
            dtSaudeVencto = new DateTimePicker();
            label8 = new Label();
            txtEscala = new TextBox();
            label9 = new Label();
            txtChapa = new TextBox();
            label10 = new Label();
            dtAdmissao = new DateTimePicker();
            label11 = new Label();
            txtFone = new TextBox();
            label12 = new Label();
            txtFone2 = new TextBox();
            label13 = new Label();
            comboFilial = new ComboBox();
            label14 = new Label();
            txtObservacao = new TextBox();
            chkExcluir = new CheckBox();
            btnNovo = new Button();
            btnGravar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnNome, ColumnEscala, ColumnFone, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(410, 428);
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
            // ColumnEscala
            // 
            ColumnEscala.HeaderText = "Escala.";
            ColumnEscala.Name = "ColumnEscala";
            ColumnEscala.ReadOnly = true;
            ColumnEscala.Width = 70;
            // 
            // ColumnFone
            // 
            ColumnFone.HeaderText = "Fone.";
            ColumnFone.Name = "ColumnFone";
            ColumnFone.ReadOnly = true;
            ColumnFone.Width = 90;
            // 
            // ColumnDelete
            // 
            ColumnDelete.HeaderText = "Excluir";
            ColumnDelete.Image = Properties.Resources._excluir;
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.ReadOnly = true;
            ColumnDelete.Width = 40;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(426, 6);
            label1.Name = "label1";
            label1.Text = "Nome.";
            // 
            // txtNome
            // 
            txtNome.CharacterCasing = CharacterCasing.Upper;
            txtNome.Location = new Point(426, 25);
            txtNome.MaxLength = 100;
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(360, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(426, 52);
            label2.Name = "label2";
            label2.Text = "CNH.";
            // 
            // txtCnh
            // 
            txtCnh.CharacterCasing = CharacterCasing.Upper;
            txtCnh.Location = new Point(426, 71);
            txtCnh.MaxLength = 20;
            txtCnh.Name = "txtCnh";
            txtCnh.Size = new Size(110, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(546, 52);
            label3.Name = "label3";
            label3.Text = "Categoria.";
            // 
            // txtCategoria
            // 
            txtCategoria.CharacterCasing = CharacterCasing.Upper;
            txtCategoria.Location = new Point(546, 71);
            txtCategoria.MaxLength = 5;
            txtCategoria.Name = "txtCategoria";
            txtCategoria.Size = new Size(110, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(666, 52);
            label4.Name = "label4";
            label4.Text = "Vencto CNH.";
            // 
            // dtCnhVencto
            // 
            dtCnhVencto.Format = DateTimePickerFormat.Short;
            dtCnhVencto.Location = new Point(666, 71);
            dtCnhVencto.Name = "dtCnhVencto";
            dtCnhVencto.Size = new Size(120, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(426, 98);
            label5.Name = "label5";
            label5.Text = "RG.";
            // 
            // txtRg
            // 
            txtRg.CharacterCasing = CharacterCasing.Upper;
            txtRg.Location = new Point(426, 117);
            txtRg.MaxLength = 20;
            txtRg.Name = "txtRg";
            txtRg.Size = new Size(110, 22);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(546, 98);
            label6.Name = "label6";
            label6.Text = "CPF.";
            // 
            // txtCpf
            // 
            txtCpf.CharacterCasing = CharacterCasing.Upper;
            txtCpf.Location = new Point(546, 117);
            txtCpf.MaxLength = 20;
            txtCpf.Name = "txtCpf";
            txtCpf.Size = new Size(110, 22);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(666, 98);
            label7.Name = "label7";
            label7.Text = "Vencto Saúde.";
            // 
            // dtSaudeVencto
            // 
            dtSaudeVencto.Format = DateTimePickerFormat.Short;
            dtSaudeVencto.Location = new Point(666, 117);
            dtSaudeVencto.Name = "dtSaudeVencto";
            dtSaudeVencto.Size = new Size(120, 22);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(426, 144);
            label8.Name = "label8";
            label8.Text = "Escala.";
            // 
            // txtEscala
            // 
            txtEscala.CharacterCasing = CharacterCasing.Upper;
            txtEscala.Location = new Point(426, 163);
            txtEscala.MaxLength = 20;
            txtEscala.Name = "txtEscala";
            txtEscala.Size = new Size(110, 22);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(546, 144);
            label9.Name = "label9";
            label9.Text = "Chapa.";
            // 
            // txtChapa
            // 
            txtChapa.CharacterCasing = CharacterCasing.Upper;
            txtChapa.Location = new Point(546, 163);
            txtChapa.MaxLength = 6;
            txtChapa.Name = "txtChapa";
            txtChapa.Size = new Size(110, 22);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(666, 144);
            label10.Name = "label10";
            label10.Text = "Admissão.";
            // 
            // dtAdmissao
            // 
            dtAdmissao.Format = DateTimePickerFormat.Short;
            dtAdmissao.Location = new Point(666, 163);
            dtAdmissao.Name = "dtAdmissao";
            dtAdmissao.Size = new Size(120, 22);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(426, 190);
            label11.Name = "label11";
            label11.Text = "Fone.";
            // 
            // txtFone
            // 
            txtFone.CharacterCasing = CharacterCasing.Upper;
            txtFone.Location = new Point(426, 209);
            txtFone.MaxLength = 20;
            txtFone.Name = "txtFone";
            txtFone.Size = new Size(110, 22);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(546, 190);
            label12.Name = "label12";
            label12.Text = "Fone 2.";
            // 
            // txtFone2
            // 
            txtFone2.CharacterCasing = CharacterCasing.Upper;
            txtFone2.Location = new Point(546, 209);
            txtFone2.MaxLength = 20;
            txtFone2.Name = "txtFone2";
            txtFone2.Size = new Size(110, 22);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(666, 190);
            label13.Name = "label13";
            label13.Text = "Filial.";
            // 
            // comboFilial
            // 
            comboFilial.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFilial.Location = new Point(666, 209);
            comboFilial.Name = "comboFilial";
            comboFilial.Size = new Size(120, 24);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(426, 236);
            label14.Name = "label14";
            label14.Text = "Observação.";
            // 
            // txtObservacao
            // 
            txtObservacao.CharacterCasing = CharacterCasing.Upper;
            txtObservacao.Location = new Point(426, 255);
            txtObservacao.Name = "txtObservacao";
            txtObservacao.Size = new Size(360, 80);
            txtObservacao.Multiline = true;
            // 
            // chkExcluir
            // 
            chkExcluir.AutoSize = true;
            chkExcluir.Location = new Point(426, 342);
            chkExcluir.Name = "chkExcluir";
            chkExcluir.Text = "Excluído da escala.";
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(570, 402);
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
            btnGravar.Location = new Point(686, 402);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmMotorista
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(796, 440);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtNome);
            Controls.Add(label2);
            Controls.Add(txtCnh);
            Controls.Add(label3);
            Controls.Add(txtCategoria);
            Controls.Add(label4);
            Controls.Add(dtCnhVencto);
            Controls.Add(label5);
            Controls.Add(txtRg);
            Controls.Add(label6);
            Controls.Add(txtCpf);
            Controls.Add(label7);
            Controls.Add(dtSaudeVencto);
            Controls.Add(label8);
            Controls.Add(txtEscala);
            Controls.Add(label9);
            Controls.Add(txtChapa);
            Controls.Add(label10);
            Controls.Add(dtAdmissao);
            Controls.Add(label11);
            Controls.Add(txtFone);
            Controls.Add(label12);
            Controls.Add(txtFone2);
            Controls.Add(label13);
            Controls.Add(comboFilial);
            Controls.Add(label14);
            Controls.Add(txtObservacao);
            Controls.Add(chkExcluir);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmMotorista";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Motoristas.";
            Load += new System.EventHandler(FrmMotorista_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
