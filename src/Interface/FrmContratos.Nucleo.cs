/*
 * Runs the charter-contract form's edit cycle. The Load handler fills the lookup combos, then
 * blanks the screen and locks it. The new, edit, save, cancel, locate and navigate handlers then
 * move between a locked view of a stored record and an unlocked edit state. The novo field is the
 * shared state that tells save whether to insert or update, and tells cancel whether to blank the
 * screen or reload. Records go from Contrato.carregar into the controls through carregarTela and
 * back out through dadosTela, so both must map the same fields. The picker buttons reset Global.id
 * to 0, open a dialog and read the choice from Global.id afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Interface
{
    // O núcleo da tela de contratos de fretamento: os campos, o ciclo novo / editar / salvar / cancelar /
    // localizar, a carga da tela e a escolha do cliente, destino, carro, motoristas, filial e suprimentos.
    public partial class FrmContratos
    {
        /// <summary>
        /// Used for its data calls only (carregar, getId, getcontrato, insert, update,
        /// listarContratos). The record on screen lives in the controls and in separate Contrato
        /// instances built by carregarTela and dadosTela.
        /// </summary>
        Contrato contrato = new Contrato();
        /// <summary>
        /// btnCliente_Click reads id, name, responsible and phone from this field right after
        /// calling carregarCliente.
        /// </summary>
        Cliente cliente = new Cliente();
        Destino destino = new Destino();
        Carro carro = new Carro();
        Motorista motorista = new Motorista();
        ContratosSuprimentos contratosSuprimentos = new ContratosSuprimentos();
        CarroAcessorios carroAcessorios = new CarroAcessorios();
        Limpar limpar = new Limpar();
        /// <summary>
        /// Set to true only by btnNovo_Click. Save, cancel, locate and navigate set it back to
        /// false; a failed save leaves it true so the user can retry.
        /// </summary>
        bool novo = false;

        public FrmContratos() => InitializeComponent();

        private void FrmContratos_Load(object sender, EventArgs e)
        {
            // Bound with id as ValueMember, so code can select by id instead of by description.
            cboDespesasItens.DataSource = new DespesasItens().listar();
            cboDespesasItens.ValueMember = "id";
            cboDespesasItens.DisplayMember = "descricao";
            cboDespMotoristas.Items.AddRange(new Motorista().listar("", "order by nome").Select(m => m.nome).ToArray());
            List<Filial> filiais = new Filial().listar();
            // A placeholder with id 0 goes at the top so that contratoNovo's SelectedValue = 0
            // shows an empty branch.
            filiais.Insert(0, new Filial { id = 0, filial = "" });
            cboFilial.DataSource = filiais;
            cboFilial.ValueMember = "id";
            cboFilial.DisplayMember = "filial";
            cboMotivoViagem.Items.AddRange(new MotivosViagem().listar("order by motivo").Select(m => m.motivo).ToArray());
            cboTipoViagem.Items.AddRange(new TipoViagem().listar("order by tipo").Select(t => t.tipo).ToArray());
            cboSuprimento.DataSource = new Suprimentos().listar("");
            cboSuprimento.DisplayMember = "suprimento";
            // no Mono o DateTimePicker só tem texto depois de criada a alça, e as abas escondidas não a criam
            IntPtr alca = txtDespData.Handle;
            alca = dtReciboData.Handle;
            // The form opens blank and locked; the user must press Novo or Localizar before
            // typing.
            contratoNovo();
            editarDados(false);
        }

        // Tela em branco para um registro novo: registro e contrato 0, o usuário como emissor.
        void contratoNovo()
        {
            limpar.LimparControles(this);
            // These boxes are set to "0" so that Validacoes.valorInt reads them as 0.
            // btnEditar_Click and btnSuprimentoAdicionar_Click then treat the screen as having no
            // saved record.
            foreach (TextBox txt in new[] { txtId, txtContrato, txtIdCliente, txtIdDestino, txtIdMotorista1, txtIdMotorista2, txtIDFilial,
                txtKms, txtKmsProgramado, txtDespesaTotal1, txtDespesaTotal2 })
            {
                txt.Text = "0";
            }
            txtSituacao.SelectedIndex = 0;
            cboTipoComissao.SelectedIndex = 0;
            cboFilial.SelectedValue = 0;
            txtEmissor.Text = Perfil.usuario;
        }

        void editarDados(bool editar)
        {
            // Locking copy and navigate while editing stops another record from being loaded over
            // unsaved changes.
            gboxDados.Enabled = editar;
            limpar.MudarButton(this, !editar);
            btnCopiar.Enabled = btnNavegar.Enabled = !editar;
        }

        /// <summary>
        /// A DateTimePicker rejects values below its minimum, so an unset date (MinValue) is shown
        /// as today. For example, a request with no return date opens with today's date.
        /// </summary>
        static DateTime data(DateTime d) => d == DateTime.MinValue ? DateTime.Today : d;

        // Carrega o registro id. Na cópia (copia = true) a tela fica com o registro e o número novos e
        // sem despesas, recibos, suprimentos e conferências.
        void carregarTela(int id, bool copia)
        {
            // The result is a new object; nothing from it is kept outside the controls.
            Contrato c = contrato.carregar(id);
            // On a copy, txtId and txtContrato are not written, so they keep whatever they held
            // before the call.
            if (!copia)
            {
                txtId.Text = c.id.ToString();
                txtContrato.Text = c.contrato.ToString();
            }
            dtDataSolicitacao.Value = data(c.dataSolicitacao);
            dtDataSaida.Value = data(c.dataSaida);
            dtDataRetorno.Value = data(c.dataRetorno);
            txtSituacao.Text = c.situacao;
            txtIdCliente.Text = c.idCliente.ToString();
            txtNome.Text = c.cliente;
            txtResponsavel.Text = c.responsavel;
            mtxtFoneComercial.Text = c.clienteFone;
            txtIdDestino.Text = c.idDestino.ToString();
            txtDestino.Text = c.destino;
            txtKmsProgramado.Text = c.kms.ToString();
            txtKms.Text = c.kmsRodados.ToString();
            txtCarro.Text = c.carro.ToString();
            // FirstOrDefault gives null when no car matches the number, for example 0, and the
            // description is then left empty.
            Carro veiculo = carro.listarCarro(c.carro).FirstOrDefault();
            txtCarroDesc.Text = veiculo == null ? "" : veiculo.tipo + " - " + veiculo.placa;
            cboFilial.SelectedValue = c.idFilial;
            // Written directly because cboFilial_SelectedIndexChanged only fires when the selected
            // index actually changes.
            txtIDFilial.Text = c.idFilial.ToString();
            txtIdMotorista1.Text = c.idMotorista1.ToString();
            txtMotorista1.Text = c.motorista1;
            txtComissaoMot1.Text = c.comissaoMot1.ToString("N2");
            txtDespesaMot1.Text = c.despesaMot1.ToString("N2");
            cboMotorista1F08.Text = c.motorista1F08;
            cboMotorista1Proced.Text = c.motorista1Proced;
            cboMotorista1Verif.Text = c.motorista1Verif;
            txtIdMotorista2.Text = c.idMotorista2.ToString();
            txtMotorista2.Text = c.motorista2;
            txtComissaoMot2.Text = c.comissaoMot2.ToString("N2");
            txtDespesaMot2.Text = c.despesaMot2.ToString("N2");
            cboMotorista2F08.Text = c.motorista2F08;
            cboMotorista2Proced.Text = c.motorista2Proced;
            cboMotorista2Verif.Text = c.motorista2Verif;
            // Shown in the culture's currency format; dadosTela reads the same text back through
            // Validacoes.valorDouble.
            txtValorCombinado.Text = c.valorCombinado.ToString("C");
            txtValorAgencia.Text = c.valorAgencia.ToString("C");
            txtValorPago.Text = c.valorPago.ToString("C");
            // Only 2 selects index 1; any other value selects 0. Since dadosTela stores index + 1,
            // stored values 1 and 2 round-trip, but a 0 or a 3 is saved back as 1.
            cboTipoComissao.SelectedIndex = c.tipoComissao == 2 ? 1 : 0;
            txtEmissor.Text = c.emissor;
            cboSegmento.Text = c.segmento;
            cboMotivoViagem.Text = c.motivoViagem;
            cboTipoViagem.Text = c.tipoViagem;
            // Flags are stored as integers, and only the value 1 checks the box.
            chkViagem1.Checked = c.viagem1 == 1;
            chkReabrirLicenca.Checked = c.reabrirLicenca == 1;
            txtObservacoes.Text = c.observacoes;
            // listarSuprimentos takes the contract id from txtId, so these loads must run after
            // txtId is set above.
            if (!copia)
            {
                listarGridDespesa();
                listarGridRecibos();
                listarSuprimentos();
                carregarConferencias(c);
            }
        }

        /// <summary>
        /// Client and destination are captured by id only; their names are not copied back, while
        /// both driver names are.
        /// </summary>
        Contrato dadosTela()
        {
            Contrato c = new Contrato();
            c.id = Validacoes.valorInt(txtId.Text);
            c.contrato = Validacoes.valorInt(txtContrato.Text);
            // .Date drops the time, so the check in btnSalvar_Click compares days only; a return
            // on the same day as departure passes.
            c.dataSolicitacao = dtDataSolicitacao.Value.Date;
            c.dataSaida = dtDataSaida.Value.Date;
            c.dataRetorno = dtDataRetorno.Value.Date;
            c.situacao = txtSituacao.Text;
            c.idCliente = Validacoes.valorInt(txtIdCliente.Text);
            c.responsavel = txtResponsavel.Text.Trim();
            c.idDestino = Validacoes.valorInt(txtIdDestino.Text);
            c.kms = Validacoes.valorInt(txtKmsProgramado.Text);
            c.kmsRodados = Validacoes.valorInt(txtKms.Text);
            c.carro = Validacoes.valorInt(txtCarro.Text);
            c.idFilial = Validacoes.valorInt(txtIDFilial.Text);
            c.idMotorista1 = Validacoes.valorInt(txtIdMotorista1.Text);
            c.motorista1 = txtMotorista1.Text;
            c.comissaoMot1 = Validacoes.valorDouble(txtComissaoMot1.Text);
            c.despesaMot1 = Validacoes.valorDouble(txtDespesaMot1.Text);
            c.motorista1F08 = cboMotorista1F08.Text;
            c.motorista1Proced = cboMotorista1Proced.Text;
            c.motorista1Verif = cboMotorista1Verif.Text;
            c.idMotorista2 = Validacoes.valorInt(txtIdMotorista2.Text);
            c.motorista2 = txtMotorista2.Text;
            c.comissaoMot2 = Validacoes.valorDouble(txtComissaoMot2.Text);
            c.despesaMot2 = Validacoes.valorDouble(txtDespesaMot2.Text);
            c.motorista2F08 = cboMotorista2F08.Text;
            c.motorista2Proced = cboMotorista2Proced.Text;
            c.motorista2Verif = cboMotorista2Verif.Text;
            c.valorCombinado = Validacoes.valorDouble(txtValorCombinado.Text);
            c.valorAgencia = Validacoes.valorDouble(txtValorAgencia.Text);
            c.valorPago = Validacoes.valorDouble(txtValorPago.Text);
            // Inverse of carregarTela's mapping: index 0 becomes 1 and index 1 becomes 2.
            c.tipoComissao = cboTipoComissao.SelectedIndex + 1;
            c.emissor = txtEmissor.Text;
            c.segmento = cboSegmento.Text.Trim();
            c.motivoViagem = cboMotivoViagem.Text.Trim();
            c.tipoViagem = cboTipoViagem.Text.Trim();
            c.viagem1 = chkViagem1.Checked ? 1 : 0;
            c.reabrirLicenca = chkReabrirLicenca.Checked ? 1 : 0;
            c.observacoes = txtObservacoes.Text.Trim();
            return c;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Set before the screen is blanked and unlocked, so that save inserts instead of
            // updating.
            novo = true;
            contratoNovo();
            editarDados(true);
            dtDataSolicitacao.Focus();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // A result of 0 means no stored record is on screen, since contratoNovo writes "0"
            // into txtId.
            if (Validacoes.valorInt(txtId.Text) == 0)
            {
                MessageBox.Show("Necessário localizar contrato...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            editarDados(true);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Contrato c = dadosTela();
            // Client and destination are required. A return date equal to the departure date is
            // accepted; only an earlier one is refused.
            if (c.idCliente == 0 || c.idDestino == 0)
            {
                MessageBox.Show("Necessário informar Cliente e Destino...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (c.dataRetorno < c.dataSaida)
            {
                MessageBox.Show("Data de retorno anterior à data de saída...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (novo)
            {
                // Runs only for new records and only after both checks, so a refused form never
                // calls getId.
                c.id = contrato.getId();
            }
            // a solicitação fica com o número 0; o número do contrato sai quando ela é confirmada
            if (c.situacao == "CONFIRMADA" && c.contrato == 0)
            {
                // A contract that already has a number keeps it. The status is compared exactly
                // with "CONFIRMADA".
                c.contrato = contrato.getcontrato();
            }
            // On failure, Global.msg is shown and the form stays unlocked with novo unchanged, so
            // the same data can be saved again.
            if (!(novo ? contrato.insert(c) : contrato.update(c)))
            {
                MessageBox.Show("ERRO! Na gravação do registro. (" + Global.msg + ")", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            novo = false;
            // Reloads from storage so the screen shows what was saved, including a newly assigned
            // contract number, and refreshes the grids.
            carregarTela(c.id, false);
            editarDados(false);
            MessageBox.Show("OK! Contrato gravado com sucesso...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            int id = Validacoes.valorInt(txtId.Text);
            // A new record or an empty screen is blanked again; otherwise the stored record is
            // reloaded, discarding the edits.
            if (novo || id == 0)
            {
                contratoNovo();
            }
            else
            {
                carregarTela(id, false);
            }
            novo = false;
            editarDados(false);
        }

        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            // Reset first, so that closing the dialog without a choice leaves 0 and nothing is
            // loaded.
            Global.idContrato = 0;
            new FrmContratosLocalizar().ShowDialog();
            if (Global.idContrato > 0)
            {
                novo = false;
                carregarTela(Global.idContrato, false);
                editarDados(false);
            }
        }

        private void btnFinalizar_Click(object sender, EventArgs e) => Close();

        // Para FrmContratosNavegar: o registro anterior ou o seguinte; false quando não há.
        internal bool navegar(bool proximo)
        {
            int id = Validacoes.valorInt(txtId.Text);
            // Next selects ids above the current one in ascending order, and previous selects ids
            // below it in descending order, so lista[0] is the nearest neighbour. With ids 8, 9
            // and 12 and the current id 10, next loads 12 and previous loads 9. From a blank
            // screen (id 0), next loads the lowest id.
            List<Contrato> lista = contrato.listarContratos(" where c.id " + (proximo ? "> " : "< ") + id, " order by c.id" + (proximo ? "" : " desc"));
            // Returning false leaves the screen and novo unchanged.
            if (lista == null || lista.Count == 0)
            {
                return false;
            }
            novo = false;
            carregarTela(lista[0].id, false);
            editarDados(false);
            return true;
        }

        /// <summary>
        /// One-line summary of the record on screen: id, contract number and client name.
        /// </summary>
        internal string registroAtual => "Registro: " + txtId.Text + " - Contrato: " + txtContrato.Text + " - " + txtNome.Text;

        void AllowNumber(object sender, KeyPressEventArgs e, char separador)
        {
            // Drops any key that is not a digit, backspace (char 8) or the given separator. A
            // second separator is not blocked, and pasted text does not pass through KeyPress.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != separador)
            {
                e.Handled = true;
            }
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            Global.id = 0;
            new FrmClienteLocalizar().ShowDialog();
            if (Global.id > 0)
            {
                carregarCliente(Global.id);
                txtIdCliente.Text = cliente.id.ToString();
                txtNome.Text = cliente.nome;
                // Overwrites whatever was typed with the client's first responsible person and
                // commercial phone.
                txtResponsavel.Text = cliente.responsavel1Nome;
                mtxtFoneComercial.Text = cliente.foneComercial;
            }
        }

        private void btnDestino_Click(object sender, EventArgs e)
        {
            Global.id = 0;
            new FrmDestinoLocalizar().ShowDialog();
            if (Global.id > 0)
            {
                carregarDestino(Global.id);
                txtIdDestino.Text = destino.id.ToString();
                txtDestino.Text = destino.destino;
                // Choosing a destination replaces the planned kilometres with the destination's
                // kilometres.
                txtKmsProgramado.Text = destino.kms.ToString();
            }
        }

        private void btnCarro_Click(object sender, EventArgs e)
        {
            Global.id = 0;
            new FrmCarroLocalizar().ShowDialog();
            if (Global.id > 0)
            {
                carregarCarro(Global.id);
                // Goes into txtCarro, the same box that carregarTela fills and dadosTela reads as
                // c.carro.
                txtCarro.Text = carro.carro.ToString();
                txtCarroDesc.Text = carro.tipo + " - " + carro.placa;
            }
        }

        /// <summary>
        /// Shared by both driver buttons; the text boxes passed in decide which driver slot is
        /// filled. Commission and expense fields are left untouched.
        /// </summary>
        private void escolherMotorista(TextBox id, TextBox nome)
        {
            Global.id = 0;
            new FrmMotoristaLocalizar().ShowDialog();
            if (Global.id > 0)
            {
                carregarMotoristaRel(Global.id);
                id.Text = motorista.id.ToString();
                nome.Text = motorista.nome;
            }
        }

        private void btnMotorista1_Click(object sender, EventArgs e) => escolherMotorista(txtIdMotorista1, txtMotorista1);

        private void btnMotorista2_Click(object sender, EventArgs e) => escolherMotorista(txtIdMotorista2, txtMotorista2);

        /// <summary>
        /// SelectedValue is an int only when a bound item with ValueMember id is selected. In any
        /// other case (null, or the item itself while binding is being set up in Load) the box gets
        /// "0".
        /// </summary>
        private void cboFilial_SelectedIndexChanged(object sender, EventArgs e) => txtIDFilial.Text = (cboFilial.SelectedValue is int id ? id : 0).ToString();

        void listarSuprimentos()
        {
            gridSuprimentos.Rows.Clear();
            // A null list is treated as empty. Column 0 holds the row id used for deletion, and
            // column 1 holds the name shown in the confirmation.
            foreach (ContratosSuprimentos s in contratosSuprimentos.listar(Validacoes.valorInt(txtId.Text)) ?? new List<ContratosSuprimentos>())
            {
                gridSuprimentos.Rows.Add(s.id, s.suprimento, s.qtdade);
            }
        }

        private void btnSuprimentoAdicionar_Click(object sender, EventArgs e)
        {
            int id = Validacoes.valorInt(txtId.Text);
            // Supplies attach to a stored contract, so an unsaved screen (id 0) is refused, as is
            // a blank supply text. Free text typed in the combo is accepted.
            if (id == 0 || string.IsNullOrWhiteSpace(cboSuprimento.Text))
            {
                MessageBox.Show(id == 0 ? "Necessário gravar o Contrato antes dos suprimentos..." : "Necessário especificar o Suprimento...",
                    "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The quantity comes from the numeric control and is cast to int, so any decimal part
            // is cut off.
            contratosSuprimentos.insert(new ContratosSuprimentos { idContrato = id, suprimento = cboSuprimento.Text, qtdade = (int)numSuprimentoQtde.Value });
            listarSuprimentos();
        }

        private void gridSuprimentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (index -1) and clicks outside the delete column.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || gridSuprimentos.Columns[e.ColumnIndex].Name != "ColumnSupExcluir")
            {
                return;
            }
            string suprimento = gridSuprimentos.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão do suprimento " + suprimento + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes by the row id in column 0, then reloads the grid from storage.
                contratosSuprimentos.delete(Convert.ToInt32(gridSuprimentos.Rows[e.RowIndex].Cells[0].Value));
                listarSuprimentos();
            }
        }
    }
}
