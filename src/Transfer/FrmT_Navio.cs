/*
 * Maintains the ship records of the transfer module on one form. The grid lists every ship from
 * T_Navio.listar, ordered by departure date and then by name. A click on a row loads that ship
 * into the editing fields, and Gravar inserts or updates it. The field idNavio carries the state
 * between these steps: 0 means the fields describe a new ship, and any other value is the id of
 * the ship loaded from the grid. Each save that passes validation, and each confirmed delete,
 * reloads the grid and then calls limpar, which sets idNavio back to 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Transfer
{
    public partial class FrmT_Navio : Form
    {
        /// <summary>
        /// Shared instance used only to call listar, insert, update, delete and carregar; each
        /// record to be saved is built as a fresh T_Navio.
        /// </summary>
        T_Navio navio = new T_Navio();
        int idNavio = 0;

        public FrmT_Navio() => InitializeComponent();

        private void FrmT_Navio_Load(object sender, EventArgs e)
        {
            List<T_Agencia> agencias = new T_Agencia().listar();
            // A blank entry with id 0 sits at the top, so limpar can select "no agency" and Gravar
            // can reject it by its id of 0.
            agencias.Insert(0, new T_Agencia { id = 0, nome = "" });
            comboAgencia.DataSource = agencias;
            comboAgencia.ValueMember = "id";
            comboAgencia.DisplayMember = "nome";
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (T_Navio n in navio.listar("", "order by data_saida, navio"))
            {
                dataGridView1.Rows.Add(n.id, n.navio, n.data_saida.ToShortDateString(), n.porto);
            }
        }

        private void limpar()
        {
            idNavio = 0;
            txtNavio.Text = txtRoteiro.Text = txtHoraSaida.Text = txtHoraVolta.Text = txtPorto.Text = "";
            dtSaida.Value = dtVolta.Value = DateTime.Today;
            comboAgencia.SelectedValue = 0;
            chkAtivo.Checked = true;
            txtNavio.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            // SelectedValue is null when nothing is selected, so ?? 0 makes that case fail the
            // check just like the blank entry does.
            if (string.IsNullOrWhiteSpace(txtNavio.Text) || Convert.ToInt32(comboAgencia.SelectedValue ?? 0) == 0)
            {
                retorno = "Necessário especificar o Navio e a Agência...";
            }
            else
            {
                T_Navio n = new T_Navio();
                n.id = idNavio;
                n.navio = txtNavio.Text.Trim();
                n.roteiro = txtRoteiro.Text.Trim();
                n.idAgencia = Convert.ToInt32(comboAgencia.SelectedValue);
                n.data_saida = dtSaida.Value.Date;
                n.hora_saida = txtHoraSaida.Text.Trim();
                n.data_volta = dtVolta.Value.Date;
                n.hora_volta = txtHoraVolta.Text.Trim();
                n.porto = txtPorto.Text.Trim();
                n.ativo = chkAtivo.Checked ? 1 : 0;
                // An idNavio of 0 inserts and any other value updates; on failure the message
                // shows the text left in Global.msg.
                bool ok = idNavio == 0 ? navio.insert(n) : navio.update(n);
                retorno = ok ? "OK! Navio gravado com sucesso..." : "ERRO! " + Global.msg;
                // The grid and fields are reset whether or not the save succeeded, so a failed
                // edit must be typed again.
                carregarGrid();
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
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                // The name and departure date (cells 1 and 2) identify the ship in the prompt.
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value + " " + dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                if (MessageBox.Show("Confirma exclusão do navio " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    navio.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            T_Navio n = navio.carregar(id);
            // Keeping the loaded id makes the next Gravar an update instead of an insert.
            idNavio = n.id;
            txtNavio.Text = n.navio;
            txtRoteiro.Text = n.roteiro;
            comboAgencia.SelectedValue = n.idAgencia;
            dtSaida.Value = n.data_saida;
            txtHoraSaida.Text = n.hora_saida;
            dtVolta.Value = n.data_volta;
            txtHoraVolta.Text = n.hora_volta;
            txtPorto.Text = n.porto;
            chkAtivo.Checked = n.ativo == 1;
        }
    }
}
