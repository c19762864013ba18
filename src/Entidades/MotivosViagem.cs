/*
 * Keeps the list of travel reasons in the motivoViagem table, with add, remove and list
 * operations. Each operation opens this instance's Conexao, runs one command and closes it. insert
 * and delete return false and put the error plus statement in Global.msg on SqlException, clearing
 * it on success; listar has no error handling.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Turismo.DAL;
using System.Windows.Forms;

namespace Turismo.Entidades
{
    class MotivosViagem
    {
        Conexao conexao = new Conexao();

        public int id { get; set; }

        public string motivo { get; set; }

        /// <summary>
        /// Writes only the argument's motivo, empty when null; no id is sent, so the id comes from
        /// the table.
        /// </summary>
        public bool insert(MotivosViagem motivosViagem)
        {
            string c = "insert into motivoViagem (motivo) ";
            c = c + "values (";
            c = c + "@motivo)";
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = c;
                i.Parameters.AddWithValue("@motivo", motivosViagem.motivo ?? "");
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
        /// Deletes by id; an id with no matching row still returns true.
        /// </summary>
        public bool delete(int id)
        {
            string c = "delete from motivoViagem";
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
        /// order is appended verbatim after the table name, so the caller passes a whole clause
        /// such as "order by motivo", or an empty string for unsorted rows.
        /// </summary>
        public List<MotivosViagem> listar(string order)
        {
            conexao.Conectar();
            List<MotivosViagem> lista = new List<MotivosViagem>();

            string q = "select id, motivo from motivoViagem " + order;
            SqlCommand s = new SqlCommand(q, conexao.c);
            SqlDataReader rs = s.ExecuteReader();
            while (rs.Read())
            {
                MotivosViagem motivo = new MotivosViagem();
                motivo.id = Convert.ToInt32(rs["id"]);
                motivo.motivo = rs["motivo"].ToString();
                lista.Add(motivo);
            }
            conexao.Desconectar();
            return lista;
        }

    }
}
