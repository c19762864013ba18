using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_Servicos
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnServico;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtServico;
        private Label label2;
        private TextBox txtEmbarqueLocal;
        private Label label3;
        private TextBox txtEmbarqueApresenta;
        private Label label4;
        private TextBox txtEmbarqueSaida;
        private Label label5;
        private TextBox txtRetornoLocal;
        private Label label6;
        private TextBox txtRetornoApresenta;
        private Label label7;
        private TextBox txtRetornoSaida;
        private GroupBox gboxSaida;
        private RadioButton rbtCuritiba;
        private RadioButton rbtSantos;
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
            ColumnServico = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtServico = new TextBox();
            label2 = new Label();
            txtEmbarqueLocal = new TextBox();
            label3 = new Label();
            txtEmbarqueApresenta = new TextBox();
            label4 = new Label();
            txtEmbarqueSaida = new TextBox();
            label5 = new Label();
            txtRetornoLocal = new TextBox();
            label6 = new Label();
            txtRetornoApresenta = new TextBox();
            label7 = new Label();
            txtRetornoSaida = new TextBox();
            gboxSaida = new GroupBox();
            rbtCuritiba = new RadioButton();
            rbtSantos = new RadioButton();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnServico, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(290, 280);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // 
            // ColumnServico
            // 
            ColumnServico.HeaderText = "Serviço.";
            ColumnServico.Name = "ColumnServico";
            ColumnServico.Width = 230;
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
            label1.Location = new Point(306, 6);
            label1.Name = "label1";
            label1.Text = "Serviço.";
            // 
            // txtServico
            // 
            txtServico.CharacterCasing = CharacterCasing.Upper;
            txtServico.Location = new Point(306, 24);
            txtServico.Name = "txtServico";
            txtServico.Size = new Size(360, 22);
            txtServico.MaxLength = 150;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(306, 50);
            label2.Name = "label2";
            label2.Text = "Local de Embarque.";
            // 
            // txtEmbarqueLocal
            // 
            txtEmbarqueLocal.CharacterCasing = CharacterCasing.Upper;
            txtEmbarqueLocal.Location = new Point(306, 68);
            txtEmbarqueLocal.Name = "txtEmbarqueLocal";
            txtEmbarqueLocal.Size = new Size(360, 22);
            txtEmbarqueLocal.MaxLength = 150;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(306, 94);
            label3.Name = "label3";
            label3.Text = "Apresentação.";
            // 
            // txtEmbarqueApresenta
            // 
            txtEmbarqueApresenta.Location = new Point(306, 112);
            txtEmbarqueApresenta.Name = "txtEmbarqueApresenta";
            txtEmbarqueApresenta.Size = new Size(80, 22);
            txtEmbarqueApresenta.MaxLength = 10;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(396, 94);
            label4.Name = "label4";
            label4.Text = "Saída.";
            // 
            // txtEmbarqueSaida
            // 
            txtEmbarqueSaida.Location = new Point(396, 112);
            txtEmbarqueSaida.Name = "txtEmbarqueSaida";
            txtEmbarqueSaida.Size = new Size(80, 22);
            txtEmbarqueSaida.MaxLength = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(306, 138);
            label5.Name = "label5";
            label5.Text = "Local de Retorno.";
            // 
            // txtRetornoLocal
            // 
            txtRetornoLocal.CharacterCasing = CharacterCasing.Upper;
            txtRetornoLocal.Location = new Point(306, 156);
            txtRetornoLocal.Name = "txtRetornoLocal";
            txtRetornoLocal.Size = new Size(360, 22);
            txtRetornoLocal.MaxLength = 150;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(306, 182);
            label6.Name = "label6";
            label6.Text = "Apresentação.";
            // 
            // txtRetornoApresenta
            // 
            txtRetornoApresenta.Location = new Point(306, 200);
            txtRetornoApresenta.Name = "txtRetornoApresenta";
            txtRetornoApresenta.Size = new Size(80, 22);
            txtRetornoApresenta.MaxLength = 10;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(396, 182);
            label7.Name = "label7";
            label7.Text = "Saída.";
            // 
            // txtRetornoSaida
            // 
            txtRetornoSaida.Location = new Point(396, 200);
            txtRetornoSaida.Name = "txtRetornoSaida";
            txtRetornoSaida.Size = new Size(80, 22);
            txtRetornoSaida.MaxLength = 10;
            // 
            // gboxSaida
            // 
            gboxSaida.Location = new Point(306, 228);
            gboxSaida.Name = "gboxSaida";
            gboxSaida.Size = new Size(360, 48);
            gboxSaida.Text = "Saída de";
            gboxSaida.Controls.Add(rbtCuritiba);
            gboxSaida.Controls.Add(rbtSantos);
            // 
            // rbtCuritiba
            // 
            rbtCuritiba.AutoSize = true;
            rbtCuritiba.Location = new Point(10, 20);
            rbtCuritiba.Name = "rbtCuritiba";
            rbtCuritiba.Text = "Curitiba";
            // 
            // rbtSantos
            // 
            rbtSantos.AutoSize = true;
            rbtSantos.Location = new Point(120, 20);
            rbtSantos.Name = "rbtSantos";
            rbtSantos.Text = "Santos";
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(460, 282);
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
            btnGravar.Location = new Point(566, 282);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmT_Servicos
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(672, 312);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtServico);
            Controls.Add(label2);
            Controls.Add(txtEmbarqueLocal);
            Controls.Add(label3);
            Controls.Add(txtEmbarqueApresenta);
            Controls.Add(label4);
            Controls.Add(txtEmbarqueSaida);
            Controls.Add(label5);
            Controls.Add(txtRetornoLocal);
            Controls.Add(label6);
            Controls.Add(txtRetornoApresenta);
            Controls.Add(label7);
            Controls.Add(txtRetornoSaida);
            Controls.Add(gboxSaida);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_Servicos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Serviços de Transfer.";
            Load += new System.EventHandler(FrmT_Servicos_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
