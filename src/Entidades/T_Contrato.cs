/*
 * Reads and writes contract rows of T_Contratos and turns them into T_Contrato objects. insert and
 * update build one SQL statement each: numbers and dates go straight into the text, and text
 * columns go in as parameters added by carregarParametrosTexto. The read methods convert each
 * column inside its own try, so a NULL or badly formed value leaves that property at its default
 * and the row is still kept. The listings join t_contratante and t_navios for display fields, and
 * callers pass raw SQL fragments for the filter and the sort. On failure, methods set Global.msg
 * and return false or null, and some also show a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace Turismo.Entidades
{
    /// <summary>
    /// The same type is both the data record and the data-access object: methods run on one
    /// instance and take another instance, an id or a contract number as input. Each instance also
    /// creates its own Conexao through the field below.
    /// </summary>
    class T_Contrato
    {
        /// <summary>
        /// Each method opens this connection before its command and closes it afterwards, also on
        /// the SqlException paths. Because the field has an initializer, every T_Contrato built
        /// inside the listing loops also creates a Conexao of its own.
        /// </summary>
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();
        /// <summary>
        /// id is the row key: update, delete and carregar filter on it, and insert writes it
        /// explicitly, so the caller must set it first (getId returns one past the current
        /// maximum). contrato is the contract number, which updateLogComissao filters on instead.
        /// </summary>
        public int id { get; set; }
        public int contrato { get; set; }
        public int contratoPago { get; set; }
        public DateTime contratoPagoData { get; set; }
        public DateTime data { get; set; }
        public int idContratante { get; set; }
        public int idAgencia { get; set; }
        public int idNavio { get; set; }
        public int passageiros { get; set; }
        public int retido { get; set; }
        public double valorPassag { get; set; }
        public double valor { get; set; }
        public int pagtoTipo { get; set; }
        public string pagtoObserv { get; set; }
        public string pagtoConta { get; set; }
        public string embarqueLocal { get; set; }
        public DateTime embarqueData { get; set; }
        public string embarqueHora { get; set; }
        public string embarqueApresenta { get; set; }
        public string retornoLocal { get; set; }
        public DateTime retornoData { get; set; }
        public string retornoHora { get; set; }
        public string retornoApresenta { get; set; }
        public string agenciaNome { get; set; }
        public string agenciaEndereco { get; set; }
        public string agenciaCidade { get; set; }
        public string agenciaUf { get; set; }
        public string agenciaCnpj { get; set; }
        public string agenciaAgente { get; set; }
        public string emissor { get; set; }
        public string servico { get; set; }
        /// <summary>
        /// contratante, navio, roteiro, saida and retorno come only from the joined tables in
        /// listar and listarCondicional, where they are the contratante's nome and the ship's
        /// navio, roteiro, data_saida and data_volta; insert and update never write them.
        /// </summary>
        public string contratante { get; set; }
        public string navio { get; set; }
        public string roteiro { get; set; }
        public DateTime saida { get; set; }
        public DateTime retorno { get; set; }
        public double valorPago { get; set; }
        public double valorDiferenca { get; set; }
        /// <summary>
        /// comissaoPercentual and comissaoValor are written by insert and update; comissaoValor is
        /// stored in the column comissaoValorTotal, not in a column of its own name.
        /// </summary>
        public double comissaoPercentual { get; set; }
        public double comissaoValor { get; set; }
        public double comissaoValorPago { get; set; }
        public double comissaoValorDevido { get; set; }
        /// <summary>
        /// comissaoLog is written only by updateLogComissao and read back only by carregar; insert
        /// and update leave the column untouched.
        /// </summary>
        public string comissaoLog { get; set; }
        public int comissaoPago { get; set; }
        public DateTime comissaoData { get; set; }
        public int saidaLocal { get; set; }
        public string observacaoContrato { get; set; }
        private SqlCommand carregarParametros(SqlCommand cmd, T_Contrato contrato)
        {
            cmd.Parameters.AddWithValue("@id", contrato.id);
            cmd.Parameters.AddWithValue("@contrato", contrato.contrato);
            cmd.Parameters.AddWithValue("@data", contrato.data);
            cmd.Parameters.AddWithValue("@idContratante", contrato.idContratante);
            cmd.Parameters.AddWithValue("@idAgencia", contrato.idAgencia);
            cmd.Parameters.AddWithValue("@idNavio", contrato.idNavio);
            cmd.Parameters.AddWithValue("@passageiros", contrato.passageiros);
            cmd.Parameters.AddWithValue("@valorPassag", contrato.valorPassag);
            cmd.Parameters.AddWithValue("@valor", contrato.valor);
            cmd.Parameters.AddWithValue("@pagtoTipo", contrato.pagtoTipo);
            cmd.Parameters.AddWithValue("@pagtoObserv", contrato.pagtoObserv);
            cmd.Parameters.AddWithValue("@pagtoConta", contrato.pagtoConta);
            cmd.Parameters.AddWithValue("@embarqueLocal", contrato.embarqueLocal);
            cmd.Parameters.AddWithValue("@embarqueData", contrato.embarqueData);
            cmd.Parameters.AddWithValue("@embarqueHora", contrato.embarqueHora);
            cmd.Parameters.AddWithValue("@retornoLocal", contrato.retornoLocal);
            cmd.Parameters.AddWithValue("@retornoData", contrato.retornoData);
            cmd.Parameters.AddWithValue("@retornoHora", contrato.retornoHora);
            cmd.Parameters.AddWithValue("@agenciaAgente", contrato.agenciaAgente);
            cmd.Parameters.AddWithValue("@agenciaCidade", contrato.agenciaCidade);
            cmd.Parameters.AddWithValue("@agenciaCnpj", contrato.agenciaCnpj);
            cmd.Parameters.AddWithValue("@agenciaEndereco", contrato.agenciaEndereco);
            cmd.Parameters.AddWithValue("@agenciaNome", contrato.agenciaNome);
            cmd.Parameters.AddWithValue("@agenciaUf", contrato.agenciaUf);

            cmd.Parameters.AddWithValue("@embarqueApresenta", contrato.embarqueApresenta);
            cmd.Parameters.AddWithValue("@retornoApresenta", contrato.retornoApresenta);

            cmd.Parameters.AddWithValue("@emissor", contrato.emissor);
            cmd.Parameters.AddWithValue("@servico", contrato.servico);

            cmd.Parameters.AddWithValue("@retido", contrato.retido);


            cmd.Parameters.AddWithValue("@saidaLocal", contrato.saidaLocal);

            cmd.Parameters.AddWithValue("@observacao", contrato.observacaoContrato);

            return cmd;

        }

        /// <summary>
        /// Supplies the 17 text placeholders used in both insert and update, and no others, because
        /// every number and date is inlined into the SQL. A null string becomes "" because a
        /// parameter added with a null value is treated as not supplied and the command fails; as a
        /// result, empty text is stored instead of NULL.
        /// </summary>
        private void carregarParametrosTexto(SqlCommand cmd, T_Contrato contrato)
        {
            cmd.Parameters.AddWithValue("@pagtoObserv", contrato.pagtoObserv ?? "");
            cmd.Parameters.AddWithValue("@pagtoConta", contrato.pagtoConta ?? "");
            cmd.Parameters.AddWithValue("@embarqueLocal", contrato.embarqueLocal ?? "");
            cmd.Parameters.AddWithValue("@embarqueHora", contrato.embarqueHora ?? "");
            cmd.Parameters.AddWithValue("@retornoLocal", contrato.retornoLocal ?? "");
            cmd.Parameters.AddWithValue("@retornoHora", contrato.retornoHora ?? "");
            cmd.Parameters.AddWithValue("@agenciaAgente", contrato.agenciaAgente ?? "");
            cmd.Parameters.AddWithValue("@agenciaCidade", contrato.agenciaCidade ?? "");
            cmd.Parameters.AddWithValue("@agenciaCnpj", contrato.agenciaCnpj ?? "");
            cmd.Parameters.AddWithValue("@agenciaEndereco", contrato.agenciaEndereco ?? "");
            cmd.Parameters.AddWithValue("@agenciaNome", contrato.agenciaNome ?? "");
            cmd.Parameters.AddWithValue("@agenciaUf", contrato.agenciaUf ?? "");
            cmd.Parameters.AddWithValue("@embarqueApresenta", contrato.embarqueApresenta ?? "");
            cmd.Parameters.AddWithValue("@retornoApresenta", contrato.retornoApresenta ?? "");
            cmd.Parameters.AddWithValue("@emissor", contrato.emissor ?? "");
            cmd.Parameters.AddWithValue("@servico", contrato.servico ?? "");
            cmd.Parameters.AddWithValue("@observacao", contrato.observacaoContrato ?? "");
        }

        /// <summary>
        /// Inserts one row with every column in the list taken from the object, including id and
        /// contrato. The method returns true only when ExecuteNonQuery completes, and false after a
        /// SqlException, leaving the message plus the full SQL text in Global.msg.
        /// </summary>
        public bool insert(T_Contrato contrato)
        {
            string cstr = "insert into T_Contratos (";
            cstr += "id, contrato, data, idContratante, idAgencia";
            cstr += ", idNavio, passageiros, valorPassag, valor";
            cstr += ", pagtoTipo, pagtoObserv, pagtoConta";
            cstr += ", embarqueLocal, embarqueData, embarqueHora";
            cstr += ", retornoLocal, retornoData, retornoHora";
            cstr += ", agenciaAgente, agenciaCidade, agenciaCnpj";
            cstr += ", agenciaEndereco, agenciaNome, agenciaUf";
            cstr += ", embarqueApresenta, retornoApresenta, emissor, servico, retido";
            cstr += ", comissaoPago, comissaoData, saidaLocal, observacao";
            cstr += ", comissaoPercentual, comissaoValorTotal";
            cstr += ") values (";
            // Integers are appended with ToString(). Each date is first cut to its short date
            // string, then passed through Negocio.Validacoes.dataBD, and the result is placed
            // between single quotes as a literal. Only the date part of data, embarqueData,
            // retornoData and comissaoData is stored.
            cstr += contrato.id.ToString() + "," + contrato.contrato.ToString() + ",'" + Negocio.Validacoes.dataBD(contrato.data.ToShortDateString()) + "'," + contrato.idContratante.ToString() + "," + contrato.idAgencia.ToString();
            cstr += "," + contrato.idNavio.ToString() + "," + contrato.passageiros.ToString();
            // "{0:#.##}" with the invariant culture rounds to two decimals with a dot and drops
            // leading and trailing zeros, so a "0" is put in front to keep the literal valid. For
            // example, 0 formats as "" and gives "0"; 0.25 gives ".25" and then "0.25"; 12.345
            // gives "12.35" and then "012.35", which SQL reads as 12.35.
            cstr += ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.valorPassag);
            cstr += ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.valor);
            // pagtoTipo is inlined as a number, while the free-text payment fields go through the
            // parameters added by carregarParametrosTexto.
            cstr += "," + contrato.pagtoTipo.ToString() + ", @pagtoObserv, @pagtoConta";
            cstr += ", @embarqueLocal,'" + Negocio.Validacoes.dataBD(contrato.embarqueData.ToShortDateString()) + "', @embarqueHora";
            cstr += ", @retornoLocal,'" + Negocio.Validacoes.dataBD(contrato.retornoData.ToShortDateString()) + "', @retornoHora";
            cstr += ", @agenciaAgente, @agenciaCidade, @agenciaCnpj";
            cstr += ", @agenciaEndereco, @agenciaNome, @agenciaUf";
            cstr += ", @embarqueApresenta, @retornoApresenta";
            cstr += ", @emissor, @servico";
            // retido, comissaoPago and saidaLocal are integers inlined as they are. comissaoData
            // follows the same quoted dataBD path as the other dates, so a default DateTime also
            // produces a date literal here.
            cstr += ", " + contrato.retido.ToString() + "," + contrato.comissaoPago.ToString() + ",'" + Negocio.Validacoes.dataBD(contrato.comissaoData.ToShortDateString()) + "'," + contrato.saidaLocal.ToString();
            cstr += ", @observacao";
            cstr += ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.comissaoPercentual);
            cstr += ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.comissaoValor);
            cstr += ")";
            
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = cstr;
                // The parameters must be present before ExecuteNonQuery, because the command text
                // names all 17 placeholders and any one that is missing makes the statement fail.
                carregarParametrosTexto(cmd, contrato);
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                return false;
            }
        }
        /// <summary>
        /// Overwrites every editable column of the row whose id matches contrato.id, using the same
        /// inline-number, quoted-date and text-parameter scheme as insert. An id that matches no
        /// row still returns true, since zero affected rows raises no error.
        /// </summary>
        public bool update(T_Contrato contrato)
        {
            string cstr = "update T_Contratos set";
            cstr += " contrato = " + contrato.contrato.ToString();
            cstr += ", data = '" + Negocio.Validacoes.dataBD(contrato.data.ToShortDateString()) + "'";
            cstr += ", idContratante = " + contrato.idContratante.ToString();
            cstr += ", idAgencia = " + contrato.idAgencia.ToString();
            cstr += ", idNavio = " + contrato.idNavio.ToString();
            cstr += ", passageiros = " + contrato.passageiros.ToString();
            cstr += ", valorPassag = 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.valorPassag);
            cstr += ", valor = 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.valor);
            cstr += ", pagtoTipo = " + contrato.pagtoTipo.ToString();
            cstr += ", pagtoObserv = @pagtoObserv";
            cstr += ", pagtoConta = @pagtoConta";
            cstr += ", embarqueLocal = @embarqueLocal";
            cstr += ", embarqueData = '" + Negocio.Validacoes.dataBD(contrato.embarqueData.ToShortDateString()) + "'";
            cstr += ", embarqueHora = @embarqueHora";
            cstr += ", retornoLocal = @retornoLocal";
            cstr += ", retornoData = '" + Negocio.Validacoes.dataBD(contrato.retornoData.ToShortDateString()) + "'";
            cstr += ", retornoHora = @retornoHora";
            cstr += ", agenciaAgente = @agenciaAgente";
            cstr += ", agenciaCidade = @agenciaCidade";
            cstr += ", agenciaCnpj = @agenciaCnpj";
            cstr += ", agenciaEndereco = @agenciaEndereco";
            cstr += ", agenciaNome = @agenciaNome";
            cstr += ", agenciaUf = @agenciaUf";

            cstr += ", embarqueApresenta = @embarqueApresenta";
            cstr += ", retornoApresenta = @retornoApresenta";

            cstr += ", emissor = @emissor";
            cstr += ", servico = @servico";

            cstr += ", retido = " + contrato.retido.ToString();

            // comissaoPago and comissaoData are overwritten with whatever the object holds. An
            // object loaded by listar, which does not read these columns, would reset them to 0
            // and to the default date.
            cstr += ", comissaoPago = " + contrato.comissaoPago.ToString();
            cstr += ", comissaoData = '" + Negocio.Validacoes.dataBD(contrato.comissaoData.ToShortDateString()) + "'";

            cstr += ", saidaLocal = " + contrato.saidaLocal.ToString();
            cstr += ", observacao = @observacao";
            cstr += ", comissaoPercentual = 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.comissaoPercentual);
            cstr += ", comissaoValorTotal = 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", contrato.comissaoValor);

            // The id appears only in the WHERE clause and is never changed by this update.
            cstr += " where id = " + contrato.id.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = cstr;
                carregarParametrosTexto(cmd, contrato);
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                return false;
            }
        }

        /// <summary>
        /// Sets comissaoLog on every row whose contrato column equals the given number, not on a
        /// single id. A null log is stored as "", and the method returns false with Global.msg set
        /// on a SqlException.
        /// </summary>
        public bool updateLogComissao(int contrato, string log)
        {
            string cstr = "update T_Contratos set";
            cstr += " comissaoLog = @log";


            cstr += " where contrato = " + contrato.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = cstr;
                cmd.Parameters.AddWithValue("@log", log ?? "");
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                return false;
            }
        }

        /// <summary>
        /// Deletes by id with the id inlined as a number. The method returns true even when no row
        /// matched, and false with Global.msg set on a SqlException.
        /// </summary>
        public bool delete(int id)
        {
            string cstr = "delete from t_contratos";
            cstr += " where id = " + id.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = cstr;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                return false;
            }
        }
        /// <summary>
        /// Returns the next contract number as MAX(contrato) + 1. For example, with a maximum of 41
        /// it returns 42, and with an empty table MAX gives NULL, so the result is 0 + 1 = 1. Any
        /// exception at all returns 0, which a caller can tell apart from a real result because an
        /// empty table already yields 1.
        /// </summary>
        public int getcontrato()
        {
            try
            {
                string cstr = "SELECT MAX(contrato) as contrato from t_contratos";
                // The connection is closed first and then reopened, so the query always runs on a
                // freshly opened connection whatever state earlier calls left it in.
                conexao.Desconectar();
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(cstr,conexao.c);
                SqlDataReader reader = cmd.ExecuteReader();
                int Codigo = 0;

                while (reader.Read())
                {
                    // MAX returns exactly one row, so the loop runs once and the DBNull check
                    // covers the empty-table case.
                    Codigo = (reader["contrato"] == DBNull.Value ? 0 : Convert.ToInt32(reader["contrato"])) + 1;
                }
                conexao.Desconectar();
                return Codigo;
            }
            catch
            {
                conexao.Desconectar();
                return 0;
            }
        }
        /// <summary>
        /// Same calculation as getcontrato, applied to the id column: for example, a MAX(id) of 7
        /// returns 8, an empty table returns 1, and any exception returns 0.
        /// </summary>
        public int getId()
        {
            try
            {
                string cstr = "SELECT MAX(id) as id from t_contratos";
                conexao.Desconectar();
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(cstr, conexao.c);
                SqlDataReader reader = cmd.ExecuteReader();
                int Codigo = 0;

                while (reader.Read())
                {
                    Codigo = (reader["id"] == DBNull.Value ? 0 : Convert.ToInt32(reader["id"])) + 1;
                }
                conexao.Desconectar();
                return Codigo;
            }
            catch
            {
                conexao.Desconectar();
                return 0;
            }
        }

        /// <summary>
        /// Loads the summary fields of every contract, together with the contratante name and the
        /// ship data from the left joins, so a contract with no matching contratante or ship is
        /// still listed. The order argument is appended right after the joins, so it must carry its
        /// own leading space, for example " order by ct.data", and it can also contain a WHERE
        /// clause in front of the ORDER BY. Returns null after a SqlException.
        /// </summary>
        public List<T_Contrato> listar(string order)
        {
            string cstr = "select ct.id, ct.contrato, ct.data, ct.idContratante, ct.agenciaNome, ct.idNavio";
            cstr += " ,c.nome as contratante, n.navio, n.roteiro, n.data_saida, n.data_volta, retido, saidaLocal";
            cstr += " from t_Contratos ct";
            cstr += " left join t_contratante c on ct.idcontratante = c.id";
            cstr += " left join t_navios n on ct.idnavio = n.id";
            cstr += order;
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                List<T_Contrato> lista = new List<T_Contrato>();
                SqlCommand cmd = new SqlCommand(cstr, conexao.c);
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    // Each row gets a new object, and every property that is not read below, such
                    // as valor or passageiros, keeps its type default.
                    T_Contrato dto = new T_Contrato();
                    // Every column is converted inside its own try. Convert.ToInt32 or
                    // Convert.ToDateTime on a NULL column throws InvalidCastException, so the
                    // catch either leaves the default (0, or DateTime.MinValue for dates) or sets
                    // it again explicitly.
                    try
                    {
                        dto.id = Convert.ToInt32(reader["id"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.contrato = Convert.ToInt32(reader["contrato"]);
                    }
                    catch
                    {
                        dto.contrato = 0;
                    }
                    try
                    {
                        dto.data = Convert.ToDateTime(reader["data"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.idContratante = Convert.ToInt32(reader["idContratante"]);
                    }
                    catch
                    {
                        dto.idContratante = 0;
                    }
                    try
                    {
                        dto.agenciaNome = reader["agenciaNome"].ToString();
                    }
                    catch
                    {
                        dto.agenciaNome = "";
                    }
                    try
                    {
                        dto.idNavio = Convert.ToInt32(reader["idnavio"]);
                    }
                    catch
                    {
                        dto.idNavio = 0;
                    }
                    // After a left join with no match, the joined columns are NULL.
                    // DBNull.ToString() returns "", so contratante, navio and roteiro become empty
                    // strings rather than null.
                    try
                    {
                        dto.contratante = reader["contratante"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.navio = reader["navio"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.roteiro = reader["roteiro"].ToString();
                    }
                    catch
                    {
                    }
                    // When no ship is joined, data_saida and data_volta are NULL, and saida and
                    // retorno stay at DateTime.MinValue, which callers must treat as "no date".
                    try
                    {
                        dto.saida = Convert.ToDateTime(reader["data_saida"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.retorno = Convert.ToDateTime(reader["data_volta"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.retido = Convert.ToInt32(reader["retido"]);
                    }
                    catch
                    {
                        dto.retido = 0;
                    }
                    try
                    {
                        dto.saidaLocal = Convert.ToInt32(reader["saidaLocal"]);
                    }
                    catch
                    {
                        dto.saidaLocal = 0;
                    }

                    lista.Add(dto);
                }
                conexao.Desconectar();
                return lista;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                MessageBox.Show(Global.msg, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// Returns the same joined listing as a DataTable with extra columns: passageiros, valor,
        /// idAgencia, comissaoPago, comissaoData and the contratante's comissao. The values are not
        /// converted, so NULLs stay as DBNull in the cells.
        /// </summary>
        public System.Data.DataTable listarTable(string order, string condicao)
        {
            string cstr = "select ct.id, ct.contrato, ct.data, ct.idContratante, ct.idAgencia, ct.agenciaNome, ct.idNavio, ct.passageiros, ct.valor";
            cstr += " , ct.comissaoPago, ct.comissaoData, c.nome as contratante, n.navio, n.roteiro, n.data_saida, n.data_volta, ct.idagencia, ct.retido, c.comissao, ct.saidaLocal";
            cstr += " from t_Contratos ct";
            cstr += " left join t_contratante c on ct.idcontratante = c.id";
            cstr += " left join t_navios n on ct.idnavio = n.id";
            // condicao is appended before order, and both are raw SQL fragments that need a
            // leading space, for example condicao " where ct.retido = 0" and order " order by
            // ct.contrato".
            cstr += condicao;
            cstr += order;
            try
            {
                // This query uses the connection from DAL.ConexaoDT instead of the instance's
                // conexao. SqlDataAdapter.Fill opens that connection if it is closed and closes it
                // again when done.
                SqlConnection cn = DAL.ConexaoDT.Connection;
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand(cstr, cn);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                MessageBox.Show("DATATABLE String: " + cstr + " - " + ex.Message, "Informação de Erro.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Runs the same joined query as listarTable, with condicao and order appended the same
        /// way, but maps each row to an object. Compared with listar it also fills idAgencia,
        /// passageiros, valor, comissaoPercentual, comissaoPago, comissaoData, pagtoTipo and
        /// pagtoObserv. Returns null after a SqlException.
        /// </summary>
        public List<T_Contrato> listarCondicional(string order, string condicao)
        {
            string cstr = "select ct.id, ct.contrato, ct.data, ct.idContratante, ct.idAgencia, ct.agenciaNome, ct.idNavio, ct.passageiros, ct.valor, ct.pagtoTipo, ct.pagtoObserv";
            cstr += " , ct.comissaoPago, ct.comissaoData, ct.comissaoPercentual, c.nome as contratante, n.navio, n.roteiro, n.data_saida, n.data_volta, ct.idagencia, ct.retido, c.comissao, ct.saidaLocal";
            cstr += " from t_Contratos ct";
            cstr += " left join t_contratante c on ct.idcontratante = c.id";
            cstr += " left join t_navios n on ct.idnavio = n.id";
            cstr += condicao;
            cstr += order;
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                List<T_Contrato> lista = new List<T_Contrato>();
                SqlCommand cmd = new SqlCommand(cstr, conexao.c);
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    T_Contrato dto = new T_Contrato();
                    try
                    {
                        dto.id = Convert.ToInt32(reader["id"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.contrato = Convert.ToInt32(reader["contrato"]);
                    }
                    catch
                    {
                        dto.contrato = 0;
                    }
                    try
                    {
                        dto.data = Convert.ToDateTime(reader["data"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.idContratante = Convert.ToInt32(reader["idContratante"]);
                    }
                    catch
                    {
                        dto.idContratante = 0;
                    }
                    try
                    {
                        dto.idAgencia = Convert.ToInt32(reader["idAgencia"]);
                    }
                    catch
                    {
                        dto.idAgencia = 0;
                    }
                    try
                    {
                        dto.agenciaNome = reader["agenciaNome"].ToString();
                    }
                    catch
                    {
                        dto.agenciaNome = "";
                    }
                    try
                    {
                        dto.idNavio = Convert.ToInt32(reader["idnavio"]);
                    }
                    catch
                    {
                        dto.idNavio = 0;
                    }
                    try
                    {
                        dto.contratante = reader["contratante"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.navio = reader["navio"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.roteiro = reader["roteiro"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.saida = Convert.ToDateTime(reader["data_saida"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.retorno = Convert.ToDateTime(reader["data_volta"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.retido = Convert.ToInt32(reader["retido"]);
                    }
                    catch
                    {
                        dto.retido = 0;
                    }
                    try
                    {
                        dto.passageiros = Convert.ToInt32(reader["passageiros"]);
                    }
                    catch
                    {
                        dto.passageiros = 0;
                    }
                    // valor and comissaoPercentual are read as double; a NULL column fails the
                    // conversion and is set to 0 in the catch.
                    try
                    {
                        dto.valor = Convert.ToDouble(reader["valor"]);
                    }
                    catch
                    {
                        dto.valor = 0;
                    }
                    try
                    {
                        dto.comissaoPercentual = Convert.ToDouble(reader["comissaoPercentual"]);
                    }
                    catch
                    {
                        dto.comissaoPercentual = 0;
                    }
                    try
                    {
                        dto.comissaoPago = Convert.ToInt32(reader["comissaoPago"]);
                    }
                    catch
                    {
                        dto.comissaoPago = 0;
                    }
                    // A NULL comissaoData leaves DateTime.MinValue, while a stored date comes back
                    // with the time part the database holds.
                    try
                    {
                        dto.comissaoData = Convert.ToDateTime(reader["comissaoData"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.saidaLocal = Convert.ToInt32(reader["saidaLocal"]);
                    }
                    catch
                    {
                        dto.saidaLocal = 0;
                    }
                    try
                    {
                        dto.pagtoTipo = Convert.ToInt32(reader["pagtoTipo"]);
                    }
                    catch
                    {
                        dto.pagtoTipo = 0;
                    }
                    try
                    {
                        // A NULL pagtoObserv becomes "" through DBNull.ToString(), so the empty
                        // catch is never reached for that case.
                        dto.pagtoObserv = reader["pagtoObserv"].ToString();
                    }
                    catch
                    {
                    }
                    
                    lista.Add(dto);
                }
                conexao.Desconectar();
                return lista;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                MessageBox.Show(Global.msg, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// Loads the full editable record for one id, including comissaoLog, but without
        /// comissaoPercentual and comissaoValor. The object is created before the query, so when no
        /// row matches, a blank object with id 0 is returned rather than null; null is returned
        /// only after a SqlException.
        /// </summary>
        public T_Contrato carregar(int id)
        {
            string cstr = "select id, contrato, data, idContratante, idAgencia, idNavio";
            cstr += ", passageiros, valorPassag, valor, pagtotipo, pagtoobserv, pagtoconta";
            cstr += ", embarquelocal, embarquedata, embarquehora, retornolocal, retornodata, retornohora";
            cstr += ", agenciaAgente, agenciaCidade, agenciaCnpj, agenciaEndereco, agenciaNome, agenciaUf";
            cstr += ", embarqueApresenta, retornoApresenta, emissor, servico, retido, comissaoPago, comissaoData, saidaLocal, observacao, comissaoLog";
            
            
            // The id is inlined as an integer, so at most the row with that key is read.
            cstr += " from t_contratos where id = " + id.ToString();
            T_Contrato dto = new T_Contrato();
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(cstr, conexao.c);
                SqlDataReader reader = cmd.ExecuteReader();

                // With one matching row the loop body runs once. Each read overwrites the same
                // object, so if several rows were returned, the last one would win.
                while (reader.Read())
                {
                    try
                    {
                        dto.id = Convert.ToInt32(reader["id"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.contrato = Convert.ToInt32(reader["contrato"]);
                    }
                    catch
                    {
                        dto.contrato = 0;
                    }
                    try
                    {
                        dto.data = Convert.ToDateTime(reader["data"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.idContratante = Convert.ToInt32(reader["idContratante"]);
                    }
                    catch
                    {
                        dto.idContratante = 0;
                    }
                    try
                    {
                        dto.idAgencia = Convert.ToInt32(reader["idagencia"]);
                    }
                    catch
                    {
                        dto.idAgencia = 0;
                    }
                    try
                    {
                        dto.idNavio = Convert.ToInt32(reader["idnavio"]);
                    }
                    catch
                    {
                        dto.idNavio = 0;
                    }
                    try
                    {
                        dto.passageiros = Convert.ToInt32(reader["passageiros"]);
                    }
                    catch
                    {
                        dto.passageiros = 0;
                    }
                    try
                    {
                        dto.valorPassag = Convert.ToDouble(reader["valorPassag"]);
                    }
                    catch
                    {
                        dto.valorPassag = 0;
                    }
                    try
                    {
                        dto.valor = Convert.ToDouble(reader["valor"]);
                    }
                    catch
                    {
                        dto.valor = 0;
                    }
                    // A NULL pagtotipo leaves pagtoTipo at 0 through the empty catch.
                    try
                    {
                        dto.pagtoTipo = Convert.ToInt32(reader["pagtotipo"]);
                    }
                    catch
                    { };
                    // Text columns are read without a try: a NULL value becomes "" through
                    // DBNull.ToString(), so these properties are never null after a successful
                    // load.
                    dto.pagtoObserv = reader["pagtoobserv"].ToString();
                    dto.pagtoConta = reader["pagtoconta"].ToString();
                    dto.embarqueLocal = reader["embarquelocal"].ToString();
                    try
                    {
                        dto.embarqueData = Convert.ToDateTime(reader["embarquedata"]);
                    }
                    catch
                    { };
                    dto.embarqueHora = reader["embarquehora"].ToString();
                    dto.retornoLocal = reader["retornolocal"].ToString();
                    try
                    {
                        dto.retornoData = Convert.ToDateTime(reader["retornodata"]);
                    }
                    catch
                    {
                    }
                    dto.retornoHora = reader["retornohora"].ToString();
                    dto.agenciaAgente = reader["agenciaAgente"].ToString();
                    dto.agenciaCidade = reader["agenciaCidade"].ToString();
                    dto.agenciaCnpj = reader["agenciaCnpj"].ToString();
                    dto.agenciaEndereco = reader["agenciaEndereco"].ToString();
                    dto.agenciaNome = reader["agenciaNome"].ToString();
                    dto.agenciaUf = reader["agenciaUf"].ToString();

                    dto.retornoApresenta = reader["retornoApresenta"].ToString();
                    dto.embarqueApresenta = reader["embarqueApresenta"].ToString();
                    // A presentation time that is only ":" after trimming is replaced by a single
                    // space, so an empty hour:minute value is not shown as a lone colon. Any other
                    // value is kept as it is.
                    if (dto.embarqueApresenta.Trim() == ":") dto.embarqueApresenta = " ";
                    if (dto.retornoApresenta.Trim() == ":") dto.retornoApresenta = " ";

                    dto.emissor = reader["emissor"].ToString();
                    dto.servico = reader["servico"].ToString();
                    dto.observacaoContrato = reader["observacao"].ToString();

                    dto.comissaoLog = reader["comissaoLog"].ToString();

                    try
                    {
                        dto.retido = Convert.ToInt32(reader["retido"]);
                    }
                    catch
                    {
                        dto.retido = 0;
                    }

                    try
                    {
                        dto.comissaoPago = Convert.ToInt32(reader["comissaoPago"]);
                    }
                    catch
                    {
                        dto.comissaoPago = 0;
                    }
                    try
                    {
                        dto.comissaoData = Convert.ToDateTime(reader["comissaoData"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dto.saidaLocal = Convert.ToInt32(reader["saidaLocal"]);
                    }
                    catch
                    {
                        dto.saidaLocal = 0;
                    }
                }
                conexao.Desconectar();
                return dto;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + cstr;
                MessageBox.Show(Global.msg, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// Returns the distinct boarding places already used in contracts, sorted, for example to
        /// fill a pick list. There is no try/catch, so database errors reach the caller and the
        /// connection is then left as the failure leaves it.
        /// </summary>
        public List<string> listarEmbarqueLocal()
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<string> lista = new List<string>();
            string cstr = "select distinct embarqueLocal from t_contratos";
            // "> ' '" drops NULLs, because a comparison with NULL is not true. SQL Server also
            // pads trailing spaces when comparing strings, so empty and all-space values compare
            // equal to ' ' and are dropped as well.
            cstr += " where embarqueLocal > ' ' order by embarqueLocal";
            SqlCommand cmd = new SqlCommand(cstr, conexao.c);
            SqlDataReader reader = cmd.ExecuteReader();
            string nome = "";
            while (reader.Read())
            {
                nome = reader["embarqueLocal"].ToString();
                lista.Add(nome);
            }
            conexao.Desconectar();
            return lista;
        }
        /// <summary>
        /// Same as listarEmbarqueLocal, applied to the return place: distinct, sorted, with NULL
        /// and blank values left out, and no exception handling.
        /// </summary>
        public List<string> listarRetornoLocal()
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<string> lista = new List<string>();
            string cstr = "select distinct retornoLocal from t_contratos";
            cstr += " where retornoLocal > ' ' order by retornoLocal";
            SqlCommand cmd = new SqlCommand(cstr, conexao.c);
            SqlDataReader reader = cmd.ExecuteReader();
            string nome = "";
            while (reader.Read())
            {
                nome = reader["retornoLocal"].ToString();
                lista.Add(nome);
            }
            conexao.Desconectar();
            return lista;
        }
    }
}
