/*
 * Keeps passenger records in T_Passageiros, each tied to a contract through idContrato and
 * carrying document, birth date, phone, car, seat and departure-point data. Writes either bind
 * every property through carregarParametros or concatenate integers into the SQL text; on a
 * SqlException they return false and set Global.msg. The read methods turn NULL or unconvertible
 * columns into 0 or defaults one field at a time. listarNavio, listarPassageirosPeriodo and
 * verificarPoltrona join t_contratos on its contrato column, and the last two also join t_navios.
 * The three list methods never return an empty list: when nothing matches, they add one
 * placeholder passenger with id 0.
 */
using System;
using System.Collections.Generic;
using Turismo.DAL;
using System.Data.SqlClient;

namespace Turismo.Entidades
{
    class T_Passageiros
    {
        /// <summary>
        /// Each instance gets its own connection holder, so every passenger object built by the
        /// list methods creates one as well.
        /// </summary>
        Conexao conexao = new Conexao();

        public int id { get; set; }
        public int idContrato { get; set; }
        public string nome { get; set; }
        public string rg { get; set; }
        public string expedidor { get; set; }
        public DateTime nascto { get; set; }
        public string celular { get; set; }
        public string observacao { get; set; }
        public string tipo_doc { get; set; }
        /// <summary>
        /// valorContrato, valorPago and valorDiferenca are not columns of T_Passageiros.
        /// valorContrato comes from the joined contract's valor, and the read methods here set or
        /// leave the other two at 0 without computing them.
        /// </summary>
        public double valorContrato { get; set; }
        public double valorPago { get; set; }
        public double valorDiferenca { get; set; }

        /// <summary>
        /// insert and Update never write idNavio or the navio properties. listarPassageirosPeriodo
        /// fills navioNome, navioRoteiro, navioData (departure) and navioData2 (return) from
        /// t_navios.
        /// </summary>
        public int idNavio { get; set; }

        public string navioNome { get; set; }

        public string navioRoteiro { get; set; }

        public DateTime navioData { get; set; }

        public DateTime navioData2 { get; set; }

        public int carro { get; set; }
        /// <summary>
        /// T_ContratosCarros sums poltrona_reservada per car and date into its reservas count, so
        /// the value is treated there as a number to add.
        /// </summary>
        public int poltrona_reservada { get; set; }
        public int poltrona_numero { get; set; }
        public int localSaida { get; set; }

        private SqlCommand carregarParametros(SqlCommand cmd, T_Passageiros passageiro)
        {
            cmd.Parameters.AddWithValue("@id", passageiro.id);
            cmd.Parameters.AddWithValue("@idContrato", passageiro.idContrato);
            cmd.Parameters.AddWithValue("@nome", passageiro.nome);
            cmd.Parameters.AddWithValue("@rg", passageiro.rg);
            cmd.Parameters.AddWithValue("@expedidor", passageiro.expedidor);
            cmd.Parameters.AddWithValue("@nascto", passageiro.nascto);
            cmd.Parameters.AddWithValue("@celular", passageiro.celular);
            cmd.Parameters.AddWithValue("@observacao", passageiro.observacao);
            cmd.Parameters.AddWithValue("@tipo_doc", passageiro.tipo_doc);
            cmd.Parameters.AddWithValue("@carro", passageiro.carro);
            cmd.Parameters.AddWithValue("@poltrona_reservada", passageiro.poltrona_reservada);
            cmd.Parameters.AddWithValue("@poltrona_numero", passageiro.poltrona_numero);
            cmd.Parameters.AddWithValue("@localSaida", passageiro.localSaida);
            return cmd;
        }

