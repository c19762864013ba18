/*
 * Persists agencies in the t_agencia table, one method per operation, each opening the instance's
 * Conexao, running a parameterized command and disconnecting. carregar returns every column for
 * one id, while listar returns only id and nome for all rows. insert and update send the same
 * eight fields, with null text turned into empty strings and comissao rounded to two places. The
 * write methods return false and leave the SQL error plus statement text in Global.msg when a
 * SqlException occurs.
 */
namespace Turismo.Entidades
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class T_Agencia
    {
        private Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        /// <summary>
        /// If no row matches, the result is a fresh T_Agencia with id 0, null text and comissao 0;
        /// if several rows matched, the last one read would win because the loop overwrites the
        /// same object.
        /// </summary>
        public T_Agencia carregar(int id)
        {
            this.conexao.Conectar();
            string cmdText = "select id, nome, endereco, cidade, uf";
            cmdText = cmdText + ", cnpj, agente, observacoes, comissao";
            cmdText = cmdText + " from t_agencia where id = @id";
            SqlCommand command = new SqlCommand(cmdText, this.conexao.c);
            command.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = command.ExecuteReader();
            T_Agencia agencia = new T_Agencia();
            while (reader.Read())
            {
                agencia.id = Convert.ToInt32(reader["id"]);
                agencia.nome = reader["nome"].ToString();
                agencia.endereco = reader["endereco"].ToString();
                agencia.cidade = reader["cidade"].ToString();
                agencia.uf = reader["uf"].ToString();
                agencia.cnpj = reader["cnpj"].ToString();
                agencia.agente = reader["agente"].ToString();
                agencia.observacoes = reader["observacoes"].ToString();
                try
                {
                    agencia.comissao = Convert.ToDouble(reader["comissao"]);
                }
                catch
                {
                    agencia.comissao = 0.0;
                }
            }
            this.conexao.Desconectar();
            return agencia;
        }

        public bool delete(int id)
        {
            string cmdText = "delete from t_agencia where id = @id";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                // Global.msg is not reset on success, only written on failure, so it still holds
                // whatever an earlier call put there.
                return true;
            }
            catch (SqlException exception)
            {
                this.conexao.Desconectar();
                Global.msg = exception.Message + " - String: " + cmdText;
                return false;
            }
        }

        public bool insert(T_Agencia agencia)
        {
            string cmdText = "insert into T_Agencia (";
            cmdText = cmdText + "nome, endereco, cidade";
            cmdText = cmdText + ", uf, cnpj, agente, observacoes, comissao";
            cmdText = cmdText + ") values (";
            cmdText = cmdText + "@nome, @endereco, @cidade";
            cmdText = cmdText + ", @uf, @cnpj, @agente, @observacoes";
            cmdText = cmdText + ", @comissao)";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@nome", agencia.nome ?? "");
                command.Parameters.AddWithValue("@endereco", agencia.endereco ?? "");
                command.Parameters.AddWithValue("@cidade", agencia.cidade ?? "");
                command.Parameters.AddWithValue("@uf", agencia.uf ?? "");
                command.Parameters.AddWithValue("@cnpj", agencia.cnpj ?? "");
                command.Parameters.AddWithValue("@agente", agencia.agente ?? "");
                command.Parameters.AddWithValue("@observacoes", agencia.observacoes ?? "");
                // Rounding is to two places away from zero, so 0.125 becomes 0.13 (banker's
                // rounding would give 0.12) and -0.125 becomes -0.13.
                command.Parameters.AddWithValue("@comissao", Math.Round(agencia.comissao, 2, MidpointRounding.AwayFromZero));
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                return true;
            }
            catch (SqlException exception)
            {
                this.conexao.Desconectar();
                Global.msg = exception.Message + " - String: " + cmdText;
                return false;
            }
        }

        /// <summary>
        /// Each item gets only id and nome, and the list is sorted by nome. The other text fields
        /// stay null and comissao stays 0, so an item's id must go through carregar to get the full
        /// record.
        /// </summary>
        public List<T_Agencia> listar()
        {
            this.conexao.Desconectar();
            this.conexao.Conectar();
            List<T_Agencia> list = new List<T_Agencia>();
            string cmdText = "select id, nome";
            cmdText = cmdText + " from t_agencia order by nome";
            SqlDataReader reader = new SqlCommand(cmdText, this.conexao.c).ExecuteReader();
            while (reader.Read())
            {
                T_Agencia item = new T_Agencia();
                item.id = Convert.ToInt32(reader["id"]);
                item.nome = reader["nome"].ToString();
                list.Add(item);
            }
            this.conexao.Desconectar();
            return list;
        }

        /// <summary>
        /// Every column except id is overwritten, so the object passed in must be fully populated;
        /// a field left null is stored as an empty string.
        /// </summary>
        public bool update(T_Agencia agencia)
        {
            string cmdText = "update T_Agencia set";
            cmdText = cmdText + " nome = @nome";
            cmdText = cmdText + ", endereco = @endereco";
            cmdText = cmdText + ", cidade = @cidade";
            cmdText = cmdText + ", uf = @uf";
            cmdText = cmdText + ", cnpj = @cnpj";
            cmdText = cmdText + ", agente = @agente";
            cmdText = cmdText + ", observacoes = @observacoes";
            cmdText = cmdText + ", comissao = @comissao where id = @id";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@nome", agencia.nome ?? "");
                command.Parameters.AddWithValue("@endereco", agencia.endereco ?? "");
                command.Parameters.AddWithValue("@cidade", agencia.cidade ?? "");
                command.Parameters.AddWithValue("@uf", agencia.uf ?? "");
                command.Parameters.AddWithValue("@cnpj", agencia.cnpj ?? "");
                command.Parameters.AddWithValue("@agente", agencia.agente ?? "");
                command.Parameters.AddWithValue("@observacoes", agencia.observacoes ?? "");
                command.Parameters.AddWithValue("@comissao", Math.Round(agencia.comissao, 2, MidpointRounding.AwayFromZero));
                // @id selects the row. If no row has that id, the statement changes nothing and
                // the method still returns true, since the affected row count is not checked.
                command.Parameters.AddWithValue("@id", agencia.id);
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                return true;
            }
            catch (SqlException exception)
            {
                this.conexao.Desconectar();
                Global.msg = exception.Message + " - String: " + cmdText;
                return false;
            }
        }

        /// <summary>
        /// Zero on an object that has not been loaded. insert does not send id, so the value comes
        /// from the database side and the inserted object is not updated with it.
        /// </summary>
        public int id { get; set; }

        public string nome { get; set; }

        public string endereco { get; set; }

        public string cidade { get; set; }

        public string uf { get; set; }

        public string cnpj { get; set; }

        public string agente { get; set; }

        public string observacoes { get; set; }

        /// <summary>
        /// Kept as a double; insert and update round it to two decimals before sending, while
        /// carregar reads it back unrounded.
        /// </summary>
        public double comissao { get; set; }
    }
}
