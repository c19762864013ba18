/*
 * Keeps the list of travel expense items. The grid is cleared and refilled from
 * despesasItens.listar() on load and after every insert or delete, so it mirrors the stored list
 * instead of being edited row by row. A new item takes the trimmed, upper-cased description. An
 * item is removed by clicking its delete image and confirming.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmDespesasViagem : Form
    {
        /// <summary>
        /// One instance does three jobs: it is the listing source, the object whose descricao is
        /// filled in for insert, and the target of delete.
        /// </summary>
        DespesasItens despesasItens = new DespesasItens();

        public FrmDespesasViagem() => InitializeComponent();

        private void FrmDespesasViagem_Load(object sender, EventArgs e) => carregarGrid();

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (DespesasItens d in despesasItens.listar())
            {
                // Cell 0 holds the hidden id and cell 1 the description. The delete handler reads
                // them back by these positions.
                dataGridView1.Rows.Add(d.id, d.descricao);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (!string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                despesasItens.descricao = txtDescricao.Text.Trim();
                // When the insert fails, the reason comes from Global.msg. Either way the grid is
                // reloaded and the box cleared.
                retorno = despesasItens.insert(despesasItens) ? "OK! Novo registrado gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                txtDescricao.Text = "";
                txtDescricao.Focus();
            }
            else
            {
                retorno = "Necessário especificar o Item de Despesa...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header gives row index -1. Clicks on any column except the delete image
            // do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView1.Columns[e.ColumnIndex].Name != "ColumnDelete")
            {
                return;
            }
            // The id is taken from the hidden first column, not from the visible text.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            string item = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão do item " + item + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                despesasItens.delete(id);
                carregarGrid();
            }
        }
    }
}
