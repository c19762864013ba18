using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Turismo.Negocio;

namespace Turismo.Interface
{
    // Base das impressões (contrato, relatório de viagem, recibos, ordens de serviço...): o ReportViewer
    // com a definição <Nome>.rdlc do namespace do formulário, os parâmetros e as linhas de "DataSet1".
    public partial class FrmImpressao : Form
    {
        public FrmImpressao()
        {
            InitializeComponent();
            reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
        }

        // A definição vem antes dos parâmetros, que são conferidos com ela: nome, valor, nome, valor...
        protected void definir(string relatorio, params string[] parametros)
        {
            reportViewer1.LocalReport.ReportEmbeddedResource = GetType().Namespace + "." + relatorio + ".rdlc";
            reportViewer1.LocalReport.SetParameters(Enumerable.Range(0, parametros.Length / 2)
                .Select(i => new ReportParameter(parametros[2 * i], parametros[2 * i + 1])).ToArray());
        }

        protected void mostrar(object dados)
        {
            DadosBindingSource.DataSource = dados;
            reportViewer1.RefreshReport();
        }

        protected virtual void subrelatorio(SubreportProcessingEventArgs e)
        {
        }

        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e) => subrelatorio(e);

        // Relatórios de um período mostram o painel de datas; "Atualizar Relatório" chama relatorio().
        protected void periodo() => panelPeriodo.Visible = true;

        protected virtual void relatorio(string dataInicial, string dataFinal)
        {
        }

        protected string textoPeriodo => txtDataInicial.Text + " à " + txtDataFinal.Text;

        private void btnRelatorio_Click(object sender, EventArgs e) => relatorio(Validacoes.dataBD(txtDataInicial.Text), Validacoes.dataBD(txtDataFinal.Text));

        private void FrmImpressao_FormClosing(object sender, FormClosingEventArgs e) => reportViewer1.LocalReport.ReleaseSandboxAppDomain();
    }
}
