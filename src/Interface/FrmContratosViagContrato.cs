/*
 * Prints the charter contract. The constructor passes the amount and date in words, the
 * currency-formatted amount, the company details, the stickers and the accessories as report
 * parameters. On Load, the contract whose id is in Global.contrato is loaded and shown, and the
 * clauses subreport is filled from the ContratoItens list.
 */
using System;
using Microsoft.Reporting.WinForms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    // Contrato de fretamento impresso: o contrato Global.contrato (id), os dados da empresa passados
    // e as cláusulas de ContratoItens.
    public class FrmContratosViagContrato : FrmImpressao
    {
        public FrmContratosViagContrato(string valorExtenso, string dataExtenso, double valor, string empresa, string empEndereco, string empBairro,
            string empCep, string empFone, string empCidade, string empCnpj, string empInscrEstadual, string empEmail, string empEstado,
            string adesivos, string acessorios)
        {
            Text = "Contrato de Viagem.";
            // The "C" format applies the current culture's currency symbol and separators to
            // valor.
            definir("ReportContratoViagem", "valorExtenso", valorExtenso, "dataExtenso", dataExtenso, "valor", valor.ToString("C"),
                "empresa", empresa, "empEndereco", empEndereco, "empBairro", empBairro, "empCep", empCep, "empFone", empFone,
                "empCidade", empCidade, "empCnpj", empCnpj, "empInscrEstadual", empInscrEstadual, "empEmail", empEmail,
                "empEstado", empEstado, "adesivos", adesivos, "acessorios", acessorios);
            Load += FrmContratosViagContrato_Load;
        }

        /// <summary>
        /// Global.contrato is read at Load, not in the constructor, so it must hold the contract id
        /// before the form is shown.
        /// </summary>
        private void FrmContratosViagContrato_Load(object sender, EventArgs e) => mostrar(new Contrato().carregar(Global.contrato));

        /// <summary>
        /// Each subreport request receives the whole ContratoItens list under the name
        /// DataSetItens.
        /// </summary>
        protected override void subrelatorio(SubreportProcessingEventArgs e) => e.DataSources.Add(new ReportDataSource("DataSetItens", new ContratoItens().listar()));
    }
}
