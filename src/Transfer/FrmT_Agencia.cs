/*
 * Maintains agency records. The grid lists each agency from T_Agencia.listar, and clicking a row
 * loads it into the text boxes. A click on the Excluir column deletes the agency after
 * confirmation, and Gravar inserts or updates. idAgencia holds the mode: zero for a new record,
 * otherwise the id being edited.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Transfer
{
    public partial class FrmT_Agencia : Form
    {
        /// <summary>
        /// Instance used to call listar, insert, update, delete and carregar; the records
        /// themselves are separate T_Agencia objects.
        /// </summary>
        T_Agencia agencia = new T_Agencia();
        int idAgencia = 0;

        public FrmT_Agencia() => InitializeComponent();

        private void FrmT_Agencia_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            // Cleared first so reloading after a save or delete does not duplicate rows.
            dataGridView1.Rows.Clear();
            foreach (T_Agencia a in agencia.listar())
            {
                // Only id and name go into the grid; the id sits in the hidden first column and is
                // read back by the click handler.
                dataGridView1.Rows.Add(a.id, a.nome);
            }
        }

        private void limpar()
        {
            idAgencia = 0;
            txtNome.Text = txtEndereco.Text = txtCidade.Text = txtUf.Text = txtCnpj.Text = txtAgente.Text = txtComissao.Text = txtObservacoes.Text = "";
            txtNome.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                retorno = "Necessário especificar o Nome da Agência...";
            }
            else
            {
                T_Agencia a = new T_Agencia();
                a.id = idAgencia;
                a.nome = txtNome.Text.Trim();
                a.endereco = txtEndereco.Text.Trim();
                a.cidade = txtCidade.Text.Trim();
                a.uf = txtUf.Text.Trim();
                a.cnpj = txtCnpj.Text.Trim();
                a.agente = txtAgente.Text.Trim();
                a.comissao = Validacoes.valorDouble(txtComissao.Text);
                a.observacoes = txtObservacoes.Text.Trim();
                bool ok = idAgencia == 0 ? agencia.insert(a) : agencia.update(a);
                // On failure, the message text comes from Global.msg.
                retorno = ok ? "OK! Agência gravada com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give an index of -1, so they are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Cell 0 is the hidden ColumnID, so the id is read whichever column was clicked.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão da agência " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    agencia.delete(id);
                    carregarGrid();
                    limpar();
                }
                // Return keeps a delete click from also loading the row into the form.
                return;
            }
            T_Agencia a = agencia.carregar(id);
            idAgencia = a.id;
            txtNome.Text = a.nome;
            txtEndereco.Text = a.endereco;
            txtCidade.Text = a.cidade;
            txtUf.Text = a.uf;
            txtCnpj.Text = a.cnpj;
            txtAgente.Text = a.agente;
            // N2 shows two decimals, so 10.5 becomes 10.50 with a period as the decimal separator.
            txtComissao.Text = a.comissao.ToString("N2");
            txtObservacoes.Text = a.observacoes;
        }
    }
}
