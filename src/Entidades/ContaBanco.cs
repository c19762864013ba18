/*
 * ContaBanco maps the `contaBanco` table of account names: it inserts a name, deletes a row by id
 * and lists all rows sorted by name. Each method opens the instance's `Conexao`, runs one command
 * and disconnects. `insert` and `delete` clear `Global.msg` on success, and on a SqlException they
 * put the error plus the SQL text there and return false.
 */
using System.Collections.Generic;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class ContaBanco {
        Conexao conexao = new Conexao();

        public int id { get; set; }
        public string conta { get; set; }

        public bool insert(ContaBanco contaBanco){
            string ins = "insert into contaBanco (conta) ";
            ins += "values (";
            ins += "@conta)";
            try {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand sql_cmm = new System.Data.SqlClient.SqlCommand();
                sql_cmm.Connection = conexao.c;
                sql_cmm.CommandText = ins;
                // A null name is stored as an empty string rather than NULL.
                sql_cmm.Parameters.AddWithValue("@conta", contaBanco.conta ?? "");
                sql_cmm.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }catch (System.Data.SqlClient.SqlException er){                
                conexao.Desconectar();
                Global.msg = er.Message + "String: " + ins;
                return false;
            }
        }

        /// <summary>
        /// The id is an int, so concatenating it into the SQL can only add a number. The row count
        /// is ignored, so a missing id still returns true.
        /// </summary>
        public bool delete(int id){
            string del = "delete from contaBanco";
            del = del + " where id = " + id;
            try {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand sql_cmm = new System.Data.SqlClient.SqlCommand();
                sql_cmm.Connection = conexao.c;
                sql_cmm.CommandText = del;
                sql_cmm.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            } catch (System.Data.SqlClient.SqlException er) {
                conexao.Desconectar();
                Global.msg = er.Message + "String: " + del;
                return false;
            }
        }

        /// <summary>
        /// Returns one ContaBanco per row in alphabetical order of conta, or an empty list for an
        /// empty table. Exceptions are not caught here, so they reach the caller.
        /// </summary>
        public List<ContaBanco> listar() {
            conexao.Conectar();
            List<ContaBanco> lsContaTipo = new List<ContaBanco>();
            var select = "select id, conta from contaBanco order by conta";
            var select_cmd = new System.Data.SqlClient.SqlCommand(select, conexao.c);
            System.Data.SqlClient.SqlDataReader rd = select_cmd.ExecuteReader();
            while (rd.Read()) {
                ContaBanco contaTipo = new ContaBanco ();
                contaTipo.id = System.Convert.ToInt32(rd["id"]);
                // ToString on a NULL column gives an empty string, so conta is never null here.
                contaTipo.conta = rd["conta"].ToString();
                lsContaTipo.Add(contaTipo);
            }
            conexao.Desconectar();
            return lsContaTipo;
        }
    }
}
