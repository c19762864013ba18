/*
 * Prints the transfer contract. The constructor passes the report name and ten parameter
 * name/value pairs to definir. The contract is loaded only in Load, from Global.t_contrato, and
 * then handed to mostrar. Subreport data depends on that loaded contract, so the passenger list
 * relies on Load having already run.
 */
using System;
using Microsoft.Reporting.WinForms;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo.Transfer
{
    // Contrato de transfer impresso: o contrato Global.t_contrato (id), o navio e o contratante passados,
    // os passageiros e as cláusulas de T_ContratoItens.
    public class FrmT_ContratoRelatorio : FrmImpressao
    {
        T_Contrato contrato = new T_Contrato();

        public FrmT_ContratoRelatorio(string valorExtenso, string dataExtenso, string navioNome, string navioPorto, string navioDataSaida,
            string navioDataVolta, string navioHoraSaida, string navioHoraVolta, string valorExtenso1, string contratante)
        {
            Text = "Contrato de Transfer.";
            // Arguments after the report name alternate parameter name and value; a new parameter
            // must be added as a pair.
            definir("ReportT_Contrato", "valorExtenso", valorExtenso, "dataExtenso", dataExtenso, "navioNome", navioNome, "navioPorto", navioPorto,
                "navioDataSaida", navioDataSaida, "navioDataVolta", navioDataVolta, "navioHoraSaida", navioHoraSaida, "navioHoraVolta", navioHoraVolta,
                "valorExtenso1", valorExtenso1, "contratante", contratante);
            Load += FrmT_ContratoRelatorio_Load;
        }

        private void FrmT_ContratoRelatorio_Load(object sender, EventArgs e)
        {
            // Global.t_contrato must be set before the form is shown.
            contrato = contrato.carregar(Global.t_contrato);
            mostrar(contrato);
        }

        protected override void subrelatorio(SubreportProcessingEventArgs e)
        {
            // Any subreport other than the passenger list receives the clauses dataset.
            if (e.ReportPath == "ReportT_Passageiros")
            {
                // Passengers are fetched by contract number, not by record id.
                e.DataSources.Add(new ReportDataSource("DataSetPassageiros", new T_Passageiros().listar(contrato.contrato)));
            }
            else
            {
                e.DataSources.Add(new ReportDataSource("DataSetItens", new T_ContratoItens().listar()));
            }
        }
    }
}
