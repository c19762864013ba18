/*
 * Handles the contract screen's actions other than loading and saving. It copies a request, adds
 * and removes expense and payment rows, marks the record as sent to the three review areas, and
 * opens the print and report forms. Most actions first require txtSituacao to read CONFIRMADA, and
 * often a positive txtContrato. Values typed in the form are parsed into entity objects (Despesas,
 * Pagamentos, Contrato, Filial), which insert, delete or list rows by the ids in txtId or
 * txtContrato. After each change the matching grid is rebuilt from the store, which also
 * recalculates the per-driver expense totals or the paid total. Print forms are created with
 * computed strings, and Global.contrato is set to txtId just before each one is shown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using Turismo.Entidades;
using Turismo.Negocio;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace Turismo.Interface
{
    public partial class FrmContratos : Form
    {
        /// <summary>
        /// Copies the loaded request into a new one. The id and contract number are captured first,
        /// so they are still available for the note written after contratoNovo and carregarTela(ID,
        /// true) have run.
        /// </summary>
        private void btnCopiar_Click(object sender, System.EventArgs e)
		{
			// Because the || short-circuits, int.Parse runs only when the box is not blank. An
			// empty id and an id of 0 both count as "nothing selected".
			if ((string.IsNullOrWhiteSpace(this.txtId.Text) || (int.Parse(this.txtId.Text) == 0)))
			{
				MessageBox.Show("Necessário selecionar Solicitação de Viagem...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				if ((MessageBox.Show("A solicitação atual será copiada para uma nova solicitação, confirma?", "Confirmação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
				{
					try
					{
						// Both numbers are parsed before novo changes. A non-numeric contract
						// number therefore reaches the catch before any form state is touched.
						int ID = int.Parse(this.txtId.Text);
						int NrContrato = int.Parse(this.txtContrato.Text);
						// The new-record flag is set first. Then the reset and the reload run in
						// that order, and the note, issuer and chkViagem1 are written afterwards,
						// so those values are the last ones written.
						novo = true;
                        contratoNovo();
                        carregarTela(ID, true);
						// For ID 42 and contract 7, the note reads "Solicitação criada a partir do
						// Registro: 42 - Contrato: 7".
						this.txtObservacoes.Text = "Solicitação criada a partir do Registro: " + ID.ToString() + " - Contrato: " + NrContrato.ToString();
						MessageBox.Show("Ok, Nova solicitação foi criada a partir do Registro Nº " + ID.ToString(), "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.txtEmissor.Text = Perfil.usuario;
                        chkViagem1.Checked = false;
                        editarDados(true);
					}
					catch
					{
						// Any exception in the copy sequence ends up here. Steps that already ran,
						// such as the reset and reload, are not undone.
						MessageBox.Show("ERRO! Houve um erro na tentativa de copiar o registro, não foi criada nova solicitação, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		
        /// <summary>
        /// Normalises the typed amount. StringDouble's result is parsed as a double and written
        /// back as currency in the current culture. Any parse failure leaves "0" in the box
        /// instead.
        /// </summary>
        void txtDespValor_Validated(object sender, System.EventArgs e)
        {
            try
            {
                double val = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtDespValor.Text));
                this.txtDespValor.Text = val.ToString("C", CultureInfo.CurrentCulture);
            }
            catch
            {
                txtDespValor.Text = "0";
            }            
        }
		
        /// <summary>
        /// Empty handler. Character filtering for this box happens in KeyPress.
        /// </summary>
        void txtDespValor_KeyDown(object sender, KeyEventArgs e)
		{
			
		}
		/// <summary>
		/// Passes the comma as the separator argument to AllowNumber for this box.
		/// </summary>
		void txtDespValor_KeyPress(object sender, KeyPressEventArgs e)
        {
			AllowNumber(sender, e, ',');
        }
         /// <summary>
         /// Adds one expense to the loaded record. The checks run in this order: confirmed status,
         /// date inside the trip period, required fields filled, non-zero value. Each failure shows
         /// a message and returns before anything is inserted.
         /// </summary>
         void btnDespAdicionar_Click(object sender, EventArgs e)
		{		
            if (txtSituacao.Text.Trim()== "CONFIRMADA")
            {
                // The expense date must lie between departure and return, inclusive of both ends.
                // A date one day after the return date is rejected. All three boxes are parsed
                // with DateTime.Parse in the current culture.
                if ( DateTime.Parse(dtDataSaida.Text) > DateTime.Parse(txtDespData.Text) 
                     || DateTime.Parse(dtDataRetorno.Text) < DateTime.Parse(txtDespData.Text)
                    )
                {
                    MessageBox.Show("ERRO! Data da Despesa não esta no Período da Viagem...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Item, value, driver and description are required. The invoice field txtDespNotaf
                // is optional and may stay blank.
                if (!string.IsNullOrWhiteSpace(cboDespesasItens.Text)
				    && !string.IsNullOrWhiteSpace(txtDespValor.Text)
				    && !string.IsNullOrWhiteSpace(cboDespMotoristas.Text)
				    && !string.IsNullOrWhiteSpace(txtDescricaoDespesa.Text)
                   )
                {
                    Turismo.Entidades.Despesas despesas = new Turismo.Entidades.Despesas();
                    despesas.data = DateTime.Parse(this.txtDespData.Text);
                    // Expenses are keyed by the record id in txtId. Payments further down are
                    // keyed by txtContrato instead.
                    despesas.contrato = int.Parse(this.txtId.Text);
                    despesas.item = cboDespesasItens.Text;
                    despesas.descricao = txtDescricaoDespesa.Text;
                    despesas.notaf = txtDespNotaf.Text;
                    despesas.motorista = cboDespMotoristas.Text;
                    // Unparsable text becomes 0, and the next check rejects 0. A bad entry and a
                    // genuine zero therefore produce the same message.
                    try
                    {
                        despesas.valor = double.Parse(Turismo.Negocio.Validacoes.StringDouble(this.txtDespValor.Text));
                    }
                    catch
                    {
                        despesas.valor = 0;
                    }
				
                    if (despesas.valor == 0)
                    {
                        MessageBox.Show("ERRO! Valor da despesa inválido...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					    return;
                    }

                    // On success the grid is rebuilt and four entry fields are cleared. The item
                    // combo and the expense date are kept, so several expenses for the same item
                    // and day need only the remaining fields.
                    if (despesas.insert(despesas))
                    {
                        listarGridDespesa();
					
                        this.txtDespNotaf.Text = "";
                        this.txtDespValor.Text = "";
                        this.txtDescricaoDespesa.Text = "";
                        this.cboDespMotoristas.Text = "";								
                    }
                    else
                    {
                        // Whatever Global.msg holds at this point is shown inside the parentheses
                        // as the reason.
                        MessageBox.Show("ERRO! Na gravação do registro. (" + Global.msg + ")", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
				    MessageBox.Show("Necessário informar DESCRIÇÃO, VALOR e MOTORISTA...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Viagem precisa estar confirmada para receber despesas.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
		}
		 /// <summary>
		 /// Rebuilds the expense grid for txtId and recalculates each driver's total. DataSource is
		 /// cleared before Rows.Clear because rows can only be added by hand to an unbound
		 /// DataGridView.
		 /// </summary>
		 void listarGridDespesa()
		{
            Turismo.Entidades.Despesas despesa = new Turismo.Entidades.Despesas();

            dataGridDespesas.Enabled = true;

            dataGridDespesas.DataSource = null;
            dataGridDespesas.Rows.Clear();

            List<Despesas> lis = new List<Despesas>();
			lis = despesa.listar(Convert.ToInt32(txtId.Text));

            double dest1=0, dest2=0;
			// Each expense is added to driver 1's or driver 2's total by trimmed name match. A row
			// matching neither driver adds to no total. A row matching both, when the two boxes
			// hold the same name, counts in both. Example: rows (A,100), (A,50), (B,30) with
			// drivers A and B give totals 150 and 30.
			foreach (Turismo.Entidades.Despesas desp in lis)

            {
                dataGridDespesas.Rows.Add(desp.id, desp.data, desp.item, desp.descricao, desp.valor, desp.notaf, desp.motorista);
                if (desp.motorista.Trim()==txtMotorista1.Text.Trim())
                {
                    dest1 = dest1+desp.valor;
                }
                if (desp.motorista.Trim()==txtMotorista2.Text.Trim())
                {
                    dest2 = dest2+desp.valor;
                }
            }
            // The totals are written with plain ToString, not currency format. btnAcertoRel_Click
            // reads them back with double.Parse directly.
            txtDespesaTotal1.Text = dest1.ToString();
            txtDespesaTotal2.Text = dest2.ToString();

        }
        /// <summary>
        /// Rebuilds the receipt grid for the contract number in txtContrato and sums every payment
        /// value. The sum is shown as currency and stored on the record in txtId through
        /// UpdateValorPago, so each payment insert or delete refreshes the stored paid amount.
        /// </summary>
        void listarGridRecibos()
        {
            Turismo.Entidades.Pagamentos pagamento = new Turismo.Entidades.Pagamentos();
            dataGridRecibos.Enabled = true;
            dataGridRecibos.DataSource = null;
            dataGridRecibos.Rows.Clear();

            List<Pagamentos> lis = new List<Pagamentos>();
            lis = pagamento.listar(Convert.ToInt32(txtContrato.Text));

            double total = 0;

            foreach (Turismo.Entidades.Pagamentos pgt in lis)

            {
                dataGridRecibos.Rows.Add(pgt.id, pgt.data, pgt.valor, pgt.referente,pgt.formaPagto);
                total = total + pgt.valor;
            }
            txtValorPago.Text = total.ToString("C", System.Globalization.CultureInfo.CurrentCulture);

            // Runs on every refresh, even when nothing changed. With no payments it stores 0.
            contrato.UpdateValorPago(int.Parse(txtId.Text),total);

        }



        /// <summary>
        /// Handles clicks on the delete column of the expense grid. Clicks on the column header
        /// (row -1) and on the row header (column -1) are ignored.
        /// </summary>
        void dataGridDespesas_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (((DataGridView)sender).Columns[e.ColumnIndex].Name == "ColumnDespExcluir")
            {
                // Cell 0 holds the id and cell 1 the date, following the order used in
                // listarGridDespesa's Rows.Add. The confirmation prompt therefore names the
                // expense by its date.
                int id = Convert.ToInt32(dataGridDespesas.Rows[e.RowIndex].Cells[0].Value);
                String desc = dataGridDespesas.Rows[e.RowIndex].Cells[1].Value.ToString();

                if ((MessageBox.Show("Confirma exclusão da despesa " + desc + "?", "Confirmação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                {
                    Turismo.Entidades.Despesas despesa = new Turismo.Entidades.Despesas();
                    // The grid is rebuilt afterwards, so the driver totals no longer include the
                    // deleted amount.
                    despesa.delete(id);
                    listarGridDespesa();
                }
            }
		}
		void btnContrato_Click_1(object sender, EventArgs e)
		{
            // Shares imprimeContrato with btnContratosImp_Click.
            imprimeContrato();
		}

        /// <summary>
        /// Opens the contract print form for a confirmed record, using the branch in txtIDFilial
        /// for the company header. A missing or unparsable branch id becomes 0, which shows a
        /// message instead of printing.
        /// </summary>
        void imprimeContrato()
        {
            // Because && short-circuits, txtContrato is parsed only after the status matches. The
            // contract number must then be numeric and greater than 0.
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {
                int idfilial = 0;

                try
                {
                    idfilial = int.Parse(txtIDFilial.Text);
                }
                catch
                {
                    idfilial = 0;
                }

                if (idfilial > 0)
                {
                    // The Filial returned by carregar replaces the empty one. Its fields become
                    // the header strings passed to the print form by position.
                    Turismo.Entidades.Filial filial = new Turismo.Entidades.Filial();
                    filial = filial.carregar(idfilial);

                    String empresa = filial.filial;
                    String empEndereco = filial.endereco;
                    String empBairro = filial.bairro;
                    String empCep = filial.cep;
                    String empFone = filial.fone;
                    String empCidade = filial.cidade;
                    String empCnpj = filial.cnpj;
                    String empInscrEstadual = filial.inscEstadual;
                    String empEmail = filial.email;
                    String empEstado = filial.uf;

                    // The supply list for this record and the accessory list for the vehicle in
                    // txtCarro are both passed as ready-made strings.
                    String adesivos = contratosSuprimentos.listarStr(Convert.ToInt32(txtId.Text));
                    String acessorios = carroAcessorios.listarStr(Convert.ToInt32(txtCarro.Text));

                    // The agreed value goes from StringDouble to a double and then to a decimal
                    // for toExtenso. The double itself is also passed unchanged to the form.
                    double valExtenso = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtValorCombinado.Text));
                    string valorExtenso = Turismo.Negocio.Validacoes.toExtenso(Convert.ToDecimal(valExtenso));


                    // dataExtenso combines the request date with a fixed city name. The same city
                    // is used by every print path in this form.
                    string dataExtenso = Turismo.Negocio.Validacoes.dataExtenso(DateTime.Parse(this.dtDataSolicitacao.Text), "Araucária");
                    FrmContratosViagContrato impCont = new FrmContratosViagContrato(valorExtenso, dataExtenso, valExtenso, empresa, empEndereco, empBairro, empCep, empFone, empCidade, empCnpj, empInscrEstadual, empEmail, empEstado, adesivos, acessorios);
                    // Global.contrato is set just before Show, so the record id is in place when
                    // the new form opens.
                    Global.contrato = int.Parse(txtId.Text);
                    impCont.Show();
                }
                else
                {
                    MessageBox.Show("Necessário selecionar filial...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

		void dtReciboData_Validated(object sender, EventArgs e)
        {
			// Recomputes the date text from the picker text each time the picker is validated,
			// using the same fixed city as the print forms.
			this.txtReciboDataExtenso.Text = Turismo.Negocio.Validacoes.dataExtenso(DateTime.Parse(this.dtReciboData.Text), "Araucária");
        }
		
		/// <summary>
		/// Formats the receipt amount as currency, then parses that formatted text again through
		/// StringDouble into a decimal for toExtenso. On any failure only the extenso field is
		/// cleared. The amount box keeps whatever it held at that moment.
		/// </summary>
		void txtReciboValor_Validated(object sender, EventArgs e)
        {
            try
            {
                double val = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtReciboValor.Text));
                this.txtReciboValor.Text = val.ToString("C", CultureInfo.CurrentCulture);
                // This second parse reads the currency string just produced by ToString("C"), not
                // the text the user originally typed.
                decimal resultado = decimal.Parse(Turismo.Negocio.Validacoes.StringDouble(txtReciboValor.Text));
                this.txtReciboValorExtenso.Text = Turismo.Negocio.Validacoes.toExtenso(resultado);
            }
            catch
            {
                this.txtReciboValorExtenso.Text = "";
                return;
            }           
        }
		/// <summary>
		/// Empty handler. Filtering happens in KeyPress.
		/// </summary>
		void txtReciboValor_KeyDown(object sender, KeyEventArgs e)
		{
			
		}
		void txtReciboValor_KeyPress(object sender, KeyPressEventArgs e)
        {
			// Uses the same comma separator as the expense value box.
			AllowNumber(sender, e, ',');			
        }
		/// <summary>
		/// Adds one payment to the contract number, stamped with the current time, the user and the
		/// machine name. The record must be confirmed first.
		/// </summary>
		void btnRecibosAdicionar_Click(object sender, EventArgs e)
		{
            if(txtSituacao.Text.Trim()== "CONFIRMADA")
            { 
			    // All three fields are evaluated with the non-short-circuit &. The outcome is the
			    // same as with &&.
			    if (!string.IsNullOrWhiteSpace(txtReciboFormaPagto.Text)
				& !string.IsNullOrWhiteSpace(txtReciboReferente.Text)
				& !string.IsNullOrWhiteSpace(txtReciboValor.Text))
                {
                    Turismo.Entidades.Pagamentos pagamentos = new Turismo.Entidades.Pagamentos();
                    // Payments are keyed by txtContrato, which is also the key listarGridRecibos
                    // lists by.
                    pagamentos.contrato = int.Parse(this.txtContrato.Text);
                    // The date text must be exactly a two-digit day, a two-digit month and a
                    // four-digit year separated by slashes. Any other shape makes ParseExact
                    // throw.
                    pagamentos.data = DateTime.ParseExact(this.dtReciboData.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    try
                    {
                        // Unlike expenses, a zero or unparsable value is not rejected here. It is
                        // stored as 0.
                        pagamentos.valor = double.Parse(Turismo.Negocio.Validacoes.StringDouble(this.txtReciboValor.Text));
                    }
                    catch
                    {
                        pagamentos.valor = 0;
                    }
                    pagamentos.formaPagto = this.txtReciboFormaPagto.Text;
                    pagamentos.referente = this.txtReciboReferente.Text;
                    // Audit text built from the local date and time, the trimmed user name and the
                    // machine name, prefixed with "* ".
                    pagamentos.autenticacao = "* " + DateTime.Now.ToString() + " - Usuário: " + Turismo.Entidades.Perfil.usuario.Trim()+" - Computador: "+ System.Environment.MachineName.ToString();

                    if (pagamentos.insert(pagamentos))
                    {
                        listarGridRecibos();

                        this.txtReciboValorExtenso.Text = "";
                        this.txtReciboFormaPagto.Text = "";
                        this.txtReciboReferente.Text = "";
                        this.txtReciboValor.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("ERRO! Na gravação do registro. (" + Global.msg + ")", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }				
			    }
			    else
			    {
				    MessageBox.Show("Necessário informar VALOR, FORMA DE PAGTO E REFERÊNCIA...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			    }
            }
            else
            {
                MessageBox.Show("Viagem precisa estar confirmada para receber pagamentos.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
		}



        /// <summary>
        /// Handles the delete and print button columns of the receipt grid. The cell layout follows
        /// listarGridRecibos: 0 is the id, 1 the date, 2 the value, 3 the reference. Clicks on
        /// headers are ignored.
        /// </summary>
        private void dataGridRecibos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (((DataGridView)sender).Columns[e.ColumnIndex].Name == "ColumnRecibosDelete")
            {
                int id = Convert.ToInt32(dataGridRecibos.Rows[e.RowIndex].Cells[0].Value);
                String desc = dataGridRecibos.Rows[e.RowIndex].Cells[3].Value.ToString();

                if ((MessageBox.Show("Confirma exclusão do recibo " + desc + "?", "Confirmação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                {
                    Turismo.Entidades.Pagamentos pagamentos = new Turismo.Entidades.Pagamentos();
                    pagamentos.delete(id);
                    // Rebuilding the grid also rewrites the stored paid total without the deleted
                    // payment.
                    listarGridRecibos();
                }
            }
            else if (((DataGridView)sender).Columns[e.ColumnIndex].Name == "ColumnRecibosPrint")
            {
                int id = Convert.ToInt32(dataGridRecibos.Rows[e.RowIndex].Cells[0].Value);
                String desc = dataGridRecibos.Rows[e.RowIndex].Cells[3].Value.ToString();
                string recebedor = txtNome.Text;
                // The amount and date for the printed receipt come from the grid row, which was
                // filled from the store, not from the entry boxes.
                decimal vlr = Convert.ToDecimal(dataGridRecibos.Rows[e.RowIndex].Cells[2].Value);
                string valorExt = Turismo.Negocio.Validacoes.toExtenso(vlr);
                DateTime dta = Convert.ToDateTime(dataGridRecibos.Rows[e.RowIndex].Cells[1].Value);
                string data = Turismo.Negocio.Validacoes.dataExtenso(dta, "Araucária");

                if ((MessageBox.Show("Confirma impressão do recibo " + desc + "?", "Confirmação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                {
                    // The recipient shown on the receipt is the client name in txtNome.
                    FrmRecibos impRec = new FrmRecibos(recebedor, id, valorExt, data);
                    Global.contrato = int.Parse(txtId.Text);
                    impRec.Show();
                }
            }
        }
		
		/// <summary>
		/// Opens the trip report using the agreed value in txtValorCombinado, the request date,
		/// both drivers, the client, the responsible person and the phone number. The record must
		/// be confirmed and have a positive contract number.
		/// </summary>
		void btnRelatorioViagem_Click_1(object sender, EventArgs e)
		{
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {

            double valExtenso = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtValorCombinado.Text));
            string valorExtenso = Turismo.Negocio.Validacoes.toExtenso(Convert.ToDecimal(valExtenso));
            string dataExtenso = Turismo.Negocio.Validacoes.dataExtenso(DateTime.Parse(this.dtDataSolicitacao.Text), "Araucária");
            string motorista1 = txtMotorista1.Text;
            string motorista2 = txtMotorista2.Text;
            string cliente = txtNome.Text;
            string responsavel = txtResponsavel.Text;
            string foneresp = mtxtFoneComercial.Text;

            // Each blank field is replaced by a single space before it is passed to the report
            // form.
            if (string.IsNullOrWhiteSpace(txtMotorista1.Text))
            {
                motorista1 = " ";
            }

            if (string.IsNullOrWhiteSpace(txtMotorista2.Text))
            {
                motorista2 = " ";
            }

            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                cliente = " ";
            }

            if (string.IsNullOrWhiteSpace(txtResponsavel.Text))
            {
                responsavel = " ";
            }

            if (string.IsNullOrWhiteSpace(mtxtFoneComercial.Text))
            {
                foneresp = " ";
            }

            FrmContratosViagRelatorio impRelv = new FrmContratosViagRelatorio(valorExtenso, dataExtenso, motorista1, motorista2, cliente, responsavel, foneresp);
            Global.contrato = int.Parse(txtId.Text);
            impRelv.Show();
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
		}
        #region Conferências
        void btnMontagem_Click(object sender, EventArgs e)
        {
            // Shares enviarMontagem with any other caller of that public method.
            enviarMontagem();
        }
        /// <summary>
        /// Marks the record as sent to assembly. It unticks chkMontagem, puts a timestamped line in
        /// front of the existing notes, and stores the full text with GravaMontagem along with 0
        /// and the record id. Example: notes "ok" become "ENVIADO p/ Montagem - &lt;now&gt;, "
        /// followed by a newline and "ok". Each send is therefore added at the top.
        /// </summary>
        public void enviarMontagem()
        {
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {
                chkMontagem.Checked = false;
                String msg = ("ENVIADO p/ Montagem - " + DateTime.Now.ToString() + ", \n" + txtMontagem.Text);
                txtMontagem.Text = msg;
                contrato.GravaMontagem(0, msg, int.Parse(txtId.Text));
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }       
        void btnFinanceiro_Click(object sender, EventArgs e)
        {
            enviarFinanceiro();
        }
        /// <summary>
        /// Same sequence as enviarMontagem, but for the finance check box, notes and
        /// GravaFinanceiro.
        /// </summary>
        public void enviarFinanceiro()
        {
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {
                chkFinanceiro.Checked = false;
                String msg = ("ENVIADO p/ Financeiro - " + DateTime.Now.ToString() + ", \n" + txtFinanceiro.Text);
                txtFinanceiro.Text = msg;
                contrato.GravaFinanceiro(0, msg, int.Parse(txtId.Text));
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        void btnTrafego_Click(object sender, EventArgs e)
        {
            enviarTrafego();
        }
        /// <summary>
        /// Same sequence as enviarMontagem, but for the traffic check box, notes and GravaTrafego.
        /// </summary>
        public void enviarTrafego()
        {
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {
                chkTrafego.Checked = false;
                string msg = "ENVIADO p/ Tráfego - " + DateTime.Now.ToString() + ", \n" + txtTrafego.Text;
                txtTrafego.Text = msg;
                contrato.GravaTrafego(0, msg, int.Parse(txtId.Text));
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        void btnAtualizarConferencias_Click(object sender, EventArgs e)
        {
            atualizarConferencias();
        }
        /// <summary>
        /// Reloads the three review flags and notes for txtId. The local variable contrato hides
        /// the form's field of the same name, so that field is left unchanged. Any exception,
        /// including a blank or non-numeric id, shows the "not saved yet" message.
        /// </summary>
        public void atualizarConferencias()
        {
            try
            {
                int id = int.Parse(txtId.Text);

                Contrato contrato = new Turismo.Entidades.Contrato();
                contrato = contrato.getConferencias(id);
                carregarConferencias(contrato);
            }
            catch
            {
                MessageBox.Show("Viagem não foi gravada ainda...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// A flag equal to 1 ticks both paired check boxes. Any other value unticks both. The three
        /// notes boxes are then overwritten with the stored text.
        /// </summary>
        private void carregarConferencias(Turismo.Entidades.Contrato contrato)
        {
            if (contrato.checkMontagem == 1)
            {
                chkMontagem.Checked = true;
                chkMontagem2.Checked = true;
            }
            else
            {
                chkMontagem.Checked = false;
                chkMontagem2.Checked = false;
            }
            if (contrato.checkFinanceiro == 1)
            {
                chkFinanceiro.Checked = true;
                chkFinanceiro2.Checked = true;
            }
            else
            {
                chkFinanceiro.Checked = false;
                chkFinanceiro2.Checked = false;
            }
            if (contrato.checkTrafego == 1)
            {
                chkTrafego.Checked = true;
                chkTrafego2.Checked = true;
            }
            else
            {
                chkTrafego.Checked = false;
                chkTrafego2.Checked = false;
            }
            txtMontagem.Text = contrato.Montagem;
            txtFinanceiro.Text = contrato.Financeiro;
            txtTrafego.Text = contrato.Trafego;
        }       
        #endregion
        /// <summary>
        /// Prints the contract with fixed company details rather than a branch record, and with the
        /// agency value in txtValorAgencia. Any exception while building the strings or the form is
        /// caught and shown as a message.
        /// </summary>
        private void btnContratoAgencia_Click_1(object sender, System.EventArgs e)
        {
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {
                try                
                {
                    string empresa = "Zenretro Agência de Viagens e Turismo Ltda";
                    string empEndereco = "Rua Exemplo, 100";
                    String empBairro = "Centro";
                    String empCep = "80000.000";
                    String empFone = "(041) 0000-0000 ";
                    String empCidade = "Curitiba";
                    String empCnpj = "00.000.000/0001-00";
                    String empInscrEstadual = "Isento";
                    String empEmail = "comercial@agencia.example";
                    String empEstado = "PR";

                    String adesivos = contratosSuprimentos.listarStr(Convert.ToInt32(txtId.Text));
                    String acessorios = carroAcessorios.listarStr(Convert.ToInt32(txtCarro.Text));

                    // The agency contract and the agency report below both use txtValorAgencia.
                    double valExtenso = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtValorAgencia.Text));
                    string valorExtenso = Turismo.Negocio.Validacoes.toExtenso(Convert.ToDecimal(valExtenso));

                    string dataExtenso = Turismo.Negocio.Validacoes.dataExtenso(DateTime.Parse(this.dtDataSolicitacao.Text), "Araucária");
                    FrmContratosViagContrato impCont = new FrmContratosViagContrato(valorExtenso, dataExtenso, valExtenso, empresa, empEndereco, empBairro, empCep, empFone, empCidade, empCnpj, empInscrEstadual, empEmail, empEstado, adesivos, acessorios);
                    Global.contrato = int.Parse(txtId.Text);
                    impCont.Show();
                }
                catch
                {
                    MessageBox.Show("Necessário selecionar filial...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Same report as btnRelatorioViagem_Click_1, except that the value comes from
        /// txtValorAgencia.
        /// </summary>
        private void btnRelatorioAgencia_Click_1(object sender, System.EventArgs e)
        {
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {

                double valExtenso = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtValorAgencia.Text));
                string valorExtenso = Turismo.Negocio.Validacoes.toExtenso(Convert.ToDecimal(valExtenso));
                string dataExtenso = Turismo.Negocio.Validacoes.dataExtenso(DateTime.Parse(this.dtDataSolicitacao.Text), "Araucária");
                string motorista1 = txtMotorista1.Text;
                string motorista2 = txtMotorista2.Text;
                string cliente = txtNome.Text;
                string responsavel = txtResponsavel.Text;
                string foneresp = mtxtFoneComercial.Text;

                // Blank fields become a single space, as in the trip report.
                if (string.IsNullOrWhiteSpace(txtMotorista1.Text))
                {
                    motorista1 = " ";
                }

                if (string.IsNullOrWhiteSpace(txtMotorista2.Text))
                {
                    motorista2 = " ";
                }

                if (string.IsNullOrWhiteSpace(txtNome.Text))
                {
                    cliente = " ";
                }

                if (string.IsNullOrWhiteSpace(txtResponsavel.Text))
                {
                    responsavel = " ";
                }

                if (string.IsNullOrWhiteSpace(mtxtFoneComercial.Text))
                {
                    foneresp = " ";
                }

                FrmContratosViagRelatorio impRelv = new FrmContratosViagRelatorio(valorExtenso, dataExtenso, motorista1, motorista2, cliente, responsavel, foneresp);
                Global.contrato = int.Parse(txtId.Text);
                impRelv.Show();
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnLocDestino_Click(object sender, System.EventArgs e)
        {
            // The lookup dialog is shown modally and disposed before its result is checked.
            FrmDestinoLocalizar viagens = new FrmDestinoLocalizar();
            DialogResult escolha = viagens.ShowDialog();
            viagens.Dispose();
            // Global.id is set by the lookup dialog only when a row is chosen, so closing it
            // without a choice leaves the previous selection alone.
            if (escolha != DialogResult.OK) { return; }
            // The chosen id is written to txtIDGlobal before loading, so it appears even if the
            // load that follows fails.
            this.txtIDGlobal.Text = (Global.id.ToString());
            try
            {
                this.carregarDestino(Global.id);
            }
            catch
            {
                MessageBox.Show("ERRO, carregar registro, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void carregarDestino(int id)
        {
            // Replaces the destino field with the object that carregar returns for the id.
            this.destino = this.destino.carregar(id);
        }

        void btnLocCliente_Click(object sender, EventArgs e)
        {
            FrmClienteLocalizar clientes = new FrmClienteLocalizar();
            DialogResult escolha = clientes.ShowDialog();
            clientes.Dispose();
            if (escolha != DialogResult.OK) { return; }

            this.txtIDGlobal.Text = (Global.id.ToString());
            this.carregarCliente(Global.id);            
        }
        void carregarCliente(int id)
        {
            // Replaces the cliente field with the object that carregar returns.
            this.cliente = this.cliente.carregar(id);
        }
        private void btnLocFrota_Click(object sender, System.EventArgs e)
        {
            FrmCarroLocalizar frota = new FrmCarroLocalizar();
            DialogResult escolha = frota.ShowDialog();
            frota.Dispose();
            if (escolha != DialogResult.OK) { return; }

            this.txtIDGlobal.Text = (Global.id.ToString());
            try
            {
                this.carregarCarro(Global.id);
            }
            catch
            {
                MessageBox.Show("ERRO, carregar carro, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void carregarCarro(int id)
        {
            // The vehicle is loaded through atualizar rather than carregar. The returned object
            // replaces the carro field.
            carro = carro.atualizar(id);
        }
        private void btnLocMotorista_Click(object sender, EventArgs e)
        {
            FrmMotoristaLocalizar motor = new FrmMotoristaLocalizar();
            DialogResult escolha = motor.ShowDialog();
            motor.Dispose();
            if (escolha != DialogResult.OK) { return; }

            this.txtIDGlobal.Text = (Global.id.ToString());
            try
            {
                this.carregarMotoristaRel(Global.id);
            }
            catch
            {
                MessageBox.Show("ERRO, carregar motorista, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void carregarMotoristaRel(int id)
        {
            // Replaces the motorista field with the loaded driver.
            this.motorista = this.motorista.carregar(id);
        }
        private void btnRelLimpaDestino_Click(object sender, System.EventArgs e)
        {

        }
        private void btnRelLimpaCliente_Click(object sender, EventArgs e)
        {

        }
        private void btnRelLimpaFrota_Click(object sender, EventArgs e)
        {

        }
        private void btnRelLimpaMotorista_Click(object sender, EventArgs e)
        {

        }
        #region RelatViagens01
        private void brnRelDestino_Click(object sender, System.EventArgs e)
        {
            // Opens the report as a separate non-modal window. No record needs to be loaded for
            // it.
            FrmContratosRelatorio01 viagens01 = new FrmContratosRelatorio01();
            viagens01.Show();
        }
        #endregion
        #region RelatOrdenPorData
        private void btnOrdemServico_Click(object sender, EventArgs e)
        {
            // Opens the order-by-date report non-modally. It is independent of the current record.
            FrmContratosRelOrdem viagOrdemPdata;
            viagOrdemPdata = new FrmContratosRelOrdem();
            viagOrdemPdata.Show();
        }

        #endregion
        #region RelatAcertoViagem
        /// <summary>
        /// Builds the settlement report from two amounts per driver: the values in
        /// txtDespesaMot1/2, read through StringDouble, and the expense totals in
        /// txtDespesaTotal1/2 written by listarGridDespesa. Each of the four figures falls back to
        /// 0 on its own. Example: a blank txtDespesaMot1 with txtDespesaTotal1 at 150 gives dest1 0
        /// and total1 150.
        /// </summary>
        private void btnAcertoRel_Click(object sender, EventArgs e)
        {
            if (txtSituacao.Text.Trim() == "CONFIRMADA" && int.Parse(txtContrato.Text) > 0)
            {
                double dest1 = 0, dest2 = 0, total1 = 0, total2 = 0;

                try
                {
                    dest1 = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtDespesaMot1.Text));
                }
                catch
                {
                    dest1 = 0;
                }
                try
                {
                    dest2 = double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtDespesaMot2.Text));
                }
                catch
                {
                    dest2 = 0;
                }
                try
                {
                    // Parsed directly in the current culture, matching the plain ToString that
                    // listarGridDespesa used to write the totals.
                    total1 = double.Parse(txtDespesaTotal1.Text);
                }
                catch
                {
                    total1 = 0;
                }
                try
                {
                    total2 = double.Parse(txtDespesaTotal2.Text);
                }
                catch
                {
                    total2 = 0;
                }

                string motorista1 = txtMotorista1.Text;
                string motorista2 = txtMotorista2.Text;
                string cliente = txtNome.Text;
                string responsavel = txtResponsavel.Text;

                // Blank names become a single space, as in the other reports.
                if (string.IsNullOrWhiteSpace(txtMotorista1.Text))
                {
                    motorista1 = " ";
                }

                if (string.IsNullOrWhiteSpace(txtMotorista2.Text))
                {
                    motorista2 = " ";
                }

                if (string.IsNullOrWhiteSpace(txtNome.Text))
                {
                    cliente = " ";
                }

                if (string.IsNullOrWhiteSpace(txtResponsavel.Text))
                {
                    responsavel = " ";
                }

                FrmContratosAcertoV impAcertoV = new FrmContratosAcertoV(motorista1, motorista2, cliente, responsavel, dest1, dest2, total1, total2);
                Global.contrato = int.Parse(txtId.Text);
                impAcertoV.Show();
            }
            else
            {
                MessageBox.Show("Viagem não foi confirmada...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
        private void btnContratosImp_Click(object sender, EventArgs e)
        {
            // Same action as btnContrato_Click_1.
            imprimeContrato();
        }
        private void btnAniversariantes_Click(object sender, System.EventArgs e)
        {
            // Opens the birthday listing non-modally. It does not depend on the loaded record.
            FrmContratosAniver clientesAN = new FrmContratosAniver();
            clientesAN.Show();
        }
        private void btnRelatorios02_Click(object sender, EventArgs e)
        {
            // Opens the second report non-modally. It does not depend on the loaded record.
            FrmContratosRelatorio02 relatorio02 = new FrmContratosRelatorio02();
            relatorio02.Show();
        }
        private void btnRelatorios03_Click(object sender, EventArgs e)
        {
            // Opens the third report non-modally. It does not depend on the loaded record.
            FrmContratosRelatorio03 relatorio03 = new FrmContratosRelatorio03();
            relatorio03.Show();
        }
		void txtKms_Validated(object sender, EventArgs e)
		{
		}
		void txtKms_KeyPress(object sender, KeyPressEventArgs e)
        {
			char ch = e.KeyChar;	// obter o caracter digitado no teclado
			// Code 8 is backspace. Keys such as Delete and the arrows raise no KeyPress event, so
			// they keep working.
			if (!Char.IsDigit(ch) && ch != 8) 	// verifica se é um número ou o backspace para permitir a ação no textbox
			{                 
				e.Handled = true;	// se for qualquer outro caracter, ignora
			}			
        }
		void txtKmsProgramado_KeyPress(object sender, KeyPressEventArgs e)
        {
			char ch = e.KeyChar;	// obter o caracter digitado no teclado
			// Same digit-and-backspace filter as the txtKms box.
			if (!Char.IsDigit(ch) && ch != 8) 	// verifica se é um número ou o backspace para permitir a ação no textbox
			{                 
				e.Handled = true;	// se for qualquer outro caracter, ignora
			}			
        }

        /// <summary>
        /// Opens the navigation dialog modally, passing this form to its constructor. A loaded,
        /// non-zero id is required, as in btnCopiar_Click.
        /// </summary>
        void btnNavegar_Click(object sender, EventArgs e)
        {
            if ((string.IsNullOrWhiteSpace(this.txtId.Text) || (int.Parse(this.txtId.Text) == 0)))
            {
                MessageBox.Show("Necessário selecionar Contrato...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {            
                FrmContratosNavegar navegar = new FrmContratosNavegar(this);
                navegar.ShowDialog();
            
            }
        }
    }
}
