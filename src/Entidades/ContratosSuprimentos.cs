/*
 * Stores the supplies attached to a contract, each row holding the contract id, a supply name and
 * a quantity. The write methods open the instance's connection, run one statement and close it. On
 * success they set Global.msg to empty; on a SqlException they set it to the error plus the
 * statement, returning true or false. listar returns one contract's rows as objects, while
 * listarStr folds the same rows into a single display string.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Turismo.Entidades
{
    class ContratosSuprimentos
    {
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public int idContrato { get; set; }
        public string suprimento { get; set; }
        public int qtdade { get; set; }

        /// <summary>
        /// idContrato and qtdade are written into the statement as integer literals; only
        /// suprimento is a parameter, with null sent as an empty string.
        /// </summary>
        public bool insert(ContratosSuprimentos sup)
        {
            string sql = "insert into ContratosSuprimentos (idContrato, suprimento, qtdade) ";
            sql += "values (";
            sql += sup.idContrato.ToString() + ",";
            sql += "@suprimento,";
            sql += sup.qtdade.ToString() + ")";
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@suprimento", sup.suprimento ?? "");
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
        /// Changes only the quantity of the row with this id; contract and supply name are left as
        /// they are.
        /// </summary>
        public bool update(int id, int qtdade)
        {
            string sql = "update contratosSuprimentos set";
            sql += " qtdade = " + qtdade.ToString();
            sql += " where id = " + id.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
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

        public bool delete(int id)
        {
            string sql = "delete from contratosSuprimentos";
            sql += " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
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
        /// Rows come sorted by supply name; a contract with no supplies yields null rather than an
        /// empty list, so callers must test for null before iterating.
        /// </summary>
        public List<ContratosSuprimentos> listar(int contrato)
        {
            conexao.Conectar();
            List<ContratosSuprimentos> lista = new List<ContratosSuprimentos>();
            string sql = "select id, idContrato, suprimento, qtdade from contratosSuprimentos ";
            sql += "where idContrato = " + contrato.ToString() + " order by suprimento";
            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                ContratosSuprimentos obj = new ContratosSuprimentos();

                obj.id = Convert.ToInt32(reader["id"]);
                obj.idContrato = Convert.ToInt32(reader["idContrato"]);
                obj.suprimento = reader["suprimento"].ToString();
                obj.qtdade = Convert.ToInt32(reader["qtdade"]);
                lista.Add(obj);
            }
            conexao.Desconectar();
            if (lista.Count == 0)
            {
                return null;
            }
            else
                return lista;
        }

        /// <summary>
        /// Builds one line that starts with a space and appends each supply as '*name( qty )' plus
        /// six spaces; e.g. Agua with 3 and Cobertor with 0 give ' *Agua( 3 )      *Cobertor(
        /// )      '. A contract with no supplies gives just ' '.
        /// </summary>
        public string listarStr(int contrato)
        {
            conexao.Conectar();
            string sql = "select id, idContrato, suprimento, qtdade from contratosSuprimentos ";
            sql += "where idContrato = " + contrato.ToString() + " order by suprimento";
            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();
            string suprimentos = " ";
            int qtdade = 0;
            string str = "";
            while (reader.Read())
            {
                qtdade = Convert.ToInt32(reader["qtdade"]);

                // Any quantity of zero or below, negatives included, prints as five spaces instead
                // of a number.
                if (qtdade > 0)
                {
                    str = qtdade.ToString().Trim();
                }
                else
                {
                    str = "     ";
                }


                suprimentos += "*" + reader["suprimento"].ToString() + "( " + str + " )      ";
                

            }
            conexao.Desconectar();

            return suprimentos;
        }

    }
}
