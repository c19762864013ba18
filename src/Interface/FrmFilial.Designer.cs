using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmFilial
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnFilial;
        private DataGridViewTextBoxColumn ColumnCnpj;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtFilial;
        private Label label2;
        private TextBox txtCnpj;
        private Label label3;
        private TextBox txtInscEstadual;
        private Label label4;
        private TextBox txtEndereco;
        private Label label5;
        private TextBox txtNumero;
        private Label label6;
        private TextBox txtBairro;
        private Label label7;
        private TextBox txtCidade;
        private Label label8;
        private TextBox txtUf;
        private Label label9;
        private TextBox txtCep;
        private Label label10;
        private TextBox txtFone;
        private Label label11;
        private TextBox txtEmail;
        private Label label12;
        private TextBox txtComissao;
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
            ColumnFilial = new DataGridViewTextBoxColumn();
            ColumnCnpj = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtFilial = new TextBox();
            label2 = new Label();
            txtCnpj = new TextBox();
            label3 = new Label();
            txtInscEstadual = new TextBox();
            label4 = new Label();
            txtEndereco = new TextBox();
            label5 = new Label();
            txtNumero = new TextBox();
            label6 = new Label();
            txtBairro = new TextBox();
            label7 = new Label();
            txtCidade = new TextBox();
            label8 = new Label();
            txtUf = new TextBox();
            label9 = new Label();
            txtCep = new TextBox();
            label10 = new Label();
            txtFone = new TextBox();
            label11 = new Label();
            txtEmail = new TextBox();
            label12 = new Label();
            txtComissao = new TextBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnFilial, ColumnCnpj, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(330, 318);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnFilial
            // 
            ColumnFilial.HeaderText = "Filial.";
            ColumnFilial.Name = "ColumnFilial";
            ColumnFilial.ReadOnly = true;
            ColumnFilial.Width = 150;
            // 
            // ColumnCnpj
            // 
            ColumnCnpj.HeaderText = "CNPJ.";
            ColumnCnpj.Name = "ColumnCnpj";
            ColumnCnpj.ReadOnly = true;
            ColumnCnpj.Width = 120;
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
            label1.Location = new Point(346, 6);
            label1.Name = "label1";
            label1.Text = "Filial.";
            // 
            // txtFilial
            // 
            txtFilial.CharacterCasing = CharacterCasing.Upper;
            txtFilial.Location = new Point(346, 25);
            txtFilial.MaxLength = 100;
            txtFilial.Name = "txtFilial";
            txtFilial.Size = new Size(330, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(346, 52);
            label2.Name = "label2";
            label2.Text = "CNPJ.";
            // 
            // txtCnpj
            // 
            txtCnpj.CharacterCasing = CharacterCasing.Upper;
            txtCnpj.Location = new Point(346, 71);
            txtCnpj.MaxLength = 20;
            txtCnpj.Name = "txtCnpj";
            txtCnpj.Size = new Size(160, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(516, 52);
            label3.Name = "label3";
            label3.Text = "Insc. Estadual.";
            // 
            // txtInscEstadual
            // 
            txtInscEstadual.CharacterCasing = CharacterCasing.Upper;
            txtInscEstadual.Location = new Point(516, 71);
            txtInscEstadual.MaxLength = 20;
            txtInscEstadual.Name = "txtInscEstadual";
            txtInscEstadual.Size = new Size(160, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(346, 98);
            label4.Name = "label4";
            label4.Text = "Endereço.";
            // 
            // txtEndereco
            // 
            txtEndereco.CharacterCasing = CharacterCasing.Upper;
            txtEndereco.Location = new Point(346, 117);
            txtEndereco.MaxLength = 150;
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new Size(250, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(606, 98);
            label5.Name = "label5";
            label5.Text = "Número.";
            // 
            // txtNumero
            // 
            txtNumero.CharacterCasing = CharacterCasing.Upper;
            txtNumero.Location = new Point(606, 117);
            txtNumero.MaxLength = 10;
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new Size(70, 22);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(346, 144);
            label6.Name = "label6";
            label6.Text = "Bairro.";
            // 
            // txtBairro
            // 
            txtBairro.CharacterCasing = CharacterCasing.Upper;
            txtBairro.Location = new Point(346, 163);
            txtBairro.MaxLength = 100;
            txtBairro.Name = "txtBairro";
            txtBairro.Size = new Size(160, 22);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(516, 144);
            label7.Name = "label7";
            label7.Text = "Cidade.";
            // 
            // txtCidade
            // 
            txtCidade.CharacterCasing = CharacterCasing.Upper;
            txtCidade.Location = new Point(516, 163);
            txtCidade.MaxLength = 100;
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new Size(160, 22);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(346, 190);
            label8.Name = "label8";
            label8.Text = "UF.";
            // 
            // txtUf
            // 
            txtUf.CharacterCasing = CharacterCasing.Upper;
            txtUf.Location = new Point(346, 209);
            txtUf.MaxLength = 2;
            txtUf.Name = "txtUf";
            txtUf.Size = new Size(50, 22);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(406, 190);
            label9.Name = "label9";
            label9.Text = "CEP.";
            // 
            // txtCep
            // 
            txtCep.CharacterCasing = CharacterCasing.Upper;
            txtCep.Location = new Point(406, 209);
            txtCep.MaxLength = 10;
            txtCep.Name = "txtCep";
            txtCep.Size = new Size(100, 22);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(516, 190);
            label10.Name = "label10";
            label10.Text = "Fone.";
            // 
            // txtFone
            // 
            txtFone.CharacterCasing = CharacterCasing.Upper;
            txtFone.Location = new Point(516, 209);
            txtFone.MaxLength = 20;
            txtFone.Name = "txtFone";
            txtFone.Size = new Size(160, 22);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(346, 236);
            label11.Name = "label11";
            label11.Text = "E-mail.";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(346, 255);
            txtEmail.MaxLength = 100;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(250, 22);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(606, 236);
            label12.Name = "label12";
            label12.Text = "Comissão (%).";
            // 
            // txtComissao
            // 
            txtComissao.CharacterCasing = CharacterCasing.Upper;
            txtComissao.Location = new Point(606, 255);
            txtComissao.Name = "txtComissao";
            txtComissao.Size = new Size(70, 22);
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(460, 296);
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
            btnGravar.Location = new Point(576, 296);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmFilial
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(686, 330);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtFilial);
            Controls.Add(label2);
            Controls.Add(txtCnpj);
            Controls.Add(label3);
            Controls.Add(txtInscEstadual);
            Controls.Add(label4);
            Controls.Add(txtEndereco);
            Controls.Add(label5);
            Controls.Add(txtNumero);
            Controls.Add(label6);
            Controls.Add(txtBairro);
            Controls.Add(label7);
            Controls.Add(txtCidade);
            Controls.Add(label8);
            Controls.Add(txtUf);
            Controls.Add(label9);
            Controls.Add(txtCep);
            Controls.Add(label10);
            Controls.Add(txtFone);
            Controls.Add(label11);
            Controls.Add(txtEmail);
            Controls.Add(label12);
            Controls.Add(txtComissao);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmFilial";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Filiais.";
            Load += new System.EventHandler(FrmFilial_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
