/*
 * Edits one transfer passenger. The constructor loads the record, Load copies it into the
 * controls, and Gravar validates the input and copies it back. If a seat is reserved, Gravar makes
 * sure no other passenger holds the same car and seat on the same departure date, then saves the
 * record. On success the form closes; otherwise it shows Global.msg.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Transfer
{
    // Altera um passageiro do contrato de transfer, com a mesma conferência de poltrona da inclusão.
    public partial class FrmT_ContratoPassageiros : Form
    {
        T_Passageiros passageiro = new T_Passageiros();
        /// <summary>
        /// Used only in the seat query, where it is converted by Validacoes.dataBD.
        /// </summary>
        string dataSaida;

        public FrmT_ContratoPassageiros(int idPassageiro, string dataSaida)
        {
            InitializeComponent();
            // Replaces the blank instance with the stored record; the id kept here is what
            // excludes this passenger from the seat query.
            passageiro = passageiro.carregar(idPassageiro);
            this.dataSaida = dataSaida;
        }

        private void FrmT_ContratoPassageiros_Load(object sender, EventArgs e)
        {
            txtPassagNome.Text = passageiro.nome;
            cmbDocumentoTipo.Text = passageiro.tipo_doc;
            txtPassagRG.Text = passageiro.rg;
            txtPassagExpedidor.Text = passageiro.expedidor;
            // This format matches the 00/00/0000 mask and the exact parse in btnGravar_Click.
            txtPassagNascto.Text = passageiro.nascto.ToString("dd/MM/yyyy");
            txtPassagCelular.Text = passageiro.celular;
            txtObservacao.Text = passageiro.observacao;
            // The "00" format makes the text match combo items such as "03".
            comboCarro.Text = passageiro.carro.ToString("00");
            // Setting Checked to true raises CheckedChanged, which enables the seat combo. The
            // seat number below is filled in either way.
            checkReservarPoltrona.Checked = passageiro.poltrona_reservada == 1;
            comboPoltronaNumero.Text = passageiro.poltrona_numero.ToString("00");
        }

        private void checkReservarPoltrona_CheckedChanged(object sender, EventArgs e) => comboPoltronaNumero.Enabled = checkReservarPoltrona.Checked;

        private void btnGravar_Click(object sender, EventArgs e)
        {
            DateTime nascto;
            // An incomplete or impossible date in the mask fails the exact dd/MM/yyyy parse and
            // stops the save, as does a blank name or document number.
            if (string.IsNullOrWhiteSpace(txtPassagNome.Text) || string.IsNullOrWhiteSpace(txtPassagRG.Text)
                || !DateTime.TryParseExact(txtPassagNascto.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out nascto))
            {
                MessageBox.Show("Necessário informar Nome, RG e Data de Nascimento válida...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            passageiro.nome = txtPassagNome.Text;
            passageiro.tipo_doc = cmbDocumentoTipo.Text;
            passageiro.rg = txtPassagRG.Text;
            passageiro.expedidor = txtPassagExpedidor.Text;
            passageiro.nascto = nascto;
            passageiro.celular = txtPassagCelular.Text;
            passageiro.observacao = txtObservacao.Text;
            passageiro.carro = Validacoes.valorInt(comboCarro.Text);
            passageiro.poltrona_reservada = checkReservarPoltrona.Checked ? 1 : 0;
            // Clearing the checkbox always stores seat 0, whatever the combo shows.
            passageiro.poltrona_numero = checkReservarPoltrona.Checked ? Validacoes.valorInt(comboPoltronaNumero.Text) : 0;
            if (passageiro.poltrona_reservada == 1)
            {
                // The "00" item parses to 0, so choosing it while reserving is rejected here.
                if (passageiro.poltrona_numero == 0)
                {
                    MessageBox.Show("ERRO! Poltrona reservada, então número deve ser selecionado.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // For car 3, seat 12 and passenger id 57, the filter requires carro=3, a reserved
                // seat, seat number 12, the same departure date, and p.id <> 57. The last term
                // keeps a re-save of an unchanged seat from matching its own row.
                string condicao = "p.carro=" + passageiro.carro + " and p.poltrona_reservada=1 and p.poltrona_numero=" + passageiro.poltrona_numero
                    + " and n.data_saida='" + Validacoes.dataBD(dataSaida) + "' and p.id <> " + passageiro.id;
                T_Passageiros ocupada = new T_Passageiros().verificarPoltrona(condicao);
                // A returned idContrato above zero means another passenger already holds that
                // seat.
                if (ocupada.idContrato > 0)
                {
                    MessageBox.Show("ERRO! Carro: " + ocupada.carro + ", Poltrona: " + ocupada.poltrona_numero + " já reservada no CONTRATO: " + ocupada.idContrato + " (" + ocupada.nome.Trim() + ")",
                        "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Update reports failure as false, with the reason left in Global.msg.
            if (passageiro.Update(passageiro))
            {
                Close();
            }
            else
            {
                MessageBox.Show(Global.msg, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
