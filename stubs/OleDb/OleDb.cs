// Substituto do provedor Jet (Access) do System.Data.OleDb, compilado no programa fora do Windows:
// o OleDb do Mono não funciona e o Jet não existe aqui. Só os membros que ConexaoAccess chama;
// as tabelas do arquivo de "Data Source" (BD.mdb) ficam num arquivo SQLite (Mono.Data.Sqlite).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            string arquivo = ConnectionString.Split(';')
                .Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2 && p[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                .Select(p => p[1].Trim().Replace('\\', '/')).First();
            sqlite = new SqliteConnection("Data Source=" + arquivo + ";FailIfMissing=True");
            sqlite.Open();
        }

        public void Close()
        {
            sqlite?.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter
    {
        readonly string select;
        readonly OleDbConnection conexao;

        public OleDbDataAdapter(string select, OleDbConnection conexao)
        {
            this.select = select;
            this.conexao = conexao;
        }

        public int Fill(DataSet ds, string tabela)
        {
            using (SqliteDataAdapter adp = new SqliteDataAdapter(select, conexao.sqlite))
            {
                return adp.Fill(ds, tabela);
            }
        }
    }

    public class OleDbCommand
    {
        readonly string texto;
        readonly OleDbConnection conexao;

        public OleDbCommand(string texto, OleDbConnection conexao)
        {
            this.texto = texto;
            this.conexao = conexao;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        // Parâmetros posicionais (?), na ordem em que foram adicionados, como no Jet.
        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = new SqliteCommand(texto, conexao.sqlite))
            {
                foreach (object valor in Parameters.valores)
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = valor ?? DBNull.Value });
                }
                return cmd.ExecuteNonQuery();
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> valores = new List<object>();

        public void AddWithValue(string nome, object valor)
        {
            valores.Add(valor);
        }
    }
}
