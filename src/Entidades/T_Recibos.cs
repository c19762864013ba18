/*
 * Keeps the payment receipts of each contract in t_recibos: date, amount, their written-out forms,
 * payment method and what the payment refers to. insert builds part of its statement from literals
 * and binds the four text fields as parameters. delete and the queries put the contract or receipt
 * id into the SQL as an integer literal. somar and dataPagto reduce a contract's receipts to a
 * total and to the latest receipt date. Only insert catches SqlException; the other methods let
 * errors propagate.
 */
namespace Turismo.Entidades {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using Turismo;
    using Turismo.DAL;
    using Turismo.Negocio;
    using System.Globalization;
    
    
    internal class T_Recibos {
        Conexao conexao = new Conexao();


        public int id { get; set; }
        public int contrato { get; set; }
        public DateTime data { get; set; }
        public string dataExtenso { get; set; }
        public Double valor { get; set; }
        public string valorExtenso { get; set; }
        public string formaPagto { get; set; }
        public string referente { get; set; }

        /// <summary>
        /// contrato, the date and the value are written into the SQL text, while the four text
        /// fields are parameters, each null replaced by an empty string. The date goes through
        /// Validacoes.dataBD in its short date form and is wrapped in single quotes.
        /// </summary>
        public Boolean insert(T_Recibos recibo) {
            string strSql = "insert into t_recibos (";
            strSql += "contrato, data, dataExtenso, valor, valorextenso, formaPagto, referente";
            strSql+= ") values (";
            strSql += recibo.contrato.ToString() + 
                    ",'" + Validacoes.dataBD(recibo.data.ToShortDateString()) + "'" +
                    ", @dataExtenso";
            // The invariant culture keeps the decimal separator a dot whatever the machine's
            // locale. '#.##' keeps at most two decimals and drops a leading zero, hence the '0'
            // prefix: 150.5 gives '0150.5', 0.25 gives '.25' and then '0.25', and 0 formats as an
            // empty string and becomes '0'.
            strSql += ", 0" + string.Format(CultureInfo.InvariantCulture,"{0:#.##}", recibo.valor);
            strSql += ", @valorExtenso" +
                    ", @formaPagto" +
                    ", @referente";
            strSql += ")";

            try {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@dataExtenso", recibo.dataExtenso ?? "");
                cmd.Parameters.AddWithValue("@valorExtenso", recibo.valorExtenso ?? "");
                cmd.Parameters.AddWithValue("@formaPagto", recibo.formaPagto ?? "");
                cmd.Parameters.AddWithValue("@referente", recibo.referente ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();

                return true;
            }
            catch (System.Data.SqlClient.SqlException sqlex) {
                // Returns false with only the database message in Global.msg, without the SQL
                // text.
                conexao.Desconectar();
                Global.msg = sqlex.Message;

                return false;
            }
        }

        /// <summary>
        /// No exception is caught here, so a failing delete propagates to the caller, and there is
        /// no result to check.
        /// </summary>
        public void delete(int id) {
            var strSql = "delete from t_recibos";
            strSql = strSql + " where id = " + Convert.ToString(id);
            conexao.Conectar();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.c;
            cmd.CommandText = strSql;
            cmd.ExecuteNonQuery();

            conexao.Desconectar();

        }

        /// <summary>
        /// The parameter is a contract number, not a receipt id: every receipt of that contract
        /// comes back in date order. id, contrato and data convert without a fallback, so a NULL in
        /// them throws; only valor falls back to 0.
        /// </summary>
        public List<T_Recibos> listar(int id) {
            conexao.Desconectar();
            conexao.Conectar();
            List<T_Recibos> dados = new List<T_Recibos>();

            string strSql = "select id, contrato, data, dataExtenso, valor, valorExtenso, formaPagto, referente";
            strSql = strSql + " from t_recibos where contrato =" + id.ToString();
            strSql += " order by data";

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            T_Recibos t;
            while (rdReader.Read()) {
                t = new T_Recibos();
                t.id = Convert.ToInt32(rdReader["id"]);
                t.contrato = Convert.ToInt32(rdReader["contrato"]);
                t.data = Convert.ToDateTime(rdReader["data"]);
                t.dataExtenso = rdReader["dataExtenso"].ToString();
                try {
                    t.valor = Convert.ToDouble(rdReader["valor"]);
                }
                catch { t.valor = 0; }
                t.valorExtenso = rdReader["valorExtenso"].ToString();
                t.formaPagto = rdReader["formaPagto"].ToString();
                t.referente = rdReader["referente"].ToString();

                dados.Add(t);
            }
            conexao.Desconectar();
            return dados;
        }

        public double somar(int id) {
            conexao.Desconectar();
            conexao.Conectar();
            var total = 0.0;
            string strSql = "select sum(valor) as soma from t_recibos where contrato =" + id.ToString();
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            while (rdReader.Read()) {
                try {
                    total = Convert.ToDouble(rdReader["soma"]);
                } catch { total = 0; }
            }
            conexao.Desconectar();

            return total;
        }

        /// <summary>
        /// Returns DateTime.MinValue when the contract has no receipts. MAX over no rows is NULL,
        /// ToString gives an empty string, Parse throws, and the initial value stays. Otherwise the
        /// date round-trips through ToString and Parse in the current culture.
        /// </summary>
        public DateTime dataPagto(int id) {

            //data do pagamento significa a data do ultimo pagamento
            conexao.Desconectar();
            conexao.Conectar();
            DateTime data = DateTime.MinValue;
            string strSql = "select max(data) as data from t_recibos where contrato =" + id.ToString();
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            while (rdReader.Read()) {
                try {
                    data = DateTime.Parse(rdReader["data"].ToString());
                } catch { }
            }
            conexao.Desconectar();

            return data;
        }


        /// <summary>
        /// Loads one receipt by its own id. With no match the result keeps its defaults: id 0, data
        /// DateTime.MinValue and null text fields.
        /// </summary>
        public T_Recibos carregar(int id) {
            conexao.Desconectar();
            conexao.Conectar();
            string strSql = "select id, contrato, data, dataExtenso, valor, valorExtenso, formaPagto, referente";
            strSql = strSql + " from t_recibos where id =" + id.ToString();
            strSql += " order by data";

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rdReader = cmd.ExecuteReader();
            var t = new T_Recibos();
            while (rdReader.Read()) {
                t.id = Convert.ToInt32(rdReader["id"]);
                t.contrato = Convert.ToInt32(rdReader["contrato"]);
                t.data = Convert.ToDateTime(rdReader["data"]);
                t.dataExtenso = rdReader["dataExtenso"].ToString();
                try {
                    t.valor = Convert.ToDouble(rdReader["valor"]);
                }
                catch { t.valor = 0; }
                t.valorExtenso = rdReader["valorExtenso"].ToString();
                t.formaPagto = rdReader["formaPagto"].ToString();
                t.referente = rdReader["referente"].ToString();
            }
            conexao.Desconectar();
            return t;
        }
    }
}