        /// <summary>
        /// Inserts a passenger with every column except id. Returns true after ExecuteNonQuery,
        /// without checking how many rows were written.
        /// </summary>
        public bool insert(T_Passageiros passageiro)
        {
            string strSql = "insert into T_Passageiros (";
            strSql = strSql + "idContrato, nome, rg, expedidor, nascto, celular, observacao, tipo_doc, carro, poltrona_reservada, poltrona_numero, localSaida";
            strSql = strSql + ") values (";
            strSql += "@idContrato, @nome, @rg, @expedidor, @nascto, @celular, @observacao, @tipo_doc, @carro, @poltrona_reservada, @poltrona_numero, @localSaida";
            strSql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                // The helper fills and returns the same command object, so this reassignment keeps
                // the instance created just above.
                cmd = carregarParametros(cmd, passageiro);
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
        /// Updates every column except idContrato for the row whose id equals passageiro.id. As a
        /// result, idContrato cannot be changed through this method.
        /// </summary>
        public bool Update(T_Passageiros passageiro)
        {
            string strSql = "update T_Passageiros set ";
            strSql += "nome = @nome";
            strSql += ", rg = @rg";
            strSql += ", expedidor = @expedidor";
            strSql += ", nascto = @nascto";
            strSql += ", celular = @celular";
            strSql += ", observacao = @observacao";
            strSql += ", tipo_doc = @tipo_doc";
            strSql += ", carro = @carro";
            strSql += ", poltrona_reservada = @poltrona_reservada";
            strSql += ", poltrona_numero = @poltrona_numero";
            strSql += ", localSaida = @localSaida";
            // The key is the bound @id parameter here, whereas delete, carregar and
            // UpdateLocalSaida concatenate their numbers into the text.
            strSql += " where id = @id";
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd = carregarParametros(cmd, passageiro);
                cmd.Connection = conexao.c;
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                // Unlike the other write methods, this one stores the message without the SQL text
                // appended.
                Global.msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sets the departure point for every passenger of one contract at once, with both integers
        /// written into the text. For example, contrato 12 and local 3 give "update T_Passageiros
        /// set localSaida = 3 where idContrato = 12". A contract with no passengers changes nothing
        /// and still returns true.
        /// </summary>
        public bool UpdateLocalSaida(int contrato, int local)
        {
            string strSql = "update T_Passageiros set ";
            strSql += "localSaida = " + local;
            strSql += " where idContrato = " + contrato;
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
                Global.msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes one passenger by id and returns true whether or not a row existed.
        /// </summary>
        public bool delete(int id)
        {
            string strSql = "delete from t_passageiros";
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
        /// Loads one passenger into a fresh object. If no row has this id, the object keeps id 0,
        /// null strings and DateTime.MinValue for nascto.
        /// </summary>
        public T_Passageiros carregar(int id)

        {
            conexao.Conectar();

            string strSql = "select id, idContrato, nome, rg, expedidor, nascto, celular, observacao, tipo_doc, carro, poltrona_reservada, poltrona_numero, localSaida";
            strSql = strSql + " from t_passageiros where id = " + id;
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            T_Passageiros tabela = new T_Passageiros();
            while (result.Read())
            {
                // id is converted outside any try, so the row needs a non-NULL id for the load to
                // succeed.
                tabela.id = Convert.ToInt32(result["id"]);

                // Convert.ToInt32 throws on DBNull, so each nullable numeric column is read in its
                // own try and falls back to 0 instead of aborting the load.
                try
                {
                    tabela.idContrato = Convert.ToInt32(result["idContrato"]);
                }
                catch (Exception)
                {

                }
                tabela.nome = result["nome"].ToString();
                tabela.rg = result["rg"].ToString();
                tabela.expedidor = result["expedidor"].ToString();
                // A NULL birth date throws here and leaves nascto at DateTime.MinValue.
                try
                {
                    tabela.nascto = Convert.ToDateTime(result["nascto"]);
                }
                catch (Exception)
                {

                }
                tabela.celular = result["celular"].ToString();
                tabela.observacao = result["observacao"].ToString();
                tabela.tipo_doc = result["tipo_doc"].ToString();
                try
                {
                    tabela.carro = Convert.ToInt32(result["carro"]);
                }
                catch (Exception)
                {
                    tabela.carro = 0;
                }
                try
                {
                    tabela.poltrona_reservada = Convert.ToInt32(result["poltrona_reservada"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_reservada = 0;
                }
                try
                {
                    tabela.poltrona_numero = Convert.ToInt32(result["poltrona_numero"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_numero = 0;
                }
                try
                {
                    tabela.localSaida = Convert.ToInt32(result["localSaida"]);
                }
                catch (Exception)
                {
                    tabela.localSaida = 0;
                }
            }
            conexao.Desconectar();
            return tabela;
        }

        /// <summary>
        /// Lists the passengers of one contract ordered by name, with the same per-column fallbacks
        /// as carregar.
        /// </summary>
        public List<T_Passageiros> listar(int contrato)

        {
            conexao.Conectar();

            List<T_Passageiros> lista = new List<T_Passageiros>();
            string strSql = "select id, idContrato, nome, rg, expedidor, nascto, celular, observacao, tipo_doc, carro, poltrona_reservada, poltrona_numero, localSaida from t_passageiros ";
            // contrato is concatenated as a number, e.g. 12 gives "where idContrato = 12 order by
            // nome".
            strSql = strSql + "where idContrato = " + contrato + " order by nome";
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            while (result.Read())
            {
                T_Passageiros tabela = new T_Passageiros();
                tabela.id = Convert.ToInt32(result["id"]);
                try
                {
                    tabela.idContrato = Convert.ToInt32(result["idContrato"]);
                }
                catch (Exception)
                {

                }
                tabela.nome = result["nome"].ToString();
                tabela.rg = result["rg"].ToString();
                tabela.expedidor = result["expedidor"].ToString();
                try
                {
                    tabela.nascto = Convert.ToDateTime(result["nascto"]);
                }
                catch (Exception)
                {

                }
                tabela.celular = result["celular"].ToString();
                tabela.observacao = result["observacao"].ToString();
                tabela.tipo_doc = result["tipo_doc"].ToString();
                try
                {
                    tabela.carro = Convert.ToInt32(result["carro"]);
                }
                catch (Exception)
                {
                    tabela.carro = 0;
                }
                try
                {
                    tabela.poltrona_reservada = Convert.ToInt32(result["poltrona_reservada"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_reservada = 0;
                }
                try
                {
                    tabela.poltrona_numero = Convert.ToInt32(result["poltrona_numero"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_numero = 0;
                }
                try
                {
                    tabela.localSaida = Convert.ToInt32(result["localSaida"]);
                }
                catch (Exception)
                {
                    tabela.localSaida = 0;
                }
                lista.Add(tabela);
            }
            conexao.Desconectar();

            // An empty result is replaced by a single placeholder, so callers always get at least
            // one element; the placeholder carries id 0. Its observacao is a single space while
            // the other strings are empty, and nascto stays DateTime.MinValue.
            if (lista.Count == 0)
            {
                T_Passageiros tabela = new T_Passageiros();

                tabela.id = 0;
                tabela.idContrato = 0;
                tabela.nome = "";
                tabela.rg = "";
                tabela.expedidor = "";
                tabela.celular = "";
                tabela.observacao = " ";
                tabela.tipo_doc = "";
                tabela.carro = 0;
                tabela.poltrona_reservada = 0;
                tabela.poltrona_numero = 0;
                tabela.localSaida = 0;
                lista.Add(tabela);
            }

            return lista;
        }

        /// <summary>
        /// Lists every passenger on contracts whose idNavio matches, joining t_contratos on its
        /// contrato column. Rows are ordered by contract and then name, so the passengers of one
        /// contract come out together.
        /// </summary>
        public List<T_Passageiros> listarNavio(int idNavio)

        {
            conexao.Conectar();

            List<T_Passageiros> lista = new List<T_Passageiros>();
            string strSql = "select p.id, p.idContrato, p.nome, p.rg, p.expedidor, p.nascto, p.celular, p.observacao, p.tipo_doc";
            strSql += ", p.carro, p.poltrona_reservada, p.localSaida, p.poltrona_numero, c.idNavio, c.valor";
            strSql += " from t_passageiros p ";
            strSql += " inner join t_contratos c on p.idContrato = c.contrato";
            strSql = strSql  + " where c.idNavio = " + idNavio + " order by c.contrato, p.nome";


            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            while (result.Read())
            {
                T_Passageiros tabela = new T_Passageiros();
                tabela.id = Convert.ToInt32(result["id"]);
                try
                {
                    tabela.idContrato = Convert.ToInt32(result["idContrato"]);
                }
                catch (Exception)
                {
                    // Here and in listarPassageirosPeriodo, the catch sets idContrato to 0
                    // explicitly. The result matches carregar and listar, where the fresh object
                    // already holds 0.
                    tabela.idContrato = 0;
                }
                tabela.nome = result["nome"].ToString();
                tabela.rg = result["rg"].ToString();
                tabela.expedidor = result["expedidor"].ToString();
                try
                {
                    tabela.nascto = Convert.ToDateTime(result["nascto"]);
                }
                catch (Exception)
                {
                }
                tabela.celular = result["celular"].ToString();
                tabela.observacao = result["observacao"].ToString();
                tabela.tipo_doc = result["tipo_doc"].ToString();
                try
                {
                    tabela.carro = Convert.ToInt32(result["carro"]);
                }
                catch (Exception)
                {
                    tabela.carro = 0;
                }
                try
                {
                    tabela.poltrona_reservada = Convert.ToInt32(result["poltrona_reservada"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_reservada = 0;
                }
                try
                {
                    tabela.poltrona_numero = Convert.ToInt32(result["poltrona_numero"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_numero = 0;
                }
                try
                {
                    // valorContrato is the contract's valor repeated on each of its passengers. A
                    // contract with valor 1000 and three passengers shows 1000 on all three rows.
                    tabela.valorContrato = Convert.ToDouble(result["valor"]);
                }
                catch (Exception)
                {
                    tabela.valorContrato = 0;
                }
                try
                {
                    tabela.localSaida = Convert.ToInt32(result["localSaida"]);
                }
                catch (Exception)
                {
                    tabela.localSaida = 0;
                }
                // valorPago and valorDiferenca are set to 0 here, not read from the database.
                tabela.valorPago = 0;
                tabela.valorDiferenca = 0;
                lista.Add(tabela);
            }
            conexao.Desconectar();

            // Same placeholder as listar, except that observacao is left null instead of a single
            // space.
            if (lista.Count == 0)
            {
                T_Passageiros tabela = new T_Passageiros();

                tabela.id = 0;
                tabela.idContrato = 0;
                tabela.nome = "";
                tabela.rg = "";
                tabela.expedidor = "";
                tabela.celular = "";
                tabela.tipo_doc = "";
                tabela.carro = 0;
                tabela.poltrona_reservada = 0;
                tabela.poltrona_numero = 0;
                tabela.localSaida = 0;
                lista.Add(tabela);
            }

            return lista;
        }

        /// <summary>
        /// Builds "where " + condicao + order, so condicao must be a non-empty predicate and order
        /// must bring its own leading space, e.g. "c.idNavio = 4" and " order by p.nome". With an
        /// empty condicao the statement ends in a bare WHERE, and the resulting SqlException is not
        /// caught here.
        /// </summary>
        public List<T_Passageiros> listarPassageirosPeriodo(string condicao, string order)

        {
            conexao.Conectar();

            List<T_Passageiros> lista = new List<T_Passageiros>();
            string strSql = "select p.id, p.idContrato, p.nome, p.rg, p.expedidor, p.nascto, p.celular, p.observacao, p.tipo_doc";
            strSql += ", p.carro, p.poltrona_reservada, p.poltrona_numero, p.localSaida, c.idNavio, c.valor";
            strSql += ", n.navio, n.data_saida, n.data_volta, n.roteiro from t_passageiros p ";
            strSql += " inner join t_contratos c on p.idContrato = c.contrato";
            // The left join keeps passengers whose contract has no matching ship. Their ship
            // fields then read as empty strings and DateTime.MinValue.
            strSql += " left join t_navios n on c.idNavio = n.id";
            strSql = strSql + " where " + condicao + order;
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();

            while (result.Read())
            {
                T_Passageiros tabela = new T_Passageiros();
                tabela.id = Convert.ToInt32(result["id"]);
                try
                {
                    tabela.idContrato = Convert.ToInt32(result["idContrato"]);
                }
                catch (Exception)
                {
                    tabela.idContrato = 0;
                }
                tabela.nome = result["nome"].ToString();
                tabela.rg = result["rg"].ToString();
                tabela.expedidor = result["expedidor"].ToString();
                try
                {
                    tabela.nascto = Convert.ToDateTime(result["nascto"]);
                }
                catch (Exception)
                {
                }
                tabela.celular = result["celular"].ToString();
                tabela.observacao = result["observacao"].ToString();
                tabela.tipo_doc = result["tipo_doc"].ToString();
                try
                {
                    tabela.carro = Convert.ToInt32(result["carro"]);
                }
                catch (Exception)
                {
                    tabela.carro = 0;
                }
                try
                {
                    tabela.poltrona_reservada = Convert.ToInt32(result["poltrona_reservada"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_reservada = 0;
                }
                try
                {
                    tabela.poltrona_numero = Convert.ToInt32(result["poltrona_numero"]);
                }
                catch (Exception)
                {
                    tabela.poltrona_numero = 0;
                }
                try
                {
                    tabela.valorContrato = Convert.ToDouble(result["valor"]);
                }
                catch (Exception)
                {
                    tabela.valorContrato = 0;
                }

                tabela.navioNome = result["navio"].ToString();
                tabela.navioRoteiro = result["roteiro"].ToString();
                // data_saida feeds navioData and data_volta feeds navioData2; a NULL date keeps
                // MinValue.
                try
                {
                    tabela.navioData = Convert.ToDateTime(result["data_saida"]);
                }
                catch (Exception)
                {
                    
                }
                try
                {
                    tabela.navioData2 = Convert.ToDateTime(result["data_volta"]);
                }
                catch (Exception)
                {

                }
                try
                {
                    tabela.localSaida = Convert.ToInt32(result["localSaida"]);
                }
                catch (Exception)
                {
                    tabela.localSaida = 0;
                }
                tabela.valorPago = 0;
                tabela.valorDiferenca = 0;
                lista.Add(tabela);
            }
            conexao.Desconectar();

            // Same placeholder as listarNavio: id 0, empty strings and a null observacao.
            if (lista.Count == 0)
            {
                T_Passageiros tabela = new T_Passageiros();
                tabela.id = 0;
                tabela.idContrato = 0;
                tabela.nome = "";
                tabela.rg = "";
                tabela.expedidor = "";
                tabela.celular = "";
                tabela.tipo_doc = "";
                tabela.carro = 0;
                tabela.poltrona_reservada = 0;
                tabela.poltrona_numero = 0;
                tabela.localSaida = 0;
                lista.Add(tabela);
            }

            return lista;
        }

        /// <summary>
        /// Runs the joined query with the caller's predicate after " where " and copies the
        /// matching row into one object. If several rows match, each overwrites the previous one,
        /// so the last row read wins. Only navioNome and navioData are taken from the ship columns,
        /// so navioRoteiro and navioData2 stay at their defaults.
        /// </summary>
        public T_Passageiros verificarPoltrona(string condicao)

        {
            conexao.Conectar();

            string strSql = "select p.id, p.idContrato, p.nome, p.rg, p.expedidor, p.nascto, p.celular, p.observacao, p.tipo_doc";
            strSql += ", p.carro, p.poltrona_reservada, p.poltrona_numero, p.localSaida, c.idNavio, c.valor";
            strSql += ", n.navio, n.data_saida, n.data_volta, n.roteiro";
            strSql += " from t_passageiros p ";
            strSql += " inner join t_contratos c on p.idContrato = c.contrato";
            strSql += " left join t_navios n on c.idNavio = n.id";
            strSql = strSql + " where " + condicao;
            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader result = cmd.ExecuteReader();
            // Created before the loop, so an object is returned even when no row matches, with id
            // still 0.
            T_Passageiros tabela = new T_Passageiros();
            while (result.Read())
            {
                // Values are parsed from their ToString() text instead of going through Convert. A
                // DBNull becomes "", int.Parse throws FormatException on it, and the catch blocks
                // turn that into 0.
                tabela.id = int.Parse(result["id"].ToString());
                try
                {
                    tabela.idContrato = int.Parse(result["idContrato"].ToString());
                }
                catch (Exception)
                {
                    tabela.idContrato = 0;
                }
                tabela.nome = result["nome"].ToString();
                tabela.rg = result["rg"].ToString();
                tabela.expedidor = result["expedidor"].ToString();
                try
                {
                    // DateTime.Parse reads back the text that ToString() produced under the
                    // current culture. A NULL gives an empty string, which throws FormatException
                    // and leaves nascto at its default.
                    tabela.nascto = DateTime.Parse(result["nascto"].ToString());
                }
                catch (Exception)
                {

                }
                tabela.celular = result["celular"].ToString();
                tabela.observacao = result["observacao"].ToString();
                tabela.tipo_doc = result["tipo_doc"].ToString();
                try
                {
                    tabela.carro = int.Parse(result["carro"].ToString());
                }
                catch (Exception)
                {
                    tabela.carro = 0;
                }
                try
                {
                    tabela.poltrona_reservada = int.Parse(result["poltrona_reservada"].ToString());
                }
                catch (Exception)
                {
                    tabela.poltrona_reservada = 0;
                }
                try
                {
                    tabela.poltrona_numero = int.Parse(result["poltrona_numero"].ToString());
                }
                catch (Exception)
                {
                    tabela.poltrona_numero = 0;
                }
                try
                {
                    // double.Parse follows the current culture, the same one ToString() used to
                    // produce the text.
                    tabela.valorContrato = double.Parse(result["valor"].ToString());
                }
                catch (Exception)
                {
                    tabela.valorContrato = 0;
                }

                tabela.navioNome = result["navio"].ToString();
                try
                {
                    tabela.navioData = DateTime.Parse(result["data_saida"].ToString());
                }
                catch (Exception)
                {

                }
                try
                {
                    tabela.localSaida = int.Parse(result["localSaida"].ToString());
                }
                catch (Exception)
                {
                    tabela.localSaida = 0;
                }
                // As in the list methods, the two payment fields are set to 0 for each row read.
                tabela.valorPago = 0;
                tabela.valorDiferenca = 0;
            }
            conexao.Desconectar();

            return tabela;
        }
    }
}
