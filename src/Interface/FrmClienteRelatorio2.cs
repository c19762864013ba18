/*
 * Builds the customer loyalty report for the period passed to relatorio. Confirmed contracts whose
 * departure date falls in the period are grouped per customer. Each group becomes one Fidelizacao
 * with its trip count and summed agreed value, and the list goes to the ReportFidelizacao report.
 */
using System.Collections.Generic;
using System.Linq;
using Turismo.Entidades;

namespace Turismo.Interface
{
    // Fidelização de Clientes: cada cliente com as viagens confirmadas do período e o valor delas,
    // mais viagens primeiro.
    public class FrmClienteRelatorio2 : FrmImpressao
    {
        public class Fidelizacao
        {
            public string cliente { get; set; }
            public int viagens { get; set; }
            public double valor { get; set; }
        }

        public FrmClienteRelatorio2()
        {
            Text = "Fidelização de Clientes.";
            periodo();
        }

        protected override void relatorio(string dataInicial, string dataFinal)
        {
            // between includes both the start date and the end date.
            string condicao = " where c.dataSaida between '" + dataInicial + "' and '" + dataFinal + "' and c.situacao = 'CONFIRMADA'";
            // A null result becomes an empty list, so the report shows a total of 0.
            List<Contrato> contratos = new Contrato().listarData(condicao, " order by cl.nome", false, false, 1) ?? new List<Contrato>();
            // The customer name comes from the first contract in the group. Ties on trip count put
            // the higher value first, so A with 3 trips worth 900 follows B with 3 trips worth
            // 1200.
            List<Fidelizacao> clientes = contratos.GroupBy(c => c.idCliente)
                .Select(g => new Fidelizacao { cliente = g.First().cliente, viagens = g.Count(), valor = g.Sum(c => c.valorCombinado) })
                .OrderByDescending(f => f.viagens).ThenByDescending(f => f.valor).ToList();
            // The total is the number of customers, not the number of trips.
            definir("ReportFidelizacao", "titulo", "Fidelização de Clientes - Período de " + textoPeriodo, "total", clientes.Count.ToString());
            mostrar(clientes);
        }
    }
}
