/*
 * Runs a client register form with a trip sub-list. All clients are loaded once into an in-memory
 * list, and each keystroke in the search box filters that list into the left grid. Clicking a row
 * reloads that client from storage into the edit fields. The shared field idCliente decides what
 * each action targets: 0 means a new, unsaved client, and any other value is the client that
 * saving, adding trips and loading trips act on. Every trip insert or delete rebuilds the client's
 * trip history text, then reloads the trip grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.UPAX
{
    public partial class FrmU_Clientes : Form
    {
        /// <summary>
        /// Only its methods are called here; its own field values are never read.
        /// </summary>
        U_Clientes u_clientes = new U_Clientes();
        U_ClientesViagens u_clientesViagens = new U_ClientesViagens();
        /// <summary>
        /// Cached client list that the search filters. Database changes show up only after
        /// carregarGrid runs again.
        /// </summary>
        List<U_Clientes> clientes = new List<U_Clientes>();
        int idCliente = 0;

        public FrmU_Clientes() => InitializeComponent();

        private void FrmU_Clientes_Load(object sender, EventArgs e)
        {
            // limpar runs after the grid load, so the form opens on a blank new client with
            // idCliente reset to 0.
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            clientes = u_clientes.listar("", " order by nome");
            // Reuses the search handler with null arguments, so the current search text stays
            // applied after every reload.
            txtLocalizar_TextChanged(null, null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Both sides are uppercased, so matching ignores case. Empty text matches every
            // client. Example: "SILVA 123" matches name "JOAO SILVA" with a CPF starting "123",
            // because the joined text "JOAO SILVA 123..." contains it.
            string texto = txtLocalizar.Text.Trim().ToUpper();
            dataGridView1.Rows.Clear();
            foreach (U_Clientes c in clientes.Where(c => (c.nome + " " + c.cpf + " " + c.passaporte).ToUpper().Contains(texto)))
            {
                // Cell order must match the column order: dataGridView1_CellClick reads the id
                // from cell 0 and the name from cell 1.
                dataGridView1.Rows.Add(c.id, c.nome, c.cpf, c.passaporte);
            }
        }

        private void limpar()
        {
            idCliente = 0;
            foreach (TextBox txt in new[] { txtNome, txtEndereco, txtCpf, txtRg, txtPassaporte, txtCelular, txtFoneEmergencia, txtEmail,
                txtObservacoes, txtHistorico, txtViagemDestino, txtViagemValor, txtViagemObservacoes })
            {
                txt.Text = "";
            }
            // The pickers cannot be empty, so all four dates go back to today.
            dtNascimento.Value = dtPassaporteEmissao.Value = dtPassaporteValidade.Value = dtViagemData.Value = DateTime.Today;
            // With idCliente at 0, this shows an empty trip grid.
            carregarViagens();
            txtNome.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void carregarViagens()
        {
            U_Clientes c = idCliente == 0 ? new U_Clientes { lista_viagens = new List<U_ClientesViagens>() } : u_clientes.carregar(idCliente);
            gridViagens.Rows.Clear();
            foreach (U_ClientesViagens v in c.lista_viagens)
            {
                // The hidden id goes in cell 0 and the destination in cell 2, where
                // gridViagens_CellClick reads them. The value is shown with two decimals.
                gridViagens.Rows.Add(v.id, v.data.ToShortDateString(), v.destino, v.valor.ToString("N2"), v.observacoes);
            }
            txtHistoricoViagens.Text = c.historico_viagens;
        }

        // O histórico de viagens do cliente é refeito da lista de viagens a cada mudança.
        private void atualizarHistorico()
        {
            // Reloads after the change, so the new or removed trip is counted. Each line is "date
            // - destination - value", with the value in the current culture's currency format.
            List<U_ClientesViagens> viagens = u_clientes.carregar(idCliente).lista_viagens;
            u_clientes.updateHistoricoViagens(idCliente, string.Join(Environment.NewLine,
                viagens.Select(v => v.data.ToShortDateString() + " - " + v.destino + " - " + v.valor.ToString("C"))));
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            // The name is the only required field.
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                retorno = "Necessário especificar o Nome do Cliente...";
            }
            else
            {
                U_Clientes c = new U_Clientes();
                c.id = idCliente;
                c.nome = txtNome.Text.Trim();
                c.nascimento = dtNascimento.Value.Date;
                c.endereco = txtEndereco.Text.Trim();
                c.cpf = txtCpf.Text.Trim();
                c.rg = txtRg.Text.Trim();
                c.passaporte = txtPassaporte.Text.Trim();
                c.passaporte_emissao = dtPassaporteEmissao.Value.Date;
                c.passaporte_validade = dtPassaporteValidade.Value.Date;
                c.celular = txtCelular.Text.Trim();
                c.fone_emergencia = txtFoneEmergencia.Text.Trim();
                c.email = txtEmail.Text.Trim();
                c.observacoes = txtObservacoes.Text.Trim();
                c.historico = txtHistorico.Text.Trim();
                // idCliente alone decides between insert and update.
                bool ok = idCliente == 0 ? u_clientes.insert(c) : u_clientes.update(c);
                if (ok && idCliente == 0)
                {
                    // o cliente novo fica selecionado para receber as viagens
                    idCliente = u_clientes.listar("", " order by id desc").First().id;
                }
                // Both grids are reloaded whether the save worked or not.
                retorno = ok ? "OK! Cliente gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                carregarViagens();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão do cliente " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    u_clientes.delete(id);
                    carregarGrid();
                    // Clearing resets idCliente, so it no longer points at the deleted client.
                    limpar();
                }
                return;
            }
            U_Clientes c = u_clientes.carregar(id);
            idCliente = c.id;
            txtNome.Text = c.nome;
            // DateTime.MinValue is treated as "no date" and shown as today. Assigning it directly
            // would throw, since it lies below the picker's MinDate.
            dtNascimento.Value = c.nascimento == DateTime.MinValue ? DateTime.Today : c.nascimento;
            txtEndereco.Text = c.endereco;
            txtCpf.Text = c.cpf;
            txtRg.Text = c.rg;
            txtPassaporte.Text = c.passaporte;
            dtPassaporteEmissao.Value = c.passaporte_emissao == DateTime.MinValue ? DateTime.Today : c.passaporte_emissao;
            dtPassaporteValidade.Value = c.passaporte_validade == DateTime.MinValue ? DateTime.Today : c.passaporte_validade;
            txtCelular.Text = c.celular;
            txtFoneEmergencia.Text = c.fone_emergencia;
            txtEmail.Text = c.email;
            txtObservacoes.Text = c.observacoes;
            txtHistorico.Text = c.historico;
            carregarViagens();
        }

        private void btnViagemAdicionar_Click(object sender, EventArgs e)
        {
            // Trips need a saved client id, so a new client must be recorded first.
            if (idCliente == 0 || string.IsNullOrWhiteSpace(txtViagemDestino.Text))
            {
                MessageBox.Show(idCliente == 0 ? "Necessário gravar o Cliente antes das viagens..." : "Necessário especificar o Destino da viagem...",
                    "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            U_ClientesViagens v = new U_ClientesViagens();
            v.id_cliente = idCliente;
            v.destino = txtViagemDestino.Text.Trim();
            v.data = dtViagemData.Value.Date;
            v.valor = Validacoes.valorDouble(txtViagemValor.Text);
            v.observacoes = txtViagemObservacoes.Text.Trim();
            u_clientesViagens.insert(v);
            // The history is rebuilt before carregarViagens, so the text box shows the updated
            // history.
            atualizarHistorico();
            // Only the text fields are cleared; the trip date picker keeps its value.
            txtViagemDestino.Text = txtViagemValor.Text = txtViagemObservacoes.Text = "";
            carregarViagens();
        }

        private void gridViagens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the delete column reacts; clicks on other trip cells do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || gridViagens.Columns[e.ColumnIndex].Name != "ColumnViagemDelete")
            {
                return;
            }
            string destino = gridViagens.Rows[e.RowIndex].Cells[2].Value.ToString();
            if (MessageBox.Show("Confirma exclusão da viagem para " + destino + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                u_clientesViagens.delete(Convert.ToInt32(gridViagens.Rows[e.RowIndex].Cells[0].Value));
                atualizarHistorico();
                carregarViagens();
            }
        }
    }
}
