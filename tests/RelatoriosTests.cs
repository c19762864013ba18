/*
 * Checks the report forms over the January contracts that Cenario.ContratosDeJaneiro seeds. The
 * reports cover trips, finance, operations, commissions, birthdays and trip settlement, plus
 * Contrato's summing queries. Each test sets a date range with Periodo and chooses options with
 * radio buttons. It then presses a button and reads the bound rows through Grade and the report
 * parameters through Parametros. The Janeiro and Clicar helpers let one open form be run many
 * times, and the option choices made earlier stay on the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;
using Xunit;

namespace Turismo.Tests
{
    public class RelatoriosTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// The scenario is seeded again for every test, because xUnit builds a new instance per
        /// test.
        /// </summary>
        public RelatoriosTests(ServidorSql servidor) => Cenario.ContratosDeJaneiro();

        /// <summary>
        /// The range ends on the last day of the month: the first day plus one month minus one day.
        /// For mes 1 that is 2027-01-01 to 2027-01-31, and for mes 2 it is 2027-02-01 to
        /// 2027-02-28.
        /// </summary>
        static void Janeiro(Form form, int mes = 1) => form.Periodo(new DateTime(2027, mes, 1), new DateTime(2027, mes, 1).AddMonths(1).AddDays(-1));

        static void Clicar(Form form, string botao, params string[] marcar)
        {
            // Radio buttons checked in earlier calls stay checked, so each call changes only the
            // options it names.
            foreach (string r in marcar)
            {
                form.Campo<RadioButton>(r).Checked = true;
            }
            form.Clicar(botao);
        }

        [Fact]
        public void ViagensPorDataDestinoClienteEFiltros()
        {
            using (FrmContratosRelatorio01 form = new FrmContratosRelatorio01())
            {
                form.Show();
                Janeiro(form);
                Clicar(form, "btnRelatorio");
                // The default report lists confirmed trips 1 and 2 by departure date, and the
                // total parameter counts those two.
                Assert.Equal(new[] { "1", "2" }, form.Grade("DataSetContrato").Coluna(2));
                Assert.Contains("titulo: Viagens Confirmadas - Sequência: Data de Saída", form.Parametros());
                Assert.Contains("total: 2", form.Parametros());
                // The end date is passed to the report as yyyyMMdd text.
                Assert.Contains("dataFinal: 20270131", form.Parametros());

                // The general option lists all three January contracts, here grouped by
                // destination.
                Clicar(form, "btnRelatorio", "rbtRelGeral", "rbtDestino");
                Assert.Equal(new[] { "CURITIBA", "CURITIBA", "FOZ DO IGUAÇU" }, form.Grade("DataSetContrato").Coluna(0));
                Clicar(form, "btnRelatorio", "rbtCliente");
                Assert.Equal(new[] { "ANA SOUZA", "VIAÇÃO EXEMPLO LTDA", "VIAÇÃO EXEMPLO LTDA" }, form.Grade("DataSetContrato").Coluna(0));
                Clicar(form, "btnRelatorio", "rbtCarro", "rbt1001_1500");
                // The vehicle option with the rbt1001_1500 filter leaves only vehicle 12.
                Assert.Equal(new[] { "12" }, form.Grade("DataSetContrato").Coluna(0));
                Clicar(form, "btnRelatorio", "rbtReabreLicenca");
                Assert.Equal(new[] { "0" }, form.Grade("DataSetContrato").Coluna(2));
                Clicar(form, "btnRelatorio", "rbtSegmento");
                Assert.Equal(new[] { "EMPRESA", "ESCOLAR" }, form.Grade("DataSetContrato").Coluna(0));

                // February has no departures, so the grid is empty and the total is 0.
                Janeiro(form, 2);
                Clicar(form, "btnRelatorio", "rbtData");
                Assert.Empty(form.Grade("DataSetContrato").Rows);
                Assert.Contains("total: 0", form.Parametros());
            }
        }

        [Fact]
        public void FinanceiroComissoesFaturamentoEDespesas()
        {
            using (FrmContratosRelatorio02 form = new FrmContratosRelatorio02())
            {
                form.Show();
                Janeiro(form);
                Clicar(form, "btnComissoes");
                DataGridView grade = form.Grade("DataSet1");
                // Three commission rows come back for the two drivers, with their amounts in
                // column 6.
                Assert.Equal(new[] { "JOÃO SILVA", "PEDRO COSTA", "PEDRO COSTA" }, grade.Coluna(0));
                Assert.Equal(new[] { "150", "100", "80" }, grade.Coluna(6));

                Clicar(form, "btnFaturamento01");
                Assert.Equal(new[] { "12", "20" }, form.Grade("DataSet1").Coluna(0));
                // Billing totals 6000 for the two confirmed contracts, split between vehicles 12
                // and 20.
                Assert.Contains("valorTotal: 6000", form.Parametros());
                Clicar(form, "btnFaturamento02");
                Assert.Equal(new[] { "MICRO", "ÔNIBUS" }, form.Grade("DataSet1").Coluna(0));

                // o contrato 1 leva a ÁGUA MINERAL; o KIT LANCHE, também de conferência, vai só no contrato 2
                new Suprimentos().insert(new Suprimentos { suprimento = "KIT LANCHE", tipo = 2, qtde = "40" });
                new ContratosSuprimentos().insert(new ContratosSuprimentos { idContrato = 1, suprimento = "ÁGUA MINERAL", qtdade = 24 });
                new ContratosSuprimentos().insert(new ContratosSuprimentos { idContrato = 2, suprimento = "KIT LANCHE", qtdade = 40 });
                Clicar(form, "btnDespesasViagem");
                Assert.Equal(new[] { "PEDÁGIO", "COMBUSTÍVEL", "PEDÁGIO" }, form.Grade("DataSet1").Coluna(5));
                Assert.Equal(new[] { "FOZ DO IGUAÇU", "FOZ DO IGUAÇU", "CURITIBA" }, form.Grade("DataSet1").Coluna(3));
                // The settlement data set has its own rows, with values in column 5, separate from
                // the expense lines.
                Assert.Equal(new[] { "45,5", "300" }, form.Grade("DataSetAcerto").Coluna(5));
                Assert.Equal(new[] { "ÁGUA MINERAL" }, form.Grade("DataSetSuprimentos").Coluna(0));
                Clicar(form, "btnDespesasViagem", "rbtGrupoDespesa");
                // The expense-group option reorders the same three expenses by group, so
                // COMBUSTÍVEL comes first.
                Assert.Equal(new[] { "COMBUSTÍVEL", "PEDÁGIO", "PEDÁGIO" }, form.Grade("DataSet1").Coluna(0));
            }
        }

        [Fact]
        public void OperacionalPorTipoDeClienteEmissorPrimeiraViagemEMotorista()
        {
            // The reports permission is turned on before the form is built.
            Perfil.relatorios = true;
            using (FrmContratosRelatorio03 form = new FrmContratosRelatorio03())
            {
                form.Show();
                Janeiro(form);
                Clicar(form, "btnComissoes");
                Assert.Equal(new[] { "1", "2" }, form.Grade("DataSet1").Coluna(0));
                Assert.Equal(new[] { "ANA SOUZA", "VIAÇÃO EXEMPLO LTDA" }, form.Grade("DataSet1").Coluna(3));
                Clicar(form, "btnEmissor");
                // The issuer report lists the two users who issued contracts, and its total of
                // 6000 matches the billing report.
                Assert.Equal(new[] { "CARLA", "GERENTE" }, form.Grade("DataSet1").Coluna(0));
                Assert.Contains("valorTotal: 6000", form.Parametros());
                Clicar(form, "btnViagem1");
                Assert.Equal(new[] { "VIAÇÃO EXEMPLO LTDA" }, form.Grade("DataSet1").Coluna(0));
                Assert.Contains("viagens: 2", form.Parametros());
                form.Campo<ComboBox>("cboMotorista").Text = "JOÃO SILVA";
                Clicar(form, "btnMotorista");
                Assert.Equal(new[] { "1" }, form.Grade("DataSet1").Coluna(2));
                // Carriage returns are removed so the expected pair of parameter lines matches
                // whatever line endings Parametros uses.
                Assert.Contains("f08: 1\nprocedim: 0", form.Parametros().Replace("\r", ""));
                // PEDRO COSTA é o segundo motorista do contrato 1 e o primeiro do 2
                form.Campo<ComboBox>("cboMotorista").Text = "PEDRO COSTA";
                Clicar(form, "btnMotorista");
                // PEDRO COSTA drives on both contracts, so both appear, unlike JOÃO SILVA's single
                // one.
                Assert.Equal(new[] { "1", "2" }, form.Grade("DataSet1").Coluna(2));
            }
        }

        [Fact]
        public void ComissoesPagasComCoordenadorEFaturadas()
        {
            using (FrmContratosRelatorioComissoes form = new FrmContratosRelatorioComissoes())
            {
                form.Show();
                // Before a period and a button are chosen, the grid has no rows.
                Assert.Empty(form.Grade("DataSetComissoes").Rows);
                Janeiro(form);
                Clicar(form, "btnEmissor");
                Assert.Equal(new[] { "1-VENDAS" }, form.Grade("DataSetComissoes").Coluna(0));
                Assert.Equal(new[] { "40" }, form.Grade("DataSetComissoes").Coluna(7));
                Assert.Contains("total: 40", form.Parametros());
                Assert.Equal(new[] { "CARLA" }, form.Grade("DataSetCoord").Coluna(0));
                // The coordinator data set is filled separately, with CARLA and 4 in its first two
                // columns.
                Assert.Equal(new[] { "4" }, form.Grade("DataSetCoord").Coluna(1));

                Clicar(form, "btnEmissorFaturadas");
                // Sorting by text length makes the assert independent of grid order, giving "100"
                // before "20".
                Assert.Equal(new[] { "100", "20" }, form.Grade("DataSetComissoes").Coluna(7).OrderByDescending(v => v.Length));
                Assert.Contains("total: 6000", form.Parametros());
                Clicar(form, "btnTransfer");
                Assert.Empty(form.Grade("DataSetComissoes").Rows);
                // com o cliente do recibo de 2.000,00 no transfer (10%), o total é a soma das comissões
                Cliente cliente = new Cliente().carregar(new Cliente().listarNome("EXEMPLO").Single().id);
                cliente.transfer = 1;
                cliente.update(cliente);
                try
                {
                    Clicar(form, "btnTransfer");
                }
                finally
                {
                    // The flag is restored in finally, before the asserts, so the shared data
                    // stays as the seeded scenario left it even if the click throws. The rows were
                    // already produced by the click.
                    cliente.transfer = 0;
                    cliente.update(cliente);
                }
                // The single 2000 receipt at 10 percent gives a commission of 200, which is also
                // the total.
                Assert.Equal(new[] { "200" }, form.Grade("DataSetComissoes").Coluna(7));
                Assert.Contains("total: 200", form.Parametros());
            }
        }

        [Fact]
        public void AniversariantesDoMesEmListaEtiquetasEEmails()
        {
            using (FrmContratosAniver form = new FrmContratosAniver())
            {
                form.Show();
                form.Campo<ComboBox>("cmbMes").Text = "01 (Janeiro)";
                form.Campo<Button>("btnRelatorio").PerformClick();
                // The January list holds the two people with January birthdays.
                Assert.Equal(new[] { "ANA SOUZA", "MARIA LIMA" }, form.Grade("DataSet1").Coluna(1));
                form.Campo<Button>("btnEtiquetas").PerformClick();
                // Only the label rows after the first are checked.
                Assert.Equal(new[] { "VIAÇÃO EXEMPLO LTDA" }, form.Grade("DataSet1").Coluna(1).Skip(1));
                form.Campo<Button>("btnEmails").PerformClick();
                // Only one of those people has an e-mail in the data set.
                Assert.Equal(new[] { "ana@exemplo.com.br" }, form.Grade("DataSet1").Coluna(1));
                // a data da empresa (pessoa jurídica) não é aniversário
                form.Campo<ComboBox>("cmbMes").Text = "06 (Junho)";
                form.Campo<Button>("btnRelatorio").PerformClick();
                Assert.Empty(form.Grade("DataSet1").Rows);
            }
        }

        [Fact]
        public void AcertoDeViagemComDespesasEOCarro()
        {
            // The constructor values reach the report as parameters, with 500 as vale1 and 345.5
            // shown as "345,5".
            using (FrmContratosAcertoV form = new FrmContratosAcertoV("JOÃO SILVA", "PEDRO COSTA", "VIAÇÃO EXEMPLO LTDA", "MARIA LIMA", 500, 300, 345.5, 0))
            {
                // The contract is chosen after construction but before Show, which is when the
                // data sets are filled.
                Global.contrato = 1;
                form.Show();
                Assert.Equal(new[] { "1" }, form.Grade("DataSet1").Coluna(1));
                Assert.Contains("vale1: 500", form.Parametros());
                Assert.Contains("valorTotal1: 345,5", form.Parametros());
                Assert.Equal(new[] { "PEDÁGIO", "COMBUSTÍVEL" }, form.Grade("DataSetAcerto").Coluna(1));
                Assert.Equal(new[] { "O500" }, form.Grade("DataSetCarro").Coluna(2));
            }
        }

        [Fact]
        public void SomasUsamOFiltroDoRelatorio()
        {
            Contrato c = new Contrato();
            // The filter is a SQL where fragment appended by the summing queries. It uses the
            // alias c for the contract, cl for the client and yyyyMMdd date strings.
            string janeiro = " where c.dataSaida between '20270101' and '20270131'";
            // All three January contracts add up to 6800, and the client type 1 filter keeps only
            // 1000 of that.
            Assert.Equal(6800, c.somarValores(janeiro));
            Assert.Equal(1000, c.somarValores(janeiro + " and cl.tipo = 1"));
            Assert.Equal(2, c.somarViagens(janeiro + " and c.situacao = 'CONFIRMADA'"));
            // A period with no contracts sums to 0.
            Assert.Equal(0, c.somarValores(" where c.dataSaida > '20280101'"));
            // Both confirmed January contracts come back from listarData with a percentual of 2.
            Assert.Equal(new[] { 2.0, 2.0 }, c.listarData(janeiro + " and c.situacao = 'CONFIRMADA'", "", false, false, 1).Select(x => x.percentual));
        }
    }
}
