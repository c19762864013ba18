/*
 * Stores, deletes and lists the accessory names kept in the acessoriosFrota table. Each method
 * opens this instance's Conexao, runs one command on its connection c, and then disconnects.
 * insert and delete return a bool and put the SQL error text plus the command in Global.msg,
 * clearing it on success. listar has no catch, so its exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class Acessorios
    {
        Conexao conexao = new Conexao();
        public int id { get; set; }
        public string acessorio { get; set; }
        /// <summary>
        /// Reads only the acessorio value of the passed object, not of this instance, and sends no
        /// id; a null name is stored as an empty string.
        /// </summary>
        public bool insert(Acessorios acessoriosFrota)
        {
            string cmd = "insert into acessoriosFrota (acessorio) ";
            cmd = cmd + "values (@acessorio)";
            try
            {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand cmdd = new System.Data.SqlClient.SqlCommand();
                cmdd.Connection = conexao.c;
                cmdd.CommandText = (cmd);
                cmdd.Parameters.AddWithValue("@acessorio", acessoriosFrota.acessorio ?? "");
                cmdd.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message + "String: " + cmd;
                return false;
            }
        }
        /// <summary>
        /// The integer id becomes part of the SQL text. The method returns true even when no row
        /// matched, because the affected-row count is not checked.
        /// </summary>
        public bool delete(int id)
        {
            string cmd = "delete from acessoriosFrota";
            cmd = cmd + " where id = ";
            cmd = cmd + (id);
            try
            {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand cmdd = new System.Data.SqlClient.SqlCommand();
                cmdd.Connection = conexao.c;
                cmdd.CommandText = (cmd);
                cmdd.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message + "String: " + cmd;
                return false;
            }
        }
        /// <summary>
        /// Rows come back sorted by name, and each becomes a new Acessorios; an empty table gives
        /// an empty list, not null.
        /// </summary>
        public List<Acessorios> listar()
        {
            conexao.Conectar();

            List<Acessorios> lista = new List<Acessorios>();
            string cmd = "select id, acessorio from acessoriosFrota order by acessorio";
            System.Data.SqlClient.SqlCommand cmdd = new System.Data.SqlClient.SqlCommand(cmd, conexao.c);

            System.Data.SqlClient.SqlDataReader rs = cmdd.ExecuteReader();
            while (rs.Read())
            {
                Acessorios acessoriosFrota = new Acessorios();
                acessoriosFrota.id = Convert.ToInt32(rs["id"]);
                acessoriosFrota.acessorio = rs["acessorio"].ToString();
                lista.Add(acessoriosFrota);
            }
            conexao.Desconectar();
            return lista;
        }
    }
}
