using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_ContratoServicos
    {
        private Label label1;
        private TextBox txtLocalizar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnServico;
        private DataGridViewTextBoxColumn ColumnEmbarque;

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
            ColumnServico = new DataGridViewTextBoxColumn();
            ColumnEmbarque = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(6, 6);
            label1.Name = "label1";
            label1.Text = "Localizar Serviço.";
            // txtLocalizar
            txtLocalizar.CharacterCasing = CharacterCasing.Upper;
            txtLocalizar.Location = new Point(6, 25);
            txtLocalizar.Name = "txtLocalizar";
            txtLocalizar.Size = new Size(420, 22);
            txtLocalizar.TextChanged += new System.EventHandler(txtLocalizar_TextChanged);
            txtLocalizar.KeyDown += new KeyEventHandler(txtLocalizar_KeyDown);
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnServico, ColumnEmbarque });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 53);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(420, 300);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            dataGridView1.KeyDown += new KeyEventHandler(txtLocalizar_KeyDown);
            // ColumnID
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // ColumnServico
            ColumnServico.HeaderText = "Serviço.";
            ColumnServico.Name = "ColumnServico";
            ColumnServico.Width = 250;
            // ColumnEmbarque
            ColumnEmbarque.HeaderText = "Embarque.";
            ColumnEmbarque.Name = "ColumnEmbarque";
            ColumnEmbarque.Width = 150;
            // FrmT_ContratoServicos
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
            Name = "FrmT_ContratoServicos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Serviços de Transfer.";
            Load += new System.EventHandler(FrmT_ContratoServicos_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
