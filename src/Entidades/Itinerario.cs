/*
 * Stores the ordered steps of a travel itinerary in the itinerarios table. Each row belongs to a
 * destination through idDestino, and sequencia orders the rows within that destination. Each
 * method opens this instance's Conexao, runs its SQL on the c connection and closes it again.
 * insert, insert2, update, delete and listar clear Global.msg on success; on SqlException they
 * fill it with the error text followed by the statement. The step text always travels as the
 * @itinerario parameter, while ids and positions are written into the statement text.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Turismo.DAL;
using System.Windows.Forms;

namespace Turismo.Entidades
{
    class Itinerario
    {
        /// <summary>
        /// Connection wrapper opened and closed around every command this instance runs; its c
        /// property is the connection handed to each SqlCommand.
        /// </summary>
        Conexao conexao = new Conexao();

        public int id { get; set; }

        public int idDestino { get; set; }

        /// <summary>
        /// Position of the step within its destination: listar sorts by it, and insert2 treats it
        /// as the slot to open up.
        /// </summary>
        public int sequencia { get; set; }

        public string itinerario { get; set; }

        /// <summary>
        /// Inserts a row from the argument's fields, not from this instance's, and stores a null
        /// step text as an empty string. It returns false only for SqlException; other exceptions
        /// reach the caller.
        /// </summary>
        public bool insert(Itinerario itinerario)
        {
            string c = "insert into itinerarios (idDestino,sequencia,itinerario) ";
            c = c + "values (";
            c = c + itinerario.idDestino.ToString() + "," + itinerario.sequencia.ToString() + ",@itinerario";
            c = c + ")";
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = c;
                i.Parameters.AddWithValue("@itinerario", itinerario.itinerario ?? "");
                i.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                // The statement text is appended so the caller can show exactly which SQL failed.
                Global.msg = ex.Message + "String: " + c;
                return false;
            }
        }

        /// <summary>
        /// Inserts a step at position sequencia after moving every step of the same destination at
        /// that position or later one place down. For example, steps 1, 2, 3 plus a new step at 2
        /// become 1, 3, 4, and the new row takes 2. The shifting runs outside the try, so a
        /// SqlException there reaches the caller and no insert is attempted.
        /// </summary>
        public bool insert2(Itinerario itinerario)
        {
            // The renumbering has to come before the insert; run afterwards, its >= test would
            // also push the new row from 2 to 3.
            string c = "update itinerarios set";
            c = c + " sequencia = sequencia+1";
            c = c + " where idDestino = " + itinerario.idDestino.ToString() + " and sequencia>= " + itinerario.sequencia.ToString();
            conexao.Conectar();
            SqlCommand i = new SqlCommand();
            i.Connection = conexao.c;
            i.CommandText = c;
            i.ExecuteNonQuery();
            conexao.Desconectar();

            // Same insert statement as in insert, built again in c for the second command.
            c = "insert into itinerarios (idDestino,sequencia,itinerario) ";
            c = c + "values (";
            c = c + itinerario.idDestino.ToString() + "," + itinerario.sequencia.ToString() + ",@itinerario";
            c = c + ")";
            try
            {
                conexao.Conectar();
                SqlCommand i2 = new SqlCommand();
                i2.Connection = conexao.c;
                i2.CommandText = c;
                i2.Parameters.AddWithValue("@itinerario", itinerario.itinerario ?? "");
                i2.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                Global.msg = ex.Message + "String: " + c;
                return false;
            }
        }

        /// <summary>
        /// Overwrites idDestino, sequencia and text of the row with this id, so the object should
        /// come fully loaded, for example from carregar. Changing sequencia here does not renumber
        /// the other steps.
        /// </summary>
        public bool update(Itinerario itinerario)
        {
            string c = "update itinerarios set";
            c = c + " idDestino = " + itinerario.idDestino.ToString() + ",";
            c = c + " sequencia = " + itinerario.sequencia.ToString() + ",";
            c = c + " itinerario = @itinerario";
            
            c = c + " where id = " + itinerario.id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = c;
                i.Parameters.AddWithValue("@itinerario", itinerario.itinerario ?? "");
                i.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                Global.msg = ex.Message + "String: " + c;
                return false;
            }
        }

        /// <summary>
        /// Removes one step by id. The remaining steps keep their numbers, so deleting step 2 of 1,
        /// 2, 3 leaves 1 and 3.
        /// </summary>
        public bool delete(int id)
        {
            string c = "delete from itinerarios";
            c = c + " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = c;
                i.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                Global.msg =  ex.Message + "String: " + c;
                return false;
            }
        }

        /// <summary>
        /// Returns the steps of destination codigo in sequencia order. It returns an empty list
        /// when there are none and null on SqlException, so callers must check for null before
        /// using the result.
        /// </summary>
        public List<Itinerario> listar(int codigo)
        {
            List<Itinerario> lista = new List<Itinerario>();
            // Declared before the try so the catch can report it; it is still empty if the failure
            // happens before the query is built.
            string c = "";
            try
            {
                conexao.Conectar();
                c = "select id, itinerario, iddestino, sequencia";
                c = c + " from itinerarios where iddestino=" + codigo.ToString() + " order by sequencia";
                SqlCommand s = new SqlCommand(c, conexao.c);
                SqlDataReader rs = s.ExecuteReader();
                while (rs.Read())
                {
                    Itinerario itinerario = new Itinerario();
                    itinerario.id = Convert.ToInt32(rs["id"]);
                    itinerario.idDestino = Convert.ToInt32(rs["idDestino"]);
                    itinerario.sequencia = Convert.ToInt32(rs["sequencia"]);
                    itinerario.itinerario = rs["itinerario"].ToString();
                    lista.Add(itinerario);
                }
                conexao.Desconectar();
                Global.msg = "";
                return lista;
            }
            catch (SqlException ex)
            {
                Global.msg = ex.Message + "String: " + c;
                lista = null;
                return lista;
            }
        }
        
        /// <summary>
        /// Loads one step by id without any try. When nothing matches, it returns a new Itinerario
        /// with zero ids and null text rather than null, and Global.msg is left unchanged.
        /// </summary>
        public Itinerario carregar(int id)
        {
            conexao.Conectar();
            string c = "select id, idDestino, sequencia, itinerario";
            c = c + " from itinerarios where id = " + id.ToString();

            SqlCommand s = new SqlCommand(c, conexao.c);
            SqlDataReader rs = s.ExecuteReader();
            Itinerario itinerario = new Itinerario();
            // id selects at most one row; if several came back, the last one read would overwrite
            // the others.
            while (rs.Read())
            {
                itinerario.id = Convert.ToInt32(rs["id"]);
                itinerario.idDestino = Convert.ToInt32(rs["idDestino"]);
                itinerario.sequencia = Convert.ToInt32(rs["sequencia"]);
                itinerario.itinerario = rs["itinerario"].ToString();
            }
            conexao.Desconectar();
            return itinerario;
        }
    }
}
