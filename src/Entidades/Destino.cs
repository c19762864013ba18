/*
 * Manages destinations, each with a name, pais, uf, kms and notes, and attaches its itineraries
 * when one is loaded by id. insert and update bind the text fields as parameters and write kms
 * inline. listar takes a caller-supplied tail for the query and shows a dialog on a SqlException.
 * listarDestino searches for a substring of the name. carregar loads one row and fills itinerarios
 * through Itinerario.listar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Turismo.Entidades
{
    class Destino
    {
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();
        /// <summary>
        /// Each Destino creates its own Itinerario, row objects from the list methods included;
        /// carregar uses it for the itinerary lookup.
        /// </summary>
        Itinerario itinerario = new Itinerario();

        public int id { get; set; }
        public string destino { get; set; }
        public string pais { get; set; }
        public string uf { get; set; }
        public int kms { get; set; }
        public string observacao { get; set; }
        /// <summary>
        /// Filled only by carregar; objects returned by listar and listarDestino leave it null.
        /// </summary>
        public List<Itinerario> itinerarios { get; set; }



        public bool insert(Destino destino)
        {
            string sql = "insert into destinos (";
            sql += "destino, pais, uf, kms, observacao";
            sql += ") values (";
            sql += "@destino, @pais, ";
            // kms is an int, so it goes into the text directly; the four strings are parameters,
            // with null sent as an empty string.
            sql += "@uf, " + destino.kms.ToString() + ", @observacao";
            sql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@destino", destino.destino ?? "");
                comando.Parameters.AddWithValue("@pais", destino.pais ?? "");
                comando.Parameters.AddWithValue("@uf", destino.uf ?? "");
                comando.Parameters.AddWithValue("@observacao", destino.observacao ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + "String: " + sql;
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column of the row with destino.id; on failure Global.msg gets only the
        /// error text, without the statement.
        /// </summary>
        public bool update(Destino destino)
        {
            string sql = "update destinos set";
            sql += " destino = @destino,";
            sql += " pais = @pais,";
            sql += " uf = @uf,";
            sql += " kms = " + destino.kms.ToString() + ",";
            sql += " observacao = @observacao";

            sql += " where id = " + destino.id.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@destino", destino.destino ?? "");
                comando.Parameters.AddWithValue("@pais", destino.pais ?? "");
                comando.Parameters.AddWithValue("@uf", destino.uf ?? "");
                comando.Parameters.AddWithValue("@observacao", destino.observacao ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns nothing, so a failure is visible only through Global.msg.
        /// </summary>
        public void delete(int id)
        {
            string sql = "delete from destinos";
            sql += " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.ExecuteNonQuery();
                conexao.Desconectar();
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;
            }
        }

        /// <summary>
        /// order is appended after 'from destinos ', so it can carry a where clause, an order by or
        /// both, e.g. 'order by destino'; an empty string lists every row with no guaranteed order.
        /// </summary>
        public List<Destino> listar(string order)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Destino> lista = new List<Destino>();
            string sql = "select id, destino, pais, uf, kms, observacao";
            sql += " from destinos ";
            sql += order;
            try
            {
                SqlCommand command = new SqlCommand(sql, conexao.c);
                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    Destino obj = new Destino();

                    obj.id = Convert.ToInt32(reader["id"]);
                    obj.destino = reader["destino"].ToString();
                    obj.pais = reader["pais"].ToString();
                    obj.uf = reader["uf"].ToString();
                    obj.kms = Convert.ToInt32(reader["kms"]);
                    obj.observacao = reader["observacao"].ToString();

                    lista.Add(obj);
                }
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;
                // After the dialog the method still returns the list, so a failed query yields an
                // empty or partial list, never null.
                MessageBox.Show("ERRO: " + Global.msg, "Informação",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Matches any name containing nome, so 'Porto' finds both 'Porto Seguro' and 'Porto
        /// Alegre'; % or _ inside nome act as wildcards, and a null nome becomes '%%', which
        /// matches every non-NULL name.
        /// </summary>
        public List<Destino> listarDestino(string nome)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Destino> lista = new List<Destino>();
            string sql = "select id, destino, pais, uf, kms, observacao";
            sql += " from destinos where destino like @nome order by destino";
            SqlCommand command = new SqlCommand(sql, conexao.c);
            command.Parameters.AddWithValue("@nome", "%" + nome + "%");
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                Destino obj = new Destino();

                obj.id = Convert.ToInt32(reader["id"]);
                obj.destino = reader["destino"].ToString();
                obj.pais = reader["pais"].ToString();
                obj.uf = reader["uf"].ToString();
                obj.kms = Convert.ToInt32(reader["kms"]);
                obj.observacao = reader["observacao"].ToString();

                lista.Add(obj);
            }
            conexao.Desconectar();

            return lista;
        }

        /// <summary>
        /// With no matching row, the result is a new Destino with id 0, null text fields and
        /// itinerarios left null.
        /// </summary>
        public Destino carregar(int id)
        {
            conexao.Conectar();
            string sql = "select id, destino, pais, uf, kms, observacao";
            sql += " from destinos where id = " + id.ToString();

            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();

            Destino obj = new Destino();
            while (reader.Read())
            {
                obj.id = Convert.ToInt32(reader["id"]);
                obj.destino = reader["destino"].ToString();
                obj.pais = reader["pais"].ToString();
                obj.uf = reader["uf"].ToString();
                obj.kms = Convert.ToInt32(reader["kms"]);
                obj.observacao = reader["observacao"].ToString();

                // The itineraries are fetched inside the read loop, while this reader is still
                // open, using the id just read.
                obj.itinerarios = itinerario.listar(Convert.ToInt32(obj.id));
            }
            conexao.Desconectar();
            return obj;

        }

    }
}
