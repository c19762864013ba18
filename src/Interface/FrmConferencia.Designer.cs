using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmConferencia
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnSaida;
        private DataGridViewTextBoxColumn ColumnContrato;
        private DataGridViewTextBoxColumn ColumnCliente;
        private DataGridViewTextBoxColumn ColumnDestino;
        private DataGridViewCheckBoxColumn ColumnMontagem;
        private DataGridViewCheckBoxColumn ColumnFinanceiro;
        private DataGridViewCheckBoxColumn ColumnTrafego;
        private Label label1;
        private TextBox txtMontagem;
        private Label label2;
        private TextBox txtFinanceiro;
        private Label label3;
        private TextBox txtTrafego;
        private Button btnMontagem;
        private Button btnFinanceiro;
        private Button btnTrafego;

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
            ColumnSaida = new DataGridViewTextBoxColumn();
            ColumnContrato = new DataGridViewTextBoxColumn();
            ColumnCliente = new DataGridViewTextBoxColumn();
            ColumnDestino = new DataGridViewTextBoxColumn();
            ColumnMontagem = new DataGridViewCheckBoxColumn();
            ColumnFinanceiro = new DataGridViewCheckBoxColumn();
            ColumnTrafego = new DataGridViewCheckBoxColumn();
            label1 = new Label();
            txtMontagem = new TextBox();
            label2 = new Label();
            txtFinanceiro = new TextBox();
            label3 = new Label();
            txtTrafego = new TextBox();
            btnMontagem = new Button();
            btnFinanceiro = new Button();
            btnTrafego = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnSaida, ColumnContrato, ColumnCliente, ColumnDestino, ColumnMontagem, ColumnFinanceiro, ColumnTrafego });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(690, 250);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // 
            // ColumnSaida
            // 
            ColumnSaida.HeaderText = "Saída.";
            ColumnSaida.Name = "ColumnSaida";
            ColumnSaida.Width = 80;
            // 
            // ColumnContrato
            // 
            ColumnContrato.HeaderText = "Contrato.";
            ColumnContrato.Name = "ColumnContrato";
            ColumnContrato.Width = 70;
            // 
            // ColumnCliente
            // 
            ColumnCliente.HeaderText = "Cliente.";
            ColumnCliente.Name = "ColumnCliente";
            ColumnCliente.Width = 200;
            // 
            // ColumnDestino
            // 
            ColumnDestino.HeaderText = "Destino.";
            ColumnDestino.Name = "ColumnDestino";
            ColumnDestino.Width = 150;
            // 
            // ColumnMontagem
            // 
            ColumnMontagem.HeaderText = "Montagem";
            ColumnMontagem.Name = "ColumnMontagem";
            ColumnMontagem.Width = 60;
            // 
            // ColumnFinanceiro
            // 
            ColumnFinanceiro.HeaderText = "Financeiro";
            ColumnFinanceiro.Name = "ColumnFinanceiro";
            ColumnFinanceiro.Width = 60;
            // 
            // ColumnTrafego
            // 
            ColumnTrafego.HeaderText = "Tráfego";
            ColumnTrafego.Name = "ColumnTrafego";
            ColumnTrafego.Width = 60;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 262);
            label1.Name = "label1";
            label1.Text = "Montagem.";
            // 
            // txtMontagem
            // 
            txtMontagem.Location = new Point(6, 280);
            txtMontagem.Name = "txtMontagem";
            txtMontagem.Size = new Size(226, 140);
            txtMontagem.Multiline = true;
            txtMontagem.ScrollBars = ScrollBars.Vertical;
            txtMontagem.ReadOnly = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(238, 262);
            label2.Name = "label2";
            label2.Text = "Financeiro.";
            // 
            // txtFinanceiro
            // 
            txtFinanceiro.Location = new Point(238, 280);
            txtFinanceiro.Name = "txtFinanceiro";
            txtFinanceiro.Size = new Size(226, 140);
            txtFinanceiro.Multiline = true;
            txtFinanceiro.ScrollBars = ScrollBars.Vertical;
            txtFinanceiro.ReadOnly = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(470, 262);
            label3.Name = "label3";
            label3.Text = "Tráfego.";
            // 
            // txtTrafego
            // 
            txtTrafego.Location = new Point(470, 280);
            txtTrafego.Name = "txtTrafego";
            txtTrafego.Size = new Size(226, 140);
            txtTrafego.Multiline = true;
            txtTrafego.ScrollBars = ScrollBars.Vertical;
            txtTrafego.ReadOnly = true;
            // 
            // btnMontagem
            // 
            btnMontagem.Cursor = Cursors.Hand;
            btnMontagem.ForeColor = Color.FromArgb(128, 64, 0);
            btnMontagem.Image = Properties.Resources._101;
            btnMontagem.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMontagem.Location = new Point(6, 426);
            btnMontagem.Name = "btnMontagem";
            btnMontagem.Size = new Size(226, 24);
            btnMontagem.Text = "Montagem Conferida";
            btnMontagem.UseVisualStyleBackColor = true;
            btnMontagem.Click += new System.EventHandler(btnMontagem_Click);
            // 
            // btnFinanceiro
            // 
            btnFinanceiro.Cursor = Cursors.Hand;
            btnFinanceiro.ForeColor = Color.FromArgb(128, 64, 0);
            btnFinanceiro.Image = Properties.Resources._101;
            btnFinanceiro.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnFinanceiro.Location = new Point(238, 426);
            btnFinanceiro.Name = "btnFinanceiro";
            btnFinanceiro.Size = new Size(226, 24);
            btnFinanceiro.Text = "Financeiro Conferido";
            btnFinanceiro.UseVisualStyleBackColor = true;
            btnFinanceiro.Click += new System.EventHandler(btnFinanceiro_Click);
            // 
            // btnTrafego
            // 
            btnTrafego.Cursor = Cursors.Hand;
            btnTrafego.ForeColor = Color.FromArgb(128, 64, 0);
            btnTrafego.Image = Properties.Resources._101;
            btnTrafego.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTrafego.Location = new Point(470, 426);
            btnTrafego.Name = "btnTrafego";
            btnTrafego.Size = new Size(226, 24);
            btnTrafego.Text = "Tráfego Conferido";
            btnTrafego.UseVisualStyleBackColor = true;
            btnTrafego.Click += new System.EventHandler(btnTrafego_Click);
            // 
            // FrmConferencia
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(702, 456);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtMontagem);
            Controls.Add(label2);
            Controls.Add(txtFinanceiro);
            Controls.Add(label3);
            Controls.Add(txtTrafego);
            Controls.Add(btnMontagem);
            Controls.Add(btnFinanceiro);
            Controls.Add(btnTrafego);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmConferencia";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Conferências.";
            Load += new System.EventHandler(FrmConferencia_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
