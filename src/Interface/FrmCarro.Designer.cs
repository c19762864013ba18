using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmCarro
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnCarro;
        private DataGridViewTextBoxColumn ColumnMarca;
        private DataGridViewTextBoxColumn ColumnModelo;
        private DataGridViewTextBoxColumn ColumnPlaca;
        private DataGridViewTextBoxColumn ColumnTipo;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtCarro;
        private Label label2;
        private TextBox txtAno;
        private Label label3;
        private TextBox txtLotacao;
        private Label label4;
        private TextBox txtMarca;
        private Label label5;
        private TextBox txtModelo;
        private Label label6;
        private TextBox txtPlaca;
        private Label label7;
        private TextBox txtUf;
        private Label label8;
        private TextBox txtCarroceria;
        private Label label9;
        private ComboBox comboTipo;
        private Label label10;
        private CheckedListBox chkAcessorios;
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
            ColumnCarro = new DataGridViewTextBoxColumn();
            ColumnMarca = new DataGridViewTextBoxColumn();
            ColumnModelo = new DataGridViewTextBoxColumn();
            ColumnPlaca = new DataGridViewTextBoxColumn();
            ColumnTipo = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtCarro = new TextBox();
            label2 = new Label();
            txtAno = new TextBox();
            label3 = new Label();
            txtLotacao = new TextBox();
            label4 = new Label();
            txtMarca = new TextBox();
            label5 = new Label();
            txtModelo = new TextBox();
            label6 = new Label();
            txtPlaca = new TextBox();
            label7 = new Label();
            txtUf = new TextBox();
            label8 = new Label();
            txtCarroceria = new TextBox();
            label9 = new Label();
            comboTipo = new ComboBox();
            label10 = new Label();
            chkAcessorios = new CheckedListBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnCarro, ColumnMarca, ColumnModelo, ColumnPlaca, ColumnTipo, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(424, 408);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnCarro
            // 
            ColumnCarro.HeaderText = "Frota.";
            ColumnCarro.Name = "ColumnCarro";
            ColumnCarro.ReadOnly = true;
            ColumnCarro.Width = 50;
            // 
            // ColumnMarca
            // 
            ColumnMarca.HeaderText = "Marca.";
            ColumnMarca.Name = "ColumnMarca";
            ColumnMarca.ReadOnly = true;
            ColumnMarca.Width = 90;
            // 
            // ColumnModelo
            // 
            ColumnModelo.HeaderText = "Modelo.";
            ColumnModelo.Name = "ColumnModelo";
            ColumnModelo.ReadOnly = true;
            ColumnModelo.Width = 80;
            // 
            // ColumnPlaca
            // 
            ColumnPlaca.HeaderText = "Placa.";
            ColumnPlaca.Name = "ColumnPlaca";
            ColumnPlaca.ReadOnly = true;
            ColumnPlaca.Width = 70;
            // 
            // ColumnTipo
            // 
            ColumnTipo.HeaderText = "Tipo.";
            ColumnTipo.Name = "ColumnTipo";
            ColumnTipo.ReadOnly = true;
            ColumnTipo.Width = 90;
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
            label1.Location = new Point(436, 6);
            label1.Name = "label1";
            label1.Text = "Frota.";
            // 
            // txtCarro
            // 
            txtCarro.CharacterCasing = CharacterCasing.Upper;
            txtCarro.Location = new Point(436, 25);
            txtCarro.MaxLength = 6;
            txtCarro.Name = "txtCarro";
            txtCarro.Size = new Size(70, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(516, 6);
            label2.Name = "label2";
            label2.Text = "Ano.";
            // 
            // txtAno
            // 
            txtAno.CharacterCasing = CharacterCasing.Upper;
            txtAno.Location = new Point(516, 25);
            txtAno.MaxLength = 4;
            txtAno.Name = "txtAno";
            txtAno.Size = new Size(70, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(596, 6);
            label3.Name = "label3";
            label3.Text = "Lotação.";
            // 
            // txtLotacao
            // 
            txtLotacao.CharacterCasing = CharacterCasing.Upper;
            txtLotacao.Location = new Point(596, 25);
            txtLotacao.MaxLength = 3;
            txtLotacao.Name = "txtLotacao";
            txtLotacao.Size = new Size(70, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(436, 52);
            label4.Name = "label4";
            label4.Text = "Marca.";
            // 
            // txtMarca
            // 
            txtMarca.CharacterCasing = CharacterCasing.Upper;
            txtMarca.Location = new Point(436, 71);
            txtMarca.MaxLength = 50;
            txtMarca.Name = "txtMarca";
            txtMarca.Size = new Size(150, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(596, 52);
            label5.Name = "label5";
            label5.Text = "Modelo.";
            // 
            // txtModelo
            // 
            txtModelo.CharacterCasing = CharacterCasing.Upper;
            txtModelo.Location = new Point(596, 71);
            txtModelo.MaxLength = 50;
            txtModelo.Name = "txtModelo";
            txtModelo.Size = new Size(150, 22);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(436, 98);
            label6.Name = "label6";
            label6.Text = "Placa.";
            // 
            // txtPlaca
            // 
            txtPlaca.CharacterCasing = CharacterCasing.Upper;
            txtPlaca.Location = new Point(436, 117);
            txtPlaca.MaxLength = 10;
            txtPlaca.Name = "txtPlaca";
            txtPlaca.Size = new Size(90, 22);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(536, 98);
            label7.Name = "label7";
            label7.Text = "UF.";
            // 
            // txtUf
            // 
            txtUf.CharacterCasing = CharacterCasing.Upper;
            txtUf.Location = new Point(536, 117);
            txtUf.MaxLength = 2;
            txtUf.Name = "txtUf";
            txtUf.Size = new Size(50, 22);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(596, 98);
            label8.Name = "label8";
            label8.Text = "Carroceria.";
            // 
            // txtCarroceria
            // 
            txtCarroceria.CharacterCasing = CharacterCasing.Upper;
            txtCarroceria.Location = new Point(596, 117);
            txtCarroceria.MaxLength = 50;
            txtCarroceria.Name = "txtCarroceria";
            txtCarroceria.Size = new Size(150, 22);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(436, 144);
            label9.Name = "label9";
            label9.Text = "Tipo.";
            // 
            // comboTipo
            // 
            comboTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTipo.Location = new Point(436, 163);
            comboTipo.Name = "comboTipo";
            comboTipo.Size = new Size(310, 24);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(436, 192);
            label10.Name = "label10";
            label10.Text = "Acessórios.";
            // 
            // chkAcessorios
            // 
            chkAcessorios.Location = new Point(436, 211);
            chkAcessorios.Name = "chkAcessorios";
            chkAcessorios.Size = new Size(310, 150);
            chkAcessorios.CheckOnClick = true;
            chkAcessorios.MultiColumn = true;
            chkAcessorios.ColumnWidth = 150;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(530, 382);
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
            btnGravar.Location = new Point(646, 382);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmCarro
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(756, 420);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtCarro);
            Controls.Add(label2);
            Controls.Add(txtAno);
            Controls.Add(label3);
            Controls.Add(txtLotacao);
            Controls.Add(label4);
            Controls.Add(txtMarca);
            Controls.Add(label5);
            Controls.Add(txtModelo);
            Controls.Add(label6);
            Controls.Add(txtPlaca);
            Controls.Add(label7);
            Controls.Add(txtUf);
            Controls.Add(label8);
            Controls.Add(txtCarroceria);
            Controls.Add(label9);
            Controls.Add(comboTipo);
            Controls.Add(label10);
            Controls.Add(chkAcessorios);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmCarro";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Frota.";
            Load += new System.EventHandler(FrmCarro_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
