using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmContaBanco
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnConta;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtConta;
        private Button btnAdicionar;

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
            ColumnConta = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtConta = new TextBox();
            btnAdicionar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnConta, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(286, 267);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnConta
            // 
            ColumnConta.HeaderText = "Conta.";
            ColumnConta.Name = "ColumnConta";
            ColumnConta.ReadOnly = true;
            ColumnConta.Width = 220;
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
            label1.Location = new Point(6, 276);
            label1.Name = "label1";
            label1.Text = "Conta Bancária.";
            // 
            // txtConta
            // 
            txtConta.CharacterCasing = CharacterCasing.Upper;
            txtConta.Location = new Point(6, 292);
            txtConta.MaxLength = 100;
            txtConta.Name = "txtConta";
            txtConta.Size = new Size(180, 22);
            // 
            // btnAdicionar
            // 
            btnAdicionar.Cursor = Cursors.Hand;
            btnAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnAdicionar.Image = Properties.Resources._101;
            btnAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAdicionar.Location = new Point(192, 291);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new Size(100, 24);
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += new System.EventHandler(btnAdicionar_Click);
            // 
            // FrmContaBanco
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(298, 318);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtConta);
            Controls.Add(btnAdicionar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmContaBanco";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Contas Bancárias.";
            Load += new System.EventHandler(FrmContaBanco_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
