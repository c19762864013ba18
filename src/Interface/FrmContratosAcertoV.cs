/*
 * Shows the trip settlement report for the contract whose id is in Global.contrato, and fills its
 * subreports with car and expense lists. The constructor passes the driver, contractor and amount
 * values as report parameters. Load fetches the contract and binds it. The subreport handler reads
 * the loaded contract, so it relies on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;
using Microsoft.Reporting.WinForms;

namespace Turismo.Interface
{
    public partial class FrmContratosAcertoV : Form
    {
        /// <summary>
        /// Replaced in Load by the loaded contract; the subreport handler reads its car code from
        /// here.
        /// </summary>
        Turismo.Entidades.Contrato contrato = new Turismo.Entidades.Contrato();
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();
        int codigoCarro = 0;

        public FrmContratosAcertoV(string motorista1, string motorista2, string contratante, string responsavel,
            double vale1, double vale2, double valorTotal1, double valorTotal2)
        {
            InitializeComponent();
            // The doubles become text with the current culture, so the report gets "150,5" or
            // "150.5" depending on machine settings.
            ReportParameter[] parametro = 
            {                
                new ReportParameter("motorista1", motorista1),
                new ReportParameter("motorista2", motorista2),
                new ReportParameter("contratante", contratante),
                new ReportParameter("responsavel", responsavel),
                new ReportParameter("vale1", vale1.ToString()),
                new ReportParameter("vale2", vale2.ToString()),
                new ReportParameter("valorTotal1", valorTotal1.ToString()),
                new ReportParameter("valorTotal2", valorTotal2.ToString())
            };
            this.reportViewer1.LocalReport.SetParameters(parametro); 
        }

        private void FormContratosAcertoV_Load(object sender, EventArgs e)
        {
            // Subscribing before RefreshReport means the subreports get their data sources on the
            // first render.
            this.reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            contrato = contrato.carregar(Turismo.Entidades.Global.contrato);
            this.ContratoBindingSource.DataSource = contrato;
            this.reportViewer1.RefreshReport();
        }

        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            codigoCarro = contrato.carro;
            Carro carro = new Carro();
            List<Carro> cars = new List<Carro>();
            cars = carro.listarCarro(codigoCarro);

            // Added for every subreport, whatever its path, so each one finds the car list.
            e.DataSources.Add(new ReportDataSource("DataSetCarro", cars));

            if ((e.ReportPath == "ReportAcertoLista"))
            {
                // Read from the subreport's idcontrato parameter; int.Parse throws if the value is
                // not an integer.
                int idContrato = int.Parse(e.Parameters["idcontrato"].Values[0]);
                
                Despesas despesa = new Despesas();
                List<Despesas> desp = new List<Despesas>();
                desp = despesa.listar(idContrato);

                e.DataSources.Add(new ReportDataSource("DataSetAcerto", desp));
            }
        }
    }
}
