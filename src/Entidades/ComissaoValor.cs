/*
 * ComissaoValor reads and writes the four commission rates stored in the single `comissoes` row
 * whose id is 1. `carregar` fills a new instance from that row. `update` writes an instance's
 * values back, rounded to two decimals. Each call opens the instance's own `Conexao` and closes it
 * before returning, and failures in `update` go to `Global.msg`.
 */
using System;
using Turismo.DAL;

namespace Turismo.Entidades {
    class ComissaoValor {
        public int id { get; set; }
        public double tt { get; set; }
        public double tt_transfer { get; set; }
        public double transfer { get; set; }
        public double coordenador { get; set; }

        Conexao conexao = new Conexao();

        /// <summary>
        /// Overwrites only the row with id 1 using the argument's values, not this instance's
        /// fields. It returns true once the command runs, even if no row with id 1 exists.
        /// </summary>
        public bool update (ComissaoValor comissaoValor){
            string update = "update comissoes set ";
            update += "tt = @tt";
            update += ", tt_transfer = @tt_transfer";
            update += ", transfer = @transfer";
            update += ", coordenador = @coordenador";
            update += " where id = 1";

            try {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand sql_cmm = new System.Data.SqlClient.SqlCommand();
                sql_cmm.Connection = conexao.c;
                sql_cmm.CommandText = update;
                // Rounding uses AwayFromZero, so a midpoint such as 0.125 is stored as 0.13, where
                // the default banker's rounding would give 0.12.
                sql_cmm.Parameters.AddWithValue("@tt", Math.Round(comissaoValor.tt, 2, MidpointRounding.AwayFromZero));
                sql_cmm.Parameters.AddWithValue("@tt_transfer", Math.Round(comissaoValor.tt_transfer, 2, MidpointRounding.AwayFromZero));
                sql_cmm.Parameters.AddWithValue("@transfer", Math.Round(comissaoValor.transfer, 2, MidpointRounding.AwayFromZero));
                sql_cmm.Parameters.AddWithValue("@coordenador", Math.Round(comissaoValor.coordenador, 2, MidpointRounding.AwayFromZero));
                sql_cmm.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            } catch (System.Data.SqlClient.SqlException er) {
                conexao.Desconectar();
                Global.msg = er.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds a new instance from the id 1 row. If that row is missing, the loop never runs and
        /// the result has id 0 and all rates 0.
        /// </summary>
        public ComissaoValor carregar() {
            conexao.Desconectar();
            conexao.Conectar();
            var select = "select id, tt, tt_transfer, transfer, coordenador";
            select += " from comissoes where id = 1";
            var select_cmd = new System.Data.SqlClient.SqlCommand(select, conexao.c);
            System.Data.SqlClient.SqlDataReader rd = select_cmd.ExecuteReader();
            ComissaoValor comissaoValor = new ComissaoValor();
            while (rd.Read()) {
                comissaoValor.id = Convert.ToInt32(rd["id"]);
                try {
                    comissaoValor.tt = Convert.ToDouble(rd["tt"]);
                } catch{
                    comissaoValor.tt = 0;
                }
                try {
                    comissaoValor.tt_transfer = Convert.ToDouble(rd["tt_transfer"]);
                } catch {
                    comissaoValor.tt_transfer = 0;
                }
                try {
                    comissaoValor.transfer = Convert.ToDouble(rd["transfer"]);
                } catch {
                    comissaoValor.transfer = 0;
                }
                try {
                    comissaoValor.coordenador = Convert.ToDouble(rd["coordenador"]);
                } catch {
                    comissaoValor.coordenador = 0;
                }
            }
            conexao.Desconectar();
            return comissaoValor;
        }
    }
}
