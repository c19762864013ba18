/*
 * Builds financial travel reports in a single shared ReportViewer. On load, the car and
 * expense-item combo boxes are filled from the business classes. Each report button turns the two
 * date pickers (via Validacoes.dataBD) and the radio-button filters into a SQL WHERE fragment plus
 * an ORDER BY fragment. It queries contracts or expenses with them, swaps the viewer's embedded
 * report definition, sets its parameters, and binds the resulting list to ComissaoBindingSource,
 * the "DataSet1" source of every report. Because the viewer and binding source are shared, each
 * click replaces whatever report was shown before, and the expense reports pull their subreport
 * rows through LocalReport_SubreportProcessing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Interface
{
    public partial class FrmContratosRelatorio02 : System.Windows.Forms.Form
    {
        public FrmContratosRelatorio02()
        {
            InitializeComponent();
        }

        private void FrmContratoRelatorio02_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled here rather than in the constructor, so the
            // business-class queries run only when the form is actually loaded.
            carregarFrota();
            carregarDespesasItens();
        }

        private void carregarDespesasItens()
        {
            DespesasItens despItem = new DespesasItens();
            // Binding the list as DataSource makes the combo show each item's "descricao" while
            // exposing its "id" as SelectedValue. The expense filter later reads the display text,
            // not the id.
            cboDespesasItens.DataSource = despItem.listar();
            cboDespesasItens.ValueMember = "id";
            cboDespesasItens.DisplayMember = "descricao";
        }

        private void carregarFrota()
        {
            Carro carro = new Carro();
            // An empty filter lists every car, ordered by its "carro" field. That field is also
            // the display text that the report handlers later parse as an integer.
            string texto = "";
            string comandoOrder = "order by c.carro";

            cboFrota.DataSource = carro.listar(texto, comandoOrder);
            cboFrota.ValueMember = "id";
            cboFrota.DisplayMember = "carro";

        }

        /// <summary>
        /// Builds one commission row per assigned driver of each confirmed contract whose departure
        /// date falls in the picked period. For example, a contract with both idMotorista1 and
        /// idMotorista2 above zero yields two rows. They share date, contract, destination and
        /// agreed value, but carry their own driver name and comissaoMot1/comissaoMot2.
        /// </summary>
        private void btnComissoes_Click(object sender, EventArgs e)
        {
            string texto = "";
            string comandoOrder = " order by c.dataSaida";

            string strDataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string strDataFinal = Validacoes.dataBD(txtDataFinal.Text);
            string strTitulo = "Comissões de Motoristas - Período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            // The converted dates go inside quotes as SQL literals, and the range is inclusive at
            // both ends because of BETWEEN. Only contracts whose situacao is 'CONFIRMADA' are
            // reported.
            texto = " where c.dataSaida between '" + strDataInicial + "' and '" + strDataFinal + "'";
            texto += " and c.situacao = 'CONFIRMADA'";

            if (rbtCarro.Checked == true)
            {
                // The selected car's display text must parse as an integer, so an empty or
                // non-numeric entry makes int.Parse throw before any query runs.
                texto = texto + " and c.carro = " + int.Parse(cboFrota.Text);

                strTitulo = strTitulo + " - Carro: " + cboFrota.Text;
            }

            var contrato = new Contrato();
            var lContratos = new List<Contrato>();
            // The same listarData call with the same three trailing arguments is used by every
            // contract report in this form. Only the filter and ordering strings differ.
            lContratos = contrato.listarData(texto, comandoOrder, false, false,1);

            var listaComissao = new List<Comissao>();
            Motorista motorista = new Motorista();
            Destino destino = new Destino();


            // A null result returns before the viewer is touched, so the previously displayed
            // report stays on screen.
            if (lContratos == null)
                return;

            foreach (var item in lContratos)
            {
                if (item.idMotorista1 > 0)
                {
                    Comissao comissao = new Comissao();
                    comissao.data = item.dataSaida;
                    comissao.contrato = item.contrato;

                    // carregar returns the loaded object, which replaces the reused Motorista
                    // reference. Each row therefore copies the name string at that moment, and the
                    // next iteration loading another driver does not affect it.
                    motorista = motorista.carregar(item.idMotorista1);
                    comissao.motorista = motorista.nome;

                    destino = destino.carregar(item.idDestino);
                    comissao.destino = destino.destino;

                    comissao.valorViagem = item.valorCombinado;
                    comissao.valorComissao = item.comissaoMot1;
                    comissao.carro = item.carro;
                    listaComissao.Add(comissao);
                }

                if (item.idMotorista2 > 0)
                {
                    var comissao = new Comissao();
                    comissao.data = item.dataSaida;
                    comissao.contrato = item.contrato;

                    motorista = motorista.carregar(item.idMotorista2);
                    comissao.motorista = motorista.nome;

                    destino = destino.carregar(item.idDestino);
                    comissao.destino = destino.destino;

                    comissao.valorViagem = item.valorCombinado;
                    comissao.valorComissao = item.comissaoMot2;
                    comissao.carro = item.carro;
                    listaComissao.Add(comissao);

                }
            }

            var valorTotal = 0.00;

            // The report definition is switched before SetParameters so that the "titulo" and
            // "valorTotal" parameters are applied to this report rather than to the one previously
            // loaded.
            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios02Comissao.rdlc";
            ReportParameter[] reportParameters = new ReportParameter[2];
            reportParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("titulo", strTitulo);
            reportParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorTotal.ToString());
            reportViewer1.LocalReport.SetParameters(reportParameters);

            // Sorting in memory by driver name, then date, overrides the query's date-only order,
            // so each driver's commissions appear together.
            listaComissao = listaComissao.OrderBy(com => com.motorista).ThenBy(com => com.data).ToList();

            ComissaoBindingSource.DataSource = listaComissao;
            reportViewer1.RefreshReport();


        }

        /// <summary>
        /// Uses the same period, confirmed-status and optional car filter, ordered by car then
        /// departure date. The contract list itself is bound as the data source instead of being
        /// converted into commission rows.
        /// </summary>
        private void btnDiasViagem_Click(object sender, EventArgs e)
        {
            string texto = "";
            string comandoOrder = " order by c.carro, c.dataSaida";

            string strDataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string strDataFinal = Validacoes.dataBD(txtDataFinal.Text);
            string strTitulo = "Dias de Viagem - Período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            texto = " where c.dataSaida between '" + strDataInicial + "' and '" + strDataFinal + "'";
            texto += " and c.situacao = 'CONFIRMADA'";

            if (rbtCarro.Checked == true)
            {
                texto = texto + " and c.carro = " + int.Parse(cboFrota.Text);

                strTitulo = strTitulo + " - Carro: " + cboFrota.Text;
            }
                
            var contrato = new Contrato();
            var lContratos = new List<Contrato>();
            lContratos = contrato.listarData(texto, comandoOrder, false, false,1);

            double valorTotal = 0.00;

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios02DiasViagem.rdlc";
            ReportParameter[] reportParameters = new ReportParameter[2];
            reportParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("titulo", strTitulo);
            reportParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorTotal.ToString());
            reportViewer1.LocalReport.SetParameters(reportParameters);

            
            ComissaoBindingSource.DataSource = lContratos;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Revenue per fleet: sums valorCombinado across the returned contracts and passes the
        /// total as a string. For example, contracts worth 1500 and 800 give "2300" formatted with
        /// the current culture.
        /// </summary>
        private void btnFaturamento01_Click(object sender, EventArgs e)
        {
            string texto = "";
            string comandoOrder = " order by c.carro, c.dataSaida";

            string strDataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string strDataFinal = Validacoes.dataBD(txtDataFinal.Text);
            string strTitulo = "Faturamento no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            texto = " where c.dataSaida between '" + strDataInicial + "' and '" + strDataFinal + "'";
            texto += " and c.situacao = 'CONFIRMADA'";

            if (rbtCarro.Checked == true)
            {
                texto = texto + " and c.carro = " + int.Parse(cboFrota.Text);

                strTitulo = strTitulo + " - Carro: " + cboFrota.Text;
            }

            var contrato = new Contrato();
            var lContratos = new List<Contrato>();
            lContratos = contrato.listarData(texto, comandoOrder, false, false,1);

            var valorTotal = 0.00;

            if (lContratos == null)
                return;

            // Count() on a List resolves to the LINQ extension, which returns the list's Count, so
            // the loop visits each contract once.
            for (int i = 0; i < lContratos.Count() ; i++)
            {
                valorTotal = valorTotal + lContratos[i].valorCombinado; 
            }

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios02Faturamento01.rdlc";
            ReportParameter[] reportParameters = new ReportParameter[2];
            reportParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("titulo", strTitulo);
            reportParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorTotal.ToString());
            reportViewer1.LocalReport.SetParameters(reportParameters);


            ComissaoBindingSource.DataSource = lContratos;
            reportViewer1.RefreshReport();

        }

        /// <summary>
        /// Same revenue total as the fleet report, but ordered by contract type (ct.tipo) then
        /// date, and rendered with the type-grouped report definition.
        /// </summary>
        private void btnFaturamento02_Click(object sender, EventArgs e)
        {
            string texto = "";
            string comandoOrder = " order by ct.tipo, c.dataSaida";

            string strDataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string strDataFinal = Validacoes.dataBD(txtDataFinal.Text);
            string strTitulo = "Faturamento no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            texto = " where c.dataSaida between '" + strDataInicial + "' and '" + strDataFinal + "'";
            texto += " and c.situacao = 'CONFIRMADA'";

            if (rbtCarro.Checked == true)
            {
                texto = texto + " and c.carro = " + int.Parse(cboFrota.Text);

                strTitulo = strTitulo + " - Carro: " + cboFrota.Text;
            }

            var contrato = new Contrato();
            var lContratos = new List<Contrato>();
            lContratos = contrato.listarData(texto, comandoOrder, false, false,1);
            
            if (lContratos == null)
                return;

            double valorTotal = 0.00;

            foreach (var item in lContratos)
            {
                valorTotal = valorTotal + item.valorCombinado;
            }

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportRelatorios02Faturamento02.rdlc";
            ReportParameter[] reportParameters = new ReportParameter[2];
            reportParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("titulo", strTitulo);
            reportParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorTotal.ToString());
            reportViewer1.LocalReport.SetParameters(reportParameters);

            ComissaoBindingSource.DataSource = lContratos;
            reportViewer1.RefreshReport();
        }

        private void FrmContratoRelatorio02_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Releases the separate application domain the local report uses for expression
            // processing, so it does not outlive the form.
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

        /// <summary>
        /// Expense report for the period, optionally narrowed to one expense item and/or one car.
        /// The grouping radio buttons pick both the sort order and which of the two report
        /// definitions is rendered.
        /// </summary>
        private void btnDespesasViagem_Click(object sender, EventArgs e)
        {
            string strDataInicial = Validacoes.dataBD(txtDataInicial.Text);
            string strDataFinal = Validacoes.dataBD(txtDataFinal.Text);
            string strTitulo = "Despesas no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text;

            string comandoOrder = " order by";
            // Unlike the contract reports, the expense date (d.data) is filtered with explicit >=
            // and <= bounds, and no situacao condition is applied.
            string texto = " where d.data >= '" + strDataInicial + "' and d.data <= '" + strDataFinal + "'";

            if (rbtDespesasItem.Checked == true)
            {
                // Single quotes in the item text are doubled so the description stays a single SQL
                // string literal. For example, an item called O'Brien becomes 'O''Brien'.
                texto = texto + " and d.item = '" + cboDespesasItens.Text.Replace("'", "''") + "'";

                strTitulo = strTitulo + " - Tipo: " + cboDespesasItens.Text;
            }

            if (rbtCarro.Checked == true)
            {
                texto = texto + " and c.carro = " + int.Parse(cboFrota.Text);

                strTitulo = strTitulo + " - Carro: " + cboFrota.Text;
            }

            // comandoOrder starts as a bare " order by" and one of the two branches always
            // completes it, grouping either by car or by expense item before date.
            if (rbtGrupoCarro.Checked == true)
                comandoOrder = comandoOrder + " c.carro, d.data";
            else
                comandoOrder = comandoOrder + " d.item, d.data";

            Despesas despesas = new Despesas();
            List<Despesas> lDespesas = new List<Despesas>();
            lDespesas = despesas.listar2(texto, comandoOrder);

            // Subreports inside the expense reports obtain their rows through this handler, subscribed
            // once however many times the button is clicked.
            reportViewer1.LocalReport.SubreportProcessing -= LocalReport_SubreportProcessing;
            reportViewer1.LocalReport.SubreportProcessing += LocalReport_SubreportProcessing;

            if (rbtGrupoCarro.Checked == true)
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportDespesaViagem2.rdlc";
            else
                reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportDespesaViagem3.rdlc";

            // The expense reports receive only the "titulo" parameter; no total is passed.
            ReportParameter[] reportParameters = new ReportParameter[1];
            reportParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("titulo", strTitulo);

            reportViewer1.LocalReport.SetParameters(reportParameters);
            ComissaoBindingSource.DataSource = lDespesas;
            reportViewer1.RefreshReport();


        }

        /// <summary>
        /// Supplies data to a subreport according to its ReportPath. Each request reads the first
        /// value of the subreport's contract parameter and parses it as an integer. Paths other
        /// than the two handled here get no data source added.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            if (e.ReportPath == "ReportAcertoLista")
            {
                // Each instance of the acerto subreport loads the expenses of its own contract and
                // exposes them under the dataset name "DataSetAcerto", which the subreport must
                // declare.
                int cod = int.Parse(e.Parameters["idcontrato"].Values[0]);
                Despesas despesas = new Despesas();
                List<Despesas> lista = new List<Despesas>();
                lista = despesas.listar(cod);
                e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSetAcerto", lista));
            }

            else if (e.ReportPath == "ReportConferenciaSuprimentos")
            {
                int cod = int.Parse(e.Parameters["idContrato"].Values[0]);
                // The conference supplies (type 2) that this contract carries.
                var textofiltro = " where tipo = 2 and suprimento in (select suprimento from contratosSuprimentos where idContrato = " + cod + ")";

                Suprimentos suprimento = new Suprimentos();
                List<Suprimentos> lsuprimento = new List<Suprimentos>();
                // The supplies list is exposed as "DataSetSuprimentos", and the subreport's
                // dataset must use that exact name.
                lsuprimento = suprimento.listar(textofiltro);
                e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSetSuprimentos", lsuprimento));
            }

        }

    }
}
