using Turismo.Entidades;

namespace Turismo.Interface
{
    // Ordens de Serviço: as viagens confirmadas do período, pela data de saída, uma ordem cada.
    public class FrmContratosRelOrdem : FrmImpressao
    {
        public FrmContratosRelOrdem()
        {
            Text = "Ordens de Serviço.";
            periodo();
        }

        protected override void relatorio(string dataInicial, string dataFinal)
        {
            string condicao = " where c.dataSaida between '" + dataInicial + "' and '" + dataFinal + "' and c.situacao = 'CONFIRMADA'";
            definir("ReportOrdemServico", "titulo", "Ordens de Serviço - Período de " + textoPeriodo);
            mostrar(new Contrato().listarData(condicao, " order by c.dataSaida", false, false, 1));
        }
    }
}
