/*
 * Reads and writes rows of the suprimentos table through a Conexao owned by the instance. Each
 * command method connects, runs one parameterized statement and disconnects. It returns true and
 * clears Global.msg on success, or returns false with the SQL error and statement text in
 * Global.msg. listar builds one Suprimentos per row read.
 */
namespace Turismo.Entidades
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class Suprimentos
    {
        /// <summary>
        /// Every instance builds its own Conexao, including each item that listar creates.
        /// </summary>
        private Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }

        public bool insert(Suprimentos suprimentos)
        {
            string cmdText = "insert into suprimentos (suprimento, tipo, qtde) ";
            cmdText = cmdText + "values (";
            cmdText = cmdText + "@suprimento";
            cmdText = cmdText + ",@tipo";
            cmdText = cmdText + ",@qtde";
            cmdText = cmdText + ")";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                // Null text is sent as an empty string, so this path never writes NULL to
                // suprimento or qtde; tipo is an int and always has a value.
                command.Parameters.AddWithValue("@suprimento", suprimentos.suprimento ?? "");
                command.Parameters.AddWithValue("@tipo", suprimentos.tipo);
                command.Parameters.AddWithValue("@qtde", suprimentos.qtde ?? "");
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException exception)
            {
                // Only SqlException is caught here, and the connection is closed before the
                // failure is reported; other exception types leave the method uncaught.
                this.conexao.Desconectar();
                Global.msg = exception.Message + "String: " + cmdText;
                return false;
            }
        }

        public bool delete(int id)
        {
            string cmdText = "delete from suprimentos where id = @id";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException exception)
            {
                this.conexao.Desconectar();
                Global.msg = exception.Message + "String: " + cmdText;
                return false;
            }
        }

        /// <summary>
        /// condicao is appended right after the table name with no space, so a filter must start
        /// with one, such as " where tipo = 1"; an empty string lists every row sorted by
        /// suprimento. tipo is not selected, so every returned item has tipo 0.
        /// </summary>
        public List<Suprimentos> listar(string condicao)
        {
            this.conexao.Conectar();
            List<Suprimentos> list = new List<Suprimentos>();
            string cmdText = "select id, suprimento, qtde from suprimentos" + condicao + " order by suprimento";
            SqlDataReader reader = new SqlCommand(cmdText, this.conexao.c).ExecuteReader();
            while (reader.Read())
            {
                Suprimentos item = new Suprimentos();
                item.id = Convert.ToInt32(reader["id"]);
                item.suprimento = reader["suprimento"].ToString();
                item.qtde = reader["qtde"].ToString();
                list.Add(item);
            }
            this.conexao.Desconectar();
            return list;
        }

        public string suprimento { get; set; }

        public int tipo { get; set; }

        public string qtde { get; set; }
    }
}
