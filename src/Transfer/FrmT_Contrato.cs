/*
 * Drives the editing screen for a transfer contract: it creates, loads, edits and saves the
 * contract header, adds and removes passengers with a seat-availability check, records and prints
 * receipts, and opens the contract and voucher reports. The flag novo is set by btnNovo_Click and
 * cleared by save or cancel, and it decides whether btnSalvar_Click inserts or updates. txtId
 * holds the record id, which is used for loading, updating and the report globals. txtContrato
 * holds the contract number, which keys passengers and receipts, so a contract must be saved and
 * have a positive number before either can be added. After a search, carregarTela fills every
 * control and then reloads the dependent grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;
using System.Globalization;
using System.Diagnostics.Eventing.Reader;

namespace Turismo.Transfer
{
    public partial class FrmT_Contrato : Form
    {

        /// <summary>
        /// Starts a new contract. It enables every data group, sets novo so the next save inserts,
        /// clears the controls through limpar and switches the buttons with MudarButton(false). It
        /// then puts zeros into the numeric boxes so that carregarContrato and CalcularTotal parse
        /// numbers instead of empty text, and it fills the issuer from Perfil.usuario.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            gboxDados.Enabled = true;
            gboxDados2.Enabled = true;
            gboxDados3.Enabled = true;
            gboxDados4.Enabled = true;
            gBoxAgencia.Enabled = true;
            panelAgencia.Enabled = true;
            novo = true;

            limpar.LimparControles(this);
            limpar.MudarButton(this, false);

            // A zero contract number marks an unsaved contract. validarRegistro returns false for
            // it, and the passenger and receipt buttons refuse to add rows until btnSalvar_Click
            // writes back the number assigned by getcontrato.
            txtContrato.Text = "0";
            txtIdContratante.Text = "0";
            txtIdNavio.Text = "0";
            txtPassageiros.Text = "0";
            txtValorPassag.Text = "0";
            txtValorAgencia.Text = "0";
            numericQtdade.Value = 0;
            numericDesconto.Value = 0;
            txtEmissor.Text = Turismo.Entidades.Perfil.usuario;

            // These seat and car defaults are the same ones carregarTela sets after loading a
            // contract.
            comboPoltronaNumero.Text = "00";
            comboCarro.Text = "01";

            txtData.Focus();
        }

        /// <summary>
        /// Returns true only when txtContrato converts to a positive int. Empty, non-numeric or
        /// overflowing text raises an exception and falls to the catch, so it returns false. For
        /// example, "15" gives true, while "0" and "abc" give false.
        /// </summary>
        private bool validarRegistro()
        {
            try {
                int x = Convert.ToInt32(txtContrato.Text);
                return x > 0;
            }catch
            {
                return false;
            }
           
        }

        /// <summary>
        /// Re-enables the data groups without clearing them and without setting novo. The following
        /// save therefore takes the update path, which uses the id held in txtId. Nothing is
        /// enabled until a contract with a positive number has been loaded.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (validarRegistro())
            {
                gboxDados.Enabled = true;
                gboxDados2.Enabled = true;
                gboxDados3.Enabled = true;
                gboxDados4.Enabled = true;
                gBoxAgencia.Enabled = true;
                panelAgencia.Enabled = true;


                limpar.MudarButton(this, false);

                txtData.Focus();
            } else
            {
                MessageBox.Show("Necessário localizar contrato...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// Builds a T_Contrato from the controls and inserts or updates it depending on novo. It
        /// then disables the data groups, leaves new mode and shows a single result message.
        /// Failure text comes from Global.msg, which the entity methods are expected to fill.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {

            string msgretorno = "";
            // MudarButton(true) is called here and again after saving, so the buttons return to
            // browse mode whatever the outcome.
            limpar.MudarButton(this, true);

            // The result goes into the form-level contrato field, which replaces any earlier
            // instance.
            contrato = carregarContrato();

            //ALERTA DE PASSAGEIROS E PASSAGENS
            if (totalPassageiros  !=  totalPassagens)  {
                MessageBox.Show("Verifique, DIFERENÇA entre Total de Passageiros (" + totalPassageiros.ToString().Trim() + ") e Passagens Vendidas (" + totalPassagens.ToString().Trim() + ")", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


            if (novo)
            {
                try
                {
                    // A new record takes both its id and its contract number from the entity
                    // before insert. On success they are shown in txtId and txtContrato. That
                    // turns the contract number from 0 into a positive value, which unlocks
                    // passengers and receipts.
                    contrato.id = contrato.getId();
                    contrato.contrato = contrato.getcontrato();

                    if (contrato.insert(contrato))
                    {
                        txtId.Text = contrato.id.ToString();
                        txtContrato.Text = contrato.contrato.ToString();
                        msgretorno = "OK! Novo registrado gravado com sucesso...";
                    } else {
                        msgretorno = Global.msg;
                    }
                }
                catch
                {
                    // An exception from getId, getcontrato or insert lands here, and the message
                    // appends Global.msg.
                    msgretorno = "Erro de gravação (Insert) do registro. - " + Global.msg;
                }
            }
            else

            {
                try
                {
                    // The update depends on txtId holding the loaded record id. Non-numeric text
                    // throws here and takes the update catch below.
                    contrato.id = Convert.ToInt32(txtId.Text);

                    if (contrato.update(contrato))
                    {
                        msgretorno = "Alterações gravadas com sucesso...";
                    } else
                    {
                        msgretorno = Global.msg;
                    }
                }
                catch
                {
                    msgretorno = "Erro de gravação (Update) do registro, verifique...";
                }
            }
            // New mode ends after any outcome of the insert or update, so a later save on the same
            // screen takes the update path.
            novo = false;

            gboxDados.Enabled = false;
            gboxDados2.Enabled = false;
            gboxDados3.Enabled = false;
            gboxDados4.Enabled = false;
            gBoxAgencia.Enabled = false;
            panelAgencia.Enabled = false;
            limpar.MudarButton(this, true);
            MessageBox.Show(msgretorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);


        }

        /// <summary>
        /// Copies every control into a fresh T_Contrato. Each parse sits in its own try, so one bad
        /// entry does not stop the rest. Unparsable ids, counts and amounts become 0. Unparsable
        /// dates, id and contract number keep whatever the new T_Contrato already holds.
        /// </summary>
        private Turismo.Entidades.T_Contrato carregarContrato ()
        {
            Turismo.Entidades.T_Contrato contrato = new Turismo.Entidades.T_Contrato();

            try { contrato.id = int.Parse(txtId.Text); } catch { }
            try { contrato.contrato = int.Parse(txtContrato.Text); } catch { }
            try { contrato.data = DateTime.Parse(txtData.Text); } catch { }

            try { contrato.idContratante = int.Parse(txtIdContratante.Text); }
            catch { contrato.idContratante = 0; }

            try { contrato.idNavio = int.Parse(txtIdNavio.Text); }
            catch { contrato.idNavio = 0; }

            try { contrato.passageiros = int.Parse(txtPassageiros.Text); }
            catch { contrato.passageiros = 0; }

            // Both monetary boxes pass through Validacoes.StringDouble before Double.Parse,
            // because carregarTela and CalcularTotal write them in "N" format. Any failure stores
            // 0.
            try { contrato.valorPassag = Double.Parse(Validacoes.StringDouble(txtValorPassag.Text)); }
            catch { contrato.valorPassag = 0; }

            try { contrato.valor = Double.Parse(Validacoes.StringDouble(txtValorAgencia.Text)); }
            catch { contrato.valor = 0; }

            // Maps the payment radio buttons to codes: Faturado gives 1, Avista 2, Deposito 3 and
            // Credito 4. The code stays 0 when none is checked. Because each check overrides the
            // previous one, the last checked button in this order wins.
            contrato.pagtoTipo = 0;
            if (rbtFaturado.Checked) { contrato.pagtoTipo = 1; }
            if (rbtAvista.Checked) { contrato.pagtoTipo = 2; }
            if (rbtDeposito.Checked) { contrato.pagtoTipo = 3; }
            if (rbtCredito.Checked) { contrato.pagtoTipo = 4; }

            contrato.pagtoObserv = txtObservPagto.Text;
            // The payment account is always stored as an empty string. No control feeds it.
            contrato.pagtoConta = "";

            // Boarding and return locations are stored uppercased whatever was typed or selected
            // in the combos.
            contrato.embarqueLocal = cmbEmbarqueLocal.Text.ToUpper();
            
            try { contrato.embarqueData = DateTime.Parse(txtEmbarqueData.Text); } catch { }    
            
            contrato.embarqueHora = txtEmbarqueHora.Text;
            contrato.retornoLocal = cmbRetornoLocal.Text.ToUpper();
            
            try { contrato.retornoData = DateTime.Parse(txtRetornoData.Text); } catch { }  
            
            contrato.retornoHora = txtRetornoHora.Text;

            try { contrato.idAgencia = int.Parse(txtIdAgencia.Text); } catch { contrato.idAgencia = 0; }

            contrato.agenciaAgente = txtAgenciaAgente.Text;
            contrato.agenciaCidade = txtAgenciaCidade.Text;
            contrato.agenciaCnpj = txtAgenciaCnpj.Text;
            contrato.agenciaEndereco = txtAgenciaEndereco.Text;
            contrato.agenciaNome = txtAgenciaNome.Text;
            contrato.agenciaUf = txtAgenciaUf.Text;

            contrato.embarqueApresenta = txtEmbarqueApresenta.Text;
            contrato.retornoApresenta = txtRetornoApresenta.Text;


            contrato.emissor = txtEmissor.Text;
            contrato.servico = txtServico.Text;
            
            // Checkbox states are stored as the integers 1 and 0, and carregarTela reads them back
            // the same way.
            if (chkRetido.Checked) {contrato.retido = 1 ;  } else { contrato.retido= 0 ; }

            if (chkComissaoPaga.Checked) { contrato.comissaoPago = 1; } else { contrato.comissaoPago = 0; }

            try { contrato.comissaoData = DateTime.Parse(txtComissaoData.Text); } catch { }

            // Curitiba is stored as 1, and every other state, including neither button checked, is
            // stored as 2. btnAdicionarPassag_Click, by contrast, treats neither checked as 0 and
            // refuses to add a passenger.
            if (rbtCuritiba.Checked) { contrato.saidaLocal = 1; } else { contrato.saidaLocal = 2; }

            contrato.observacaoContrato = txtObservacaoContrato.Text.Trim();

            // The commission boxes go straight to Double.Parse in the current culture, without
            // StringDouble as the monetary boxes use. Unparsable text stores 0.
            try { contrato.comissaoPercentual = Double.Parse(txtAgenciaComissao.Text); } catch { contrato.comissaoPercentual = 0; }
            try { contrato.comissaoValor = Double.Parse(txtAgenciaComissaoValor.Text); } catch { contrato.comissaoValor = 0; }

            return contrato;

        }

        /// <summary>
        /// Adds one passenger to the saved contract. The checks run in order: a positive contract
        /// number, a chosen departure location, a ship id, name and document, an exact birth date,
        /// a seat number when a reservation is requested, and finally that no other reservation
        /// holds the same car and seat on the same departure date. Only then does it insert and
        /// refresh the grids.
        /// </summary>
        private void btnAdicionarPassag_Click(object sender, EventArgs e)
        {
            if (int.Parse(txtContrato.Text) > 0)
            {
                int idNavio = 0;
                try
                {
                    idNavio = int.Parse(txtIdNavio.Text);
                }
                catch
                {
                    idNavio = 0;
                }

                // Departure location is 1 for Curitiba, 2 for Santos and 0 when neither is
                // checked. The 0 case stops the method before any parsing of passenger data.
                int localSaida = 0;
                if (rbtCuritiba.Checked) { localSaida = 1; }
                if (rbtSantos.Checked) { localSaida = 2; }

                if (localSaida == 0)
                {
                    MessageBox.Show("Necessário informar SERVIÇO COM LOCAL DE SAIDA definido.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (idNavio == 0)
                {
                    MessageBox.Show("Necessário informar Navio do Contrato.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                if (string.IsNullOrWhiteSpace(txtPassagNome.Text) || string.IsNullOrWhiteSpace(txtPassagRG.Text) )
                {
                    MessageBox.Show("Necessário informar Nome e RG dos passageiros...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }



                // The birth date must match dd/MM/yyyy exactly, using the invariant culture. For
                // example, "05/03/1990" passes, while "5/3/1990" or "1990-03-05" show the
                // invalid-date message.
                bool datavalida = false;
                try
                {
                    DateTime data = DateTime.ParseExact(txtPassagNascto.Text,"dd/MM/yyyy",CultureInfo.InvariantCulture);
                    datavalida = true;
                }
                catch
                {
                    datavalida = false;
                }
                if(datavalida)
                {
                                        
                    Turismo.Entidades.T_Passageiros Passageiro = new Turismo.Entidades.T_Passageiros();

                    Passageiro.idContrato = int.Parse(txtContrato.Text);
                    Passageiro.nome = txtPassagNome.Text;
                    Passageiro.tipo_doc = cmbDocumentoTipo.Text;
                    Passageiro.rg = txtPassagRG.Text;
                    Passageiro.expedidor = txtPassagExpedidor.Text;
                    Passageiro.observacao = txtObservacao.Text;

                    try
                    {
                        Passageiro.nascto = DateTime.ParseExact(txtPassagNascto.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                    catch { }
                    Passageiro.celular = txtPassagCelular.Text;

                    //reserva de poltrona

                    try
                    {
                        // An unparsable car number becomes 0, which is the value the form resets
                        // the combo to after an insert.
                        Passageiro.carro = int.Parse(comboCarro.Text);
                    }
                    catch
                    {
                        Passageiro.carro = 0;
                    }

                    // This seat parse has no guard. When no reservation is requested, the number
                    // is then forced to 0 in the else branch below.
                    Passageiro.poltrona_numero = int.Parse(comboPoltronaNumero.Text);
                    Passageiro.localSaida = localSaida;

                    if (checkReservarPoltrona.Checked)
                    {
                        Passageiro.poltrona_reservada = 1;
                    }
                    else
                    {
                        Passageiro.poltrona_reservada = 0;
                        Passageiro.poltrona_numero = 0;
                    }

                    // A reservation with seat 0, such as the default "00", is rejected before any
                    // database query.
                    if(Passageiro.poltrona_reservada == 1 &&  Passageiro.poltrona_numero == 0){
                        MessageBox.Show("ERRO! Poltrona reservada, então número deve ser selecionado.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    //Verificar disponibilidade carro / poltrona

                    if (Passageiro.poltrona_reservada == 1)
                    {
                       
                        // Builds the filter for verificarPoltrona from the car, the reserved flag,
                        // the seat and the ship departure date as returned by Validacoes.dataBD.
                        // For example, car 2 and seat 14 give "p.carro=2 and
                        // p.poltrona_reservada=1 and p.poltrona_numero=14 and n.data_saida='…'".
                        string data = txtNavioDataSaida.Text.Trim(); 
                        string condicao = "p.carro="+Passageiro.carro.ToString()+" and p.poltrona_reservada=1";
                        condicao = condicao + " and p.poltrona_numero="+Passageiro.poltrona_numero.ToString() + " and n.data_saida='"+ Validacoes.dataBD(data)+"'";
                        
                        Turismo.Entidades.T_Passageiros pass = new Turismo.Entidades.T_Passageiros();

                        pass = pass.verificarPoltrona(condicao);

                        // A positive idContrato on the result means some passenger, possibly on
                        // this same contract, already holds the seat. The message shows that
                        // booking, and nothing is inserted.
                        if (pass.idContrato > 0)
                        {
                            MessageBox.Show("ERRO! Carro: "+pass.carro.ToString()+", Poltrona: "+pass.poltrona_numero.ToString()+", Navio: " +pass.navioNome.Trim()+", Saída: "+pass.navioData.ToString()+" já reservada no CONTRATO: "+pass.idContrato.ToString().Trim()+" ("+pass.nome.Trim()+")", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
 
                        }
                    }


                    // A successful insert reloads the passenger grid, which also refreshes
                    // totalPassageiros and the car occupancy grid.
                    if (Passageiro.insert(Passageiro))
                    {
                        carregarPassageiros(int.Parse(txtContrato.Text));

                    }
                    else
                    {
                        MessageBox.Show(Global.msg, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // The input fields are cleared after both success and failure. The car combo
                    // resets to "0", whereas btnNovo_Click and carregarTela use "01".
                    txtPassagNome.Text = "";
                    txtPassagRG.Text = "";
                    txtPassagExpedidor.Text = "";
                    txtPassagNascto.Text = "";
                    txtPassagCelular.Text = "";
                    txtObservacao.Text = "";
                    cmbDocumentoTipo.Text = "";
                    checkReservarPoltrona.Checked = false;
                    comboPoltronaNumero.Enabled = false;
                    comboPoltronaNumero.Text = "00";
                    comboCarro.Text = "0";

                    txtPassagNome.Focus();


                }
                else
                {
                    MessageBox.Show("Data de Nascimento Inválida.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }




            }
            else
            {

                MessageBox.Show("Necessário salvar Contrato antes de incluir passageiros...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears the passenger grid and fills it from T_Passageiros.listar for the given contract
        /// number. It then refreshes the car grid. totalPassageiros counts every entry returned,
        /// including any that the filter below leaves out of the grid.
        /// </summary>
        private void carregarPassageiros (int contrato)
        {
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();

            Turismo.Entidades.T_Passageiros p = new Turismo.Entidades.T_Passageiros();

            List<Turismo.Entidades.T_Passageiros> lista = new List<Turismo.Entidades.T_Passageiros>();
            lista = p.listar(contrato);

            //Lista de passageiros cadastrados

            totalPassageiros = lista.Count;

            foreach (Turismo.Entidades.T_Passageiros passag in lista)
            {
                // Only entries with a positive contract id become rows.
                if (passag.idContrato > 0)
                {
                    // The order of these values must match the grid's column layout.
                    // dataGridView1_CellClick reads the id from cell 0 and the name from cell 1.
                    dataGridView1.Rows.Add(
        passag.id, passag.nome, passag.tipo_doc, passag.rg, passag.expedidor, passag.nascto, passag.celular, passag.observacao, passag.carro, passag.poltrona_reservada, passag.poltrona_numero);
                }
            }

            //LISTAR STATUS CARROS
            carregarCarros();

            
        }

        /// <summary>
        /// Lists car occupancy for the ship departure date shown on the form, with one row per
        /// entry holding date, car, passengers and reservations. The filter is written into the
        /// form-level condicao field and passed with the form-level order value.
        /// </summary>
        private void carregarCarros ()
        {
            condicao = " where n.data_saida='" + Validacoes.dataBD(txtNavioDataSaida.Text.Trim()) + "'";
            dataGridCarros.DataSource = null;
            dataGridCarros.Rows.Clear();

            Turismo.Entidades.T_ContratosCarros carros = new Turismo.Entidades.T_ContratosCarros();

            List<Turismo.Entidades.T_ContratosCarros> lista = new List<Turismo.Entidades.T_ContratosCarros>();
            lista = carros.listar(condicao, order);

            foreach (Turismo.Entidades.T_ContratosCarros car in lista)
            {
                dataGridCarros.Rows.Add(car.data, car.carro, car.passageiros, car.reservas);
            }
        }


        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells arrive with a negative row or column index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            // The delete column takes the passenger id from cell 0 and the name from cell 1. After
            // confirmation it deletes the passenger and rebuilds the grid, so totalPassageiros and
            // the car grid follow.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnExcluir")
            {
                int id_passageiro = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();


                if (MessageBox.Show("Confirma exclusão do passageiro " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Turismo.Entidades.T_Passageiros p = new Turismo.Entidades.T_Passageiros();

                    p.delete(id_passageiro);

                    carregarPassageiros(int.Parse(txtContrato.Text));
                }

            }

            // The edit column opens the passenger form modally with the passenger id and the
            // departure date text. The grid reloads after the form closes, whether or not anything
            // changed.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnEditar")

                
            {


                int id_passageiro = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                string data = txtNavioDataSaida.Text.Trim();

                FrmT_ContratoPassageiros contratoPassag = new FrmT_ContratoPassageiros(id_passageiro, data);

                contratoPassag.ShowDialog();

                carregarPassageiros(int.Parse(txtContrato.Text));


            }

        }

        /// <summary>
        /// Opens the contract search modally. After it closes, the id in Global.id goes into txtId
        /// and carregarTela loads that record.
        /// </summary>
        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            FrmT_ContratoLocalizar localizar = new FrmT_ContratoLocalizar();

            localizar.ShowDialog();

            txtId.Text = Global.id.ToString();

            carregarTela();
        }


        /// <summary>
        /// Loads the contract whose id is in txtId and copies every field into the controls. It
        /// then reloads the contractor, ship, passengers, receipts, agency, tickets and commission
        /// grid, and recalculates the commission. The contract number written to txtContrato keys
        /// the passenger, receipt and ticket loads.
        /// </summary>
        private void carregarTela()
        {
            Turismo.Entidades.T_Contrato contrato = new T_Contrato();

            contrato = contrato.carregar(int.Parse(txtId.Text));

            txtId.Text = contrato.id.ToString();
            txtContrato.Text = contrato.contrato.ToString();
            try { txtData.Text = contrato.data.ToString(); }
            catch { }
            txtPassageiros.Text = contrato.passageiros.ToString();
            // Amounts use the "N" format in the current culture. This is the same format
            // CalcularTotal writes and that carregarContrato reads back through StringDouble.
            txtValorPassag.Text = contrato.valorPassag.ToString("N", CultureInfo.CurrentCulture);
            txtValorAgencia.Text = contrato.valor.ToString("N", CultureInfo.CurrentCulture);
            
            txtIdContratante.Text = contrato.idContratante.ToString();
            txtIdNavio.Text = contrato.idNavio.ToString();

            cmbEmbarqueLocal.Text = contrato.embarqueLocal;
            txtEmbarqueData.Text = contrato.embarqueData.ToString();
            txtEmbarqueHora.Text = contrato.embarqueHora;
            cmbRetornoLocal.Text = contrato.retornoLocal;
            txtRetornoData.Text = contrato.retornoData.ToString();
            txtRetornoHora.Text = contrato.retornoHora;

            txtObservPagto.Text = contrato.pagtoObserv;

            txtAgenciaAgente.Text = contrato.agenciaAgente;

            txtEmbarqueApresenta.Text = contrato.embarqueApresenta;
            txtRetornoApresenta.Text = contrato.retornoApresenta;

            txtEmissor.Text = contrato.emissor;

            txtServico.Text = contrato.servico;

            txtComissaoLog.Text = contrato.comissaoLog;

            txtObservacaoContrato.Text =contrato.observacaoContrato;

            // A payment code of 0 or anything outside 1 to 4 checks no radio button. The previous
            // selection therefore stays on screen.
            if (contrato.pagtoTipo == 1) { rbtFaturado.Checked = true; }
            if (contrato.pagtoTipo == 2) { rbtAvista.Checked = true; }
            if (contrato.pagtoTipo == 3) { rbtDeposito.Checked = true; }
            if (contrato.pagtoTipo == 4) { rbtCredito.Checked = true; }

            if(contrato.retido == 1 ) { chkRetido.Checked = true; } else { chkRetido.Checked = false ; }
            
            if (contrato.comissaoPago == 1) { chkComissaoPaga.Checked = true; } else { chkComissaoPaga.Checked = false; }

            try { txtComissaoData.Text = contrato.comissaoData.ToString(); }
            catch {}

            // Code 1 checks Curitiba, and every other code checks Santos. The following block then
            // clears both for 0. For example, 2 shows Santos, and 0 shows neither.
            if (contrato.saidaLocal == 1) { rbtCuritiba.Checked = true; } else { rbtSantos.Checked = true; }


            if(contrato.saidaLocal == 0)
            {
                rbtCuritiba.Checked = false;
                rbtSantos.Checked = false;
            }

            // Resets the seat and car pickers to the same defaults btnNovo_Click uses.
            comboPoltronaNumero.Text = "00";
            comboCarro.Text = "01";

            // These parses read the text written just above from the loaded entity.
            CarregarContratante(int.Parse(txtIdContratante.Text));
            carregarNavio(int.Parse(txtIdNavio.Text));
            carregarPassageiros(int.Parse(txtContrato.Text));
            listarGridRecibos();
            carregarAgencia(contrato.idAgencia);

            carregarPassagens(int.Parse(txtContrato.Text));

            listarGridComissao();

            calcularComissao();
        }


        /// <summary>
        /// Closes the form without saving, and it does not check whether an edit is in progress.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaves new or edit mode without saving. Typed values remain visible because nothing is
        /// reloaded from the database.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            novo = false;

            gboxDados.Enabled = false;
            gboxDados2.Enabled = false;
            gboxDados3.Enabled = false;
            gboxDados4.Enabled = false;
            gBoxAgencia.Enabled = false;
            panelAgencia.Enabled = false;

            limpar.MudarButton(this, true);

            MessageBox.Show("Dados não foram gravados...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Requires a contract with a positive number. It converts both amount boxes to words and
        /// the contract date to a long date labelled Curitiba, then passes these with the ship and
        /// contractor texts to the report form. Global.t_contrato is set from txtId before the
        /// non-modal report is shown.
        /// </summary>
        private void btnContratosImp_Click(object sender, EventArgs e)
        {
            if (validarRegistro()) {
                double valuecomvirg;
                // The amounts go through StringDouble and Double.Parse, then decimal, before
                // toExtenso.
                valuecomvirg = Double.Parse(Validacoes.StringDouble(txtValorPassag.Text));             

                string valorextenso = Validacoes.toExtenso(Convert.ToDecimal(valuecomvirg));

                double value1comvirg;
                value1comvirg = Double.Parse(Validacoes.StringDouble(txtValorAgencia.Text));

                string valorextenso1 = Validacoes.toExtenso(Convert.ToDecimal(value1comvirg));

                string dataextenso = Validacoes.dataExtenso(DateTime.Parse(txtData.Text),"Curitiba");
                string NavioNome = txtNavioNome.Text;
                string NavioPorto = txtNavioPorto.Text ;
                string NavioDataSaida = txtNavioDataSaida.Text;
                string NavioDataVolta = txtNavioDataVolta.Text;
                string NavioHoraSaida = txtNavioHoraSaida.Text;
                string NavioHoraVolta = txtNavioHoraVolta.Text;
                string NavioContratante= txtContratanteNome.Text;


                FrmT_ContratoRelatorio relato = new FrmT_ContratoRelatorio(valorextenso, dataextenso, NavioNome, NavioPorto, NavioDataSaida, NavioDataVolta, NavioHoraSaida, NavioHoraVolta,valorextenso1,NavioContratante);

                Global.t_contrato = int.Parse(txtId.Text);

                relato.Show();
            } else
            {
                MessageBox.Show("Necessário selecionar contrato...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           
        }

        /// <summary>
        /// Leaving the per-passenger value box recomputes the agency total.
        /// </summary>
        private void txtValorPassag_Validated(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        /// <summary>
        /// Only when dataGridView2 has no rows does it set the agency total to the per-passenger
        /// value times the passenger count, and reformat both boxes in the current culture's "N"
        /// format. For example, 150 × 4 gives 600 with two decimals. A parse failure on either box
        /// shows a message and leaves both boxes unchanged. When dataGridView2 has rows, typed
        /// totals are kept.
        /// </summary>
        private void CalcularTotal()
        {
            if (dataGridView2.RowCount == 0)
            {
                try
                {
                    double vlrpassag;
                    vlrpassag = Double.Parse(Validacoes.StringDouble(txtValorPassag.Text));

                    int passageiros = int.Parse(txtPassageiros.Text);

                    double valoragencia = vlrpassag * passageiros;

                    txtValorPassag.Text = vlrpassag.ToString("N", CultureInfo.CurrentCulture);
                    txtValorAgencia.Text = valoragencia.ToString("N", CultureInfo.CurrentCulture);


                }
                catch
                {
                    MessageBox.Show("Necessário informar Nº de Passageiros e Valor Individual...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }


        }

        /// <summary>
        /// Leaving the passenger count box triggers the same recalculation.
        /// </summary>
        private void txtPassageiros_Validated(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        /// <summary>
        /// Requires a contract with a positive number. It builds the contract date in words
        /// labelled Curitiba, sets Global.t_contrato from txtId and shows the voucher form without
        /// blocking.
        /// </summary>
        private void btnVoucher_Click(object sender, EventArgs e)
        {
            if (validarRegistro()) {
                string dataextenso = Validacoes.dataExtenso(DateTime.Parse(txtData.Text),"Curitiba");

                Turismo.Transfer.FrmT_ContratoVoucher voucher = new Turismo.Transfer.FrmT_ContratoVoucher(dataextenso);

                Global.t_contrato = int.Parse(txtId.Text);

                voucher.Show();
            } else
            {
                MessageBox.Show("Necessário selecionar contrato...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           
        }

        private void cmbServicos_Validated(object sender, EventArgs e)
        {
        }

        private void cmbServicos_Click(object sender, EventArgs e)
        {
        }

        private void cmbServicos_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbServicos_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the service picker modally, then loads the service whose id is in
        /// Global.idServico. It copies the boarding and return details and the departure location
        /// into the form. It also immediately updates the departure location of every passenger on
        /// the current contract number, or on 0 when the number is unparsable, before the contract
        /// itself is saved.
        /// </summary>
        private void btnServicos_Click(object sender, EventArgs e)
        {
            FrmT_ContratoServicos serv = new FrmT_ContratoServicos();
            serv.ShowDialog();

            T_Servico servico = new T_Servico();
            servico = servico.carregar(Global.idServico);

            txtServico.Text = servico.servico;
            cmbEmbarqueLocal.Text = servico.embarqueLocal;
            txtEmbarqueApresenta.Text = servico.embarqueApresentacao;
            txtEmbarqueHora.Text = servico.embarqueSaida;
            cmbRetornoLocal.Text = servico.retornoLocal;
            txtRetornoApresenta.Text = servico.retornoApresentacao;
            txtRetornoHora.Text = servico.retornoSaida;

            // Mirrors the rule in carregarTela: 1 checks Curitiba, and anything else checks
            // Santos.
            if (servico.saidaLocal == 1) { rbtCuritiba.Checked = true; } else { rbtSantos.Checked = true; }

            // A service without a return location clears the return date.
            if (string.IsNullOrWhiteSpace(cmbRetornoLocal.Text))
            {
                txtRetornoData.Text = "";
            }

            //Atualizar Passageiro LocalSaida
            int idContrato = 0;
            try
            {
                idContrato = int.Parse(txtContrato.Text);
            }
            catch
            {
                idContrato = 0;
            }

            T_Passageiros p = new T_Passageiros();
            p.UpdateLocalSaida(idContrato, servico.saidaLocal);



        }

        /// <summary>
        /// Clears only the service, boarding and return text fields. Dates and the departure radio
        /// buttons are left as they are.
        /// </summary>
        private void btnLimparServico_Click(object sender, EventArgs e)
        {
            txtServico.Text = "";
            cmbEmbarqueLocal.Text = "";
            txtEmbarqueApresenta.Text = "";
            txtEmbarqueHora.Text = "";
            cmbRetornoLocal.Text = "";
            txtRetornoApresenta.Text = "";
            txtRetornoHora.Text = "";
        }

        #region Recibos


        /// <summary>
        /// Adds a receipt to the saved contract. It requires a positive contract number and
        /// non-blank payment form, reference and value. The date must parse exactly as dd/MM/yyyy,
        /// and an unparsable value is stored as 0. On success the grid and total reload and the
        /// text inputs are cleared, while the date is kept.
        /// </summary>
        private void btnRecibosAdicionar_Click(object sender, EventArgs e)
        {

            if (int.Parse(txtContrato.Text) > 0)
            {
                   
            if (!string.IsNullOrWhiteSpace(txtReciboFormaPagto.Text) && !string.IsNullOrWhiteSpace(txtReciboReferente.Text) && !string.IsNullOrWhiteSpace(txtReciboValor.Text))
            {



                Turismo.Entidades.T_Recibos recibo = new T_Recibos();

                    recibo.contrato = int.Parse(txtContrato.Text);                                                       
                    recibo.data = DateTime.ParseExact(dtReciboData.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture); 
                    try { recibo.valor = Double.Parse(Validacoes.StringDouble(txtReciboValor.Text)); } catch { recibo.valor = 0; }
                    recibo.formaPagto = txtReciboFormaPagto.Text;
                    recibo.referente = txtReciboReferente.Text;

                    if (recibo.insert(recibo))
                    {
                        listarGridRecibos();
                        txtReciboValorExtenso.Text = "";
                        txtReciboFormaPagto.Text = "";
                        txtReciboReferente.Text = "";
                        txtReciboValor.Text = "";

                    }
                    else
                    {
                        MessageBox.Show("ERRO! Na gravação do registro. (" + Global.msg + ")", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
            }
            else 
            {
                    MessageBox.Show("Necessário informar VALOR, FORMA DE PAGTO E REFERÊNCIA...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


            } else
            {
               MessageBox.Show("Necessário salvar Contrato antes de incluir recibos...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }

           
        }

        /// <summary>
        /// Fills the receipt grid from T_Recibos.listar and shows the total from somar, in currency
        /// format, in both paid-amount boxes. Cell order matters to dataGridRecibos_CellClick: 0 is
        /// id, 1 is date, 2 is value, 3 is reference and 4 is payment form.
        /// </summary>
        private void listarGridRecibos()
        {
            Turismo.Entidades.T_Recibos recibos = new T_Recibos();

            Double soma = 0;
            

            soma = recibos.somar(Convert.ToInt32(txtContrato.Text)) ;


            dataGridRecibos.Enabled = true;
            dataGridRecibos.DataSource = null;
            dataGridRecibos.Rows.Clear();

            List<Turismo.Entidades.T_Recibos> lista = new List<Turismo.Entidades.T_Recibos>();

            lista = recibos.listar(Convert.ToInt32(txtContrato.Text));

            foreach (Turismo.Entidades.T_Recibos r in lista)
            {

                dataGridRecibos.Rows.Add(r.id, r.data, r.valor, r.referente, r.formaPagto);

            }

            txtValorPago.Text = soma.ToString("C", CultureInfo.CurrentCulture);
            txtValorPagoRecibos.Text = soma.ToString("C", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shows the receipt date in words labelled Araucária. Printed receipts built in
        /// dataGridRecibos_CellClick use Curitiba instead.
        /// </summary>
        private void dtReciboData_Validated(object sender, EventArgs e)
        {
            txtReciboDataExtenso.Text = Validacoes.dataExtenso(DateTime.Parse(dtReciboData.Text),"Araucária");
        }

        /// <summary>
        /// Reformats the typed value as currency, then parses that formatted text again through
        /// StringDouble into a decimal for the amount in words. Any failure in either step resets
        /// the value to "0" and the words to a blank.
        /// </summary>
        private void txtReciboValor_Validated(object sender, EventArgs e)
        {
                      

            try
            {
                double valuecomvirg;
                valuecomvirg = Double.Parse(Turismo.Negocio.Validacoes.StringDouble(txtReciboValor.Text));
                txtReciboValor.Text = valuecomvirg.ToString("C", CultureInfo.CurrentCulture);


                decimal valorDecimal = decimal.Parse(Validacoes.StringDouble(txtReciboValor.Text));
                                                    
                txtReciboValorExtenso.Text = Validacoes.toExtenso(valorDecimal);

            }
            catch { 
                txtReciboValor.Text = "0";
                txtReciboValorExtenso.Text = " ";
            }

          
        }

        /// <summary>
        /// Delete and print are chosen by column name, and header clicks are ignored. Delete
        /// confirms using the reference in cell 3, removes the receipt by the id in cell 0 and
        /// reloads the grid and total. Print turns the value in cell 2 into words and the date in
        /// cell 1 into a long date, sets Global.contrato from txtId, and shows the receipt form
        /// without blocking.
        /// </summary>
        private void dataGridRecibos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (dataGridRecibos.Columns[e.ColumnIndex].Name == "ColumnRecibosDelete")
            {
                int id_recibo = Convert.ToInt32(dataGridRecibos.Rows[e.RowIndex].Cells[0].Value);
                string valor = dataGridRecibos.Rows[e.RowIndex].Cells[3].Value.ToString();


                if (MessageBox.Show("Confirma exclusão do recibo " + valor + "?", "Confirmação.", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Turismo.Entidades.T_Recibos r = new T_Recibos();

                    r.delete(id_recibo);

                    listarGridRecibos();
                }

            } else if (dataGridRecibos.Columns[e.ColumnIndex].Name == "ColumnRecibosPrint")
            {
                int id_recibo = Convert.ToInt32(dataGridRecibos.Rows[e.RowIndex].Cells[0].Value);
                string valor = dataGridRecibos.Rows[e.RowIndex].Cells[3].Value.ToString();
                string contratante = txtContratanteNome.Text;
                decimal valorForm = Convert.ToDecimal(dataGridRecibos.Rows[e.RowIndex].Cells[2].Value);

                string vlrextenso = Validacoes.toExtenso(valorForm); 

                DateTime data = Convert.ToDateTime(dataGridRecibos.Rows[e.RowIndex].Cells[1].Value);

                string dataextenso = Validacoes.dataExtenso(data,"Curitiba");
                                
                if (MessageBox.Show("Confirma impressão do recibo " + valor + "?", "Confirmação.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    FrmT_Recibos reprint = new FrmT_Recibos(contratante,id_recibo, vlrextenso,dataextenso);

                    Global.contrato = int.Parse(txtId.Text) ;

                    reprint.Show();
                }
            }
        }

        #endregion

        /// <summary>
        /// Refills comboNavios with the ship names returned by listarNavios, in the order returned,
        /// after removing the previous items.
        /// </summary>
        private void carregarListaNavios()
        {
            Turismo.Entidades.T_Navio navios = new T_Navio();

            comboNavios.Items.Clear();

            List<string> lista = new List<string>();
            lista = navios.listarNavios();

            for (int i = 0; i < lista.Count; i++)
            {
                comboNavios.Items.Add(lista.ElementAt(i));
            }
        }



    }
}
