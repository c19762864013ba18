/*
 * Static text helpers in Brazilian Portuguese: parsing dates and numbers in the current culture,
 * writing money and dates in words, and stripping accents. toExtenso splits an amount into reais
 * and centavos and writes each with numeroExtenso, which writes each three-digit group with
 * centenaExtenso and joins the groups.
 */
using System;
using System.Globalization;
using System.Text;

namespace Turismo.Negocio
{
    public static class Validacoes
    {
        /// <summary>
        /// Indexed by the value itself, 0 to 19; entry 0 is empty so a zero remainder adds nothing.
        /// </summary>
        static readonly string[] unidades = { "", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove",
            "dez", "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        /// <summary>
        /// Indexed by the tens digit; entries 0 and 1 stay empty because values below 20 come from
        /// unidades.
        /// </summary>
        static readonly string[] dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        static readonly string[] centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos",
            "setecentos", "oitocentos", "novecentos" };
        static readonly string[] meses = { "janeiro", "fevereiro", "março", "abril", "maio", "junho", "julho", "agosto",
            "setembro", "outubro", "novembro", "dezembro" };

        // Data exibida (dd/MM/yyyy) para o texto de data do SQL Server, neutro a qualquer DATEFORMAT.
        public static string dataBD(string data)
        {
            DateTime d;
            if (!DateTime.TryParse((data ?? "").Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            {
                // Text that does not parse in the current culture gives null rather than a date.
                return null;
            }
            return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        // Texto digitado ou em formato moeda ("R$ 1.234,56") para texto que double.Parse aceita.
        public static string StringDouble(string valor)
        {
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in (valor ?? "").Replace(nf.CurrencySymbol, ""))
            {
                // Group separators and spaces are dropped here; in pt-BR "1.000,50" becomes
                // "1000,50".
                if (char.IsDigit(ch) || ch == '-' || nf.NumberDecimalSeparator.IndexOf(ch) >= 0)
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        public static string dataExtenso(DateTime data, string cidade)
        {
            // Month runs 1 to 12, hence the minus one; the day is written without zero padding.
            return cidade + ", " + data.Day + " de " + meses[data.Month - 1] + " de " + data.Year;
        }

        public static string toExtenso(decimal valor)
        {
            // The sign is dropped, and rounding first keeps centavos at two digits.
            valor = Math.Round(Math.Abs(valor), 2);
            long reais = (long)Math.Truncate(valor);
            int centavos = (int)((valor - reais) * 100);
            string texto = "";
            if (reais > 0)
            {
                texto = numeroExtenso(reais);
                // Whole millions take de, so 2000000 gives dois milhões de reais.
                if (reais % 1000000 == 0)
                {
                    texto = texto + " de";
                }
                texto = texto + (reais == 1 ? " real" : " reais");
            }
            if (centavos > 0)
            {
                texto = texto + (texto == "" ? "" : " e ") + numeroExtenso(centavos) + (centavos == 1 ? " centavo" : " centavos");
            }
            // Zero, or an amount that rounds to 0.00, ends here.
            return texto == "" ? "zero reais" : texto;
        }

        static string numeroExtenso(long numero)
        {
            // Groups are named only up to bilhões, so numero must stay below one trillion.
            string[,] grupos = { { "", "" }, { "mil", "mil" }, { "milhão", "milhões" }, { "bilhão", "bilhões" } };
            string texto = "";
            long resto = 0, potencia = 1;
            for (int g = 0; numero > 0; g++, numero /= 1000, potencia *= 1000)
            {
                int n = (int)(numero % 1000);
                if (n > 0)
                {
                    // A single thousand is plain mil, not um mil; elsewhere n of 1 picks the
                    // singular scale name.
                    string parte = (g == 1 && n == 1) ? "mil" : centenaExtenso(n) + (g > 0 ? " " + grupos[g, n == 1 ? 0 : 1] : "");
                    if (texto != "")
                    {
                        // "mil e duzentos", "mil e trinta", mas "mil duzentos e trinta"
                        long p = 1;
                        // Example 1230: the part already written is 230, p stays 1 and maior is
                        // 230, so the joiner is a space; for 1200 maior is 200, a whole hundred,
                        // so it is e; for 1030, 30 is below 100, so e.
                        while (resto % (p * 1000) == 0) { p *= 1000; }
                        long maior = resto / p;
                        parte = parte + (maior < 100 || maior % 100 == 0 ? " e " : " ");
                    }
                    texto = parte + texto;
                    resto = resto + n * potencia;
                }
            }
            return texto;
        }

        static string centenaExtenso(int n)
        {
            // 100 alone is cem; 101 to 199 use cento, as in cento e quarenta e cinco for 145.
            if (n == 100)
            {
                return "cem";
            }
            string texto = centenas[n / 100];
            int resto = n % 100;
            string dezena = resto < 20 ? unidades[resto] : dezenas[resto / 10] + (resto % 10 > 0 ? " e " + unidades[resto % 10] : "");
            if (dezena != "")
            {
                texto = texto == "" ? dezena : texto + " e " + dezena;
            }
            return texto;
        }

        public static string tirarAcentos(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in (texto ?? "").Normalize(NormalizationForm.FormD))
            {
                // FormD splits accented letters into base letter plus combining mark, so ção
                // becomes cao.
                if (CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static int valorInt(string valor)
        {
            int retorno;
            // NumberStyles.Any accepts separators and the currency symbol; a nonzero fraction such
            // as 12,5 fails and gives 0, while 12,00 gives 12.
            return int.TryParse(valor, NumberStyles.Any, CultureInfo.CurrentCulture, out retorno) ? retorno : 0;
        }

        public static double valorDouble(string valor)
        {
            double retorno;
            // Unparsable or null text gives 0.
            return double.TryParse(valor, NumberStyles.Any, CultureInfo.CurrentCulture, out retorno) ? retorno : 0;
        }
    }
}
