/*
 * Edits destinations and their itineraries on one screen. The field idDestino carries the state: 0
 * means a new, unsaved destination, and any other value is the id being edited. Gravar inserts or
 * updates according to that value, and itinerary entries are refused while it is 0. A click on a
 * destination row loads its fields and itinerary. The delete image columns remove records after
 * confirmation, and the affected grid is then reloaded from storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmDestino : Form
    {
        /// <summary>
        /// Used only to list, load, insert, update and delete. The values being edited go into a
        /// separate Destino built in btnGravar_Click.
        /// </summary>
        Destino destino = new Destino();
        Itinerario itinerario = new Itinerario();
        /// <summary>
        /// Stays 0 until a destination is saved or picked from the grid.
        /// </summary>
        int idDestino = 0;

        public FrmDestino() => InitializeComponent();

        private void FrmDestino_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (Destino d in destino.listar("order by destino"))
            {
                dataGridView1.Rows.Add(d.id, d.destino, d.uf, d.kms);
            }
        }

        private void carregarItinerario()
        {
            // When no destination is selected, the list is empty and no query is made. A null from
            // listar is also treated as an empty list.
            List<Itinerario> lista = idDestino == 0 ? new List<Itinerario>() : itinerario.listar(idDestino) ?? new List<Itinerario>();
            gridItinerario.Rows.Clear();
            foreach (Itinerario i in lista)
            {
                gridItinerario.Rows.Add(i.id, i.sequencia, i.itinerario);
            }
            // Suggests the next sequence number: the highest existing one plus one, or 1 when the
            // list is empty, capped at 999, the control's Maximum. Example: sequences 1, 2 and 5
            // give 6; a highest of 999 stays at 999.
            numSequencia.Value = Math.Min(numSequencia.Maximum, lista.Count == 0 ? 1 : lista.Max(i => i.sequencia) + 1);
        }

        private void limpar()
        {
            // idDestino is reset before carregarItinerario, so the itinerary grid empties and the
            // sequence returns to 1.
            idDestino = 0;
            txtDestino.Text = txtPais.Text = txtUf.Text = txtKms.Text = txtObservacao.Text = txtItinerario.Text = "";
            carregarItinerario();
            txtDestino.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            int kms;
            if (string.IsNullOrWhiteSpace(txtDestino.Text))
            {
                retorno = "Necessário especificar o Destino...";
            }
            else
            {
                Destino d = new Destino();
                d.id = idDestino;
                d.destino = txtDestino.Text.Trim();
                d.pais = txtPais.Text.Trim();
                d.uf = txtUf.Text.Trim();
                // An empty or non-numeric Kms is stored as 0 rather than stopping the save.
                d.kms = int.TryParse(txtKms.Text.Trim(), out kms) ? kms : 0;
                d.observacao = txtObservacao.Text.Trim();
                bool ok = idDestino == 0 ? destino.insert(d) : destino.update(d);
                // The new id is the first entry of a list ordered by id descending, which is the
                // largest stored id.
                if (ok && idDestino == 0)
                {
                    // o destino novo fica selecionado para receber o itinerário
                    idDestino = destino.listar("order by id desc").First().id;
                }
                retorno = ok ? "OK! Destino gravado com sucesso..." : "ERRO! " + Global.msg;
                // Both grids are reloaded, so after an insert the itinerary grid follows the newly
                // selected id.
                carregarGrid();
                carregarItinerario();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives a negative index and is ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            // After a confirmed deletion, limpar sets idDestino back to 0, so the form stops
            // pointing at the removed destination.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão do destino " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    destino.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            // A click on any other column makes this destination the current one and fills the
            // fields and the itinerary grid.
            Destino d = destino.carregar(id);
            idDestino = d.id;
            txtDestino.Text = d.destino;
            txtPais.Text = d.pais;
            txtUf.Text = d.uf;
            txtKms.Text = d.kms.ToString();
            txtObservacao.Text = d.observacao;
            carregarItinerario();
        }

        private void btnItinerario_Click(object sender, EventArgs e)
        {
            // The unsaved-destination message has priority when both conditions fail.
            if (idDestino == 0 || string.IsNullOrWhiteSpace(txtItinerario.Text))
            {
                MessageBox.Show(idDestino == 0 ? "Necessário gravar o Destino antes do itinerário..." : "Necessário especificar o local do itinerário...",
                    "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The sequence is the value shown in numSequencia, by default the one suggested by
            // carregarItinerario. Afterwards the grid reload suggests the next number.
            itinerario.insert2(new Itinerario { idDestino = idDestino, sequencia = (int)numSequencia.Value, itinerario = txtItinerario.Text.Trim() });
            txtItinerario.Text = "";
            carregarItinerario();
            txtItinerario.Focus();
        }

        private void gridItinerario_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || gridItinerario.Columns[e.ColumnIndex].Name != "ColumnItinerarioDelete")
            {
                return;
            }
            // The local's name comes from column 2 for the prompt, and the id to delete comes from
            // the hidden column 0.
            string local = gridItinerario.Rows[e.RowIndex].Cells[2].Value.ToString();
            if (MessageBox.Show("Confirma exclusão do local " + local + " do itinerário?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                itinerario.delete(Convert.ToInt32(gridItinerario.Rows[e.RowIndex].Cells[0].Value));
                carregarItinerario();
            }
        }
    }
}
