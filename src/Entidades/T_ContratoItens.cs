/*
 * Maps rows of the T_ContratosItens table (title, number and item text) to objects and back
 * through SQL Server commands. Each instance both carries one row's values and runs the commands.
 * insert and update read the values from the object passed in, but every method uses the calling
 * instance's own Conexao, whose connection c is handed to each SqlCommand between Conectar and
 * Desconectar. The write methods report failure by returning false and putting the SqlException
 * message plus the SQL text in Global.msg. The three read methods catch nothing, so their
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace Turismo.Entidades
{
    class T_ContratoItens
    {
        /// <summary>
        /// Created by the field initializer for every instance, so each object built inside listar
        /// also gets its own Conexao, even though only the instance running a query uses it.
        /// </summary>
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public string titulo { get; set; }
        public string numero { get; set; }
        public string item { get; set; }

        /// <summary>
        /// Builds a parameterized insert with id left out of the column list. Null strings are sent
        /// as empty strings, so these three columns never receive NULL from here. Returns true once
        /// ExecuteNonQuery completes, without looking at the affected row count.
        /// </summary>
        public bool insert(T_ContratoItens contratoItens)

        {
            string strSql = "insert into T_ContratosItens (";
            strSql = strSql + "titulo, numero, item";
            strSql = strSql + ") values (";
            strSql = strSql + "@titulo, @numero, @item";
            strSql = strSql + ")";
            try
            {
                // Conectar sits inside the try, so if it throws a SqlException that also becomes a
                // false result with the message in Global.msg.
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@titulo", contratoItens.titulo ?? "");
                cmd.Parameters.AddWithValue("@numero", contratoItens.numero ?? "");
                cmd.Parameters.AddWithValue("@item", contratoItens.item ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught. Desconectar is called on this failure path as well
                // as after success.
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + strSql;
                return false;
            }
        }

        /// <summary>
        /// Values travel as parameters except the key, which is written into the WHERE text; id 7
        /// yields "... where id = 7". An id that matches no row updates nothing, and the method
        /// still returns true.
        /// </summary>
        public bool update(T_ContratoItens contratoItens)
        {
            string strSql = "update T_ContratosItens set";
            strSql = strSql + " numero = @numero";
            strSql = strSql + ", titulo = @titulo";
            strSql = strSql + ", item = @item";
            strSql = strSql + " where id = " + contratoItens.id.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@numero", contratoItens.numero ?? "");
                cmd.Parameters.AddWithValue("@titulo", contratoItens.titulo ?? "");
                cmd.Parameters.AddWithValue("@item", contratoItens.item ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + strSql;
                return false;
            }
        }

        /// <summary>
        /// Removes the row with the given id. An id with no row is not an error and still returns
        /// true.
        /// </summary>
        public bool delete(int id)
        {
            string strSql = "delete from t_contratositens";
            strSql = strSql + " where id = " + id;
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + strSql;
                return false;
            }
        }

        /// <summary>
        /// Returns each distinct non-blank title in sorted order. The test titulo &gt; ' ' drops
        /// NULL titles, because a comparison with NULL is unknown. It also drops empty or all-space
        /// titles, because SQL Server ignores trailing spaces when comparing strings, so ''
        /// compares equal to ' '.
        /// </summary>
        public List<string> listarTitulos()

        {
            conexao.Desconectar();
            conexao.Conectar();

            List<string> lista = new List<string>();
            string strSql = "select distinct titulo from t_contratositens";
            strSql += " where titulo > ' ' order by titulo";
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            string resultado = "";
            while (result.Read())
            {
                resultado = result["titulo"].ToString();
                lista.Add(resultado);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Loads every row ordered by titulo and then numero. NULL text columns come back as empty
        /// strings, since DBNull.ToString() returns an empty string.
        /// </summary>
        public List<T_ContratoItens> listar()

        {
            conexao.Desconectar();
            conexao.Conectar();

            List<T_ContratoItens> lista = new List<T_ContratoItens>();
            string strSql = "select id, numero, titulo, item";
            strSql += " from t_contratositens order by titulo, numero";
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            while (result.Read())
            {
                T_ContratoItens tabela = new T_ContratoItens();
                tabela.id = Convert.ToInt32(result["id"]);
                tabela.numero = result["numero"].ToString();
                tabela.titulo = result["titulo"].ToString();
                tabela.item = result["item"].ToString();
                lista.Add(tabela);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Always returns a new object, even when no row has the id; it then has id 0 and three
        /// null strings. If several rows matched, the loop would leave the last row's values in
        /// place.
        /// </summary>
        public T_ContratoItens carregarItem(int id)

        {
            conexao.Conectar();

            string strSql = "select id, numero, titulo, item";
            strSql = strSql + " from t_contratositens where id = " + id;
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            T_ContratoItens tabela = new T_ContratoItens();
            while (result.Read())
            {
                tabela.id = Convert.ToInt32(result["id"]);
                tabela.numero = result["numero"].ToString();
                tabela.titulo = result["titulo"].ToString();
                tabela.item = result["item"].ToString();
            }
            conexao.Desconectar();
            return tabela;
        }

    }
}
