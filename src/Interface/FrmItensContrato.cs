/*
 * Loads the item titles into the combo and the items into the grid, lets the user click a row to
 * edit it or its delete cell to remove it, and saves the typed fields back. The field idItem links
 * a grid click to the next save: 0 means insert, any other value means update. Each save or delete
 * reloads the grid and clears the fields, so idItem returns to 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    // Tela dos itens (cláusulas) de contrato, por título e número: os do fretamento (FrmContratoItens)
    // e os do transfer (Transfer.FrmT_ContratoItens, que troca a tabela).
    public partial class FrmItensContrato : Form
    {
        ContratoItens contratoItens = new ContratoItens();
        int idItem = 0;

        public FrmItensContrato() => InitializeComponent();

        /// <summary>
        /// Every load, edit, save and delete goes through these five overridable methods, so a
        /// subclass can point the same screen at other storage.
        /// </summary>
        private protected virtual List<ContratoItens> listar() => contratoItens.listar();

        private protected virtual List<string> listarTitulos() => contratoItens.listarTitulos();

        private protected virtual ContratoItens carregarItem(int id) => contratoItens.carregarItem(id);

        /// <summary>
        /// An id of 0, as after Novo, inserts; an id taken from a clicked row updates that item.
        /// </summary>
        private protected virtual bool gravar(ContratoItens item) => item.id == 0 ? contratoItens.insert(item) : contratoItens.update(item);

        private protected virtual bool excluir(int id) => contratoItens.delete(id);

        private void FrmItensContrato_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            comboTitulo.Items.Clear();
            // Titles are refilled on every reload, so a new title typed in the combo shows in the
            // list after it is saved.
            comboTitulo.Items.AddRange(listarTitulos().ToArray());
            dataGridView1.Rows.Clear();
            foreach (ContratoItens i in listar())
            {
                dataGridView1.Rows.Add(i.id, i.titulo, i.numero, i.item);
            }
        }

        private void limpar()
        {
            idItem = 0;
            // Resetting idItem makes the next save an insert.
            comboTitulo.Text = txtNumero.Text = txtItem.Text = "";
            comboTitulo.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            // If any field is blank, nothing is written and the grid is left as it is.
            if (string.IsNullOrWhiteSpace(comboTitulo.Text) || string.IsNullOrWhiteSpace(txtNumero.Text) || string.IsNullOrWhiteSpace(txtItem.Text))
            {
                retorno = "Necessário especificar Título, Número e Texto do Item...";
            }
            else
            {
                ContratoItens i = new ContratoItens { id = idItem, titulo = comboTitulo.Text.Trim(), numero = txtNumero.Text.Trim(), item = txtItem.Text.Trim() };
                // On failure the text in Global.msg is appended to the error message.
                retorno = gravar(i) ? "OK! Item do Contrato gravado com sucesso..." : "ERRO! " + Global.msg;
                // The grid reloads and the fields clear even when saving fails, so the typed
                // values are lost.
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells arrive with a negative index.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Cell 0 is the hidden ColumnID.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string item = dataGridView1.Rows[e.RowIndex].Cells[1].Value + " " + dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                if (MessageBox.Show("Confirma exclusão do item " + item + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The result of excluir is not checked; the grid reloads either way.
                    excluir(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            // Clicks on any other column load the item, and setting idItem makes the next save an
            // update.
            ContratoItens i = carregarItem(id);
            idItem = i.id;
            comboTitulo.Text = i.titulo;
            txtNumero.Text = i.numero;
            txtItem.Text = i.item;
        }
    }

    public class FrmContratoItens : FrmItensContrato
    {
    }
}
