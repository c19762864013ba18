/*
 * Records commission payments made against a contrato in the T_AgenciaComissao table and answers
 * questions about them. The read methods load one payment by id, list a contrato's payments in
 * date order, sum their valor, or find the latest payment date. Each read method disconnects
 * first, reconnects, runs one parameterized command and disconnects again. insert reports
 * SqlException failures through its bool result and Global.msg, while delete lets exceptions
 * propagate.
 */
namespace Turismo.Entidades
{
    using Turismo.Negocio;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class T_AgenciaComissao
    {
        private Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        /// <summary>
        /// Looks up by the row's own id, so at most one row is expected and the order by has no
        /// effect. With no match the result has id 0, contrato 0 and data DateTime.MinValue.
        /// </summary>
        public T_AgenciaComissao carregar(int id)
        {
            this.conexao.Desconectar();
            this.conexao.Conectar();
            string cmdText = "select id, contrato, data, valor, observacao, usuario";
            cmdText = cmdText + " from T_AgenciaComissao where id =@id";
            cmdText = cmdText + " order by data";
            SqlCommand command = new SqlCommand(cmdText, this.conexao.c);
            command.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = command.ExecuteReader();
            T_AgenciaComissao comissao = new T_AgenciaComissao();
            while (reader.Read())
            {
                comissao.id = Convert.ToInt32(reader["id"]);
                comissao.contrato = Convert.ToInt32(reader["contrato"]);
                // Unlike valor, data has no fallback: a NULL data makes Convert.ToDateTime throw,
                // and the exception leaves carregar.
                comissao.data = Convert.ToDateTime(reader["data"]);
                try
                {
                    comissao.valor = Convert.ToDouble(reader["valor"]);
                }
                catch
                {
                    comissao.valor = 0.0;
                }
                comissao.observacao = reader["observacao"].ToString();
                comissao.usuario = reader["usuario"].ToString();
            }
            this.conexao.Desconectar();
            return comissao;
        }

        /// <summary>
        /// Takes a contrato number, not a payment id. The max aggregate always returns one row, and
        /// with payments on two days the later date is returned. When the contrato has no payments,
        /// that row holds NULL, whose ToString is an empty string. DateTime.Parse then throws, the
        /// exception is swallowed, and the default DateTime.Now becomes the result.
        /// </summary>
        public DateTime dataPagto(int id)
        {
            this.conexao.Desconectar();
            this.conexao.Conectar();
            string cmdText = "select max(data) as data from T_AgenciaComissao where contrato =@id";
            SqlCommand command = new SqlCommand(cmdText, this.conexao.c);
            command.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = command.ExecuteReader();
            DateTime data = DateTime.Now;
            while (reader.Read())
            {
                try
                {
                    data = DateTime.Parse(reader["data"].ToString());
                }
                catch
                {
                }
            }
            this.conexao.Desconectar();
            return data;
        }

        /// <summary>
        /// There is no try block, so any exception from the delete reaches the caller, and nothing
        /// is written to Global.msg.
        /// </summary>
        public void delete(int id)
        {
            string cmdText = "delete from T_AgenciaComissao where id = @id";
            this.conexao.Conectar();
            SqlCommand command = new SqlCommand();
            command.Connection = this.conexao.c;
            command.CommandText = cmdText;
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();
            this.conexao.Desconectar();
        }

        public bool insert(T_AgenciaComissao recibo)
        {
            string cmdText = "insert into T_AgenciaComissao (";
            cmdText = cmdText + "contrato, data, valor, observacao, usuario";
            cmdText = cmdText + ") values (";
            cmdText = cmdText + "@contrato, @data";
            cmdText = cmdText + ", @valor";
            cmdText = cmdText + ", @observacao, @usuario";
            cmdText = cmdText + ")";
            try
            {
                this.conexao.Conectar();
                SqlCommand command = new SqlCommand();
                command.Connection = this.conexao.c;
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@contrato", recibo.contrato);
                // The date is reduced to its short date text, which drops the time of day, and
                // then handed to Validacoes.dataBD; a null result from that helper is sent as an
                // empty string.
                command.Parameters.AddWithValue("@data", Validacoes.dataBD(recibo.data.ToShortDateString()) ?? "");
                // valor is rounded to two decimals away from zero, so 0.375 becomes 0.38.
                command.Parameters.AddWithValue("@valor", Math.Round(recibo.valor, 2, MidpointRounding.AwayFromZero));
                command.Parameters.AddWithValue("@observacao", recibo.observacao ?? "");
                command.Parameters.AddWithValue("@usuario", recibo.usuario ?? "");
                command.ExecuteNonQuery();
                this.conexao.Desconectar();
                return true;
            }
            catch (SqlException exception)
            {
                this.conexao.Desconectar();
                // Only the message is stored, without the statement text that the other entity
                // classes append.
                Global.msg = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// id is a contrato number. Returns all of its payments oldest first, or an empty list when
        /// there are none.
        /// </summary>
        public List<T_AgenciaComissao> listar(int id)
        {
            this.conexao.Desconectar();
            this.conexao.Conectar();
            List<T_AgenciaComissao> list = new List<T_AgenciaComissao>();
            string cmdText = "select id, contrato, data, valor, observacao, usuario";
            cmdText = cmdText + " from T_AgenciaComissao where contrato =@id";
            cmdText = cmdText + " order by data";
            SqlCommand command = new SqlCommand(cmdText, this.conexao.c);
            command.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                T_AgenciaComissao item = new T_AgenciaComissao();
                item.id = Convert.ToInt32(reader["id"]);
                item.contrato = Convert.ToInt32(reader["contrato"]);
                item.data = Convert.ToDateTime(reader["data"]);
                try
                {
                    item.valor = Convert.ToDouble(reader["valor"]);
                }
                catch
                {
                    item.valor = 0.0;
                }
                item.observacao = reader["observacao"].ToString();
                item.usuario = reader["usuario"].ToString();
                list.Add(item);
            }
            this.conexao.Desconectar();
            return list;
        }

        public double somar(int id)
        {
            this.conexao.Desconectar();
            this.conexao.Conectar();
            string cmdText = "select sum(valor) as soma from T_AgenciaComissao where contrato =@id";
            SqlCommand command = new SqlCommand(cmdText, this.conexao.c);
            command.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = command.ExecuteReader();
            double soma = 0.0;
            while (reader.Read())
            {
                try
                {
                    soma = Convert.ToDouble(reader["soma"]);
                }
                catch
                {
                    soma = 0.0;
                }
            }
            this.conexao.Desconectar();
            return soma;
        }

        public int id { get; set; }

        public int contrato { get; set; }

        public DateTime data { get; set; }

        public double valor { get; set; }

        public string observacao { get; set; }

        public string usuario { get; set; }
    }
}
