using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmUsuarios
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnUsuario;
        private DataGridViewTextBoxColumn ColumnSetor;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtUsuario;
        private Label label2;
        private TextBox txtSenha;
        private Label label3;
        private TextBox txtSetor;
        private Label label4;
        private ComboBox comboFilial;
        private Label label5;
        private CheckedListBox chkPermissoes;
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
            ColumnUsuario = new DataGridViewTextBoxColumn();
            ColumnSetor = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtUsuario = new TextBox();
            label2 = new Label();
            txtSenha = new TextBox();
            label3 = new Label();
            txtSetor = new TextBox();
            label4 = new Label();
            comboFilial = new ComboBox();
            label5 = new Label();
            chkPermissoes = new CheckedListBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnUsuario, ColumnSetor, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(280, 388);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnUsuario
            // 
            ColumnUsuario.HeaderText = "Usuário.";
            ColumnUsuario.Name = "ColumnUsuario";
            ColumnUsuario.ReadOnly = true;
            ColumnUsuario.Width = 140;
            // 
            // ColumnSetor
            // 
            ColumnSetor.HeaderText = "Setor.";
            ColumnSetor.Name = "ColumnSetor";
            ColumnSetor.ReadOnly = true;
            ColumnSetor.Width = 95;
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
            label1.Location = new Point(296, 6);
            label1.Name = "label1";
            label1.Text = "Usuário.";
            // 
            // txtUsuario
            // 
            txtUsuario.CharacterCasing = CharacterCasing.Upper;
            txtUsuario.Location = new Point(296, 25);
            txtUsuario.MaxLength = 50;
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new Size(330, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(296, 52);
            label2.Name = "label2";
            label2.Text = "Senha.";
            // 
            // txtSenha
            // 
            txtSenha.Location = new Point(296, 71);
            txtSenha.MaxLength = 50;
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.Size = new Size(330, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(296, 98);
            label3.Name = "label3";
            label3.Text = "Setor.";
            // 
            // txtSetor
            // 
            txtSetor.CharacterCasing = CharacterCasing.Upper;
            txtSetor.Location = new Point(296, 117);
            txtSetor.MaxLength = 50;
            txtSetor.Name = "txtSetor";
            txtSetor.Size = new Size(330, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(296, 144);
            label4.Name = "label4";
            label4.Text = "Filial.";
            // 
            // comboFilial
            // 
            comboFilial.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFilial.Location = new Point(296, 163);
            comboFilial.Name = "comboFilial";
            comboFilial.Size = new Size(330, 24);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(296, 192);
            label5.Name = "label5";
            label5.Text = "Permissões.";
            // 
            // chkPermissoes
            // 
            chkPermissoes.Location = new Point(296, 211);
            chkPermissoes.Name = "chkPermissoes";
            chkPermissoes.Size = new Size(330, 148);
            chkPermissoes.Items.AddRange(new object[] { "Gerente", "Frota", "Motorista", "Cliente", "Destino", "Conta", "Filial", "Contrato", "Suprimento", "MotivosTipo", "ConexaoBd", "Montagem", "Trafego", "Financeiro", "Transfer", "Relatorios", "Qualidade", "Vendas", "VendasCoord" });
            chkPermissoes.CheckOnClick = true;
            chkPermissoes.MultiColumn = true;
            chkPermissoes.ColumnWidth = 108;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(412, 366);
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
            btnGravar.Location = new Point(526, 366);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmUsuarios
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(636, 400);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtUsuario);
            Controls.Add(label2);
            Controls.Add(txtSenha);
            Controls.Add(label3);
            Controls.Add(txtSetor);
            Controls.Add(label4);
            Controls.Add(comboFilial);
            Controls.Add(label5);
            Controls.Add(chkPermissoes);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmUsuarios";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Usuários.";
            Load += new System.EventHandler(FrmUsuarios_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
