/*
 * Shows a small window that drives the FrmContratos screen it is given: it moves to the previous
 * or next contract, starts the sends to the other checks, refreshes those checks, or closes. After
 * each move, the label is read again from the screen's registroAtual, whether or not the move took
 * place.
 */
using System;
using System.Windows.Forms;

namespace Turismo.Interface
{
    // Navegador da tela de contratos: recebe a tela para agir nela (anterior, seguinte e os envios
    // para conferência).
    public partial class FrmContratosNavegar : Form
    {
        /// <summary>
        /// Set once in the constructor and used by every handler, so the window only works on that
        /// one screen.
        /// </summary>
        FrmContratos contratos;

        public FrmContratosNavegar(FrmContratos contratos)
        {
            InitializeComponent();
            this.contratos = contratos;
        }

        /// <summary>
        /// The label shows the current record text as soon as the window opens, before any move.
        /// </summary>
        private void FrmContratosNavegar_Load(object sender, EventArgs e) => lblRegistro.Text = contratos.registroAtual;

        private void mover(bool proximo)
        {
            // A false result from navegar means there is nothing in that direction. The label
            // below is refreshed in both cases.
            if (!contratos.navegar(proximo))
            {
                MessageBox.Show(proximo ? "Não há contrato seguinte..." : "Não há contrato anterior...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            lblRegistro.Text = contratos.registroAtual;
        }

        private void btnAnterior_Click(object sender, EventArgs e) => mover(false);

        private void btnProximo_Click(object sender, EventArgs e) => mover(true);

        private void btnMontagem_Click(object sender, EventArgs e) => contratos.enviarMontagem();

        private void btnFinanceiro_Click(object sender, EventArgs e) => contratos.enviarFinanceiro();

        private void btnTrafego_Click(object sender, EventArgs e) => contratos.enviarTrafego();

        private void btnAtualizarConferencias_Click(object sender, EventArgs e) => contratos.atualizarConferencias();

        private void btnFechar_Click(object sender, EventArgs e) => Close();
    }
}
