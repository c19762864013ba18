/*
 * Reads and writes rows of the T_Passagem table, each holding an id, a description and a value. An
 * instance is both the row holder and the gateway: insert and Update take another instance whose
 * properties are bound as parameters, and carregar and listar return new instances filled from a
 * SqlDataReader. Every public method runs one statement on conexao.c between a Conectar and a
 * Desconectar call. insert, Update and delete catch SqlException and report it through Global.msg,
 * and insert and Update also show a message box.
 */
namespace Turismo.Entidades {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using Turismo;
    using Turismo.DAL;
    using System.Windows.Forms;

    internal class T_Passagem {
        /// <summary>
        /// Each instance has its own connection helper; the methods use its connection c only
        /// between Conectar and Desconectar.
        /// </summary>
        Conexao conexao = new Conexao();


        public int id { get; set; }
        public string descricao { get; set; }
        public double valor { get; set; }


        /// <summary>
        /// Only SqlException is caught. On failure the method closes the connection, stores the
        /// message in Global.msg, shows the SQL text in a box and then returns normally. Callers
        /// therefore learn of a failure only through Global.msg. The id column is not inserted.
        /// </summary>
        public void insert(T_Passagem passagem) {
            string strSql = "insert into T_Passagem (";
                   strSql += "descricao, valor";
                   strSql += ") values (";
                   strSql += "@descricao, @valor";
                   strSql += ")";

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                // carregarParametros binds @id, @descricao and @valor. The insert text uses only
                // the last two, while Update needs all three.
                cmd = this.carregarParametros(cmd, passagem);
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
            }
            catch (System.Data.SqlClient.SqlException sqlex) {
                conexao.Desconectar();

                Global.msg = sqlex.Message;

                MessageBox.Show("ERRO! (" + strSql + ") - " + sqlex.Message, "Informação",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rewrites descricao and valor of the row whose id equals passagem.id. When no row
        /// matches, nothing changes and no error is raised.
        /// </summary>
        public void Update(T_Passagem passagem) {
            string strSql = "update T_Passagem set";
                   strSql += " descricao = @descricao";
                   strSql += ", valor = @valor";
                   strSql += " where id = @id";

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd = this.carregarParametros(cmd, passagem);
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
            }
            catch (System.Data.SqlClient.SqlException sqlex) {
                conexao.Desconectar();

                Global.msg = sqlex.Message;

                MessageBox.Show("ERRO! (" + strSql + ") - " + sqlex.Message, "Informação",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private SqlCommand carregarParametros(SqlCommand cmd, T_Passagem passagem) {
            cmd.Parameters.AddWithValue("@id", passagem.id);
            cmd.Parameters.AddWithValue("@descricao", passagem.descricao);
            cmd.Parameters.AddWithValue("@valor", passagem.valor);

            return cmd;
        }

        /// <summary>
        /// The id is written into the statement as an integer literal, so 7 gives 'delete from
        /// T_Passagem where id = 7'. Returns false on SqlException, with the SQL text appended to
        /// Global.msg. Returns true even when no row had that id.
        /// </summary>
        public Boolean delete(int id) {
            var strSql = "delete from T_Passagem";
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

        public T_Passagem carregar(int id) {
            conexao.Conectar();

            var strSql = "select id, descricao, valor";
            strSql = strSql + " from t_passagem where id = " + Convert.ToString(id);

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            var dados = new T_Passagem();
            while (rdReader.Read()) {
                dados.id = Convert.ToInt32(rdReader["id"]);
                dados.descricao = rdReader["descricao"].ToString();
                try {
                    dados.valor = Convert.ToDouble(rdReader["valor"]);
                }
                catch {
                    dados.valor = 0;
                }
            }


            conexao.Desconectar();

            return dados;
        }

        /// <summary>
        /// condicao and order are appended verbatim after 'from t_passagem ', so the caller passes
        /// whole clauses. For example, listar("where valor &gt; 0", " order by descricao") runs
        /// '... from t_passagem where valor &gt; 0 order by descricao'. order needs its own leading
        /// space when condicao is not empty. Two empty strings return every row in no set order.
        /// </summary>
        public List<T_Passagem> listar(string condicao, string order) {
            conexao.Desconectar();
            conexao.Conectar();
            List<T_Passagem> dados = new List<T_Passagem>();

            string strSql = "select id, descricao, valor";
                   strSql += " from t_passagem ";
                   strSql += condicao;
                   strSql += order;

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            T_Passagem t;
            while (rdReader.Read()) {
                t = new T_Passagem();
                t.id = Convert.ToInt32(rdReader["id"]);
                t.descricao = rdReader["descricao"].ToString();
                try {
                    t.valor = Convert.ToDouble(rdReader["valor"]);
                }
                catch {
                    t.valor = 0;
                }

                // Each row gets its own new instance, so the list never shares objects between
                // rows.
                dados.Add(t);
            }
            conexao.Desconectar();
            return dados;
        }
    }
}
