/*
 * Maintains the transfer services on one form. Each service has a name, boarding and return places
 * with their presentation and departure times, and a departure origin chosen by two radio buttons.
 * The grid lists services in the order servico.listar() returns them, and a row click loads one
 * for editing. Gravar inserts the service when idServico is 0 and updates it otherwise. Each save
 * that passes validation, and each confirmed delete, reloads the grid and calls limpar, which sets
 * idServico back to 0 and selects Curitiba.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Transfer
{
    public partial class FrmT_Servicos : Form
    {
        T_Servico servico = new T_Servico();
        int idServico = 0;

        public FrmT_Servicos() => InitializeComponent();

        private void FrmT_Servicos_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (T_Servico s in servico.listar())
            {
                dataGridView1.Rows.Add(s.id, s.servico);
            }
        }

        private void limpar()
        {
            idServico = 0;
            // Clears all seven text fields in one loop; a new text box must be added to this
            // array, or it keeps its old value.
            foreach (TextBox txt in new[] { txtServico, txtEmbarqueLocal, txtEmbarqueApresenta, txtEmbarqueSaida, txtRetornoLocal, txtRetornoApresenta, txtRetornoSaida })
            {
                txt.Text = "";
            }
            rbtCuritiba.Checked = true;
            txtServico.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (string.IsNullOrWhiteSpace(txtServico.Text))
            {
                retorno = "Necessário especificar o Serviço...";
            }
            else
            {
                T_Servico s = new T_Servico();
                s.id = idServico;
                s.servico = txtServico.Text.Trim();
                s.embarqueLocal = txtEmbarqueLocal.Text.Trim();
                s.embarqueApresentacao = txtEmbarqueApresenta.Text.Trim();
                s.embarqueSaida = txtEmbarqueSaida.Text.Trim();
                s.retornoLocal = txtRetornoLocal.Text.Trim();
                s.retornoApresentacao = txtRetornoApresenta.Text.Trim();
                s.retornoSaida = txtRetornoSaida.Text.Trim();
                // The origin is stored as 1 for Curitiba and 2 for anything else, which with only
                // two radio buttons means Santos.
                s.saidaLocal = rbtCuritiba.Checked ? 1 : 2;
                bool ok = idServico == 0 ? servico.insert(s) : servico.update(s);
                retorno = ok ? "OK! Serviço gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                // The reset happens even when the save failed, so the fields must be typed again.
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row-header area give an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            // Delete is recognised by the column name, so renaming ColumnDelete in the designer
            // would make a click on it load the record instead.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão do serviço " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    servico.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            T_Servico s = servico.carregar(id);
            // Keeping the loaded id makes the next Gravar an update.
            idServico = s.id;
            txtServico.Text = s.servico;
            txtEmbarqueLocal.Text = s.embarqueLocal;
            txtEmbarqueApresenta.Text = s.embarqueApresentacao;
            txtEmbarqueSaida.Text = s.embarqueSaida;
            txtRetornoLocal.Text = s.retornoLocal;
            txtRetornoApresenta.Text = s.retornoApresentacao;
            txtRetornoSaida.Text = s.retornoSaida;
            // Any stored value other than 1, including 2, selects Santos.
            rbtCuritiba.Checked = s.saidaLocal == 1;
            rbtSantos.Checked = s.saidaLocal != 1;
        }
    }
}
