using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmDestinoLocalizar
    {
        private Label label1;
        private TextBox txtLocalizar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnDestino;
        private DataGridViewTextBoxColumn ColumnUf;
        private DataGridViewTextBoxColumn ColumnKms;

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
            label1 = new Label();
            txtLocalizar = new TextBox();
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnDestino = new DataGridViewTextBoxColumn();
            ColumnUf = new DataGridViewTextBoxColumn();
            ColumnKms = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 6);
            label1.Name = "label1";
            label1.Text = "Localizar (destino).";
            // 
            // txtLocalizar
            // 
            txtLocalizar.CharacterCasing = CharacterCasing.Upper;
            txtLocalizar.Location = new Point(6, 25);
            txtLocalizar.Name = "txtLocalizar";
            txtLocalizar.Size = new Size(420, 22);
            txtLocalizar.TextChanged += new System.EventHandler(txtLocalizar_TextChanged);
            txtLocalizar.KeyDown += new KeyEventHandler(txtLocalizar_KeyDown);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnDestino, ColumnUf, ColumnKms });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 53);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(420, 300);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            dataGridView1.KeyDown += new KeyEventHandler(txtLocalizar_KeyDown);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.ReadOnly = true;
            ColumnID.Visible = false;
            // 
            // ColumnDestino
            // 
            ColumnDestino.HeaderText = "Destino.";
            ColumnDestino.Name = "ColumnDestino";
            ColumnDestino.ReadOnly = true;
            ColumnDestino.Width = 250;
            // 
            // ColumnUf
            // 
            ColumnUf.HeaderText = "UF.";
            ColumnUf.Name = "ColumnUf";
            ColumnUf.ReadOnly = true;
            ColumnUf.Width = 50;
            // 
            // ColumnKms
            // 
            ColumnKms.HeaderText = "Kms.";
            ColumnKms.Name = "ColumnKms";
            ColumnKms.ReadOnly = true;
            ColumnKms.Width = 60;
            // 
            // FrmDestinoLocalizar
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(432, 360);
            Controls.Add(label1);
            Controls.Add(txtLocalizar);
            Controls.Add(dataGridView1);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDestinoLocalizar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Localizar Destino.";
            Load += new System.EventHandler(FrmDestinoLocalizar_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
