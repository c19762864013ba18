/*
 * Keeps the list of car types. The grid is rebuilt from listar on load and after each insert or
 * delete. Adicionar stores the typed type, and clicking the Excluir image deletes that row's type
 * after a confirmation.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmCarroTipo : Form
    {
        /// <summary>
        /// One instance serves listing, inserting and deleting; insert receives this same object
        /// after its tipo is set.
        /// </summary>
        CarroTipo carroTipo = new CarroTipo();

        public FrmCarroTipo() => InitializeComponent();

        private void FrmCarroTipo_Load(object sender, EventArgs e) => carregarGrid();

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (CarroTipo c in carroTipo.listar())
            {
                dataGridView1.Rows.Add(c.id, c.tipo);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string retorno;
            // Whitespace-only text is rejected; the box already uppercases what is typed, so only
            // trimming is needed.
            if (!string.IsNullOrWhiteSpace(txtTipo.Text))
            {
                carroTipo.tipo = txtTipo.Text.Trim();
                // On failure Global.msg is appended; the grid is reloaded either way.
                retorno = carroTipo.insert(carroTipo) ? "OK! Novo registrado gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                txtTipo.Text = "";
                txtTipo.Focus();
            }
            else
            {
                retorno = "Necessário especificar o Tipo de Frota...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row -1, and clicks on other columns are ignored, so only the
            // image cell deletes.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView1.Columns[e.ColumnIndex].Name != "ColumnDelete")
            {
                return;
            }
            // Cells[0] is the hidden id column and Cells[1] is the tipo shown in the prompt.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            string tipo = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão do tipo " + tipo + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                carroTipo.delete(id);
                carregarGrid();
            }
        }
    }
}
