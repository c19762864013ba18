/*
 * Shows a searchable grid of contracts and lets the user filter it by departure date, client name,
 * destination or contract number. Each radio button enables one input, clears the filter, picks a
 * sort and reloads; each input then writes the shared condicao and order fields, and carregarGrid
 * passes both to contrato.listarContratos and refills the grid. Selecting a row copies its id into
 * Global.idContrato, and double-clicking closes the form with that id kept there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Interface
{
    public class FrmContratosLocalizar : Form
    {
        private GroupBox groupBox1;
        private TextBox txtContrato;
        private TextBox txtDestino;
        private TextBox txtCliente;
        private DateTimePicker dtDataViagem;
        private RadioButton rbtContrato;
        private RadioButton rbtDestino;
        private RadioButton rbtCliente;
        private RadioButton rbtData;
        private RadioButton rbtTodos;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnData;
        private DataGridViewTextBoxColumn ColumnSolicitante;
        private DataGridViewTextBoxColumn ColumnDestino;
        private DataGridViewTextBoxColumn ColumnContrato;
        private DataGridViewTextBoxColumn ColumnSituacao;
        private DataGridViewTextBoxColumn ColumnCarro;
        private DataGridViewCheckBoxColumn ColumnMontagem;
        private DataGridViewCheckBoxColumn ColumnTrafego;
        private DataGridViewCheckBoxColumn ColumnFinanceiro;

        /// <summary>
        /// Holds no data of its own here; used only to run listarContratos.
        /// </summary>
        Contrato contrato = new Contrato();
        Cliente cliente = new Cliente();
        Destino destino = new Destino();
        /// <summary>
        /// SQL fragments appended to the listing query, using the aliases c, cl and d. They start
        /// with no filter and the newest departures first.
        /// </summary>
        string condicao = "", order = " order by c.dataSaida desc";
        private IContainer components = null;

        public FrmContratosLocalizar()
        {
            this.InitializeComponent();

        }

        private void FrmContratosLocalizar_Load(object sender, EventArgs e)
        {
            dataGridView1.RowsDefaultCellStyle.BackColor = Color.Bisque;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.Beige;
            carregarGrid();
        }

        private void carregarGrid()
        {
            // The data source is cleared before Rows.Clear because clearing the rows of a bound
            // grid throws.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            List<Contrato> lista = new List<Contrato>();
            lista = contrato.listarContratos(condicao, order);
            foreach (Contrato item in lista)
            {
                // Values must follow the column order set in InitializeComponent, since Rows.Add
                // fills cells by position.
                dataGridView1.Rows.Add(item.id, item.dataSaida, item.cliente, item.destino, item.contrato, item.situacao, item.carro, item.checkMontagem, item.checkTrafego, item.checkFinanceiro);
            }               
            
            // Index 1 is ColumnData; this format applies only when dataSaida arrives as a
            // DateTime.
            dataGridView1.Columns[1].DefaultCellStyle.Format = "dd/MM/yyyy";
        }
        /// <summary>
        /// Only enables the picker and reloads with no filter; the date filter is applied later by
        /// dtDataViagem_Validated.
        /// </summary>
        private void rbtData_Click(object sender, EventArgs e)
        {
            dtDataViagem.Enabled = true;
            txtCliente.Enabled = false;
            txtDestino.Enabled = false;
            txtContrato.Enabled = false;
            condicao = "";
            order = " order by c.dataSaida desc";
            carregarGrid();
        }

        private void rbtCliente_Click(object sender, EventArgs e)
        {
            dtDataViagem.Enabled = false;
            txtCliente.Enabled = true;
            txtDestino.Enabled = false;
            txtContrato.Enabled = false;
            condicao = "";
            order = " order by cl.nome";
            carregarGrid();
        }

        private void rbtDestino_Click(object sender, EventArgs e)
        {
            dtDataViagem.Enabled = false;
            txtCliente.Enabled = false;
            txtDestino.Enabled = true;
            txtContrato.Enabled = false;
            condicao = "";
            order = " order by d.destino";
            carregarGrid();

        }

        private void rbtContrato_Click(object sender, EventArgs e)
        {
            dtDataViagem.Enabled = false;
            txtCliente.Enabled = false;
            txtDestino.Enabled = false;
            txtContrato.Enabled = true;
            condicao = "";
            order = " order by c.contrato";
            carregarGrid();
        }

        private void rbtTodos_CheckedChanged(object sender, EventArgs e)
        {
            dtDataViagem.Enabled = false;
            txtCliente.Enabled = false;
            txtDestino.Enabled = false;
            txtContrato.Enabled = false;
            condicao = "";
            order = " order by c.dataSaida desc";
            carregarGrid();
        }

        /// <summary>
        /// Runs on every keystroke and reloads the grid each time.
        /// </summary>
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the name fits inside the quoted SQL literal, e.g.
            // D'ANGELO becomes D''ANGELO. Empty text gives like '%%', which matches every non-null
            // name.
            string vCliente = txtCliente.Text.Trim().Replace("'", "''");
            condicao = " where cl.nome like '%" + vCliente + "%'";
            order = " order by cl.nome";
            carregarGrid();
        }

        private void txtDestino_TextChanged(object sender, EventArgs e)
        {
            string vDestino = txtDestino.Text.Trim().Replace("'", "''");
            condicao = " where d.destino like '%" + vDestino + "%'";
            order = " order by d.destino";
            carregarGrid();
        }
        
        private void rbtDestino_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Validated fires when focus leaves the box. Empty text, or ten digits above int.MaxValue
        /// such as 9999999999, makes Parse throw, and the grid is left unchanged.
        /// </summary>
        private void txtContrato_Validated(object sender, EventArgs e)
        {
            try
            {
                int vContrato = int.Parse(txtContrato.Text);
                condicao = " where c.contrato = " + vContrato;
                order = " order by c.contrato";
                carregarGrid();
            }
            catch { }
        }

        private void txtContrato_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Raises the form's own KeyPress with the same arguments before filtering.
            this.OnKeyPress(e);

            // Lets through only backspace (char 8) and digit characters; anything else is dropped
            // by setting Handled.
            if (e.KeyChar != 8 && !char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void dataGridView1_DoubleClick_1(object sender, EventArgs e)
        {
            // o Mono valida os campos de busca ao fechar e recarrega a grade: vale a linha do duplo clique
            int id = dataGridView1.CurrentRow == null ? Global.idContrato : System.Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value);
            Close();
            // Assigned after Close so a reload during closing cannot leave another row's id in
            // Global.idContrato.
            Global.idContrato = id;
        }

        private void dataGridView1_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the id, so moving to any cell of a row makes that row's contract the
            // current one.
            Global.idContrato = System.Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
        }

        private void dtDataViagem_Validated(object sender, EventArgs e)
        {
            try
            {
                // The converted date is embedded as a quoted literal; if conversion throws, the
                // grid keeps its previous contents.
                string vData = Validacoes.dataBD(dtDataViagem.Text);
                condicao = " where c.datasaida = '" + vData + "'";
                order = " order by c.contrato";
                carregarGrid();
            }
            catch { }
        }

        private void rbtCliente_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dtDataViagem_ValueChanged(object sender, EventArgs e)
        {

        }

        private void rbtData_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmContratosLocalizar));
            this.groupBox1 = new GroupBox();
            this.rbtTodos = new RadioButton();
            this.txtContrato = new TextBox();
            this.txtDestino = new TextBox();
            this.txtCliente = new TextBox();
            this.dtDataViagem = new DateTimePicker();
            this.rbtContrato = new RadioButton();
            this.rbtDestino = new RadioButton();
            this.rbtCliente = new RadioButton();
            this.rbtData = new RadioButton();
            this.dataGridView1 = new DataGridView();
            this.ColumnID = new DataGridViewTextBoxColumn();
            this.ColumnData = new DataGridViewTextBoxColumn();
            this.ColumnSolicitante = new DataGridViewTextBoxColumn();
            this.ColumnDestino = new DataGridViewTextBoxColumn();
            this.ColumnContrato = new DataGridViewTextBoxColumn();
            this.ColumnSituacao = new DataGridViewTextBoxColumn();
            this.ColumnCarro = new DataGridViewTextBoxColumn();
            this.ColumnMontagem = new DataGridViewCheckBoxColumn();
            this.ColumnTrafego = new DataGridViewCheckBoxColumn();
            this.ColumnFinanceiro = new DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.rbtTodos);
            this.groupBox1.Controls.Add(this.txtContrato);
            this.groupBox1.Controls.Add(this.txtDestino);
            this.groupBox1.Controls.Add(this.txtCliente);
            this.groupBox1.Controls.Add(this.dtDataViagem);
            this.groupBox1.Controls.Add(this.rbtContrato);
            this.groupBox1.Controls.Add(this.rbtDestino);
            this.groupBox1.Controls.Add(this.rbtCliente);
            this.groupBox1.Controls.Add(this.rbtData);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.FromArgb(0, 64, 128);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(948, 66);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opções de localização.";
            // 
            // rbtTodos
            // 
            this.rbtTodos.AutoSize = true;
            this.rbtTodos.Checked = true;
            this.rbtTodos.Location = new Point(13, 18);
            this.rbtTodos.Name = "rbtTodos";
            this.rbtTodos.Size = new Size(62, 19);
            this.rbtTodos.TabIndex = 8;
            this.rbtTodos.TabStop = true;
            this.rbtTodos.Text = "Todos.";
            this.rbtTodos.UseVisualStyleBackColor = true;
            this.rbtTodos.CheckedChanged += new EventHandler(this.rbtTodos_CheckedChanged);
            // 
            // txtContrato
            // 
            this.txtContrato.Enabled = false;
            this.txtContrato.Location = new Point(616, 36);
            this.txtContrato.MaxLength = 10;
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new Size(100, 21);
            this.txtContrato.TabIndex = 7;
            this.txtContrato.KeyPress += new KeyPressEventHandler(this.txtContrato_KeyPress);
            this.txtContrato.Validated += new EventHandler(this.txtContrato_Validated);
            // 
            // txtDestino
            // 
            this.txtDestino.CharacterCasing = CharacterCasing.Upper;
            this.txtDestino.Enabled = false;
            this.txtDestino.Location = new Point(417, 36);
            this.txtDestino.MaxLength = 50;
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new Size(180, 21);
            this.txtDestino.TabIndex = 6;
            this.txtDestino.TextChanged += new EventHandler(this.txtDestino_TextChanged);
            // 
            // txtCliente
            // 
            this.txtCliente.CharacterCasing = CharacterCasing.Upper;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new Point(218, 36);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(180, 21);
            this.txtCliente.TabIndex = 5;
            this.txtCliente.TextChanged += new EventHandler(this.txtCliente_TextChanged);
            // 
            // dtDataViagem
            // 
            this.dtDataViagem.Enabled = false;
            this.dtDataViagem.Format = DateTimePickerFormat.Short;
            this.dtDataViagem.Location = new Point(96, 36);
            this.dtDataViagem.Name = "dtDataViagem";
            this.dtDataViagem.Size = new Size(103, 21);
            this.dtDataViagem.TabIndex = 4;
            this.dtDataViagem.ValueChanged += new EventHandler(this.dtDataViagem_ValueChanged);
            this.dtDataViagem.Validated += new EventHandler(this.dtDataViagem_Validated);
            // 
            // rbtContrato
            // 
            this.rbtContrato.AutoSize = true;
            this.rbtContrato.Location = new Point(616, 18);
            this.rbtContrato.Name = "rbtContrato";
            this.rbtContrato.Size = new Size(75, 19);
            this.rbtContrato.TabIndex = 3;
            this.rbtContrato.Text = "Contrato.";
            this.rbtContrato.UseVisualStyleBackColor = true;
            this.rbtContrato.Click += new EventHandler(this.rbtContrato_Click);
            // 
            // rbtDestino
            // 
            this.rbtDestino.AutoSize = true;
            this.rbtDestino.Location = new Point(417, 18);
            this.rbtDestino.Name = "rbtDestino";
            this.rbtDestino.Size = new Size(71, 19);
            this.rbtDestino.TabIndex = 2;
            this.rbtDestino.Text = "Destino.";
            this.rbtDestino.UseVisualStyleBackColor = true;
            this.rbtDestino.CheckedChanged += new EventHandler(this.rbtDestino_CheckedChanged);
            this.rbtDestino.Click += new EventHandler(this.rbtDestino_Click);
            // 
            // rbtCliente
            // 
            this.rbtCliente.AutoSize = true;
            this.rbtCliente.Location = new Point(218, 18);
            this.rbtCliente.Name = "rbtCliente";
            this.rbtCliente.Size = new Size(67, 19);
            this.rbtCliente.TabIndex = 1;
            this.rbtCliente.Text = "Cliente.";
            this.rbtCliente.UseVisualStyleBackColor = true;
            this.rbtCliente.CheckedChanged += new EventHandler(this.rbtCliente_CheckedChanged);
            this.rbtCliente.Click += new EventHandler(this.rbtCliente_Click);
            // 
            // rbtData
            // 
            this.rbtData.AutoSize = true;
            this.rbtData.Location = new Point(96, 18);
            this.rbtData.Name = "rbtData";
            this.rbtData.Size = new Size(99, 19);
            this.rbtData.TabIndex = 0;
            this.rbtData.Text = "Data Viagem.";
            this.rbtData.UseVisualStyleBackColor = true;
            this.rbtData.CheckedChanged += new EventHandler(this.rbtData_CheckedChanged);
            this.rbtData.Click += new EventHandler(this.rbtData_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnID,
            this.ColumnData,
            this.ColumnSolicitante,
            this.ColumnDestino,
            this.ColumnContrato,
            this.ColumnSituacao,
            this.ColumnCarro,
            this.ColumnMontagem,
            this.ColumnTrafego,
            this.ColumnFinanceiro});
            this.dataGridView1.Cursor = Cursors.Hand;
            this.dataGridView1.Dock = DockStyle.Bottom;
            this.dataGridView1.Location = new Point(0, 72);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(0, 64, 128);
            this.dataGridView1.RowTemplate.Height = 20;
            this.dataGridView1.Size = new Size(948, 496);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter_1);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick_1);
            // 
            // ColumnID
            // 
            this.ColumnID.DataPropertyName = "id";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnID.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnID.HeaderText = "Registro";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            this.ColumnID.Width = 70;
            // 
            // ColumnData
            // 
            this.ColumnData.DataPropertyName = "dataSaida";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColumnData.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnData.HeaderText = "Data Viagem";
            this.ColumnData.Name = "ColumnData";
            this.ColumnData.ReadOnly = true;
            // 
            // ColumnSolicitante
            // 
            this.ColumnSolicitante.DataPropertyName = "cliente";
            dataGridViewCellStyle3.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColumnSolicitante.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnSolicitante.HeaderText = "Solicitante";
            this.ColumnSolicitante.Name = "ColumnSolicitante";
            this.ColumnSolicitante.ReadOnly = true;
            this.ColumnSolicitante.Width = 140;
            // 
            // ColumnDestino
            // 
            this.ColumnDestino.DataPropertyName = "destino";
            dataGridViewCellStyle4.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColumnDestino.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnDestino.HeaderText = "Destino";
            this.ColumnDestino.Name = "ColumnDestino";
            this.ColumnDestino.ReadOnly = true;
            this.ColumnDestino.Width = 200;
            // 
            // ColumnContrato
            // 
            this.ColumnContrato.DataPropertyName = "contrato";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ColumnContrato.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnContrato.HeaderText = "Contrato";
            this.ColumnContrato.Name = "ColumnContrato";
            this.ColumnContrato.ReadOnly = true;
            this.ColumnContrato.Width = 70;
            // 
            // ColumnSituacao
            // 
            this.ColumnSituacao.DataPropertyName = "situacao";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.Maroon;
            this.ColumnSituacao.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnSituacao.HeaderText = "Situação";
            this.ColumnSituacao.Name = "ColumnSituacao";
            this.ColumnSituacao.ReadOnly = true;
            this.ColumnSituacao.Width = 90;
            // 
            // ColumnCarro
            // 
            this.ColumnCarro.DataPropertyName = "carro";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.ColumnCarro.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnCarro.HeaderText = "Frota";
            this.ColumnCarro.Name = "ColumnCarro";
            this.ColumnCarro.ReadOnly = true;
            this.ColumnCarro.Width = 60;
            // 
            // ColumnMontagem
            // 
            this.ColumnMontagem.DataPropertyName = "checkMontagem";
            this.ColumnMontagem.HeaderText = "Montar";
            this.ColumnMontagem.Name = "ColumnMontagem";
            this.ColumnMontagem.ReadOnly = true;
            this.ColumnMontagem.Width = 50;
            // 
            // ColumnTrafego
            // 
            this.ColumnTrafego.DataPropertyName = "checkTrafego";
            this.ColumnTrafego.HeaderText = "Tráfego";
            this.ColumnTrafego.Name = "ColumnTrafego";
            this.ColumnTrafego.ReadOnly = true;
            this.ColumnTrafego.Width = 50;
            // 
            // ColumnFinanceiro
            // 
            this.ColumnFinanceiro.DataPropertyName = "checkFinanceiro";
            this.ColumnFinanceiro.HeaderText = "Financ.";
            this.ColumnFinanceiro.Name = "ColumnFinanceiro";
            this.ColumnFinanceiro.ReadOnly = true;
            this.ColumnFinanceiro.Width = 50;
            // 
            // FrmContratosLocalizar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(948, 568);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContratosLocalizar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Localizar Contratos.";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmContratosLocalizar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
