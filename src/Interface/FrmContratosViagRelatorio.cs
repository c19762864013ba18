/*
 * Prints the drivers' trip report. The constructor passes the amount and date in words, both
 * drivers, the customer, the person responsible and the phone as parameters. On Load, the contract
 * in Global.contrato is loaded into the field, and the subreport then reads the itinerary of that
 * contract's destination.
 */
using System;
using Microsoft.Reporting.WinForms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    // Relatório de viagem para os motoristas: o contrato Global.contrato (id) e o itinerário do destino.
    public class FrmContratosViagRelatorio : FrmImpressao
    {
        /// <summary>
        /// Replaced in Load by the loaded contract before mostrar runs. The itinerary subreport
        /// takes its idDestino from here.
        /// </summary>
        Contrato contrato = new Contrato();

        public FrmContratosViagRelatorio(string valorExtenso, string dataExtenso, string motorista1, string motorista2, string cliente,
            string responsavel, string fone)
        {
            Text = "Relatório de Viagem.";
            definir("ReportContratoViagemRelatorio", "valorExtenso", valorExtenso, "dataExtenso", dataExtenso, "motorista1", motorista1,
                "motorista2", motorista2, "cliente", cliente, "responsavel", responsavel, "fone", fone);
            Load += FrmContratosViagRelatorio_Load;
        }

        private void FrmContratosViagRelatorio_Load(object sender, EventArgs e)
        {
            contrato = contrato.carregar(Global.contrato);
            mostrar(contrato);
        }

        /// <summary>
        /// The Destino is loaded again on every subreport request, and its itinerarios list is
        /// passed as DataSetItinerario.
        /// </summary>
        protected override void subrelatorio(SubreportProcessingEventArgs e) =>
            e.DataSources.Add(new ReportDataSource("DataSetItinerario", new Destino().carregar(contrato.idDestino).itinerarios));
    }
}
