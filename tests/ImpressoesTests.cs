/*
 * Checks the print and report forms for contracts, trips, receipts, service orders, client loyalty
 * and the montagem check. Every test starts from the January contracts that
 * Cenario.ContratosDeJaneiro seeds. Each form is shown and then inspected through Grade, which
 * returns the rows bound to a named data set, and Parametros, which returns report parameters as
 * "name: value" text. Several forms read their contract from Global.contrato or permissions from
 * Perfil. Those static values are set before Show, and Perfil.montagem is reset afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;
using Xunit;

namespace Turismo.Tests
{
    /// <summary>
    /// The SQL Server fixture is shared across the class.
    /// </summary>
    public class ImpressoesTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the January scenario is seeded again
        /// before each one.
        /// </summary>
        public ImpressoesTests(ServidorSql servidor) => Cenario.ContratosDeJaneiro();

        [Fact]
        public void ContratoImpressoComEmpresaEClausulas()
        {
            // The clause is inserted first so the DataSetItens grid has a known single row to
            // check.
            new ContratoItens().insert(new ContratoItens { titulo = "DO PAGAMENTO", numero = "1", item = "Pagamento na assinatura." });
            using (FrmContratosViagContrato form = new FrmContratosViagContrato("cinco mil reais", "Araucária, 1 de dezembro de 2026", 5000,
                "TURISMO ARAUCÁRIA", "AV. DAS ARAUCÁRIAS", "CENTRO", "83700-000", "41 3642-0000", "ARAUCÁRIA", "98.765.432/0001-10", "ISENTO",
                "contato@turismo.com.br", "PR", " *ÁGUA MINERAL( 24 )", " *TV"))
            {
                // The contract number is set after construction but before Show, which is when the
                // form loads its data.
                Global.contrato = 1;
                form.Show();
                Assert.Equal(new[] { "VIAÇÃO EXEMPLO LTDA" }, form.Grade("DataSet1").Coluna(4));
                // The 5000 passed to the constructor reaches the report formatted as currency, "R$
                // 5.000,00".
                Assert.Contains("valor: R$ 5.000,00", form.Parametros());
                Assert.Contains("empresa: TURISMO ARAUCÁRIA", form.Parametros());
                Assert.Contains("adesivos:  *ÁGUA MINERAL( 24 )", form.Parametros());
                Assert.Equal(new[] { "Pagamento na assinatura." }, form.Grade("DataSetItens").Coluna(2));
            }
        }

        [Fact]
        public void RelatorioDeViagemComItinerario()
        {
            // The FOZ destination id comes from the seeded data, so the itinerary attaches to the
            // contract 1 trip.
            int foz = new Destino().listarDestino("FOZ").Single().id;
            new Itinerario().insert(new Itinerario { idDestino = foz, sequencia = 1, itinerario = "CURITIBA" });
            new Itinerario().insert(new Itinerario { idDestino = foz, sequencia = 2, itinerario = "CASCAVEL" });
            using (FrmContratosViagRelatorio form = new FrmContratosViagRelatorio("cinco mil reais", "Araucária, 1 de dezembro de 2026",
                "JOÃO SILVA", "PEDRO COSTA", "VIAÇÃO EXEMPLO LTDA", "MARIA LIMA", "41 3333-1111"))
            {
                Global.contrato = 1;
                form.Show();
                Assert.Equal(new[] { "FOZ DO IGUAÇU" }, form.Grade("DataSet1").Coluna(3));
                Assert.Contains("motorista2: PEDRO COSTA", form.Parametros());
                // The two stops come back in the order of their sequencia values, 1 then 2.
                Assert.Equal(new[] { "CURITIBA", "CASCAVEL" }, form.Grade("DataSetItinerario").Coluna(1));
            }
        }

        [Fact]
        public void ReciboImpresso()
        {
            // The only payment listed for 1 supplies the receipt id the form needs.
            Pagamentos recibo = new Pagamentos().listar(1).Single();
            using (FrmRecibos form = new FrmRecibos("VIAÇÃO EXEMPLO LTDA", recibo.id, "dois mil reais", "Araucária, 10 de janeiro de 2027"))
            {
                form.Show();
                // Column 3 holds the amount and column 5 the payment kind of that receipt.
                Assert.Equal(new[] { "2000" }, form.Grade("DataSet1").Coluna(3));
                Assert.Equal(new[] { "ENTRADA" }, form.Grade("DataSet1").Coluna(5));
                Assert.Contains("valorExtenso: dois mil reais", form.Parametros());
            }
        }

        [Fact]
        public void OrdensDeServicoEFidelizacaoDoPeriodo()
        {
            // Contract 4 was requested on 5 January but leaves on 15 February. The January order
            // list below still shows only contracts 1 and 2.
            new Contrato().insert(new Contrato { id = 4, contrato = 4, tipoComissao = 1, idCliente = new Cliente().listarNome("EXEMPLO").Single().id,
                idDestino = new Destino().listarDestino("CURITIBA").Single().id, carro = 20, situacao = "CONFIRMADA",
                dataSolicitacao = new DateTime(2027, 1, 5), dataSaida = new DateTime(2027, 2, 15), dataRetorno = new DateTime(2027, 2, 15), valorCombinado = 700 });
            using (FrmContratosRelOrdem form = new FrmContratosRelOrdem())
            {
                form.Show();
                // Periodo sets the date range before the report button is pressed, and that range
                // appears in the title parameter.
                form.Periodo(new DateTime(2027, 1, 1), new DateTime(2027, 1, 31));
                form.Campo<Button>("btnRelatorio").PerformClick();
                Assert.Equal(new[] { "1", "2" }, form.Grade("DataSet1").Coluna(0));
                Assert.Contains("titulo: Ordens de Serviço - Período de 01/01/2027 à 31/01/2027", form.Parametros());
            }
            using (FrmClienteRelatorio2 form = new FrmClienteRelatorio2())
            {
                form.Show();
                form.Periodo(new DateTime(2027, 1, 1), new DateTime(2027, 12, 31));
                form.Campo<Button>("btnRelatorio").PerformClick();
                // This report covers the whole year. VIAÇÃO EXEMPLO's 5700 includes the 700 of
                // contract 4 added above, and both clients are listed in that order.
                Assert.Equal(new[] { "VIAÇÃO EXEMPLO LTDA", "ANA SOUZA" }, form.Grade("DataSet1").Coluna(0));
                Assert.Equal(new[] { "2", "1" }, form.Grade("DataSet1").Coluna(1));
                Assert.Equal(new[] { "5700", "1000" }, form.Grade("DataSet1").Coluna(2));
            }
        }

        [Fact]
        public void ConferenciaMarcadaSoPeloSetorDoUsuario()
        {
            Contrato contrato = new Contrato();
            // Contract 2 gets a montagem history line, so it shows up on the conference screen.
            contrato.GravaMontagem(0, "ENVIADO p/ Montagem - 05/01/2027 10:00:00, \n", 2);
            Perfil.usuario = "MONTADOR";
            // With every sector off, the montagem button starts disabled.
            Perfil.montagem = Perfil.financeiro = Perfil.trafego = false;
            using (FrmConferencia form = new FrmConferencia())
            {
                form.Show();
                Assert.False(form.Campo<Button>("btnMontagem").Enabled);
            }
            // The flag is set before the second form is built, and the finally block resets it so
            // the static profile does not reach other tests.
            Perfil.montagem = true;
            try
            {
                using (FrmConferencia form = new FrmConferencia())
                {
                    form.Show();
                    DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                    Assert.Equal(new[] { "2" }, grid.Coluna(2));
                    Assert.Equal(new[] { "False" }, grid.Coluna(5));
                    Assert.False(form.Campo<Button>("btnFinanceiro").Enabled);
                    // Column 3 of row 0 is clicked so btnMontagem acts on contract 2; column 5
                    // then changes from False to True.
                    grid.ClicarCelula(3, 0);
                    form.Campo<Button>("btnMontagem").PerformClick();
                    Assert.Equal(new[] { "True" }, grid.Coluna(5));
                    Contrato salvo = contrato.getConferencias(2);
                    Assert.Equal(1, salvo.checkMontagem);
                    // The new CONFERIDO entry comes first and ends with the user name, followed by
                    // the earlier ENVIADO line, so history lines are prepended.
                    Assert.StartsWith("CONFERIDO Montagem - ", salvo.Montagem);
                    Assert.Contains(" - MONTADOR, \nENVIADO p/ Montagem", salvo.Montagem);
                    Assert.Equal(salvo.Montagem, form.Campo<TextBox>("txtMontagem").Text);
                }
            }
            finally
            {
                Perfil.montagem = false;
            }
        }
    }
}
