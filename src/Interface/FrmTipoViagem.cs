/*
 * Keeps two lookup lists, trip types and trip reasons, each with its own grid and text box. Types
 * can be added, edited and deleted: a grid click loads one into the box and sets idTipo, and
 * Gravar then inserts when idTipo is 0 or updates that id. Reasons can only be added and deleted.
 * After each write the matching carregar method reloads its grid and clears its box, and for types
 * that also ends any edit in progress.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmTipoViagem : Form
    {
        /// <summary>
        /// Used only as a data-access helper; the records saved are built separately in
        /// btnTipoGravar_Click.
        /// </summary>
        TipoViagem tipoViagem = new TipoViagem();
        /// <summary>
        /// Serves both as the data-access helper and as the record handed to insert, so its motivo
        /// field keeps the text of the last reason added.
        /// </summary>
        MotivosViagem motivosViagem = new MotivosViagem();
        /// <summary>
        /// Id of the type being edited; 0 means Gravar inserts a new one.
        /// </summary>
        int idTipo = 0;

        public FrmTipoViagem() => InitializeComponent();

        private void FrmTipoViagem_Load(object sender, EventArgs e)
        {
            carregarTipos();
            carregarMotivos();
        }

        private void carregarTipos()
        {
            // Resetting here means every reload, after a save or a delete, drops back to insert
            // mode.
            idTipo = 0;
            txtTipo.Text = "";
            gridTipos.Rows.Clear();
            foreach (TipoViagem t in tipoViagem.listar("order by tipo"))
            {
                // Column 0 holds the id and column 1 the text; gridTipos_CellClick reads them by
                // these positions, so the order must match.
                gridTipos.Rows.Add(t.id, t.tipo);
            }
        }

        private void carregarMotivos()
        {
            txtMotivo.Text = "";
            gridMotivos.Rows.Clear();
            foreach (MotivosViagem m in motivosViagem.listar("order by motivo"))
            {
                gridMotivos.Rows.Add(m.id, m.motivo);
            }
        }

        private void btnTipoGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (!string.IsNullOrWhiteSpace(txtTipo.Text))
            {
                TipoViagem t = new TipoViagem { id = idTipo, tipo = txtTipo.Text.Trim() };
                // Example: after clicking a row with id 7, idTipo is 7 and this updates it; on a
                // fresh form it inserts.
                bool ok = idTipo == 0 ? tipoViagem.insert(t) : tipoViagem.update(t);
                // When the call returns false, the text shown is Global.msg, read right after the
                // call.
                retorno = ok ? "OK! Tipo de Viagem gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarTipos();
                txtTipo.Focus();
            }
            else
            {
                retorno = "Necessário especificar o Tipo de Viagem...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnMotivoAdicionar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (!string.IsNullOrWhiteSpace(txtMotivo.Text))
            {
                motivosViagem.motivo = txtMotivo.Text.Trim();
                retorno = motivosViagem.insert(motivosViagem) ? "OK! Novo registrado gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarMotivos();
                txtMotivo.Focus();
            }
            else
            {
                retorno = "Necessário especificar o Motivo de Viagem...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void gridTipos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(gridTipos.Rows[e.RowIndex].Cells[0].Value);
            string tipo = gridTipos.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (gridTipos.Columns[e.ColumnIndex].Name != "ColumnTipoDelete")
            {
                // a linha escolhida vai para o campo, e Gravar altera o tipo
                TipoViagem t = tipoViagem.atualizar(id);
                idTipo = t.id;
                txtTipo.Text = t.tipo;
            }
            else if (MessageBox.Show("Confirma exclusão do tipo " + tipo + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                tipoViagem.delete(id);
                // Reloading also resets idTipo, so a deleted type that was being edited cannot be
                // updated afterwards.
                carregarTipos();
            }
        }

        private void gridMotivos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the delete column reacts, because reasons have no edit path; header clicks
            // arrive with index -1.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || gridMotivos.Columns[e.ColumnIndex].Name != "ColumnMotivoDelete")
            {
                return;
            }
            string motivo = gridMotivos.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (MessageBox.Show("Confirma exclusão do motivo " + motivo + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                motivosViagem.delete(Convert.ToInt32(gridMotivos.Rows[e.RowIndex].Cells[0].Value));
                carregarMotivos();
            }
        }
    }
}
