/*
 * Builds commission reports for the date range picked in txtDataInicial and txtDataFinal. Each of
 * the four button handlers follows the same steps. It puts the quoted dates into a SQL filter
 * fragment, loads a list through an entity method and works out a total. It then picks the
 * embedded RDLC report, sets its "titulo" and "total" parameters and points ContratoBindingSource
 * at the list, which feeds the viewer's "DataSetComissoes" source. Only the paid-emissor handler
 * fills listaCoordenadora, which the subreport handler supplies as "DataSetCoord". Closing the
 * form releases the report's sandbox domain.
 */
using System;
using System.Collections.Generic;
using Turismo.Entidades;
using Turismo.Negocio;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Turismo.Interface
{
    public partial class FrmContratosRelatorioComissoes : Form
    {
        /// <summary>
        /// Holds at most the one coordinator user from the last paid-emissor run. It is empty until
        /// btnEmissor_Click runs, so earlier subreports receive an empty "DataSetCoord".
        /// </summary>
        List<Turismo.Entidades.Usuarios> listaCoordenadora = new List<Turismo.Entidades.Usuarios>();
        public FrmContratosRelatorioComissoes()
        {
            InitializeComponent();
        }

        private void FrmContratosRelatorioComissoes_Load(object sender, EventArgs e)
        {
            // The subscription is made before the first refresh so that every subreport processed
            // in this viewer is routed through LocalReport_SubreportProcessing.
            reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            reportViewer1.RefreshReport();
        }  

        private void FrmContratosRelatorioComissoes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the sandbox AppDomain that the local report uses for processing.
            this.reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

        private void btnEmissor_Click(object sender, EventArgs e)
        {
            string query = "";
            // Both dates pass through Validacoes.dataBD before being quoted into the filter text.
            string dataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string dataFinal = Validacoes.dataBD(txtDataFinal.Text);
            string dataSaida = DateTime.Now.ToShortDateString();
            // Keeps rows whose r.data lies in the range, whose c.datasaida is not after r.data and
            // whose c.situacao is CONFIRMADA.
            query = " where r.data between " + "'" + dataInicial + "'" + " and " + "'" + dataFinal + "'" + " and c.datasaida <= r.data and c.situacao = 'CONFIRMADA'";

            Turismo.Entidades.Pagamentos p = new Entidades.Pagamentos();
            Turismo.Entidades.Usuarios u = new Entidades.Usuarios();
            Turismo.Entidades.ComissaoValor comissao = new ComissaoValor();
            comissao = comissao.carregar();
            u = u.carregarCoord();
            string query2 = query + " and c.emissor <> '" + u.usuario.Trim() + "'";
            int grpVendas = u.grupoVendas();
            List<Turismo.Entidades.Pagamentos> lista = new List<Turismo.Entidades.Pagamentos>();
            lista = p.listarComissoes(query, 1);
            double total = 0;
            double totalCoord = 0;
            // Type 1 (emissor) commissions add to total. totalCoord adds valor_comissao times
            // comissao.coordenador for every item except type 2 items emitted by the coordinator,
            // which add 0. Example: 100 (type 1, other emissor) and 50 (type 2, coordinator) with
            // a coordinator factor of 0.1 give total 100 and totalCoord 10.
            foreach (Entidades.Pagamentos item in lista)
            {
                if (item.tipoComissao == 1) //Emissor
                {
                    total += item.valor_comissao;
                }
                if (item.emissor.Trim() == u.usuario.Trim() && item.tipoComissao == 2)   // Apenas para a agencia que emitiu a venda.
                {
                    totalCoord += 0;
                }
                else
                {
                    totalCoord += item.valor_comissao * comissao.coordenador;
                }
            }

            // The list is cleared first so that repeated clicks leave exactly one coordinator
            // entry, carrying this run's totalCoord.
            u.comissao = totalCoord;
            this.listaCoordenadora.Clear();
            listaCoordenadora.Add(u);
            // Example: a total of 900 with grpVendas 3 gives 300. If grpVendas is 0, the double
            // division yields Infinity or NaN instead of throwing. ToString formats the value with
            // the current culture.
            double totalComGrupo = total / grpVendas;
            var titulo = "Faturamento por Emissor no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;
            string grupo = u.usuario.Trim();

            // The report definition is chosen before SetParameters so that the parameters apply to
            // this report.
            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportComissoes.rdlc";
            ReportParameter[] p1 = new ReportParameter[2];
            p1[0] = new ReportParameter("titulo", titulo);
            p1[1] = new ReportParameter("total", totalComGrupo.ToString());

            reportViewer1.LocalReport.SetParameters(p1);
            // Reassigning DataSource swaps the rows that "DataSetComissoes" reads, and
            // RefreshReport re-renders with them.
            ContratoBindingSource.DataSource = lista;
            reportViewer1.RefreshReport();
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string query = "";
            string dataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string dataFinal = Validacoes.dataBD(txtDataFinal.Text);
            // The paid TRANSFER filter uses only the payment-date range and cl.transfer = 1, with
            // no situacao condition. listarComissoes is called with mode 2.
            query = " where r.data between " + "'" + dataInicial + "'" + " and " + "'" + dataFinal + "'";
            query += " and cl.transfer = 1";
            double valorTotal = 0;
            Turismo.Entidades.Pagamentos p = new Pagamentos();

            List<Turismo.Entidades.Pagamentos> lista = new List<Turismo.Entidades.Pagamentos>();
            lista = p.listarComissoes(query, 2);
            // The null-coalescing lets the sum run over a null result, which leaves the total at
            // 0.
            foreach (Entidades.Pagamentos item in lista ?? new List<Pagamentos>())
            {
                valorTotal += item.valor_comissao;
            }

            var titulo = "Faturamento TRANSFER no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportComissoes.rdlc";
            ReportParameter[] p1 = new ReportParameter[2];
            p1[0] = new ReportParameter("titulo", titulo);
            // Unlike the emissor report, this total is the plain sum and is not divided by a sales
            // group.
            p1[1] = new ReportParameter("total", valorTotal.ToString());

            reportViewer1.LocalReport.SetParameters(p1);
            ContratoBindingSource.DataSource = lista;
            reportViewer1.RefreshReport();
        }

        private void ContratoBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void PagamentosBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            
        }

        private void btnEmissorFaturadas_Click(object sender, EventArgs e)
        {
            string query = "";
            string finalQuery = " order by c.emissor, c.dataSaida";
            string dataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string dataFinal = Validacoes.dataBD(txtDataFinal.Text);
            // The billed reports filter by contract departure date (c.dataSaida) instead of
            // payment date, keep only CONFIRMADA contracts, and sort by emissor and then departure
            // through finalQuery.
            query = " where c.dataSaida between " + "'" + dataInicial + "'" + " and " + "'" + dataFinal + "'";
            query += " and c.situacao = 'CONFIRMADA'";

            Turismo.Entidades.Contrato c = new Entidades.Contrato();
            List<Turismo.Entidades.Contrato> lista = new List<Turismo.Entidades.Contrato>();
            lista = c.listarData(query, finalQuery, false, false, 1);

            // The total comes from a separate somarValores call with the same filter, not from
            // summing the loaded list.
            double valorTotal = c.somarValores(query);

            var titulo = "Faturamento por Emissor no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoComissoes.rdlc";
            ReportParameter[] p1 = new ReportParameter[2];
            p1[0] = new ReportParameter("titulo", titulo);
            p1[1] = new ReportParameter("total", valorTotal.ToString());

            reportViewer1.LocalReport.SetParameters(p1);
            ContratoBindingSource.DataSource = lista;
            reportViewer1.RefreshReport();
        }

        private void btnTransferFaturadas_Click(object sender, EventArgs e)
        {
            string query = "";
            string finalQuery = " order by c.emissor, c.dataSaida";
            string dataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string dataFinal = Validacoes.dataBD(txtDataFinal.Text);
            query = " where c.dataSaida between " + "'" + dataInicial + "'" + " and " + "'" + dataFinal + "'";
            // Adds cl.transfer = 1 to the confirmed-contract filter. listarData receives 2 as its
            // last argument here, where the emissor version passes 1.
            query += " and c.situacao = 'CONFIRMADA' and cl.transfer = 1";

            Turismo.Entidades.Contrato c = new Entidades.Contrato();
            List<Turismo.Entidades.Contrato> lista = new List<Turismo.Entidades.Contrato>();
            lista = c.listarData(query, finalQuery, false, false, 2);
            double valorTotal = c.somarValores(query);
            var titulo = "Faturamento TRANSFER no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoComissoes.rdlc";
            ReportParameter[] p1 = new ReportParameter[2];
            p1[0] = new ReportParameter("titulo", titulo);
            p1[1] = new ReportParameter("total", valorTotal.ToString());
            reportViewer1.LocalReport.SetParameters(p1);
            ContratoBindingSource.DataSource = lista;
            reportViewer1.RefreshReport();
        }

        private void ContratoBindingSource_CurrentChanged_1(object sender, EventArgs e)
        {

        }

        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // Runs for each subreport and attaches a new ReportDataSource named "DataSetCoord"
            // over listaCoordenadora each time.
            e.DataSources.Add(new ReportDataSource("DataSetCoord", this.listaCoordenadora));
        }
    }
}
