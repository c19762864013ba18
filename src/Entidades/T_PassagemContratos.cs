/*
 * Records which tickets belong to a contract. Each row of T_PassagemContratos ties an idContrato
 * to an idPassagem, with a description, quantity, unit value, total and discount. insert binds
 * parameters, while delete uses the id as a literal; both report SqlException as a false result
 * plus Global.msg. carregar and listar read rows back into new instances. Values are stored
 * exactly as given: nothing here derives valorTotal from qtdade, valorPassagem or desconto.
 */
namespace Turismo.Entidades {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using Turismo;
    using Turismo.DAL;
    
    
    internal class T_PassagemContratos {
        Conexao conexao = new Conexao();


        public int id { get; set; }
        public int idContrato { get; set; }
        public int idPassagem { get; set; }
        public string descricao { get; set; }
        public double valorPassagem { get; set; }
        public int qtdade { get; set; }
        public double valorTotal { get; set; }
        /// <summary>
        /// Held and stored as an integer; this class never applies it to any value.
        /// </summary>
        public int desconto { get; set; }

        private SqlCommand carregarParametros(SqlCommand cmd, T_PassagemContratos passagemContrato) {
            cmd.Parameters.AddWithValue("@id", passagemContrato.id);
            cmd.Parameters.AddWithValue("@idContrato", passagemContrato.idContrato);
            cmd.Parameters.AddWithValue("@idPassagem", passagemContrato.idPassagem);
            cmd.Parameters.AddWithValue("@descricao", passagemContrato.descricao ?? "");
            cmd.Parameters.AddWithValue("@qtdade", passagemContrato.qtdade);
            cmd.Parameters.AddWithValue("@valorPassagem", passagemContrato.valorPassagem);
            cmd.Parameters.AddWithValue("@valorTotal", passagemContrato.valorTotal);
            cmd.Parameters.AddWithValue("@desconto", passagemContrato.desconto);

            return cmd;
        }

        /// <summary>
        /// Returns true when the statement runs. On SqlException it returns false and leaves the
        /// message plus the SQL text in Global.msg; other exception types are not caught. id is
        /// left out of the column list, so the database supplies it.
        /// </summary>
        public Boolean insert(T_PassagemContratos passagemContrato) {
            string strSql = "insert into T_PassagemContratos (";
                   strSql += "idContrato, idPassagem, descricao, qtdade, valorPassagem, valorTotal, desconto";
                   strSql += ") values (";
                   strSql += "@idContrato, @idPassagem, @descricao, @qtdade, @valorPassagem, @valorTotal, @desconto";
                   strSql += ")";

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd = this.carregarParametros(cmd, passagemContrato);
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
        /// Removes one link row by its id, embedded as an integer literal. Returns true even when
        /// no row had that id, and false only on SqlException.
        /// </summary>
        public Boolean delete(int id) {
            var strSql = "delete from T_PassagemContratos";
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
        /// Every column except id and descricao is read inside its own try. A NULL or unconvertible
        /// value therefore sets only that field to 0, and the rest still load. For example, a row
        /// with qtdade NULL and valorTotal 300 yields qtdade 0 and valorTotal 300. If no row
        /// matches, the returned instance keeps its defaults, with descricao null.
        /// </summary>
        public T_PassagemContratos carregar(int id) {
            conexao.Conectar();

            var strSql = "select id, idContrato, idPassagem, descricao, qtdade, valorPassagem, valorTotal, desconto";
            strSql = strSql + " from T_PassagemContratos where id = " + Convert.ToString(id);

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            var dados = new T_PassagemContratos();
            while (rdReader.Read()) {
                // id has no fallback, so a value that cannot convert throws out of the method.
                dados.id = Convert.ToInt32(rdReader["id"]);
                try {
                    dados.idContrato = Convert.ToInt32(rdReader["idContrato"]);
                } catch { dados.idContrato = 0; }
                try {
                    dados.idPassagem = Convert.ToInt32(rdReader["idPassagem"]);
                } catch { dados.idPassagem = 0; }
                dados.descricao = rdReader["descricao"].ToString();
                try {
                    dados.qtdade = Convert.ToInt32(rdReader["qtdade"]);
                } catch { dados.qtdade = 0; }
                try {
                    dados.valorPassagem = Convert.ToDouble(rdReader["valorPassagem"]);
                } catch { dados.valorPassagem = 0; }
                try {
                    dados.valorTotal = Convert.ToDouble(rdReader["valorTotal"]);
                } catch { dados.valorTotal = 0; }
                try {
                    dados.desconto = Convert.ToInt32(rdReader["desconto"]);
                } catch { dados.desconto = 0; }
            }


            conexao.Desconectar();

            return dados;
        }

        /// <summary>
        /// Returns all links of one contract ordered by descricao, or an empty list when the
        /// contract has none. Each field falls back to 0 the same way as in carregar.
        /// </summary>
        public List<T_PassagemContratos> listar(int contrato) {
            conexao.Conectar();
            var dados = new List<T_PassagemContratos>();
            string strSql = "select id, idContrato, idPassagem, descricao, qtdade, valorPassagem, valorTotal, desconto ";
            strSql = strSql + " from T_PassagemContratos where idContrato = " + Convert.ToString(contrato) + " order by descricao";

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            T_PassagemContratos t;
            while (rdReader.Read()) {
                t = new T_PassagemContratos();
                t.id = Convert.ToInt32(rdReader["id"]);
                try {
                    t.idContrato = Convert.ToInt32(rdReader["idContrato"]);
                } catch { t.idContrato = 0; }
                try {
                    t.idPassagem = Convert.ToInt32(rdReader["idPassagem"]);
                } catch { t.idPassagem = 0; }
                t.descricao = rdReader["descricao"].ToString();
                try {
                    t.qtdade = Convert.ToInt32(rdReader["qtdade"]);
                } catch { t.qtdade = 0; }
                try {
                    t.valorPassagem = Convert.ToDouble(rdReader["valorPassagem"]);
                } catch { t.valorPassagem = 0; }
                try {
                    t.valorTotal = Convert.ToDouble(rdReader["valorTotal"]);
                } catch { t.valorTotal = 0; }
                try {
                    t.desconto = Convert.ToInt32(rdReader["desconto"]);
                } catch { t.desconto = 0; }

                dados.Add(t);
            }
            conexao.Desconectar();
            return dados;
        }
    }
}
