using System;
using Microsoft.Reporting.WinForms;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo.Transfer
{
    // Voucher do transfer: o contrato Global.t_contrato (id) com o contratante, o navio e os passageiros.
    public class FrmT_ContratoVoucher : FrmImpressao
    {
        T_Contrato contrato = new T_Contrato();

        public FrmT_ContratoVoucher(string dataExtenso)
        {
            Text = "Voucher.";
            definir("ReportT_Voucher", "dataExtenso", dataExtenso);
            Load += FrmT_ContratoVoucher_Load;
        }

        private void FrmT_ContratoVoucher_Load(object sender, EventArgs e)
        {
            // Global.t_contrato must be set before the form loads.
            contrato = contrato.carregar(Global.t_contrato);
            // The ship's name, itinerary and dates, and the contratante's name, overwrite the
            // contract's fields before printing. The voucher therefore shows the current ship and
            // contratante data.
            T_Navio navio = new T_Navio().carregar(contrato.idNavio);
            contrato.navio = navio.navio;
            contrato.roteiro = navio.roteiro;
            contrato.saida = navio.data_saida;
            contrato.retorno = navio.data_volta;
            contrato.contratante = new T_Contratante().carregar(contrato.idContratante).nome;
            mostrar(contrato);
        }

        /// <summary>
        /// Every subreport here gets the passenger list for the contract number loaded in Load.
        /// </summary>
        protected override void subrelatorio(SubreportProcessingEventArgs e) =>
            e.DataSources.Add(new ReportDataSource("DataSetPassageiros", new T_Passageiros().listar(contrato.contrato)));
    }
}
