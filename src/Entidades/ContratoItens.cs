/*
 * Maps rows of the ContratosItens table onto objects of this same class and back, so one instance
 * both carries a row's fields and runs the SQL for it. Each method opens the instance's Conexao,
 * runs one command and closes it again. The write methods report a SqlException by returning false
 * and putting the error text plus the statement into Global.msg. The read methods let exceptions
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Turismo.Entidades
{
    class ContratoItens
    {
        /// <summary>
        /// Every ContratoItens object gets its own Conexao, including those built as rows by
        /// listar, and each method opens and closes it around its single command.
        /// </summary>
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public string titulo { get; set; }
        public string numero { get; set; }
        public string item { get; set; }

        /// <summary>
        /// The three text fields go in as parameters, with an empty string sent for any null, so
        /// this path never writes NULL into them; the object's id is not used.
        /// </summary>
        public bool insert(ContratoItens itens)
        {
            string sql = "insert into ContratosItens (";
            sql += "titulo, numero, item";
            sql += ") values (";
            sql += "@titulo, @numero, @item";
            sql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@titulo", itens.titulo ?? "");
                comando.Parameters.AddWithValue("@numero", itens.numero ?? "");
                comando.Parameters.AddWithValue("@item", itens.item ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                // The appended statement shows the @ placeholders, not the values that were bound
                // to them.
                Global.msg = ex.Message + " - String: " + sql;
                return false;
            }

        }

        /// <summary>
        /// Overwrites all three text columns of the row whose id matches itens.id, which is written
        /// into the text as an integer; an id with no row updates nothing and still returns true.
        /// </summary>
        public bool update(ContratoItens itens)
        {
            string sql = "update ContratosItens set";
            sql += " numero = @numero";
            sql += ", titulo = @titulo";
            sql += ", item = @item";
            sql += " where id = " + itens.id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@numero", itens.numero ?? "");
                comando.Parameters.AddWithValue("@titulo", itens.titulo ?? "");
                comando.Parameters.AddWithValue("@item", itens.item ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + sql;
                return false;
            }

        }

        /// <summary>
        /// A missing id deletes nothing and still counts as success.
        /// </summary>
        public bool delete(int id)
        {
            string sql = "delete from contratositens";
            sql += " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + sql;
                return false;
            }
        }

        /// <summary>
        /// Returns each distinct title once, in alphabetical order; the test titulo &gt; ' ' drops
        /// NULL, empty and all-blank titles, since under SQL Server's padded comparison those do
        /// not rank above a single space.
        /// </summary>
        public List<string> listarTitulos()
        {
            // Desconectar is called before Conectar so the connection is reopened from a closed
            // state even if an earlier call on this instance left it open.
            conexao.Desconectar();

            conexao.Conectar();
            List<string> lista = new List<string>();
            string sql = "select distinct titulo from contratositens";
            sql += " where titulo > ' ' order by titulo";
            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();
            string str = "";
            while (reader.Read())
            {
                str = reader["titulo"].ToString();
                lista.Add(str);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Reads the whole table ordered by title, then number; an empty table gives an empty list,
        /// and a SqlException is not caught here.
        /// </summary>
        public List<ContratoItens> listar()
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<ContratoItens> lista = new List<ContratoItens>();
            string sql = "select id, numero, titulo, item";
            sql += " from contratositens order by titulo, numero";
            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                ContratoItens obj = new ContratoItens();

                // Text columns go through ToString, so a NULL becomes an empty string, while a
                // NULL id would make Convert.ToInt32 throw.
                obj.id = Convert.ToInt32(reader["id"]);
                obj.numero = reader["numero"].ToString();
                obj.titulo = reader["titulo"].ToString();
                obj.item = reader["item"].ToString();
                lista.Add(obj);
            }
            conexao.Desconectar();
            return lista;


        }

        /// <summary>
        /// When no row matches, the result is still a new object, with id 0 and null text fields,
        /// rather than null.
        /// </summary>
        public ContratoItens carregarItem(int id)
        {
            conexao.Conectar();
            string sql = "select id, numero, titulo, item";
            sql += " from contratositens where id = " + id.ToString();

            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();

            ContratoItens obj = new ContratoItens();
            // Each row read overwrites the same object, so if more than one row came back the last
            // one would be returned.
            while (reader.Read())
            {
                obj.id = Convert.ToInt32(reader["id"]);
                obj.numero = reader["numero"].ToString();
                obj.titulo = reader["titulo"].ToString();
                obj.item = reader["item"].ToString();
            }
            conexao.Desconectar();
            return obj;

        }

    }
}
