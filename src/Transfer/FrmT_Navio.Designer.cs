using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_Navio
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnNavio;
        private DataGridViewTextBoxColumn ColumnSaida;
        private DataGridViewTextBoxColumn ColumnPorto;
        private DataGridViewImageColumn ColumnDelete;
        private Label label1;
        private TextBox txtNavio;
        private Label label2;
        private TextBox txtRoteiro;
        private Label label3;
        private ComboBox comboAgencia;
        private Label label4;
        private DateTimePicker dtSaida;
        private Label label5;
        private TextBox txtHoraSaida;
        private Label label6;
        private DateTimePicker dtVolta;
        private Label label7;
        private TextBox txtHoraVolta;
        private Label label8;
        private TextBox txtPorto;
        private CheckBox chkAtivo;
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
            ColumnNavio = new DataGridViewTextBoxColumn();
            ColumnSaida = new DataGridViewTextBoxColumn();
            ColumnPorto = new DataGridViewTextBoxColumn();
            ColumnDelete = new DataGridViewImageColumn();
            label1 = new Label();
            txtNavio = new TextBox();
            label2 = new Label();
            txtRoteiro = new TextBox();
            label3 = new Label();
            comboAgencia = new ComboBox();
            label4 = new Label();
            dtSaida = new DateTimePicker();
            label5 = new Label();
            txtHoraSaida = new TextBox();
            label6 = new Label();
            dtVolta = new DateTimePicker();
            label7 = new Label();
            txtHoraVolta = new TextBox();
            label8 = new Label();
            txtPorto = new TextBox();
            chkAtivo = new CheckBox();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnNavio, ColumnSaida, ColumnPorto, ColumnDelete });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 6);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(390, 280);
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // ColumnID
            // 
            ColumnID.HeaderText = "Id";
            ColumnID.Name = "ColumnID";
            ColumnID.Visible = false;
            // 
            // ColumnNavio
            // 
            ColumnNavio.HeaderText = "Navio.";
            ColumnNavio.Name = "ColumnNavio";
            ColumnNavio.Width = 170;
            // 
            // ColumnSaida
            // 
            ColumnSaida.HeaderText = "Saída.";
            ColumnSaida.Name = "ColumnSaida";
            ColumnSaida.Width = 80;
            // 
            // ColumnPorto
            // 
            ColumnPorto.HeaderText = "Porto.";
            ColumnPorto.Name = "ColumnPorto";
            ColumnPorto.Width = 100;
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
            label1.Location = new Point(406, 6);
            label1.Name = "label1";
            label1.Text = "Navio.";
            // 
            // txtNavio
            // 
            txtNavio.CharacterCasing = CharacterCasing.Upper;
            txtNavio.Location = new Point(406, 24);
            txtNavio.Name = "txtNavio";
            txtNavio.Size = new Size(360, 22);
            txtNavio.MaxLength = 100;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(406, 50);
            label2.Name = "label2";
            label2.Text = "Roteiro.";
            // 
            // txtRoteiro
            // 
            txtRoteiro.CharacterCasing = CharacterCasing.Upper;
            txtRoteiro.Location = new Point(406, 68);
            txtRoteiro.Name = "txtRoteiro";
            txtRoteiro.Size = new Size(360, 22);
            txtRoteiro.MaxLength = 300;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(406, 94);
            label3.Name = "label3";
            label3.Text = "Agência.";
            // 
            // comboAgencia
            // 
            comboAgencia.DropDownStyle = ComboBoxStyle.DropDownList;
            comboAgencia.Location = new Point(406, 112);
            comboAgencia.Name = "comboAgencia";
            comboAgencia.Size = new Size(360, 24);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(406, 140);
            label4.Name = "label4";
            label4.Text = "Saída.";
            // 
            // dtSaida
            // 
            dtSaida.Format = DateTimePickerFormat.Short;
            dtSaida.Location = new Point(406, 158);
            dtSaida.Name = "dtSaida";
            dtSaida.Size = new Size(110, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(522, 140);
            label5.Name = "label5";
            label5.Text = "Hora.";
            // 
            // txtHoraSaida
            // 
            txtHoraSaida.Location = new Point(522, 158);
            txtHoraSaida.Name = "txtHoraSaida";
            txtHoraSaida.Size = new Size(60, 22);
            txtHoraSaida.MaxLength = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(592, 140);
            label6.Name = "label6";
            label6.Text = "Volta.";
            // 
            // dtVolta
            // 
            dtVolta.Format = DateTimePickerFormat.Short;
            dtVolta.Location = new Point(592, 158);
            dtVolta.Name = "dtVolta";
            dtVolta.Size = new Size(110, 22);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(708, 140);
            label7.Name = "label7";
            label7.Text = "Hora.";
            // 
            // txtHoraVolta
            // 
            txtHoraVolta.Location = new Point(708, 158);
            txtHoraVolta.Name = "txtHoraVolta";
            txtHoraVolta.Size = new Size(58, 22);
            txtHoraVolta.MaxLength = 10;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(406, 184);
            label8.Name = "label8";
            label8.Text = "Porto.";
            // 
            // txtPorto
            // 
            txtPorto.CharacterCasing = CharacterCasing.Upper;
            txtPorto.Location = new Point(406, 202);
            txtPorto.Name = "txtPorto";
            txtPorto.Size = new Size(250, 22);
            txtPorto.MaxLength = 100;
            // 
            // chkAtivo
            // 
            chkAtivo.AutoSize = true;
            chkAtivo.Location = new Point(670, 204);
            chkAtivo.Name = "chkAtivo";
            chkAtivo.Text = "Ativo";
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(560, 282);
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
            btnGravar.Location = new Point(666, 282);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmT_Navio
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(772, 312);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(txtNavio);
            Controls.Add(label2);
            Controls.Add(txtRoteiro);
            Controls.Add(label3);
            Controls.Add(comboAgencia);
            Controls.Add(label4);
            Controls.Add(dtSaida);
            Controls.Add(label5);
            Controls.Add(txtHoraSaida);
            Controls.Add(label6);
            Controls.Add(dtVolta);
            Controls.Add(label7);
            Controls.Add(txtHoraVolta);
            Controls.Add(label8);
            Controls.Add(txtPorto);
            Controls.Add(chkAtivo);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_Navio";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Navios.";
            Load += new System.EventHandler(FrmT_Navio_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
