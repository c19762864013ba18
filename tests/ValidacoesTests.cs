/*
 * Checks the conversion helpers in Validacoes: date text to SQL date text, currency text to
 * numbers, and values and dates spelled out in Portuguese words.
 */
using System;
using Turismo.Negocio;
using Xunit;

namespace Turismo.Tests
{
    public class ValidacoesTests
    {
        [Fact]
        public void DataExibidaViraTextoDeDataDoSql()
        {
            // Text in dd/MM/yyyy form becomes yyyyMMdd.
            Assert.Equal("20241213", Validacoes.dataBD("13/12/2024"));
            // This case uses the current culture's short date, so it holds only where that format
            // matches the dd/MM/yyyy input above.
            Assert.Equal("20240301", Validacoes.dataBD(new DateTime(2024, 3, 1).ToShortDateString()));
            // An empty masked date, holding only separators and spaces, gives null.
            Assert.Null(Validacoes.dataBD("  /  /"));
        }

        [Theory]
        [InlineData("1234,56", 1234.56)]
        [InlineData("R$ 1.234,56", 1234.56)]
        [InlineData("-R$ 10,00", -10)]
        public void TextoMoedaViraNumero(string texto, double valor)
        {
            Assert.Equal(valor, double.Parse(Validacoes.StringDouble(texto)));
        }

        [Fact]
        public void StringDoubleAceitaOTextoQueProduziu()
        {
            // Formats the number with the current culture's currency pattern, then checks that
            // StringDouble reads its own kind of output back as 1234.5.
            string moeda = double.Parse(Validacoes.StringDouble("1234,5")).ToString("C");
            Assert.Equal(1234.5m, decimal.Parse(Validacoes.StringDouble(moeda)));
        }

        [Theory]
        [InlineData("0", "zero reais")]
        [InlineData("1", "um real")]
        [InlineData("0,01", "um centavo")]
        [InlineData("123,45", "cento e vinte e três reais e quarenta e cinco centavos")]
        [InlineData("100", "cem reais")]
        [InlineData("1200", "mil e duzentos reais")]
        [InlineData("2534,10", "dois mil quinhentos e trinta e quatro reais e dez centavos")]
        [InlineData("1000000", "um milhão de reais")]
        [InlineData("2000015", "dois milhões e quinze reais")]
        public void ValorPorExtensoEmReaisECentavos(string valor, string extenso)
        {
            Assert.Equal(extenso, Validacoes.toExtenso(decimal.Parse(valor)));
        }

        [Fact]
        public void DataPorExtensoComCidade()
        {
            // The city comes first and the month is written in lower case.
            Assert.Equal("Araucária, 5 de março de 2024", Validacoes.dataExtenso(new DateTime(2024, 3, 5), "Araucária"));
        }
    }
}
