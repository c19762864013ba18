/*
 * Lists contracts that have history in any sector, shows the three history texts of the clicked
 * row, and lets each sector stamp its own check. The selecionado field carries the chosen contract
 * across handlers; each sector button writes through contrato, then carregarGrid rebuilds the
 * grid, puts the cursor back on the same row and reloads selecionado and the text boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmConferencia : Form
    {
        Contrato contrato = new Contrato();
        /// <summary>
        /// Id 0 means nothing is chosen; semContrato blocks the buttons until a row click replaces
        /// it.
        /// </summary>
        Contrato selecionado = new Contrato();

        public FrmConferencia() => InitializeComponent();

        private void FrmConferencia_Load(object sender, EventArgs e)
        {
            // A user whose profile lacks a sector flag sees that sector's button disabled.
            btnMontagem.Enabled = Perfil.montagem;
            btnFinanceiro.Enabled = Perfil.financeiro;
            btnTrafego.Enabled = Perfil.trafego;
            carregarGrid();
        }

        // Os contratos enviados para conferência (com histórico em algum setor), com os três checks.
        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            // A contract is listed when any of its three sector columns compares greater than a
            // single space; a null list leaves the grid empty instead of failing.
            foreach (Contrato c in contrato.listarContratos(" where c.Montagem > ' ' or c.Financeiro > ' ' or c.Trafego > ' '", " order by c.dataSaida")
                ?? new List<Contrato>())
            {
                // A check column is ticked only when its value is exactly 1.
                int linha = dataGridView1.Rows.Add(c.id, c.dataSaida.ToShortDateString(), c.contrato, c.cliente, c.destino,
                    c.checkMontagem == 1, c.checkFinanceiro == 1, c.checkTrafego == 1);
                if (c.id == selecionado.id)
                {
                    // Cell 1 is used because column 0 is hidden, and WinForms rejects an invisible
                    // cell as CurrentCell.
                    dataGridView1.CurrentCell = dataGridView1.Rows[linha].Cells[1];
                }
            }
            // Reloads from the database, so after a button click the boxes show the new stamped
            // history; with id 0 they are cleared.
            carregarHistorico(selecionado.id);
        }

        private void carregarHistorico(int id)
        {
            // Id 0 builds an empty Contrato without a query, keeping selecionado at "none".
            selecionado = id == 0 ? new Contrato() : contrato.getConferencias(id);
            txtMontagem.Text = selecionado.Montagem;
            txtFinanceiro.Text = selecionado.Financeiro;
            txtTrafego.Text = selecionado.Trafego;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports row -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                // Column 0 holds the hidden contract id.
                carregarHistorico(Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value));
            }
        }

        // A conferência do setor vai para o topo do histórico, como os envios de FrmContratos.
        private string conferido(string setor, string historico) => "CONFERIDO " + setor + " - " + DateTime.Now.ToString() + " - " + Perfil.usuario + ", \n" + historico;

        private bool semContrato()
        {
            if (selecionado.id == 0)
            {
                MessageBox.Show("Necessário selecionar o Contrato...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // True after the warning when nothing is selected.
            return selecionado.id == 0;
        }

        private void btnMontagem_Click(object sender, EventArgs e)
        {
            if (!semContrato())
            {
                // Saves check 1 with the stamp added above the old text: history "X" becomes
                // "CONFERIDO Montagem - now - user, \nX", so the latest entry stays first.
                contrato.GravaMontagem(1, conferido("Montagem", selecionado.Montagem), selecionado.id);
                carregarGrid();
            }
        }

        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            if (!semContrato())
            {
                contrato.GravaFinanceiro(1, conferido("Financeiro", selecionado.Financeiro), selecionado.id);
                carregarGrid();
            }
        }

        private void btnTrafego_Click(object sender, EventArgs e)
        {
            if (!semContrato())
            {
                contrato.GravaTrafego(1, conferido("Tráfego", selecionado.Trafego), selecionado.id);
                carregarGrid();
            }
        }
    }
}
