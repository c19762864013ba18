/*
 * Lists supplies and lets the user add one with name, type and quantity, or delete one through the
 * grid's Excluir image column, reloading the grid after each change. A single Suprimentos instance
 * serves both for queries and as the record passed to insert, so its fields keep the last added
 * values.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmSuprimentos : Form
    {
        Suprimentos suprimentos = new Suprimentos();

        public FrmSuprimentos() => InitializeComponent();

        private void FrmSuprimentos_Load(object sender, EventArgs e)
        {
            // Starts on VIAGEM so the type index is never -1 when adding.
            comboTipo.SelectedIndex = 0;
            carregarGrid();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (Suprimentos s in suprimentos.listar(""))
            {
                dataGridView1.Rows.Add(s.id, s.suprimento, s.qtde);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (!string.IsNullOrWhiteSpace(txtSuprimento.Text))
            {
                suprimentos.suprimento = txtSuprimento.Text.Trim();
                // Type is stored 1-based in combo order: VIAGEM gives 1, CONFERÊNCIA gives 2.
                suprimentos.tipo = comboTipo.SelectedIndex + 1;
                // Quantity is kept as free text, with no number check.
                suprimentos.qtde = txtQtde.Text.Trim();
                retorno = suprimentos.insert(suprimentos) ? "OK! Novo registrado gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                txtSuprimento.Text = txtQtde.Text = "";
                txtSuprimento.Focus();
            }
            else
            {
                retorno = "Necessário especificar o Suprimento...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on a data row in the Excluir column go on; header clicks (index -1) and
            // other cells do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView1.Columns[e.ColumnIndex].Name != "ColumnDelete")
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            string suprimento = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão do suprimento " + suprimento + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                suprimentos.delete(id);
                carregarGrid();
            }
        }
    }
}
