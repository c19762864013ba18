using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmItensContrato
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnTitulo;
        private DataGridViewTextBoxColumn ColumnNumero;
        private DataGridViewTextBoxColumn ColumnItem;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private ComboBox comboTitulo;
        private Label label2;
        private TextBox txtNumero;
        private Label label3;
        private TextBox txtItem;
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
            ColumnTitulo = new DataGridViewTextBoxColumn();
            ColumnNumero = new DataGridViewTextBoxColumn();
            ColumnItem = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            comboTitulo = new ComboBox();
            label2 = new Label();
            txtNumero = new TextBox();
            label3 = new Label();
            txtItem = new TextBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnTitulo, ColumnNumero, ColumnItem, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(586, 240);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // 
            // ColumnTitulo
            // 
            ColumnTitulo.HeaderText = "Título.";
            ColumnTitulo.Name = "ColumnTitulo";
            ColumnTitulo.Width = 180;
            // 
            // ColumnNumero
            // 
            ColumnNumero.HeaderText = "Número.";
            ColumnNumero.Name = "ColumnNumero";
            ColumnNumero.Width = 60;
            // 
            // ColumnItem
            // 
            ColumnItem.HeaderText = "Item.";
            ColumnItem.Name = "ColumnItem";
            ColumnItem.Width = 280;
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
            label1.Text = "Título.";
            // 
            // comboTitulo
            // 
            comboTitulo.Location = new Point(6, 270);
            comboTitulo.Name = "comboTitulo";
            comboTitulo.Size = new Size(400, 24);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(416, 252);
            label2.Name = "label2";
            label2.Text = "Número.";
            // 
            // txtNumero
            // 
            txtNumero.CharacterCasing = CharacterCasing.Upper;
            txtNumero.Location = new Point(416, 270);
            txtNumero.MaxLength = 10;
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new Size(60, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 298);
            label3.Name = "label3";
            label3.Text = "Texto do Item.";
            // 
            // txtItem
            // 
            txtItem.Location = new Point(6, 316);
            txtItem.Multiline = true;
            txtItem.Name = "txtItem";
            txtItem.ScrollBars = ScrollBars.Vertical;
            txtItem.Size = new Size(586, 100);
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(386, 422);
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
            btnGravar.Location = new Point(492, 422);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmItensContrato
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(598, 452);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(comboTitulo);
            Controls.Add(label2);
            Controls.Add(txtNumero);
            Controls.Add(label3);
            Controls.Add(txtItem);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmItensContrato";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Itens do Contrato.";
            Load += new System.EventHandler(FrmItensContrato_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
