using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_Passagem
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnDescricao;
        private DataGridViewTextBoxColumn ColumnValor;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtDescricao;
        private Label label2;
        private TextBox txtValor;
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
            ColumnDescricao = new DataGridViewTextBoxColumn();
            ColumnValor = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtDescricao = new TextBox();
            label2 = new Label();
            txtValor = new TextBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnDescricao, ColumnValor, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(376, 240);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // 
            // ColumnDescricao
            // 
            ColumnDescricao.HeaderText = "Descrição.";
            ColumnDescricao.Name = "ColumnDescricao";
            ColumnDescricao.Width = 230;
            // 
            // ColumnValor
            // 
            ColumnValor.HeaderText = "Valor.";
            ColumnValor.Name = "ColumnValor";
            ColumnValor.Width = 80;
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
            label1.Location = new Point(6, 252);
            label1.Name = "label1";
            label1.Text = "Descrição.";
            // 
            // txtDescricao
            // 
            txtDescricao.CharacterCasing = CharacterCasing.Upper;
            txtDescricao.Location = new Point(6, 270);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(270, 22);
            txtDescricao.MaxLength = 100;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(282, 252);
            label2.Name = "label2";
            label2.Text = "Valor.";
            // 
            // txtValor
            // 
            txtValor.Location = new Point(282, 270);
            txtValor.Name = "txtValor";
            txtValor.Size = new Size(100, 22);
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(176, 298);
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
            btnGravar.Location = new Point(282, 298);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmT_Passagem
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(388, 328);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtDescricao);
            Controls.Add(label2);
            Controls.Add(txtValor);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_Passagem";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tipos de Passagens.";
            Load += new System.EventHandler(FrmT_Passagem_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
