/*
 * Builds a contract report from the choices on the form and shows it in the ReportViewer. The
 * lookup buttons open modal search dialogs and read the chosen id from the shared Global object.
 * They then fill the text boxes that the report button later reads. btnRelatorio_Click turns the
 * period, status, sequence and one filter option into SQL where and order-by fragments and passes
 * them to Contrato.listarData. It binds the returned list to the binding source that feeds the
 * report's "DataSetContrato" dataset, along with four report parameters.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Negocio;

/// <summary>
/// Executa os Relatórios para os contratos.
/// </summary>
namespace Turismo.Interface
{
    public partial class FrmContratosRelatorio01 : Form
    {
        public FrmContratosRelatorio01()
        {
            InitializeComponent();

        }

        /// <summary>
        /// condicao is rebuilt from the period on every report click. order starts as
        /// departure-date order and is replaced by whichever sequence option is checked, since the
        /// four sequence radio buttons share groupBox1 and one of them is always checked.
        /// </summary>
        private string condicao = "";
        private string order = " order by c.dataSaida";

        private void FrmContratosRelatorio01_Load(object sender, EventArgs e)
        {

        }

        private void btnLocDestino_Click(object sender, EventArgs e)
        {
            FrmDestinoLocalizar localizarDestino = new FrmDestinoLocalizar();
            // The dialog is disposed before its choice is used; the selected id is not read from
            // the dialog but from Global.id, and only after OK.
            DialogResult escolha = localizarDestino.ShowDialog();
            localizarDestino.Dispose();
            if (escolha != DialogResult.OK) { return; }

            try
            {
                // This reads Global.id once a row was chosen in the lookup dialog. Any failure
                // while loading shows the error box.
                carregarDestino(Turismo.Entidades.Global.id);
            }
            catch
            {
                MessageBox.Show("ERRO, carregar registro, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the hidden id box and the visible name box; the destination filter in the report
        /// uses only the name text.
        /// </summary>
        private void carregarDestino(int id)
        {
            Entidades.Destino destino = new Entidades.Destino();
            // carregar ou reconsultar
            destino = destino.carregar(id);
            txtRelIdDestino.Text = destino.id.ToString();
            txtRelDestino.Text = destino.destino;
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            int total = 0;
            string titulo = "Viagens";

            // The same converted strings go inside the quoted between clause and into the
            // dataInicial and dataFinal report parameters.
            string dataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string dataFinal = Validacoes.dataBD(txtDataFinal.Text);

            // Período e Situação
            condicao = " where c.dataSaida between '" + dataInicial + "' and '" + dataFinal + "'";

            // The three status options share groupBox6, so only one applies; Geral adds no
            // condition, so every situation in the period is listed.
            if (rbtRelConfirmada.Checked)
            {
                condicao += " and c.situacao = 'CONFIRMADA'";
                titulo += " Confirmadas";
            }

            if (rbtRelNaoConfirmada.Checked)
            {
                condicao += " and c.situacao <> 'CONFIRMADA'";
                titulo += " Não Confirmadas";
            }

            if (rbtRelGeral.Checked)
            {
                titulo += " Geral";
            }

            // Sequência do Relatório
            if (rbtData.Checked)
            {
                // Each sequence option changes the order fragment and the embedded .rdlc layout
                // together, replacing the layout set in the designer.
                order = " order by c.dataSaida";
                titulo += " - Sequência: Data de Saída";
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios01Data.rdlc";
            }

            if (rbtDestino.Checked)
            {
                order = " order by d.destino";
                titulo += " - Sequência: Destino";
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios01Destino.rdlc";
            }

            if (rbtCliente.Checked)
            {
                order = " order by cl.nome";
                titulo += " - Sequência: Clientes";
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios01Cliente.rdlc";
            }

            if (rbtCarro.Checked)
            {
                order = " order by c.carro";
                titulo += " - Sequência: Carros";
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios01Carro.rdlc";
            }


            // Filtro do relatório
            if (rbtFDestino.Checked)
            {
                // Single quotes are doubled so a name like O'HARA stays inside the SQL literal as
                // 'O''HARA'. If no destination was looked up, the box is empty and the condition
                // becomes d.destino = ''.
                condicao += " and d.destino = " + "'" + txtRelDestino.Text.Trim().Replace("'", "''") + "'";
                titulo += " - Destino: " + txtRelDestino.Text.Trim();
            }

            if (rbtFCliente.Checked)
            {
                condicao += " and cl.nome = " + "'" + txtCliente.Text.Trim().Replace("'", "''") + "'";
                titulo += " - Cliente: " + txtCliente.Text.Trim();
            }

            if (rbtFCarro.Checked)
            {
                int idCarro = 0;

                try
                {
                    // An empty or non-numeric car box falls back to 0, giving c.carro = 0, while
                    // the title still shows the raw text.
                    idCarro = int.Parse(txtCarro.Text);
                }
                catch
                {
                    idCarro = 0;
                }

                condicao += " and c.carro = " + idCarro.ToString();
                titulo += " - Carro: " + txtCarro.Text;
            }

            // Quilometragem
            if (rbt150.Checked)
            {
                // The kilometre options share gboxFiltro with the other filters, so only one range
                // or filter applies. The bounds are inclusive: 150 falls in the first range, 500
                // in 151 to 500, 1500 in 1001 to 1500, and 1501 in the last.
                condicao += " and c.kmsRodados <= 150";
                titulo += " - Até 150 Kms.";
            }

            if (rbt151_500.Checked)
            {
                condicao += " and c.kmsRodados between 151 and 500";
                titulo += " - Entre 151 e 500 Kms.";
            }

            if (rbt501_1000.Checked)
            {
                condicao += " and c.kmsRodados between 501 and 1000";
                titulo += " - Entre 501 e 1000 Kms.";
            }

            if (rbt1001_1500.Checked)
            {
                condicao += " and c.kmsRodados between 1001 and 1500";
                titulo += " - Entre 1001 e 1500 Kms.";
            }

            if (rbt1500.Checked)
            {
                condicao += " and c.kmsRodados > 1500";
                titulo += " - Maior que 1500 Kms.";
            }

            // Cancelamentos - Reabertura de Licença.
            if (rbtReabreLicenca.Checked)
            {
                order = " order by c.dataSaida";
                titulo += " - Sequência: Data de Saída";
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios01DataMultas.rdlc";
                // Resetting condicao drops the status condition chosen above and keeps only the
                // period. The title keeps the text already appended, so it can name two sequences.
                condicao = " where c.dataSaida between '" + dataInicial + "' and '" + dataFinal + "'";
                condicao += " and c.reabrirLicenca = 1";
                titulo += " - Contratos com Reabertura de Licença.";
            }

            // Segmentos
            if (rbtSegmento.Checked)
            {
                order = " order by c.segmento, c.dataSaida";
                titulo += " - Sequência: Segmento, Data de Saída";
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios01Segmentos.rdlc";
                // Segments always use the period plus CONFIRMADA, whatever status option is
                // checked, and sort by segment and then departure date.
                condicao = " where c.dataSaida between '" + dataInicial + "' and '" + dataFinal + "'";
                condicao += " and c.situacao = 'CONFIRMADA'";
                titulo += " - Contratos por Segmentos.";
            }

            Entidades.Contrato clsContrato = new Entidades.Contrato();

            var lstContrato = clsContrato.listarData(condicao, order, false, false, 1);

            // se a lista não foi carregada... abandonar
            if (lstContrato == null) { return; }

            total = lstContrato.Count();

            // These names must match the parameters declared in whichever .rdlc is selected; total
            // is the number of rows returned, for example 12 contracts gives "12".
            ReportParameter[] param = new ReportParameter[4];
            param[0] = new ReportParameter("dataInicial", dataInicial);
            param[1] = new ReportParameter("dataFinal", dataFinal);
            param[2] = new ReportParameter("titulo", titulo);
            param[3] = new ReportParameter("total", total.ToString());

            reportViewer1.LocalReport.SetParameters(param);

            // Parameters are set before the new list is bound, and RefreshReport then renders both
            // with the current layout.
            ContratoBindingSource.DataSource = lstContrato;

            reportViewer1.RefreshReport();
        }

        private void ContratoBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void FrmContratosRelatorio01_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the separate application domain that LocalReport uses for report processing
            // when the form closes.
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }


        private void btnLocCliente_Click(object sender, EventArgs e)
        {
            FrmClienteLocalizar localizarCliente = new FrmClienteLocalizar();
            DialogResult escolha = localizarCliente.ShowDialog();
            localizarCliente.Dispose();
            if (escolha != DialogResult.OK) { return; }

            try
            {
                // The client lookup leaves its choice in Global.id, the same field the destination
                // lookup uses.
                carregarCliente(Turismo.Entidades.Global.id);
            }
            catch
            {
                MessageBox.Show("ERRO, carregar registro, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void carregarCliente(int id)
        {
            Entidades.Cliente cliente = new Entidades.Cliente();
            // carregar ou reconsultar
            cliente = cliente.carregar(id);
            // The id box is hidden; the client filter compares only the name in txtCliente.
            txtIdCliente.Text = cliente.id.ToString();
            txtCliente.Text = cliente.nome;
        }

        private void btnLocCarro_Click(object sender, EventArgs e)
        {
            FrmCarroLocalizar localizarCarro = new FrmCarroLocalizar();
            DialogResult escolha = localizarCarro.ShowDialog();
            localizarCarro.Dispose();
            if (escolha != DialogResult.OK) { return; }

            try
            {
                // Cars are passed through Global.idCarro rather than Global.id.
                carregarCarro(Turismo.Entidades.Global.idCarro);
            }
            catch
            {
                MessageBox.Show("ERRO, carregar carro, verifique...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void carregarCarro(int id)
        {
            Entidades.Carro carro = new Entidades.Carro();
            // txtCarro receives the car number that the car filter parses; the description box
            // joins tipo and placa with " - ".
            carro = carro.atualizar(id);
            txtCarro.Text = carro.carro.ToString();
            txtCarroDesc.Text = carro.tipo + " - " + carro.placa;
        }

    }
}
