/*
 * Edits the commission values: on load it shows the four stored values with two decimals, and
 * Gravar parses them back into the shared comissaoValor and updates it. A text that cannot be
 * parsed stops the save with a message.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Interface
{
    public partial class FrmComissao : Form
    {
        ComissaoValor comissaoValor = new ComissaoValor();

        public FrmComissao() => InitializeComponent();

        private void FrmComissao_Load(object sender, EventArgs e)
        {
            ComissaoValor valor = comissaoValor.carregar();
            // N2 formats with two decimals and the current culture's separators.
            txtTT.Text = valor.tt.ToString("N2");
            txtTTTransfer.Text = valor.tt_transfer.ToString("N2");
            txtTransfer.Text = valor.transfer.ToString("N2");
            txtCoordenador.Text = valor.coordenador.ToString("N2");
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            try
            {
                // Each text goes through Validacoes.StringDouble before parsing. If a later field
                // fails, the values parsed before it stay on comissaoValor, but update is not
                // called.
                comissaoValor.tt = double.Parse(Validacoes.StringDouble(txtTT.Text));
                comissaoValor.tt_transfer = double.Parse(Validacoes.StringDouble(txtTTTransfer.Text));
                comissaoValor.transfer = double.Parse(Validacoes.StringDouble(txtTransfer.Text));
                comissaoValor.coordenador = double.Parse(Validacoes.StringDouble(txtCoordenador.Text));
                // On failure the message appends the text that Global.msg holds.
                retorno = comissaoValor.update(comissaoValor) ? "OK! Comissões gravadas com sucesso..." : "ERRO! " + Global.msg;
            }
            catch (FormatException)
            {
                retorno = "Necessário especificar valores numéricos...";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
