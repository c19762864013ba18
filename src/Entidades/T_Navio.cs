/*
 * Stores and reads ship departures in the T_Navios table: ship name, itinerary, agency id,
 * departure and return dates and times, port and an active flag. An instance holds one row and
 * also runs the SQL through its own Conexao, whose connection c is used between Conectar and
 * Desconectar. insert, update and delete return false and fill Global.msg on a SqlException;
 * carregar and the two list methods let exceptions propagate. Integer values are written into the
 * SQL text, while strings and dates travel as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Turismo.DAL;
using System.Data.SqlClient;
using Turismo.Negocio;

namespace Turismo.Entidades
{
    class T_Navio
    {
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public string navio { get; set; }
        public string roteiro { get; set; }
        public int idAgencia { get; set; }
        public DateTime data_saida { get; set; }
        public DateTime data_volta { get; set; }
        /// <summary>
        /// Times are kept as free text and are stored and read back without conversion.
        /// </summary>
        public string hora_saida { get; set; }
        public string hora_volta { get; set; }
        public string porto { get; set; }
        /// <summary>
        /// Integer flag; listarNavios treats the value 1 as active.
        /// </summary>
        public int ativo { get; set; }

        public bool insert(T_Navio navio)

        {
            string strSql = "insert into T_Navios (";
            strSql = strSql + "navio, roteiro, idAgencia";
            strSql = strSql + ", data_saida, data_volta";
            strSql = strSql + ", hora_saida, hora_volta, porto, ativo";
            strSql = strSql + ") values (";
            strSql = strSql + "@navio, @roteiro, " +
                navio.idAgencia + ", " +
                "@data_saida, @data_volta, @hora_saida, @hora_volta, @porto, " +
                navio.ativo;
            strSql = strSql + ")";
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@navio", navio.navio ?? "");
                cmd.Parameters.AddWithValue("@roteiro", navio.roteiro ?? "");
                // Each date is formatted with ToShortDateString, which follows the current
                // culture, and that text is passed through Validacoes.dataBD. A null result is
                // sent as an empty string. An unset date is DateTime.MinValue, so its short form
                // is what reaches dataBD.
                cmd.Parameters.AddWithValue("@data_saida", Validacoes.dataBD(navio.data_saida.ToShortDateString()) ?? "");
                cmd.Parameters.AddWithValue("@data_volta", Validacoes.dataBD(navio.data_volta.ToShortDateString()) ?? "");
                cmd.Parameters.AddWithValue("@hora_saida", navio.hora_saida ?? "");
                cmd.Parameters.AddWithValue("@hora_volta", navio.hora_volta ?? "");
                cmd.Parameters.AddWithValue("@porto", navio.porto ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                // Global.msg receives the server message followed by the SQL text. That text holds
                // the concatenated idAgencia and ativo but not the parameter values.
                Global.msg = ex.Message + " - String: " + strSql;
                return false;
            }
        }

        /// <summary>
        /// Handles values the same way as insert, with idAgencia, ativo and the key id written into
        /// the text. The WHERE uses navio.id, so an object whose id was never loaded (0) only
        /// touches a row with id 0, if one exists, and returns true either way.
        /// </summary>
        public bool update(T_Navio navio)
        {
            string strSql = "update T_Navios set";
            strSql = strSql + " navio = @navio";
            strSql = strSql + ", roteiro = @roteiro";
            strSql = strSql + ", idAgencia = " + navio.idAgencia;
            strSql = strSql + ", data_saida = @data_saida";
            strSql = strSql + ", data_volta = @data_volta";
            strSql = strSql + ", hora_saida = @hora_saida";
            strSql = strSql + ", hora_volta = @hora_volta";
            strSql = strSql + ", porto = @porto";
            strSql = strSql + ", ativo = " + navio.ativo;
            strSql = strSql + " where id = " + navio.id;
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@navio", navio.navio ?? "");
                cmd.Parameters.AddWithValue("@roteiro", navio.roteiro ?? "");
                cmd.Parameters.AddWithValue("@data_saida", Validacoes.dataBD(navio.data_saida.ToShortDateString()) ?? "");
                cmd.Parameters.AddWithValue("@data_volta", Validacoes.dataBD(navio.data_volta.ToShortDateString()) ?? "");
                cmd.Parameters.AddWithValue("@hora_saida", navio.hora_saida ?? "");
                cmd.Parameters.AddWithValue("@hora_volta", navio.hora_volta ?? "");
                cmd.Parameters.AddWithValue("@porto", navio.porto ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + strSql;
                return false;
            }
        }

        /// <summary>
        /// Returns true whether or not a row had that id.
        /// </summary>
        public bool delete(int id)
        {
            string strSql = "delete from t_navios";
            strSql = strSql + " where id = " + id;
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + strSql;
                return false;
            }
        }

        /// <summary>
        /// Fills one fresh object from the row with this id. With no match, it comes back with id
        /// 0, null strings, MinValue dates and 0 for idAgencia and ativo.
        /// </summary>
        public T_Navio carregar(int id)

        {
            conexao.Conectar();

            string strSql = "select id, navio, roteiro, idAgencia";
            strSql = strSql + ", data_saida, data_volta, hora_saida, hora_volta, porto, ativo";
            strSql = strSql + " from t_navios where id = " + id;
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            T_Navio tabela = new T_Navio();
            while (result.Read())
            {
                tabela.id = Convert.ToInt32(result["id"]);
                tabela.navio = result["navio"].ToString();
                tabela.roteiro = result["roteiro"].ToString();
                // A NULL or non-numeric idAgencia becomes 0 instead of failing the whole load.
                try
                {
                    tabela.idAgencia = Convert.ToInt32(result["idAgencia"]);
                }
                catch (Exception)
                {
                    tabela.idAgencia = 0;
                }
                try
                {
                    // The empty catch means a NULL date keeps the object's default,
                    // DateTime.MinValue.
                    tabela.data_saida = Convert.ToDateTime(result["data_saida"]);
                }
                catch (Exception)
                {

                }
                try
                {
                    tabela.data_volta = Convert.ToDateTime(result["data_volta"]);
                }
                catch (Exception)
                {

                }
                tabela.hora_saida = result["hora_saida"].ToString();
                tabela.hora_volta = result["hora_volta"].ToString();
                tabela.porto = result["porto"].ToString();
                try
                {
                    tabela.ativo = Convert.ToInt32(result["ativo"]);
                }
                catch (Exception)
                {
                    tabela.ativo = 0;
                }
            }
            conexao.Desconectar();
            return tabela;
        }

        /// <summary>
        /// condicao and order follow "from t_navios " with nothing between them. So condicao may
        /// start directly with "where", but order then needs its own leading space, e.g. "where
        /// ativo = 1" plus " order by data_saida". Each row gets the same NULL fallbacks as in
        /// carregar.
        /// </summary>
        public List<T_Navio> listar(string condicao, string order)

        {
            conexao.Desconectar();
            conexao.Conectar();

            List<T_Navio> lista = new List<T_Navio>();
            string strSql = "select id, navio, roteiro, idAgencia, data_saida, data_volta";
            strSql = strSql + ", hora_saida, hora_volta, porto, ativo";
            strSql = strSql + " from t_navios ";
            strSql = strSql + condicao;
            strSql = strSql + order;
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            while (result.Read())
            {
                // Each new T_Navio also constructs its own Conexao through the field initializer.
                T_Navio tabela = new T_Navio();
                tabela.id = Convert.ToInt32(result["id"]);
                tabela.navio = result["navio"].ToString();
                tabela.roteiro = result["roteiro"].ToString();
                try
                {
                    tabela.idAgencia = Convert.ToInt32(result["idAgencia"]);
                }
                catch (Exception)
                {
                    tabela.idAgencia = 0;
                }
                try
                {
                    tabela.data_saida = Convert.ToDateTime(result["data_saida"]);
                }
                catch (Exception)
                {

                }
                try
                {
                    tabela.data_volta = Convert.ToDateTime(result["data_volta"]);
                }
                catch (Exception)
                {

                }
                tabela.hora_saida = result["hora_saida"].ToString();
                tabela.hora_volta = result["hora_volta"].ToString();
                tabela.porto = result["porto"].ToString();
                try
                {
                    tabela.ativo = Convert.ToInt32(result["ativo"]);
                }
                catch (Exception)
                {
                    tabela.ativo = 0;
                }
                lista.Add(tabela);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Returns each active ship name once, sorted, even when the ship has several departure
        /// rows. A NULL name would appear as an empty string.
        /// </summary>
        public List<string> listarNavios()

        {
            conexao.Desconectar();
            conexao.Conectar();

            List<string> lista = new List<string>();
            string strSql = "select distinct navio from t_navios where ativo=1 order by navio";
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            string resultado = "";
            while (result.Read())
            {
                resultado = result["navio"].ToString();
                lista.Add(resultado);
            }
            conexao.Desconectar();
            return lista;
        }


    }
}
