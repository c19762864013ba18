/*
 * Maps rows of the u_clientes_viagens table, which hold trips with a client id, destination, date,
 * value and notes, to objects of this same class. It runs insert, update, delete, load, count and
 * joined listing through one Conexao per instance. On success each method opens the connection,
 * runs one statement and closes it. The write methods catch SqlException, store its message in
 * Global.msg, show it and return false, while carregar and listar let errors propagate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Turismo.DAL;
using Turismo.Negocio;

namespace Turismo.Entidades
{
    class U_ClientesViagens
    {
        Conexao conexao = new Conexao();

        public int id { get; set; }
        public int id_cliente { get; set; }
        public string destino { get; set; }
        public DateTime data { get; set; }
        public Double valor { get; set; }
        public string observacoes { get; set; }
        public string clienteNome { get; set; }
        public string clienteCPF { get; set; }



        private SqlCommand carregarParametros(SqlCommand cmd, U_ClientesViagens obj)
        {
            cmd.Parameters.AddWithValue("@id", obj.id);
            cmd.Parameters.AddWithValue("@id_cliente", obj.id_cliente);
            cmd.Parameters.AddWithValue("@destino", obj.destino);
            cmd.Parameters.AddWithValue("@data", obj.data);
            cmd.Parameters.AddWithValue("@valor", obj.valor);
            cmd.Parameters.AddWithValue("@observacoes", obj.observacoes);

            return cmd;
        }

        /// <summary>
        /// The database assigns the new id, and it is not read back into obj.
        /// </summary>
        public Boolean insert(U_ClientesViagens obj)
        {
            string query = "insert into u_clientes_viagens (";
            query += "id_cliente, destino, data, valor, observacoes";
            query += ") values (";
            query += "@id_cliente, @destino, @data, @valor, @observacoes";
            query += ")";

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd = carregarParametros(cmd, obj);

                cmd.Connection = conexao.c;
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException exc)
            {
                conexao.Desconectar();
                Global.msg = exc.Message;
                MessageBox.Show("ERRO! " + exc.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public Boolean update(U_ClientesViagens obj)
        {
            string query = "update u_clientes_viagens set ";
            query += "id_cliente=@id_cliente, destino=@destino, data=@data, valor=@valor, observacoes=@observacoes";
            // The row is chosen by obj.id written into the text. For example, id 7 ends the
            // statement with "where id = 7". An id that matches no row updates nothing, yet the
            // method still returns true.
            query += " where id = " + obj.id;

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd = carregarParametros(cmd, obj);

                cmd.Connection = conexao.c;
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException exc)
            {
                conexao.Desconectar();
                Global.msg = exc.Message;
                MessageBox.Show("ERRO! " + exc.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public Boolean delete(int id)
        {
            string query = "delete from u_clientes_viagens";
            // Deleting an id that does not exist affects no rows and still returns true.
            query += " where id = " + id;

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conexao.c;
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException exc)
            {
                conexao.Desconectar();
                Global.msg = exc.Message;
                MessageBox.Show("ERRO! " + exc.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// When no row matches, the result is a new object with id 0, null strings and the default
        /// date. Each row read overwrites the fields, so the last row would win.
        /// </summary>
        public U_ClientesViagens carregar(int id)
        {
            conexao.Conectar();
            string query = "select id, id_cliente, destino, data, valor, observacoes";
            query += " from u_clientes_viagens where id = " + id;

            SqlCommand cmd = new SqlCommand(query, conexao.c);
            SqlDataReader ret = cmd.ExecuteReader();

            U_ClientesViagens obj = new U_ClientesViagens();
            while (ret.Read())
            {
                obj.id = Validacoes.valorInt(ret["id"].ToString());
                obj.id_cliente = Validacoes.valorInt(ret["id_cliente"].ToString());
                obj.destino = ret["destino"].ToString();
                // An empty or unparsable date leaves data at DateTime.MinValue, and Parse follows
                // the current culture.
                try { obj.data = DateTime.Parse(ret["data"].ToString()); }
                catch { };
                obj.observacoes = ret["observacoes"].ToString();
                obj.valor = Validacoes.valorDouble(ret["valor"].ToString());
            }

            conexao.Desconectar();
            return obj;
        }


        /// <summary>
        /// Counts rows of u_clientes_viagens. The condicao text is appended directly after the
        /// table name, so it must start with a space. For example, " where id_cliente = 3" gives
        /// "... from u_clientes_viagens where id_cliente = 3". On a SqlException the query text
        /// appears in the message and 0 is returned.
        /// </summary>
        public int somarClientes(string condicao)
        {
            string query = "select count(id) as total";
            query += " from u_clientes_viagens";
            query += condicao;

            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(query, conexao.c);
                SqlDataReader ret = null;
                ret = cmd.ExecuteReader();

                int totalClientes = 0;
                while (ret.Read())
                {
                    // count returns a single row, and a value that fails to convert leaves the
                    // total at 0.
                    try { totalClientes = Convert.ToInt32(ret["total"]); }
                    catch { totalClientes = 0; }
                }

                conexao.Desconectar();
                return totalClientes;
            }
            catch (SqlException exc)
            {
                conexao.Desconectar();
                Global.msg = exc.Message;
                MessageBox.Show("ERRO! (" + query + ") - " + exc.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Both condicao and order are appended without separators, so each must begin with a
        /// space, for example " where a.valor &gt; 100" and " order by a.data". The left join keeps
        /// trips whose client row is missing.
        /// </summary>
        public List<U_ClientesViagens> listar(string condicao, string order)
        {
            conexao.Conectar();
            string query = "select a.id, a.id_cliente, a.destino, a.data, a.valor, a.observacoes, b.nome, b.cpf";
            query += " from u_clientes_viagens a";
            query += " left join u_clientes b on a.id_cliente=b.id " + condicao + order;

            List<U_ClientesViagens> listaComLogins = new List<U_ClientesViagens>();
            SqlCommand cmd = new SqlCommand(query, conexao.c);
            SqlDataReader ret = cmd.ExecuteReader();

            while (ret.Read())
            {
                U_ClientesViagens obj = new U_ClientesViagens();
                obj.id = Validacoes.valorInt(ret["id"].ToString());
                obj.id_cliente = Validacoes.valorInt(ret["id_cliente"].ToString());
                obj.destino = ret["destino"].ToString();
                try { obj.data = DateTime.Parse(ret["data"].ToString()); }
                catch { };
                obj.observacoes = ret["observacoes"].ToString();
                obj.valor = Validacoes.valorDouble(ret["valor"].ToString());
                // For a trip with no matching client, nome and cpf come back as DBNull, which
                // ToString turns into empty strings.
                obj.clienteNome = ret["nome"].ToString();
                obj.clienteCPF = ret["cpf"].ToString();

                listaComLogins.Add(obj);
            }

            conexao.Desconectar();
            return listaComLogins;
        }
    }
}
