/*
 * Maintains the tipoViagem lookup table of id and tipo pairs. Each method opens the instance's
 * Conexao, runs one command and disconnects. The write methods return true and clear Global.msg on
 * success, or return false with the SQL error and statement text in Global.msg when a SqlException
 * occurs.
 */
namespace Turismo.Entidades
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class TipoViagem
    {
        private Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        /// <summary>
        /// Zero until the object is loaded from the database; insert does not send it.
        /// </summary>
        public int id { get; set; }

        public string tipo { get; set; }

        /// <summary>
        /// Loads the row with the given id. With no match it returns a new TipoViagem with id 0 and
        /// null tipo.
        /// </summary>
        public TipoViagem atualizar(int id)
        {
            this.conexao.Conectar();
            string cmdText = "select id, tipo from tipoViagem where id=@id";
            SqlCommand command = new SqlCommand(cmdText, this.conexao.c);
            command.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = command.ExecuteReader();
            TipoViagem viagem = new TipoViagem();
            while (reader.Read())
            {
                viagem.id = Convert.ToInt32(reader["id"]);
                viagem.tipo = reader["tipo"].ToString();
            }
            this.conexao.Desconectar();
            return viagem;
        }

        public bool delete(int id)
        {
            string cmdText = "delete from tipoViagem where id = @id";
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
                Global.msg = exception.Message + "String: " + cmdText;
                return false;
            }
        }

        public bool insert(TipoViagem tipoViagem)
        {
            string cmdText = "insert into tipoViagem (tipo) values (@tipo)";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                // A null tipo is stored as an empty string, and the id is left to the database.
                command.Parameters.AddWithValue("@tipo", tipoViagem.tipo ?? "");
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException exception)
            {
                Global.msg = exception.Message + "String: " + cmdText;
                return false;
            }
        }

        /// <summary>
        /// order is appended after the table name and a space, so it can be a clause such as "order
        /// by tipo". An empty string returns the rows in whatever order the server yields.
        /// </summary>
        public List<TipoViagem> listar(string order)
        {
            this.conexao.Conectar();
            List<TipoViagem> list = new List<TipoViagem>();
            string cmdText = "select id, tipo from tipoViagem " + order;
            SqlDataReader reader = new SqlCommand(cmdText, this.conexao.c).ExecuteReader();
            while (reader.Read())
            {
                TipoViagem item = new TipoViagem();
                item.id = Convert.ToInt32(reader["id"]);
                item.tipo = reader["tipo"].ToString();
                list.Add(item);
            }
            this.conexao.Desconectar();
            return list;
        }

        /// <summary>
        /// Matches on id. A missing id changes no row, yet the method still returns true because
        /// the affected row count is not read.
        /// </summary>
        public bool update(TipoViagem tipoViagem)
        {
            string cmdText = "update tipoViagem set tipo = @tipo where id = @id";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@tipo", tipoViagem.tipo ?? "");
                // SqlClient binds parameters by name, so @id may be added after @tipo.
                command.Parameters.AddWithValue("@id", tipoViagem.id);
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException exception)
            {
                Global.msg = exception.Message + "String: " + cmdText;
                return false;
            }
        }
    }
}
