/*
 * Manages the services in t_servicos. Each has a name; the boarding place, presentation time and
 * departure of the outbound leg; the same three for the return; and an integer saidaLocal. The
 * properties embarqueApresentacao and retornoApresentacao map to the columns embarqueApresenta and
 * retornoApresenta, so the column names in the SQL differ from the property and parameter names.
 * insert, update and delete return true or false and leave SqlException details, with the SQL
 * text, in Global.msg. CarregarData, listar and carregar read rows back as a DataSet, a list or a
 * single instance.
 */
namespace Turismo.Entidades {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using Turismo;
    using Turismo.DAL;
    
    
    
    internal class T_Servico {
        Conexao conexao = new Conexao();


        public int id { get; set; }
        public string servico { get; set; }
        public string embarqueLocal { get; set; }
        public string embarqueApresentacao { get; set; }
        public string embarqueSaida { get; set; }
        public string retornoLocal { get; set; }
        public string retornoApresentacao { get; set; }
        public string retornoSaida { get; set; }
        /// <summary>
        /// Never bound as a parameter: insert and update write it into the SQL text as an integer
        /// literal.
        /// </summary>
        public int saidaLocal { get; set; }


        /// <summary>
        /// Binds only the seven text fields, each null sent as an empty string. saidaLocal, and in
        /// update also id, go into the statement text instead.
        /// </summary>
        private SqlCommand carregarParametros(SqlCommand cmd, T_Servico servico) {
            cmd.Parameters.AddWithValue("@servico", servico.servico ?? "");
            cmd.Parameters.AddWithValue("@embarqueLocal", servico.embarqueLocal ?? "");
            cmd.Parameters.AddWithValue("@embarqueApresentacao", servico.embarqueApresentacao ?? "");
            cmd.Parameters.AddWithValue("@embarqueSaida", servico.embarqueSaida ?? "");
            cmd.Parameters.AddWithValue("@retornoLocal", servico.retornoLocal ?? "");
            cmd.Parameters.AddWithValue("@retornoApresentacao", servico.retornoApresentacao ?? "");
            cmd.Parameters.AddWithValue("@retornoSaida", servico.retornoSaida ?? "");

            return cmd;
        }

        /// <summary>
        /// The column list and the values list must stay aligned, in this order: servico, the three
        /// boarding fields, the three return fields, then saidaLocal as a literal. For example,
        /// saidaLocal 2 ends the values with ',2'. id is not listed, so the database supplies it.
        /// </summary>
        public Boolean insert(T_Servico servico) {
            string strSql = "insert into T_Servicos (";
                   strSql += "servico, embarqueLocal, embarqueApresenta, embarqueSaida";
                   strSql += ", retornoLocal, retornoApresenta, retornoSaida, saidaLocal";
                   strSql += ") values (";
                   strSql += "@servico" + 
                   ", @embarqueLocal" + 
                   ", @embarqueApresentacao";

                strSql += ", @embarqueSaida" +
                    ", @retornoLocal";
            strSql += ", @retornoApresentacao" + 
                    ", @retornoSaida" +
                    "," + servico.saidaLocal;

            strSql += ")";

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd = this.carregarParametros(cmd, servico);
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();

                return true;
            }
            catch (System.Data.SqlClient.SqlException sqlex) {
                conexao.Desconectar();
                Global.msg = sqlex.Message + " - String: " + strSql;

                return false;
            }
        }

