// Substituto do Microsoft SQL Server: o lado SQLite. Cria o banco a partir do esquema em
// dialeto SQL Server e reproduz o que o programa espera do SQL Server: chave identity, texto
// comparado e ordenado sem diferença de maiúsculas, e colunas datetime lidas e gravadas a partir
// de textos de data (como num login em português, DATEFORMAT dmy), guardadas como texto ISO.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Turismo.Stubs.SqlServer
{
    enum TipoColuna { Inteiro, Longo, Real, DataHora, Texto }

    class Resultado
    {
        public string[] Colunas;
        public TipoColuna[] Tipos;
        public List<object[]> Linhas = new List<object[]>();
        public long Quantidade;
    }

    class Banco : IDisposable
    {
        static readonly CompareInfo comparacao = CultureInfo.GetCultureInfo("pt-BR").CompareInfo;
        static readonly Regex literal = new Regex("'((?:[^']|'')*)'");
        static readonly string[] formatosData = { "yyyyMMdd", "d/M/yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss",
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" };

        readonly SqliteConnection conexao;

        public Banco(string arquivo)
        {
            conexao = new SqliteConnection("Data Source=" + arquivo + ";Default Timeout=30");
            conexao.Open();
            conexao.CreateCollation("PTBR", (a, b) => comparacao.Compare(a, b, CompareOptions.IgnoreCase));
            conexao.CreateFunction("iso_data", (object v) => Iso(v) ?? v);
            conexao.CreateFunction("like", (string padrao, string valor) => Como(padrao, valor));
            // The escape argument is ignored, so the escape character is matched as an ordinary
            // character and a % or _ after it still acts as a wildcard, unlike SQL Server.
            conexao.CreateFunction("like", (string padrao, string valor, string escape) => Como(padrao, valor));
        }

        public void Dispose()
        {
            conexao.Dispose();
        }

        // Cria o banco a partir do esquema (SQL Server) quando o arquivo ainda não existe.
        public static void Criar(string arquivo, string esquema)
        {
            if (File.Exists(arquivo) && new FileInfo(arquivo).Length > 0)
            {
                return;
            }
            string ddl = File.ReadAllText(esquema);
            ddl = Regex.Replace(ddl, @"\b(int|float|money|decimal|bit|datetime|n?varchar|n?char|n?text|identity|primary key)\b", m => m.Value.ToLowerInvariant(), RegexOptions.IgnoreCase);
            ddl = Regex.Replace(ddl, @"^\s*GO\s*$", ";", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            ddl = Regex.Replace(ddl, @"\bint\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)\s+primary\s+key", "integer primary key autoincrement", RegexOptions.IgnoreCase);
            ddl = Regex.Replace(ddl, @"\bn?(var)?char\s*\(\s*(\d+|max)\s*\)|\bn?text\b", "text collate PTBR", RegexOptions.IgnoreCase);
            ddl = Regex.Replace(ddl, @"\b(float|money|decimal\s*\(\s*\d+\s*,\s*\d+\s*\))", "real", RegexOptions.IgnoreCase);
            ddl = Regex.Replace(ddl, @"\bbit\b", "int", RegexOptions.IgnoreCase);
            List<string> gatilhos = new List<string>();
            foreach (Match tabela in Regex.Matches(ddl, @"create\s+table\s+(\w+)\s*\((.*?)\);", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                string nome = tabela.Groups[1].Value;
                string[] datas = Regex.Matches(tabela.Groups[2].Value, @"(\w+)\s+datetime\b", RegexOptions.IgnoreCase)
                    .Select(m => m.Groups[1].Value).ToArray();
                if (datas.Length == 0)
                {
                    continue;
                }
                string ajuste = "update " + nome + " set " + string.Join(", ", datas.Select(c => c + " = iso_data(" + c + ")"))
                    + " where rowid = new.rowid; end;";
                gatilhos.Add("create trigger " + nome + "_datas_i after insert on " + nome + " begin " + ajuste);
                gatilhos.Add("create trigger " + nome + "_datas_u after update of " + string.Join(", ", datas) + " on " + nome + " begin " + ajuste);
            }
            using (Banco banco = new Banco(arquivo))
            {
                Match insert = Regex.Match(ddl, @"^\s*insert\s", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                int seed = insert.Success ? insert.Index : ddl.Length;
                banco.Executar(ddl.Substring(0, seed) + string.Join("\n", gatilhos), null);
                banco.Executar(ddl.Substring(seed), null);
            }
        }

        public List<Resultado> Executar(string sql, Dictionary<string, object> parametros)
        {
            List<Resultado> resultados = new List<Resultado>();
            // A batch starting with SET, such as SET DATEFORMAT, gets an empty result and nothing
            // in it runs, unlike SQL Server, which applies the option and any statements after it.
            if (Regex.IsMatch(sql, @"^\s*set\s", RegexOptions.IgnoreCase))
            {
                resultados.Add(new Resultado());
                return resultados;
            }
            // Every quoted literal shaped like a date is rewritten to ISO text even when it goes
            // into or is compared with a text column, so '05/03/2021' becomes '2021-03-05'; SQL
            // Server leaves such strings alone outside datetime contexts.
            sql = literal.Replace(sql, m => "'" + (Iso(m.Groups[1].Value) ?? m.Groups[1].Value) + "'");
            using (SqliteCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (KeyValuePair<string, object> p in parametros ?? new Dictionary<string, object>())
                {
                    object v = p.Value is DateTime d ? TextoIso(d) : p.Value ?? DBNull.Value;
                    cmd.Parameters.AddWithValue(p.Key.StartsWith("@") ? p.Key : "@" + p.Key, v);
                }
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    do
                    {
                        if (rd.FieldCount == 0)
                        {
                            continue;
                        }
                        Resultado res = new Resultado();
                        res.Colunas = Enumerable.Range(0, rd.FieldCount).Select(rd.GetName).ToArray();
                        string[] declarados = Enumerable.Range(0, rd.FieldCount).Select(i => Declarado(rd, i)).ToArray();
                        while (rd.Read())
                        {
                            object[] linha = new object[rd.FieldCount];
                            rd.GetValues(linha);
                            res.Linhas.Add(linha);
                        }
                        res.Tipos = Enumerable.Range(0, declarados.Length).Select(i => Tipo(declarados[i], res.Linhas.Select(l => l[i]))).ToArray();
                        res.Quantidade = res.Linhas.Count;
                        resultados.Add(res);
                    } while (rd.NextResult());
                    if (resultados.Count == 0)
                    {
                        resultados.Add(new Resultado { Quantidade = Math.Max(0, rd.RecordsAffected) });
                    }
                }
            }
            return resultados;
        }

        static string Declarado(SqliteDataReader rd, int i)
        {
            try
            {
                // sem tipo declarado (expressões) o leitor dá a classe do valor, em maiúsculas
                string tipo = rd.GetDataTypeName(i);
                return tipo == tipo.ToUpperInvariant() ? "" : tipo;
            }
            catch
            {
                return "";
            }
        }

        static TipoColuna Tipo(string declarado, IEnumerable<object> valores)
        {
            List<object> v = valores.Where(x => x != null && !(x is DBNull)).ToList();
            if (declarado.Contains("date"))
            {
                return TipoColuna.DataHora;
            }
            if (declarado.Contains("int"))
            {
                return v.All(x => ComoInteiro(x) is long n && n >= int.MinValue && n <= int.MaxValue) ? TipoColuna.Inteiro : TipoColuna.Longo;
            }
            if (declarado.Contains("real") || declarado.Contains("floa") || declarado.Contains("doub"))
            {
                return TipoColuna.Real;
            }
            if (declarado.Contains("text") || declarado.Contains("char") || v.Count == 0)
            {
                return TipoColuna.Texto;
            }
            if (v.All(x => x is long))
            {
                return v.All(x => (long)x >= int.MinValue && (long)x <= int.MaxValue) ? TipoColuna.Inteiro : TipoColuna.Longo;
            }
            if (v.All(x => x is long || x is double))
            {
                return TipoColuna.Real;
            }
            if (v.All(x => x is string s && Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2})?$")))
            {
                return TipoColuna.DataHora;
            }
            return TipoColuna.Texto;
        }

        public static long? ComoInteiro(object v)
        {
            if (v == null || v is DBNull) { return null; }
            if (v is long l) { return l; }
            if (v is double d) { return (long)d; }
            long n;
            // Text that does not parse gives 0 here and in ComoReal, where SQL Server would raise
            // a conversion error.
            return long.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out n) ? n : 0;
        }

        public static double? ComoReal(object v)
        {
            if (v == null || v is DBNull) { return null; }
            if (v is long || v is double) { return Convert.ToDouble(v); }
            double n;
            return double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out n) ? n : 0;
        }

        public static DateTime? ComoData(object v)
        {
            DateTime d;
            if (v == null || v is DBNull) { return null; }
            string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            return DateTime.TryParseExact(s, formatosData, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        // Texto de data (yyyyMMdd, dd/MM/yyyy [HH:mm:ss], ISO) em texto ISO; null se não for data.
        static string Iso(object v)
        {
            if (v is long n && n >= 17530101 && n <= 99991231)
            {
                v = n.ToString(CultureInfo.InvariantCulture);
            }
            if (!(v is string s) || !Regex.IsMatch(s.Trim(), @"^(\d{8}|\d{1,2}/\d{1,2}/\d{4}|\d{4}-\d{2}-\d{2})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?)?$"))
            {
                return null;
            }
            DateTime? d = ComoData(s);
            return d == null ? null : TextoIso(d.Value);
        }

        static string TextoIso(DateTime d)
        {
            // Fractional seconds are dropped, so a value with milliseconds is stored to the
            // second, while a SQL Server datetime keeps them to about 3 ms.
            return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // LIKE do SQL Server: % e _ sem diferença de maiúsculas (acentos inclusive).
        static bool? Como(string padrao, string valor)
        {
            if (padrao == null || valor == null)
            {
                return null;
            }
            string re = "^" + Regex.Replace(padrao, @"[%_]|\[[^\]]*\]|[^%_\[]+", m =>
                m.Value == "%" ? ".*" : m.Value == "_" ? "." : m.Value.StartsWith("[") ? m.Value : Regex.Escape(m.Value)) + "$";
            return Regex.IsMatch(valor, re, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }
}
