/*
 * Fills the contratante and passagem combos on load and keeps the contratante id, name and combo
 * in step. Choosing a ship name rebuilds `saidas` and the departure combo together, and picking a
 * departure fills the ship and agency fields and recomputes the commission. Passages and
 * commission payments need a saved contract number in txtContrato. Adding or deleting a passage
 * reloads the grid, which sets the agency value to the passage total, and then recomputes the
 * commission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Transfer
{
    // O núcleo da tela de contratos de transfer: os campos, a escolha do contratante e da saída do
    // navio (que traz a agência), e as listas de passagens vendidas e de comissões pagas à agência.
    public partial class FrmT_Contrato
    {
        bool novo = false;
        Limpar limpar = new Limpar();
        T_Contrato contrato = new T_Contrato();
        /// <summary>
        /// totalPassagens holds the sum of the quantities from the last carregarPassagens call.
        /// </summary>
        int totalPassageiros = 0, totalPassagens = 0;
        string condicao = "", order = "";
        /// <summary>
        /// Kept in the same order as the items of cboNavioSaida, so that combo's SelectedIndex
        /// indexes this list directly.
        /// </summary>
        List<T_Navio> saidas = new List<T_Navio>();

        public FrmT_Contrato() => InitializeComponent();

        private void FrmT_Contrato_Load(object sender, EventArgs e)
        {
            List<T_Contratante> contratantes = new T_Contratante().listar("", "order by nome");
            // The blank entry with id 0 lets the combo show no contratante, and the change handler
            // ignores any id that is not above 0.
            contratantes.Insert(0, new T_Contratante { id = 0, nome = "" });
            cboContratante.DataSource = contratantes;
            cboContratante.ValueMember = "id";
            cboContratante.DisplayMember = "nome";
            carregarListaNavios();
            cboPassagem.DataSource = new T_Passagem().listar("", "order by descricao");
            cboPassagem.ValueMember = "id";
            cboPassagem.DisplayMember = "descricao";
            // A contract number of 0 marks an unsaved contract, and btnPassagemAdicionar refuses
            // to add passages while it is 0.
            txtId.Text = txtContrato.Text = "0";
            // no Mono o DateTimePicker só tem texto depois de criada a alça, e as abas escondidas não a criam
            IntPtr alca = dtReciboData.Handle;
            limpar.MudarButton(this, true);
        }

        private void cboContratante_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue may be null or not an int while the DataSource binds, and the pattern
            // match skips those cases.
            if (cboContratante.SelectedValue is int id && id > 0)
            {
                txtIdContratante.Text = id.ToString();
                CarregarContratante(id);
            }
        }

        private void CarregarContratante(int id)
        {
            txtContratanteNome.Text = new T_Contratante().carregar(id).nome;
            // Skips the assignment when the combo already shows this id, so a call made from the
            // combo's own change handler does not set it again.
            if (!(cboContratante.SelectedValue is int atual && atual == id))
            {
                cboContratante.SelectedValue = id;
            }
        }

        // As saídas ativas do navio escolhido; a escolhida traz o navio e a agência dele.
        private void comboNavios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads every departure ordered by date and keeps only the active ones whose ship name
            // equals the combo text. saidas is replaced before the items are rebuilt, so indexes
            // match.
            saidas = new T_Navio().listar("", "order by data_saida").Where(n => n.ativo == 1 && n.navio == comboNavios.Text).ToList();
            cboNavioSaida.Items.Clear();
            cboNavioSaida.Items.AddRange(saidas.Select(n => n.data_saida.ToShortDateString() + " " + n.hora_saida).ToArray());
        }

        private void cboNavioSaida_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items can leave no selection (-1), which must not index saidas.
            if (cboNavioSaida.SelectedIndex < 0)
            {
                return;
            }
            T_Navio navio = saidas[cboNavioSaida.SelectedIndex];
            txtIdNavio.Text = navio.id.ToString();
            carregarNavio(navio.id);
            // The agency comes from the chosen departure, and its percentage changes the
            // commission, so the commission is recomputed last.
            carregarAgencia(navio.idAgencia);
            calcularComissao();
        }

        private void carregarNavio(int id)
        {
            T_Navio navio = new T_Navio().carregar(id);
            txtNavioNome.Text = navio.navio;
            txtNavioPorto.Text = navio.porto;
            // An id of 0 leaves the dates blank instead of showing the default date of an unloaded
            // record.
            txtNavioDataSaida.Text = id == 0 ? "" : navio.data_saida.ToShortDateString();
            txtNavioHoraSaida.Text = navio.hora_saida;
            txtNavioDataVolta.Text = id == 0 ? "" : navio.data_volta.ToShortDateString();
            txtNavioHoraVolta.Text = navio.hora_volta;
        }

        private void carregarAgencia(int id)
        {
            T_Agencia agencia = new T_Agencia().carregar(id);
            txtIdAgencia.Text = id.ToString();
            txtAgenciaNome.Text = agencia.nome;
            txtAgenciaEndereco.Text = agencia.endereco;
            txtAgenciaCidade.Text = agencia.cidade;
            txtAgenciaUf.Text = agencia.uf;
            txtAgenciaCnpj.Text = agencia.cnpj;
            // Fills the agent only when the field is empty, so a name already typed survives
            // choosing another departure.
            if (string.IsNullOrWhiteSpace(txtAgenciaAgente.Text))
            {
                txtAgenciaAgente.Text = agencia.agente;
            }
            txtAgenciaComissao.Text = agencia.comissao.ToString("N2");
        }

        private void valores_TextChanged(object sender, EventArgs e) => calcularComissao();

        // Comissão da agência sobre o valor do contrato.
        private void calcularComissao()
        {
            // With 1500 in the value field and 10 in the rate field, this gives 1500 × 10 / 100 =
            // 150.
            double valor = Validacoes.valorDouble(txtValorAgencia.Text) * Validacoes.valorDouble(txtAgenciaComissao.Text) / 100;
            // AwayFromZero rounds 0.125 to 0.13, where the default banker's rounding would give
            // 0.12.
            txtAgenciaComissaoValor.Text = Math.Round(valor, 2, MidpointRounding.AwayFromZero).ToString("N2");
        }

        // Passagens vendidas no contrato; havendo alguma, o valor da agência é a soma delas.
        private void carregarPassagens(int contrato)
        {
            dataGridView2.Rows.Clear();
            // A null list is treated as empty, so the grid clears and the quantity total becomes
            // 0.
            List<T_PassagemContratos> lista = new T_PassagemContratos().listar(contrato) ?? new List<T_PassagemContratos>();
            foreach (T_PassagemContratos p in lista)
            {
                dataGridView2.Rows.Add(p.id, p.descricao, p.qtdade, p.valorPassagem.ToString("N2"), p.desconto, p.valorTotal.ToString("N2"));
            }
            totalPassagens = lista.Sum(p => p.qtdade);
            // With no passages, a value typed by hand is kept; otherwise it is overwritten with
            // the sum of the totals.
            if (lista.Count > 0)
            {
                txtValorAgencia.Text = lista.Sum(p => p.valorTotal).ToString("N");
            }
        }

        private void listarGridComissao()
        {
            int numero = Validacoes.valorInt(txtContrato.Text);
            T_AgenciaComissao comissao = new T_AgenciaComissao();
            gridComissao.Rows.Clear();
            foreach (T_AgenciaComissao c in comissao.listar(numero) ?? new List<T_AgenciaComissao>())
            {
                gridComissao.Rows.Add(c.data.ToShortDateString(), c.valor.ToString("N2"), c.observacao, c.usuario);
            }
            txtComissaoPagaTotal.Text = comissao.somar(numero).ToString("C");
        }

        private void checkReservarPoltrona_CheckedChanged(object sender, EventArgs e) => comboPoltronaNumero.Enabled = checkReservarPoltrona.Checked;

        private void btnPassagemAdicionar_Click(object sender, EventArgs e)
        {
            int numero = Validacoes.valorInt(txtContrato.Text);
            T_Passagem passagem = cboPassagem.SelectedItem as T_Passagem;
            // The message reports an unsaved contract first, and only then a missing passage or
            // quantity.
            if (numero == 0 || passagem == null || numericQtdade.Value == 0)
            {
                MessageBox.Show(numero == 0 ? "Necessário salvar Contrato antes de incluir passagens..." : "Necessário informar Passagem e Quantidade...",
                    "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            T_PassagemContratos vendida = new T_PassagemContratos();
            vendida.idContrato = numero;
            vendida.idPassagem = passagem.id;
            vendida.descricao = passagem.descricao;
            vendida.valorPassagem = passagem.valor;
            vendida.qtdade = (int)numericQtdade.Value;
            vendida.desconto = (int)numericDesconto.Value;
            // The discount is an absolute amount, not a percentage: 120 × 3 − 20 = 340.
            vendida.valorTotal = passagem.valor * vendida.qtdade - vendida.desconto;
            vendida.insert(vendida);
            // Resets both fields, so the next passage needs a quantity chosen again.
            numericQtdade.Value = numericDesconto.Value = 0;
            // The reload changes txtValorAgencia, so the commission is computed after it.
            carregarPassagens(numero);
            calcularComissao();
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come in with index -1, and only the delete column acts.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView2.Columns[e.ColumnIndex].Name != "ColumnPassagemExcluir")
            {
                return;
            }
            // Cells 0 and 1 hold the id and the description, in the order carregarPassagens adds
            // them.
            string descricao = dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão da passagem " + descricao + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                new T_PassagemContratos().delete(Convert.ToInt32(dataGridView2.Rows[e.RowIndex].Cells[0].Value));
                carregarPassagens(Validacoes.valorInt(txtContrato.Text));
                calcularComissao();
            }
        }
    }
}
