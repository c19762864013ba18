/*
 * Builds the list of people whose birthday falls in a given month, taken from the clients table.
 * Each client row can give up to three entries: the client itself when tipo is "1", and each of
 * its two responsible contacts when they have a name and a birth date in that month. listar reads
 * every client in one query and hands each row to adicionar three times, each time with different
 * column names. It then sorts the result by day of month and then by name, and listarEmails
 * filters that result down to entries that have an email.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Turismo.Entidades
{
    // Aniversariantes do mês entre os clientes: o próprio cliente pessoa física e os responsáveis
    // (contatos) de qualquer cliente.
    class Aniversariantes
    {
        /// <summary>
        /// This field initializer runs for every instance, including each result entry that
        /// adicionar creates.
        /// </summary>
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public string nome { get; set; }
        public DateTime nascto { get; set; }
        /// <summary>
        /// Day of month copied from nascto in adicionar; it is the first sort key in listar.
        /// </summary>
        public int dia { get; set; }
        /// <summary>
        /// Name of the client row the entry came from; for a client of tipo "1" it equals nome.
        /// </summary>
        public string cliente { get; set; }
        /// <summary>
        /// fone and email come from the client's own columns or from a responsible's columns,
        /// depending on which call of adicionar built the entry.
        /// </summary>
        public string fone { get; set; }
        public string email { get; set; }
        public string endereco { get; set; }
        public string numero { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string cep { get; set; }

        public List<Aniversariantes> listar(int mes)
        {
            // No month filter in SQL: every client is read and the month is tested in adicionar,
            // so both responsibles' columns are selected to let one row serve three candidates.
            string sql = "select tipo, nome, nascto, foneComercial, emailGeral, endereco, numero, complemento, bairro, cidade, uf, cep";
            sql += ", responsavel1Nome, responsavel1Nascto, responsavel1Fone, responsavel1Email";
            sql += ", responsavel2Nome, responsavel2Nascto, responsavel2Fone, responsavel2Email";
            sql += " from clientes order by nome";
            List<Aniversariantes> lista = new List<Aniversariantes>();
            try
            {
                // Closing first makes Conectar start from a closed state on this shared object.
                conexao.Desconectar();
                conexao.Conectar();
                SqlDataReader rs = new SqlCommand(sql, conexao.c).ExecuteReader();
                while (rs.Read())
                {
                    string cliente = rs["nome"].ToString();
                    // Only a client of tipo "1" counts as a person with a birthday; other clients
                    // contribute only their responsibles.
                    if (Convert.ToString(rs["tipo"]) == "1")
                    {
                        adicionar(lista, rs, mes, cliente, cliente, "nascto", "foneComercial", "emailGeral");
                    }
                    // Responsibles are checked for every client whatever its tipo; adicionar skips
                    // them when the name is blank or the date is null.
                    adicionar(lista, rs, mes, rs["responsavel1Nome"].ToString(), cliente, "responsavel1Nascto", "responsavel1Fone", "responsavel1Email");
                    adicionar(lista, rs, mes, rs["responsavel2Nome"].ToString(), cliente, "responsavel2Nascto", "responsavel2Fone", "responsavel2Email");
                }
                conexao.Desconectar();
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                // Entries read before the failure are still returned, and the error and SQL go to
                // Global.msg.
                Global.msg = e.Message + " - String: " + sql;
            }
            // The name order from the query is replaced: day 3 "Bruno", day 1 "Carla" and day 3
            // "Ana" come out as Carla, Ana, Bruno.
            return lista.OrderBy(a => a.dia).ThenBy(a => a.nome).ToList();
        }

        /// <summary>
        /// Runs a full listar again and drops entries whose email is null, empty or only
        /// whitespace.
        /// </summary>
        public List<Aniversariantes> listarEmails(int mes) => listar(mes).Where(a => !string.IsNullOrWhiteSpace(a.email)).ToList();

        /// <summary>
        /// nascto, fone and email are column names in rs, not values.
        /// </summary>
        private static void adicionar(List<Aniversariantes> lista, SqlDataReader rs, int mes, string nome, string cliente, string nascto, string fone, string email)
        {
            // The DBNull test must come before Convert.ToDateTime, which cannot convert DBNull; a
            // mes outside 1 to 12 matches no one.
            if (string.IsNullOrWhiteSpace(nome) || rs[nascto] == DBNull.Value || Convert.ToDateTime(rs[nascto]).Month != mes)
            {
                return;
            }
            Aniversariantes a = new Aniversariantes();
            a.nome = nome;
            // The birth year is kept as stored; no age is worked out here.
            a.nascto = Convert.ToDateTime(rs[nascto]);
            a.dia = a.nascto.Day;
            a.cliente = cliente;
            a.fone = rs[fone].ToString();
            a.email = rs[email].ToString();
            // Address fields always come from the client row, even for a responsible.
            a.endereco = rs["endereco"].ToString();
            a.numero = rs["numero"].ToString();
            a.complemento = rs["complemento"].ToString();
            a.bairro = rs["bairro"].ToString();
            a.cidade = rs["cidade"].ToString();
            a.uf = rs["uf"].ToString();
            a.cep = rs["cep"].ToString();
            lista.Add(a);
        }
    }
}
