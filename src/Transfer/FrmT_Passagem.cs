/*
 * Maintains the ticket types, each with a description and a value, on one form. The grid lists
 * them ordered by description, and a row click loads one for editing. Gravar inserts the ticket
 * type when idPassagem is 0 and updates it otherwise. Each save and each confirmed delete reloads
 * the grid and calls limpar, which sets idPassagem back to 0.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Transfer
{
    public partial class FrmT_Passagem : Form
    {
        T_Passagem passagem = new T_Passagem();
        int idPassagem = 0;

        public FrmT_Passagem() => InitializeComponent();

        private void FrmT_Passagem_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (T_Passagem p in passagem.listar("", "order by descricao"))
            {
                // The value is shown with format N2, two decimals with the current culture's
                // separators; for example 1234.5 becomes 1,234.50 under en-US.
                dataGridView1.Rows.Add(p.id, p.descricao, p.valor.ToString("N2"));
            }
        }

        private void limpar()
        {
            idPassagem = 0;
            txtDescricao.Text = txtValor.Text = "";
            txtDescricao.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Necessário especificar a Descrição da Passagem...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            T_Passagem p = new T_Passagem { id = idPassagem, descricao = txtDescricao.Text.Trim(), valor = Validacoes.valorDouble(txtValor.Text) };
            // Success is judged by Global.msg staying empty after the call, not by a return value,
            // so it is cleared first; when it is not empty, no message is shown here.
            Global.msg = "";
            if (idPassagem == 0)
            {
                passagem.insert(p);
            }
            else
            {
                passagem.Update(p);
            }
            carregarGrid();
            limpar();
            if (Global.msg == "")
            {
                MessageBox.Show("OK! Passagem gravada com sucesso...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            // Delete is recognised by the column name, so the designer's ColumnDelete name must
            // stay in step with this string.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string descricao = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão da passagem " + descricao + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    passagem.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            T_Passagem p = passagem.carregar(id);
            // Keeping the loaded id turns the next Gravar into an update.
            idPassagem = p.id;
            txtDescricao.Text = p.descricao;
            // The value is written back in N2 format and parsed again by Validacoes.valorDouble on
            // save.
            txtValor.Text = p.valor.ToString("N2");
        }
    }
}