        /// <summary>
        /// Rewrites every column of the row whose id equals servico.id, with id and saidaLocal
        /// inlined as integers. The SET clause order does not matter because each assignment names
        /// its column. Returns true even when no row matches.
        /// </summary>
        public Boolean update(T_Servico servico) {
            string strSql = "update T_Servicos set";
            strSql += " servico = @servico";
            strSql += ", embarqueLocal = @embarqueLocal";
            strSql += ", embarqueSaida = @embarqueSaida";
            strSql += ", embarqueApresenta = @embarqueApresentacao";
            strSql += ", retornoLocal = @retornoLocal";
            strSql += ", retornoSaida = @retornoSaida";
            strSql += ", retornoApresenta = @retornoApresentacao";
            strSql += ", saidaLocal = " + servico.saidaLocal;
            strSql += " where id = "+servico.id;

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd = this.carregarParametros(cmd, servico);
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();

                return true;
            }
            catch (System.Data.SqlClient.SqlException sqlex) {
                conexao.Desconectar();
                Global.msg = sqlex.Message + " - String: " + strSql;

                return false;
            }
        }

        /// <summary>
        /// Deletes by id embedded as a literal. True means the statement ran, not that a row
        /// existed.
        /// </summary>
        public Boolean delete(int id) {
            var strSql = "delete from t_servicos";
            strSql = strSql + " where id = " + Convert.ToString(id);

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();

                return true;
            }
            catch (System.Data.SqlClient.SqlException sqlex) {
                conexao.Desconectar();
                Global.msg = sqlex.Message + " - String: " + strSql;

                return false;
            }
        }

        /// <summary>
        /// Fills a DataSet with one table named T_Servicos, holding every service ordered by name.
        /// Its columns keep the database names, such as embarqueApresenta and retornoApresenta,
        /// rather than the property names.
        /// </summary>
        public DataSet CarregarData() {
            conexao.Desconectar();
            conexao.Conectar();

            SqlDataAdapter adp;
            DataSet ds = new DataSet();
            string strSql = "select id, servico";

            strSql += ", embarqueLocal, embarqueApresenta, embarqueSaida";

            strSql += ", retornoLocal, retornoApresenta, retornoSaida, saidaLocal";

            strSql+= " from t_servicos order by servico";

            adp = new SqlDataAdapter(strSql, conexao.c);
            adp.Fill(ds, "T_Servicos");
            conexao.Desconectar();
            return ds;
        }

        /// <summary>
        /// Returns the same rows, in the same order, as CarregarData, mapped into instances. Text
        /// columns go through ToString, so NULL becomes an empty string.
        /// </summary>
        public List<T_Servico> listar() {
            conexao.Desconectar();
            conexao.Conectar();
            List<T_Servico> dados = new List<T_Servico>();

            string strSql = "select id, servico";

            strSql += ", embarqueLocal, embarqueApresenta, embarqueSaida";

            strSql += ", retornoLocal, retornoApresenta, retornoSaida, saidaLocal";

            strSql+= " from t_servicos order by servico";

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            T_Servico t;
            while (rdReader.Read()) {
                t = new T_Servico();
                t.id = Convert.ToInt32(rdReader["id"]);
                t.servico = rdReader["servico"].ToString();
                t.embarqueApresentacao = rdReader["embarqueApresenta"].ToString();
                t.embarqueSaida = rdReader["embarqueSaida"].ToString();
                t.embarqueLocal = rdReader["embarqueLocal"].ToString();
                t.retornoApresentacao = rdReader["retornoApresenta"].ToString();
                t.retornoSaida = rdReader["retornoSaida"].ToString();
                t.retornoLocal = rdReader["retornoLocal"].ToString();
                try {
                    // saidaLocal is parsed from its string form. A NULL gives an empty string,
                    // int.Parse throws, and the value falls back to 0.
                    t.saidaLocal = int.Parse(rdReader["saidaLocal"].ToString());
                }
                catch {
                    t.saidaLocal = 0;
                }

                dados.Add(t);
            }
            conexao.Desconectar();
            return dados;
        }

        /// <summary>
        /// Returns the service with this id, or a new instance with id 0, saidaLocal 0 and null
        /// text fields when none exists.
        /// </summary>
        public T_Servico carregar(int id) {
            conexao.Conectar();

            var strSql = "select id, servico";

            strSql += ", embarqueLocal, embarqueApresenta, embarqueSaida";

            strSql += ", retornoLocal, retornoApresenta, retornoSaida, saidaLocal";

            strSql+= " from t_servicos where id = " + Convert.ToString(id);

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            var t = new T_Servico();
            while (rdReader.Read()) {
                t.id = Convert.ToInt32(rdReader["id"]);
                t.servico = rdReader["servico"].ToString();
                t.embarqueApresentacao = rdReader["embarqueApresenta"].ToString();
                t.embarqueSaida = rdReader["embarqueSaida"].ToString();
                t.embarqueLocal = rdReader["embarqueLocal"].ToString();
                t.retornoApresentacao = rdReader["retornoApresenta"].ToString();
                t.retornoSaida = rdReader["retornoSaida"].ToString();
                t.retornoLocal = rdReader["retornoLocal"].ToString();
                try {
                    // Falls back to 0 the same way as in listar when the column is NULL or not a
                    // whole number.
                    t.saidaLocal = int.Parse(rdReader["saidaLocal"].ToString());
                }
                catch {
                    t.saidaLocal = 0;
                }
            }
            conexao.Desconectar();
            return t;
        }
    }
}
