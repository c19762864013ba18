using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_Agencia
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnNome;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtNome;
        private Label label2;
        private TextBox txtEndereco;
        private Label label3;
        private TextBox txtCidade;
        private Label label4;
        private TextBox txtUf;
        private Label label5;
        private TextBox txtCnpj;
        private Label label6;
        private TextBox txtAgente;
        private Label label7;
        private TextBox txtComissao;
        private Label label8;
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
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnNome = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtNome = new TextBox();
            label2 = new Label();
            txtEndereco = new TextBox();
            label3 = new Label();
            txtCidade = new TextBox();
            label4 = new Label();
            txtUf = new TextBox();
            label5 = new Label();
            txtCnpj = new TextBox();
            label6 = new Label();
            txtAgente = new TextBox();
            label7 = new Label();
            txtComissao = new TextBox();
            label8 = new Label();
            txtObservacoes = new TextBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnNome, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(290, 300);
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
            ColumnNome.HeaderText = "Agência.";
            ColumnNome.Name = "ColumnNome";
            ColumnNome.Width = 230;
            // 
            // ColumnDelete
            // 
            ColumnDelete.HeaderText = "Excluir";
            ColumnDelete.Image = Properties.Resources._excluir;
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.Width = 40;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(306, 6);
            label1.Name = "label1";
            label1.Text = "Nome.";
            // 
            // txtNome
            // 
            txtNome.CharacterCasing = CharacterCasing.Upper;
            txtNome.Location = new Point(306, 24);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(360, 22);
            txtNome.MaxLength = 150;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(306, 50);
            label2.Name = "label2";
            label2.Text = "Endereço.";
            // 
            // txtEndereco
            // 
            txtEndereco.CharacterCasing = CharacterCasing.Upper;
            txtEndereco.Location = new Point(306, 68);
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new Size(360, 22);
            txtEndereco.MaxLength = 150;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(306, 94);
            label3.Name = "label3";
            label3.Text = "Cidade.";
            // 
            // txtCidade
            // 
            txtCidade.CharacterCasing = CharacterCasing.Upper;
            txtCidade.Location = new Point(306, 112);
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new Size(250, 22);
            txtCidade.MaxLength = 100;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(562, 94);
            label4.Name = "label4";
            label4.Text = "UF.";
            // 
            // txtUf
            // 
            txtUf.CharacterCasing = CharacterCasing.Upper;
            txtUf.Location = new Point(562, 112);
            txtUf.Name = "txtUf";
            txtUf.Size = new Size(40, 22);
            txtUf.MaxLength = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(306, 138);
            label5.Name = "label5";
            label5.Text = "CNPJ.";
            // 
            // txtCnpj
            // 
            txtCnpj.Location = new Point(306, 156);
            txtCnpj.Name = "txtCnpj";
            txtCnpj.Size = new Size(150, 22);
            txtCnpj.MaxLength = 20;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(462, 138);
            label6.Name = "label6";
            label6.Text = "Agente.";
            // 
            // txtAgente
            // 
            txtAgente.CharacterCasing = CharacterCasing.Upper;
            txtAgente.Location = new Point(462, 156);
            txtAgente.Name = "txtAgente";
            txtAgente.Size = new Size(130, 22);
            txtAgente.MaxLength = 100;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(598, 138);
            label7.Name = "label7";
            label7.Text = "Comissão %.";
            // 
            // txtComissao
            // 
            txtComissao.Location = new Point(598, 156);
            txtComissao.Name = "txtComissao";
            txtComissao.Size = new Size(68, 22);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(306, 182);
            label8.Name = "label8";
            label8.Text = "Observações.";
            // 
            // txtObservacoes
            // 
            txtObservacoes.Location = new Point(306, 200);
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(360, 76);
            txtObservacoes.Multiline = true;
            txtObservacoes.ScrollBars = ScrollBars.Vertical;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(460, 282);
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
            btnGravar.Location = new Point(566, 282);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmT_Agencia
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(672, 312);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtNome);
            Controls.Add(label2);
            Controls.Add(txtEndereco);
            Controls.Add(label3);
            Controls.Add(txtCidade);
            Controls.Add(label4);
            Controls.Add(txtUf);
            Controls.Add(label5);
            Controls.Add(txtCnpj);
            Controls.Add(label6);
            Controls.Add(txtAgente);
            Controls.Add(label7);
            Controls.Add(txtComissao);
            Controls.Add(label8);
            Controls.Add(txtObservacoes);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_Agencia";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Agências.";
            Load += new System.EventHandler(FrmT_Agencia_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
