using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmAcessorios
    {
        private DataGridView dataGridView1;
        private Button btnAdicionar;
        private Label label1;
        private Label label2;
        private TextBox txtAcessorio;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnTipo;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAcessorios));
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnTipo = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            label2 = new Label();
            txtAcessorio = new TextBox();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            btnAdicionar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnTipo, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 20);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(286, 253);
            dataGridView1.TabIndex = 25;
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnTipo
            // 
            ColumnTipo.HeaderText = "Descrição.";
            ColumnTipo.Name = "ColumnTipo";
            ColumnTipo.ReadOnly = true;
            ColumnTipo.Width = 200;
            // 
            // ColumnDelete
            // 
            ColumnDelete.FillWeight = 50F;
            ColumnDelete.HeaderText = "Excluir";
            ColumnDelete.Image = Properties.Resources._excluir;
            ColumnDelete.Name = "ColumnDelete";
            ColumnDelete.ReadOnly = true;
            ColumnDelete.Resizable = DataGridViewTriState.True;
            ColumnDelete.SortMode = DataGridViewColumnSortMode.Automatic;
            ColumnDelete.Width = 40;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(0, 64, 128);
            label1.Location = new Point(6, 276);
            label1.Name = "label1";
            label1.Size = new Size(70, 16);
            label1.TabIndex = 22;
            label1.Text = "Acessório.";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(0, 64, 128);
            label2.Location = new Point(3, 2);
            label2.Name = "label2";
            label2.Size = new Size(150, 18);
            label2.TabIndex = 23;
            label2.Text = "Acessórios da Frota.";
            // 
            // txtAcessorio
            // 
            txtAcessorio.CharacterCasing = CharacterCasing.Upper;
            txtAcessorio.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAcessorio.ForeColor = Color.FromArgb(0, 64, 128);
            txtAcessorio.Location = new Point(6, 292);
            txtAcessorio.MaxLength = 20;
            txtAcessorio.Name = "txtAcessorio";
            txtAcessorio.Size = new Size(180, 22);
            txtAcessorio.TabIndex = 21;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.FillWeight = 50F;
            dataGridViewImageColumn1.HeaderText = "Excluir";
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn1.Width = 40;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Cursor = Cursors.Hand;
            btnAdicionar.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnAdicionar.Image = Properties.Resources._101;
            btnAdicionar.Location = new Point(192, 292);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new Size(100, 22);
            btnAdicionar.TabIndex = 24;
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += new System.EventHandler(btnAdicionar_Click);
            // 
            // FrmAcessorios
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(298, 318);
            Controls.Add(dataGridView1);
            Controls.Add(btnAdicionar);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(txtAcessorio);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FrmAcessorios";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Acessórios Frota.";
            Load += new System.EventHandler(FrmAcessoriosFrota_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
