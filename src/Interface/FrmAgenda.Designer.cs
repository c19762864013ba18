using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmAgenda
    {
        private Label label1;
        private DateTimePicker dtInicio;
        private DateTimePicker dtFim;
        private Button btnListar;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnSaida;
        private DataGridViewTextBoxColumn ColumnRetorno;
        private DataGridViewTextBoxColumn ColumnCliente;
        private DataGridViewTextBoxColumn ColumnDestino;
        private DataGridViewTextBoxColumn ColumnCarro;
        private DataGridViewTextBoxColumn ColumnSituacao;
        private Label label2;
        private TextBox txtCliente;
        private Button btnCliente;
        private Label label3;
        private TextBox txtDestino;
        private Button btnDestino;
        private Label label4;
        private DateTimePicker dtSolicitacao;
        private Label label5;
        private DateTimePicker dtSaida;
        private Label label6;
        private DateTimePicker dtRetorno;
        private Label label7;
        private TextBox txtKms;
        private Label label8;
        private TextBox txtCarro;
        private Button btnCarro;
        private Label label9;
        private ComboBox comboSituacao;
        private Label label10;
        private TextBox txtObservacoes;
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
            label1 = new Label();
            dtInicio = new DateTimePicker();
            dtFim = new DateTimePicker();
            btnListar = new Button();
            dataGridView1 = new DataGridView();
            ColumnID = new DataGridViewTextBoxColumn();
            ColumnSaida = new DataGridViewTextBoxColumn();
            ColumnRetorno = new DataGridViewTextBoxColumn();
            ColumnCliente = new DataGridViewTextBoxColumn();
            ColumnDestino = new DataGridViewTextBoxColumn();
            ColumnCarro = new DataGridViewTextBoxColumn();
            ColumnSituacao = new DataGridViewTextBoxColumn();
            label2 = new Label();
            txtCliente = new TextBox();
            btnCliente = new Button();
            label3 = new Label();
            txtDestino = new TextBox();
            btnDestino = new Button();
            label4 = new Label();
            dtSolicitacao = new DateTimePicker();
            label5 = new Label();
            dtSaida = new DateTimePicker();
            label6 = new Label();
            dtRetorno = new DateTimePicker();
            label7 = new Label();
            txtKms = new TextBox();
            label8 = new Label();
            txtCarro = new TextBox();
            btnCarro = new Button();
            label9 = new Label();
            comboSituacao = new ComboBox();
            label10 = new Label();
            txtObservacoes = new TextBox();
            btnNovo = new Button();
            btnGravar = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 9);
            label1.Name = "label1";
            label1.Text = "Período.";
            // 
            // dtInicio
            // 
            dtInicio.Format = DateTimePickerFormat.Short;
            dtInicio.Location = new Point(70, 6);
            dtInicio.Name = "dtInicio";
            dtInicio.Size = new Size(110, 22);
            // 
            // dtFim
            // 
            dtFim.Format = DateTimePickerFormat.Short;
            dtFim.Location = new Point(186, 6);
            dtFim.Name = "dtFim";
            dtFim.Size = new Size(110, 22);
            // 
            // btnListar
            // 
            btnListar.Cursor = Cursors.Hand;
            btnListar.ForeColor = Color.FromArgb(128, 64, 0);
            btnListar.Image = Properties.Resources._101;
            btnListar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnListar.Location = new Point(302, 5);
            btnListar.Name = "btnListar";
            btnListar.Size = new Size(100, 24);
            btnListar.Text = "Listar";
            btnListar.UseVisualStyleBackColor = true;
            btnListar.Click += new System.EventHandler(btnListar_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnID, ColumnSaida, ColumnRetorno, ColumnCliente, ColumnDestino, ColumnCarro, ColumnSituacao });
            dataGridView1.Cursor = Cursors.Hand;
            dataGridView1.Location = new Point(6, 36);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(690, 220);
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
            // ColumnRetorno
            // 
            ColumnRetorno.HeaderText = "Retorno.";
            ColumnRetorno.Name = "ColumnRetorno";
            ColumnRetorno.Width = 80;
            // 
            // ColumnCliente
            // 
            ColumnCliente.HeaderText = "Cliente.";
            ColumnCliente.Name = "ColumnCliente";
            ColumnCliente.Width = 190;
            // 
            // ColumnDestino
            // 
            ColumnDestino.HeaderText = "Destino.";
            ColumnDestino.Name = "ColumnDestino";
            ColumnDestino.Width = 150;
            // 
            // ColumnCarro
            // 
            ColumnCarro.HeaderText = "Carro.";
            ColumnCarro.Name = "ColumnCarro";
            ColumnCarro.Width = 50;
            // 
            // ColumnSituacao
            // 
            ColumnSituacao.HeaderText = "Situação.";
            ColumnSituacao.Name = "ColumnSituacao";
            ColumnSituacao.Width = 100;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 262);
            label2.Name = "label2";
            label2.Text = "Cliente.";
            // 
            // txtCliente
            // 
            txtCliente.Location = new Point(6, 280);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new Size(300, 22);
            txtCliente.ReadOnly = true;
            // 
            // btnCliente
            // 
            btnCliente.Cursor = Cursors.Hand;
            btnCliente.ForeColor = Color.FromArgb(128, 64, 0);
            btnCliente.Location = new Point(310, 279);
            btnCliente.Name = "btnCliente";
            btnCliente.Size = new Size(30, 24);
            btnCliente.Text = "...";
            btnCliente.UseVisualStyleBackColor = true;
            btnCliente.Click += new System.EventHandler(btnCliente_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(350, 262);
            label3.Name = "label3";
            label3.Text = "Destino.";
            // 
            // txtDestino
            // 
            txtDestino.Location = new Point(350, 280);
            txtDestino.Name = "txtDestino";
            txtDestino.Size = new Size(300, 22);
            txtDestino.ReadOnly = true;
            // 
            // btnDestino
            // 
            btnDestino.Cursor = Cursors.Hand;
            btnDestino.ForeColor = Color.FromArgb(128, 64, 0);
            btnDestino.Location = new Point(654, 279);
            btnDestino.Name = "btnDestino";
            btnDestino.Size = new Size(30, 24);
            btnDestino.Text = "...";
            btnDestino.UseVisualStyleBackColor = true;
            btnDestino.Click += new System.EventHandler(btnDestino_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(6, 308);
            label4.Name = "label4";
            label4.Text = "Solicitação.";
            // 
            // dtSolicitacao
            // 
            dtSolicitacao.Format = DateTimePickerFormat.Short;
            dtSolicitacao.Location = new Point(6, 326);
            dtSolicitacao.Name = "dtSolicitacao";
            dtSolicitacao.Size = new Size(110, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(122, 308);
            label5.Name = "label5";
            label5.Text = "Saída.";
            // 
            // dtSaida
            // 
            dtSaida.Format = DateTimePickerFormat.Short;
            dtSaida.Location = new Point(122, 326);
            dtSaida.Name = "dtSaida";
            dtSaida.Size = new Size(110, 22);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(238, 308);
            label6.Name = "label6";
            label6.Text = "Retorno.";
            // 
            // dtRetorno
            // 
            dtRetorno.Format = DateTimePickerFormat.Short;
            dtRetorno.Location = new Point(238, 326);
            dtRetorno.Name = "dtRetorno";
            dtRetorno.Size = new Size(110, 22);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(354, 308);
            label7.Name = "label7";
            label7.Text = "Kms.";
            // 
            // txtKms
            // 
            txtKms.Location = new Point(354, 326);
            txtKms.Name = "txtKms";
            txtKms.Size = new Size(60, 22);
            txtKms.MaxLength = 6;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(420, 308);
            label8.Name = "label8";
            label8.Text = "Carro.";
            // 
            // txtCarro
            // 
            txtCarro.Location = new Point(420, 326);
            txtCarro.Name = "txtCarro";
            txtCarro.Size = new Size(60, 22);
            txtCarro.ReadOnly = true;
            // 
            // btnCarro
            // 
            btnCarro.Cursor = Cursors.Hand;
            btnCarro.ForeColor = Color.FromArgb(128, 64, 0);
            btnCarro.Location = new Point(484, 325);
            btnCarro.Name = "btnCarro";
            btnCarro.Size = new Size(30, 24);
            btnCarro.Text = "...";
            btnCarro.UseVisualStyleBackColor = true;
            btnCarro.Click += new System.EventHandler(btnCarro_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(520, 308);
            label9.Name = "label9";
            label9.Text = "Situação.";
            // 
            // comboSituacao
            // 
            comboSituacao.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSituacao.Items.AddRange(new object[] { "RESERVADA", "CONFIRMADA", "CANCELADA" });
            comboSituacao.Location = new Point(520, 326);
            comboSituacao.Name = "comboSituacao";
            comboSituacao.Size = new Size(130, 24);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(6, 354);
            label10.Name = "label10";
            label10.Text = "Observações.";
            // 
            // txtObservacoes
            // 
            txtObservacoes.Location = new Point(6, 372);
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(690, 60);
            txtObservacoes.Multiline = true;
            txtObservacoes.ScrollBars = ScrollBars.Vertical;
            // 
            // btnNovo
            // 
            btnNovo.Cursor = Cursors.Hand;
            btnNovo.ForeColor = Color.FromArgb(128, 64, 0);
            btnNovo.Location = new Point(490, 438);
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
            btnGravar.Location = new Point(596, 438);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmAgenda
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(702, 468);
            Controls.Add(label1);
            Controls.Add(dtInicio);
            Controls.Add(dtFim);
            Controls.Add(btnListar);
            Controls.Add(dataGridView1);
            Controls.Add(label2);
            Controls.Add(txtCliente);
            Controls.Add(btnCliente);
            Controls.Add(label3);
            Controls.Add(txtDestino);
            Controls.Add(btnDestino);
            Controls.Add(label4);
            Controls.Add(dtSolicitacao);
            Controls.Add(label5);
            Controls.Add(dtSaida);
            Controls.Add(label6);
            Controls.Add(dtRetorno);
            Controls.Add(label7);
            Controls.Add(txtKms);
            Controls.Add(label8);
            Controls.Add(txtCarro);
            Controls.Add(btnCarro);
            Controls.Add(label9);
            Controls.Add(comboSituacao);
            Controls.Add(label10);
            Controls.Add(txtObservacoes);
            Controls.Add(btnNovo);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmAgenda";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Agenda.";
            Load += new System.EventHandler(FrmAgenda_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
