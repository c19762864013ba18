using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmSuprimentos
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnSuprimento;
        private DataGridViewTextBoxColumn ColumnQtde;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtSuprimento;
        private Label label2;
        private ComboBox comboTipo;
        private Label label3;
        private TextBox txtQtde;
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
            ColumnSuprimento = new DataGridViewTextBoxColumn();
            ColumnQtde = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtSuprimento = new TextBox();
            label2 = new Label();
            comboTipo = new ComboBox();
            label3 = new Label();
            txtQtde = new TextBox();
            btnAdicionar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnSuprimento, ColumnQtde, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(386, 267);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnSuprimento
            // 
            ColumnSuprimento.HeaderText = "Suprimento.";
            ColumnSuprimento.Name = "ColumnSuprimento";
            ColumnSuprimento.ReadOnly = true;
            ColumnSuprimento.Width = 240;
            // 
            // ColumnQtde
            // 
            ColumnQtde.HeaderText = "Qtde.";
            ColumnQtde.Name = "ColumnQtde";
            ColumnQtde.ReadOnly = true;
            ColumnQtde.Width = 80;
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
            label1.Text = "Suprimento.";
            // 
            // txtSuprimento
            // 
            txtSuprimento.CharacterCasing = CharacterCasing.Upper;
            txtSuprimento.Location = new Point(6, 292);
            txtSuprimento.MaxLength = 100;
            txtSuprimento.Name = "txtSuprimento";
            txtSuprimento.Size = new Size(150, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(160, 276);
            label2.Name = "label2";
            label2.Text = "Tipo.";
            // 
            // comboTipo
            // 
            comboTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTipo.Items.AddRange(new object[] { "VIAGEM", "CONFERÊNCIA" });
            comboTipo.Location = new Point(160, 292);
            comboTipo.Name = "comboTipo";
            comboTipo.Size = new Size(110, 24);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(274, 276);
            label3.Name = "label3";
            label3.Text = "Qtde.";
            // 
            // txtQtde
            // 
            txtQtde.CharacterCasing = CharacterCasing.Upper;
            txtQtde.Location = new Point(274, 292);
            txtQtde.MaxLength = 20;
            txtQtde.Name = "txtQtde";
            txtQtde.Size = new Size(50, 22);
            // 
            // btnAdicionar
            // 
            btnAdicionar.Cursor = Cursors.Hand;
            btnAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnAdicionar.Image = Properties.Resources._101;
            btnAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAdicionar.Location = new Point(292, 320);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new Size(100, 24);
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += new System.EventHandler(btnAdicionar_Click);
            // 
            // FrmSuprimentos
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(398, 350);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtSuprimento);
            Controls.Add(label2);
            Controls.Add(comboTipo);
            Controls.Add(label3);
            Controls.Add(txtQtde);
            Controls.Add(btnAdicionar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmSuprimentos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Suprimentos de Viagem.";
            Load += new System.EventHandler(FrmSuprimentos_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
