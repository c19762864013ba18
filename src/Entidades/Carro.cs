/*
 * Reads and writes the carros table, with the type name joined from carrotipos. insert and update
 * put numeric fields into the SQL text and send the five text fields as parameters, which executar
 * adds whenever it is given a Carro; delete passes null because its SQL has no placeholders. All
 * reads go through listar, which appends the caller's condition and order to a joined select, and
 * atualizar and listarCarro are filters over it. Failed writes set Global.msg and show a message
 * box, while a failed read raises its SqlException to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class Carro
    {
        Conexao conexao = new Conexao();
        public int id { get; set; }
        /// <summary>
        /// Separate from the key id; listarCarro filters on this column.
        /// </summary>
        public int carro { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        public int ano { get; set; }
        public int lotacao { get; set; }
        public string placa { get; set; }
        public string uf { get; set; }
        public string carroceria { get; set; }
        /// <summary>
        /// Key into carrotipos; tipo is filled only by listar from the join and is never written.
        /// </summary>
        public int idTipo { get; set; }
        public string tipo { get; set; }

        /// <summary>
        /// The inner join leaves out any car whose idtipo has no carrotipos row; the trailing space
        /// lets a condition be appended directly.
        /// </summary>
        const string select = "select c.id,c.carro,c.marca,c.modelo,c.ano,c.lotacao,c.placa,c.uf,c.carroceria,c.idtipo,t.tipo"
            + " from carros c inner join carrotipos t on c.idtipo=t.id ";

        public bool insert(Carro carro)
        {
            string s = "insert into carros (carro, marca, modelo, ano, lotacao, placa, uf, carroceria, idtipo) values (";
            // Integers go into the text while strings become @ parameters, whose names must match
            // the five that executar adds.
            s = s + carro.carro.ToString() + ",@marca,@modelo," + carro.ano.ToString() + "," + carro.lotacao.ToString();
            s = s + ",@placa,@uf,@carroceria," + carro.idTipo.ToString() + ")";
            return executar(s, carro);
        }

        public bool update(Carro carro)
        {
            // carro.id must hold the row's key, since it alone picks the row to change.
            string s = "update carros set carro = " + carro.carro.ToString() + ", marca = @marca, modelo = @modelo,";
            s = s + " ano = " + carro.ano.ToString() + ", lotacao = " + carro.lotacao.ToString() + ", placa = @placa,";
            s = s + " uf = @uf, carroceria = @carroceria, idtipo = " + carro.idTipo.ToString();
            s = s + " where id = " + carro.id.ToString();
            return executar(s, carro);
        }

        public bool delete(int id)
        {
            // A null Carro means no parameters are added, which fits this SQL with no
            // placeholders.
            return executar("delete from carros where id = " + id.ToString(), null);
        }

        bool executar(string s, Carro carro)
        {
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand(s, conexao.c);
                // Null strings are sent as "", so these columns receive empty text instead of a
                // missing value.
                if (carro != null)
                {
                    i.Parameters.AddWithValue("@marca", carro.marca ?? "");
                    i.Parameters.AddWithValue("@modelo", carro.modelo ?? "");
                    i.Parameters.AddWithValue("@placa", carro.placa ?? "");
                    i.Parameters.AddWithValue("@uf", carro.uf ?? "");
                    i.Parameters.AddWithValue("@carroceria", carro.carroceria ?? "");
                }
                i.ExecuteNonQuery();
                conexao.Desconectar();
                // Cleared on success so callers reading Global.msg see no stale error.
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                Global.msg = ex.Message;
                // Besides setting Global.msg, the failure is shown to the user before false is
                // returned.
                MessageBox.Show("ERRO! " + ex.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        public Carro atualizar(int id)
        {
            // Never returns null: a missing id yields a new Carro with id 0.
            List<Carro> lista = listar("where c.id = " + id.ToString(), "");
            return lista.Count > 0 ? lista[0] : new Carro();
        }

        public List<Carro> listarCarro(int carro)
        {
            // Returns a list because the filter is on the carro number, not on the key.
            return listar("where c.carro = " + carro.ToString(), "");
        }

        /// <summary>
        /// condicao must be empty or start with "where"; the select ends with a space and order
        /// follows one. No catch here, so SQL errors reach the caller.
        /// </summary>
        public List<Carro> listar(string condicao, string order)
        {
            conexao.Conectar();
            List<Carro> lista = new List<Carro>();
            SqlDataReader rs = new SqlCommand(select + condicao + " " + order, conexao.c).ExecuteReader();
            while (rs.Read())
            {
                Carro carro = new Carro();
                carro.id = Convert.ToInt32(rs["id"]);
                carro.carro = Convert.ToInt32(rs["carro"]);
                carro.marca = rs["marca"].ToString();
                carro.modelo = rs["modelo"].ToString();
                // Convert.ToInt32 throws on DBNull, so a null in any numeric column stops the
                // read.
                carro.ano = Convert.ToInt32(rs["ano"]);
                carro.lotacao = Convert.ToInt32(rs["lotacao"]);
                carro.placa = rs["placa"].ToString();
                carro.uf = rs["uf"].ToString();
                carro.carroceria = rs["carroceria"].ToString();
                carro.idTipo = Convert.ToInt32(rs["idtipo"]);
                carro.tipo = rs["tipo"].ToString();
                lista.Add(carro);
            }
            conexao.Desconectar();
            return lista;
        }
    }
}
