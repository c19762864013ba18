using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmDestino
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnDestino;
        private DataGridViewTextBoxColumn ColumnUf;
        private DataGridViewTextBoxColumn ColumnKms;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtDestino;
        private Label label2;
        private TextBox txtPais;
        private Label label3;
        private TextBox txtUf;
        private Label label4;
        private TextBox txtKms;
        private Label label5;
        private TextBox txtObservacao;
        private Button btnNovo;
        private Button btnGravar;
        private Label label6;
        private DataGridView gridItinerario;
        private DataGridViewTextBoxColumn ColumnItinerarioID;
        private DataGridViewTextBoxColumn ColumnSequencia;
        private DataGridViewTextBoxColumn ColumnItinerario;
        private DataGridViewImageColumn ColumnItinerarioDelete;
        private NumericUpDown numSequencia;
        private TextBox txtItinerario;
        private Button btnItinerario;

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
            ColumnDestino = new DataGridViewTextBoxColumn();
            ColumnUf = new DataGridViewTextBoxColumn();
            ColumnKms = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtDestino = new TextBox();
            label2 = new Label();
            txtPais = new TextBox();
            label3 = new Label();
            txtUf = new TextBox();
            label4 = new Label();
            txtKms = new TextBox();
            label5 = new Label();
            txtObservacao = new TextBox();
            btnNovo = new Button();
            btnGravar = new Button();
            label6 = new Label();
            gridItinerario = new DataGridView();
            ColumnItinerarioID = new DataGridViewTextBoxColumn();
            ColumnSequencia = new DataGridViewTextBoxColumn();
            ColumnItinerario = new DataGridViewTextBoxColumn();
            ColumnItinerarioDelete = new DataGridViewImageColumn();
            numSequencia = new NumericUpDown();
            txtItinerario = new TextBox();
            btnItinerario = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            ((ISupportInitialize)gridItinerario).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnDestino, ColumnUf, ColumnKms, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(330, 420);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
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
            ColumnDestino.Width = 180;
            // 
            // ColumnUf
            // 
            ColumnUf.HeaderText = "UF.";
            ColumnUf.Name = "ColumnUf";
            ColumnUf.ReadOnly = true;
            ColumnUf.Width = 40;
            // 
            // ColumnKms
            // 
            ColumnKms.HeaderText = "Kms.";
            ColumnKms.Name = "ColumnKms";
            ColumnKms.ReadOnly = true;
            ColumnKms.Width = 50;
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
            label1.Location = new Point(346, 6);
            label1.Name = "label1";
            label1.Text = "Destino.";
            // 
            // txtDestino
            // 
            txtDestino.CharacterCasing = CharacterCasing.Upper;
            txtDestino.Location = new Point(346, 25);
            txtDestino.MaxLength = 150;
            txtDestino.Name = "txtDestino";
            txtDestino.Size = new Size(306, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(346, 52);
            label2.Name = "label2";
            label2.Text = "País.";
            // 
            // txtPais
            // 
            txtPais.CharacterCasing = CharacterCasing.Upper;
            txtPais.Location = new Point(346, 71);
            txtPais.MaxLength = 50;
            txtPais.Name = "txtPais";
            txtPais.Size = new Size(150, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(502, 52);
            label3.Name = "label3";
            label3.Text = "UF.";
            // 
            // txtUf
            // 
            txtUf.CharacterCasing = CharacterCasing.Upper;
            txtUf.Location = new Point(502, 71);
            txtUf.MaxLength = 2;
            txtUf.Name = "txtUf";
            txtUf.Size = new Size(70, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(582, 52);
            label4.Name = "label4";
            label4.Text = "Kms.";
            // 
            // txtKms
            // 
            txtKms.CharacterCasing = CharacterCasing.Upper;
            txtKms.Location = new Point(582, 71);
            txtKms.MaxLength = 6;
            txtKms.Name = "txtKms";
            txtKms.Size = new Size(70, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(346, 98);
            label5.Name = "label5";
            label5.Text = "Observação.";
            // 
            // txtObservacao
            // 
            txtObservacao.Location = new Point(346, 117);
            txtObservacao.Name = "txtObservacao";
            txtObservacao.Size = new Size(306, 44);
            txtObservacao.Multiline = true;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(436, 168);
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
            btnGravar.Location = new Point(552, 168);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(346, 204);
            label6.Name = "label6";
            label6.Text = "Itinerário.";
            // 
            // gridItinerario
            // 
            gridItinerario.AllowUserToAddRows = false;
            gridItinerario.AllowUserToDeleteRows = false;
            gridItinerario.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridItinerario.Columns.AddRange(new DataGridViewColumn[] { ColumnItinerarioID, ColumnSequencia, ColumnItinerario, ColumnItinerarioDelete });
            gridItinerario.Cursor = Cursors.Hand;
            gridItinerario.Location = new Point(346, 223);
            gridItinerario.Name = "gridItinerario";
            gridItinerario.ReadOnly = true;
            gridItinerario.RowHeadersVisible = false;
            gridItinerario.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridItinerario.Size = new Size(306, 150);
            gridItinerario.CellClick += new DataGridViewCellEventHandler(gridItinerario_CellClick);
            // 
            // ColumnItinerarioID
            // 
            ColumnItinerarioID.HeaderText = "Id";
            ColumnItinerarioID.Name = "ColumnItinerarioID";
            ColumnItinerarioID.ReadOnly = true;
            ColumnItinerarioID.Visible = false;
            // 
            // ColumnSequencia
            // 
            ColumnSequencia.HeaderText = "Seq.";
            ColumnSequencia.Name = "ColumnSequencia";
            ColumnSequencia.ReadOnly = true;
            ColumnSequencia.Width = 40;
            // 
            // ColumnItinerario
            // 
            ColumnItinerario.HeaderText = "Local.";
            ColumnItinerario.Name = "ColumnItinerario";
            ColumnItinerario.ReadOnly = true;
            ColumnItinerario.Width = 200;
            // 
            // ColumnItinerarioDelete
            // 
            ColumnItinerarioDelete.HeaderText = "Excluir";
            ColumnItinerarioDelete.Image = Properties.Resources._excluir;
            ColumnItinerarioDelete.Name = "ColumnItinerarioDelete";
            ColumnItinerarioDelete.ReadOnly = true;
            ColumnItinerarioDelete.Width = 40;
            // 
            // numSequencia
            // 
            numSequencia.Location = new Point(346, 380);
            numSequencia.Name = "numSequencia";
            numSequencia.Size = new Size(50, 22);
            numSequencia.Minimum = 1;
            numSequencia.Maximum = 999;
            numSequencia.Value = 1;
            // 
            // txtItinerario
            // 
            txtItinerario.CharacterCasing = CharacterCasing.Upper;
            txtItinerario.Location = new Point(402, 380);
            txtItinerario.MaxLength = 150;
            txtItinerario.Name = "txtItinerario";
            txtItinerario.Size = new Size(150, 22);
            // 
            // btnItinerario
            // 
            btnItinerario.Cursor = Cursors.Hand;
            btnItinerario.ForeColor = Color.FromArgb(128, 64, 0);
            btnItinerario.Location = new Point(558, 379);
            btnItinerario.Name = "btnItinerario";
            btnItinerario.Size = new Size(94, 24);
            btnItinerario.Text = "Inserir";
            btnItinerario.UseVisualStyleBackColor = true;
            btnItinerario.Click += new System.EventHandler(btnItinerario_Click);
            // 
            // FrmDestino
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(660, 432);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtDestino);
            Controls.Add(label2);
            Controls.Add(txtPais);
            Controls.Add(label3);
            Controls.Add(txtUf);
            Controls.Add(label4);
            Controls.Add(txtKms);
            Controls.Add(label5);
            Controls.Add(txtObservacao);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Controls.Add(label6);
            Controls.Add(gridItinerario);
            Controls.Add(numSequencia);
            Controls.Add(txtItinerario);
            Controls.Add(btnItinerario);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmDestino";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Destinos.";
            Load += new System.EventHandler(FrmDestino_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ((ISupportInitialize)gridItinerario).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
