using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_ContratoLocalizar
    {
        private Label label1;
        private TextBox txtLocalizar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnContrato;
        private DataGridViewTextBoxColumn ColumnData;
        private DataGridViewTextBoxColumn ColumnContratante;
        private DataGridViewTextBoxColumn ColumnNavio;
        private DataGridViewTextBoxColumn ColumnSaida;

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
            ColumnContrato = new DataGridViewTextBoxColumn();
            ColumnData = new DataGridViewTextBoxColumn();
            ColumnContratante = new DataGridViewTextBoxColumn();
            ColumnNavio = new DataGridViewTextBoxColumn();
            ColumnSaida = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(6, 6);
            label1.Name = "label1";
            label1.Text = "Localizar (contrato, contratante ou navio).";
            // txtLocalizar
            txtLocalizar.CharacterCasing = CharacterCasing.Upper;
            txtLocalizar.Location = new Point(6, 25);
            txtLocalizar.Name = "txtLocalizar";
            txtLocalizar.Size = new Size(600, 22);
            txtLocalizar.TextChanged += new System.EventHandler(txtLocalizar_TextChanged);
            txtLocalizar.KeyDown += new KeyEventHandler(txtLocalizar_KeyDown);
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnContrato, ColumnData, ColumnContratante, ColumnNavio, ColumnSaida });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 53);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(600, 300);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            dataGridView1.KeyDown += new KeyEventHandler(txtLocalizar_KeyDown);
            // ColumnID
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // ColumnContrato
            ColumnContrato.HeaderText = "Contrato.";
            ColumnContrato.Name = "ColumnContrato";
            ColumnContrato.Width = 70;
            // ColumnData
            ColumnData.HeaderText = "Data.";
            ColumnData.Name = "ColumnData";
            ColumnData.Width = 80;
            // ColumnContratante
            ColumnContratante.HeaderText = "Contratante.";
            ColumnContratante.Name = "ColumnContratante";
            ColumnContratante.Width = 200;
            // ColumnNavio
            ColumnNavio.HeaderText = "Navio.";
            ColumnNavio.Name = "ColumnNavio";
            ColumnNavio.Width = 150;
            // ColumnSaida
            ColumnSaida.HeaderText = "Saída.";
            ColumnSaida.Name = "ColumnSaida";
            ColumnSaida.Width = 80;
            // FrmT_ContratoLocalizar
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(612, 360);
            Controls.Add(label1);
            Controls.Add(txtLocalizar);
            Controls.Add(dataGridView1);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmT_ContratoLocalizar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Localizar Contrato de Transfer.";
            Load += new System.EventHandler(FrmT_ContratoLocalizar_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
