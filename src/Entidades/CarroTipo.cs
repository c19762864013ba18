/*
 * Keeps the catalogue of vehicle types that Carro joins through idtipo: insert and delete each run
 * their own try/catch and leave any error with its SQL in Global.msg, and listar returns every
 * type sorted by name.
 */
using System;
using System.Collections.Generic;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class CarroTipo
    {
        Conexao conexao = new Conexao();
        public int id { get; set; }
        public string tipo { get; set; }

        public bool insert(CarroTipo carroTipo)
        {
            string cmd = "insert into carrotipos (tipo) values (@tipo)";
            try
            {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand cmdd = new System.Data.SqlClient.SqlCommand(cmd, conexao.c);
                // A null tipo is stored as "".
                cmdd.Parameters.AddWithValue("@tipo", carroTipo.tipo ?? "");
                cmdd.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                Global.msg = e.Message + "String: " + cmd;
                return false;
            }
        }

        public bool delete(int id)
        {
            string cmd = "delete from carrotipos where id = " + id;
            try
            {
                conexao.Conectar();
                new System.Data.SqlClient.SqlCommand(cmd, conexao.c).ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // A failure, including one raised by the database for this delete, returns false
                // with the message and SQL kept.
                Global.msg = e.Message + "String: " + cmd;
                return false;
            }
        }

        public List<CarroTipo> listar()
        {
            // No catch: read errors reach the caller.
            conexao.Conectar();
            List<CarroTipo> lista = new List<CarroTipo>();
            string cmd = "select id, tipo from carrotipos order by tipo";
            System.Data.SqlClient.SqlDataReader rs = new System.Data.SqlClient.SqlCommand(cmd, conexao.c).ExecuteReader();
            while (rs.Read())
            {
                CarroTipo carroTipo = new CarroTipo();
                carroTipo.id = Convert.ToInt32(rs["id"]);
                carroTipo.tipo = rs["tipo"].ToString();
                lista.Add(carroTipo);
            }
            conexao.Desconectar();
            return lista;
        }
    }
}
