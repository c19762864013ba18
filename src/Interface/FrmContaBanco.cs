/*
 * Manages bank accounts in a single grid: the list comes from ContaBanco.listar, Adicionar inserts
 * the typed name, and clicking a row's Excluir image deletes it after a yes/no prompt. The same
 * ContaBanco instance lists, carries the new name and deletes, and every change ends with
 * carregarGrid.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmContaBanco : Form
    {
        ContaBanco contaBanco = new ContaBanco();

        public FrmContaBanco() => InitializeComponent();

        private void FrmContaBanco_Load(object sender, EventArgs e) => carregarGrid();

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (ContaBanco c in contaBanco.listar())
            {
                // Only id and name are filled; the delete column shows its fixed image.
                dataGridView1.Rows.Add(c.id, c.conta);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string retorno;
            // Blank or whitespace-only input skips the insert and only shows a warning.
            if (!string.IsNullOrWhiteSpace(txtConta.Text))
            {
                contaBanco.conta = txtConta.Text.Trim();
                // On failure, the text held in Global.msg is shown after "ERRO!".
                retorno = contaBanco.insert(contaBanco) ? "OK! Novo registrado gravado com sucesso..." : "ERRO! " + Global.msg;
                // The grid reloads even when the insert failed.
                carregarGrid();
                txtConta.Text = "";
                txtConta.Focus();
            }
            else
            {
                retorno = "Necessário especificar a Conta Bancária...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, on the row header or on any column other than ColumnDelete
            // (matched by name) do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView1.Columns[e.ColumnIndex].Name != "ColumnDelete")
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            string conta = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão da conta " + conta + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The id read from the hidden column 0 picks the row to delete.
                contaBanco.delete(id);
                carregarGrid();
            }
        }
    }
}
