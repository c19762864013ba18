/*
 * Stores free-text accessories for each vehicle, keyed by the carro number. insert adds one row
 * and sends the text as a parameter, deleteCarro removes every row for a number, and listar reads
 * them in alphabetical order. listarStr joins that list into one display string. Write errors
 * leave the message and SQL in Global.msg, while read errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Turismo.DAL;

namespace Turismo.Entidades
{
    // Acessórios de cada veículo, pelo número da frota (o que o contrato guarda).
    class CarroAcessorios
    {
        Conexao conexao = new Conexao();
        public int id { get; set; }
        public int carro { get; set; }
        public string acessorio { get; set; }

        public bool insert(CarroAcessorios carroAcessorios)
        {
            string sql = "insert into carrosAcessorios (carro, acessorio) values (" + carroAcessorios.carro + ", @acessorio)";
            return executar(sql, carroAcessorios.acessorio);
        }

        public bool deleteCarro(int carro)
        {
            // Removes every accessory of the vehicle at once; there is no single-row delete.
            return executar("delete from carrosAcessorios where carro = " + carro, null);
        }

        bool executar(string sql, string acessorio)
        {
            try
            {
                conexao.Conectar();
                SqlCommand command = new SqlCommand(sql, conexao.c);
                // insert always passes the text, and deleteCarro passes null because its SQL has
                // no @acessorio placeholder.
                if (acessorio != null)
                {
                    command.Parameters.AddWithValue("@acessorio", acessorio);
                }
                command.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message + "String: " + sql;
                return false;
            }
        }

        public List<CarroAcessorios> listar(int carro)
        {
            // No try/catch: an SqlException from this read reaches the caller.
            conexao.Conectar();
            string sql = "select id, carro, acessorio from carrosAcessorios where carro = " + carro + " order by acessorio";
            SqlDataReader reader = new SqlCommand(sql, conexao.c).ExecuteReader();
            List<CarroAcessorios> lista = new List<CarroAcessorios>();
            while (reader.Read())
            {
                CarroAcessorios obj = new CarroAcessorios();
                obj.id = Convert.ToInt32(reader["id"]);
                obj.carro = Convert.ToInt32(reader["carro"]);
                obj.acessorio = reader["acessorio"].ToString();
                lista.Add(obj);
            }
            conexao.Desconectar();
            return lista;
        }

        public string listarStr(int carro)
        {
            // Accessories "Ar" and "TV" give " *Ar      *TV      " (a leading space, then each
            // name with a star and six trailing spaces); an empty list gives " ".
            string acessorios = " ";
            foreach (CarroAcessorios obj in listar(carro))
            {
                acessorios += "*" + obj.acessorio + "      ";
            }
            return acessorios;
        }
    }
}
