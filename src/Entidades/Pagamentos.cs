/*
 * Records payment receipts in the recibos table and reads them back in four ways: one receipt, the
 * receipts of a contract, a sum, or an enriched list for commission reports. Several methods close
 * this instance's Conexao before opening it so each starts from a closed connection.
 * listarComissoes joins each receipt to its contract, client and destination and takes percentages
 * from ComissaoValor.carregar. It then computes valor_comissao and regroups the rows by emissor
 * and date. Filter text passed as condicao is concatenated into the SQL, and the amount in insert
 * is formatted with the invariant culture so its decimal separator is a dot.
 */
using System;
using System.Data.SqlClient;
using Turismo.DAL;
using System.Windows.Forms;
using Turismo.Negocio;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Turismo.Entidades
{
    class Pagamentos
    {
        /// <summary>
        /// Connection wrapper shared by all queries of this instance.
        /// </summary>
        Conexao conexao = new Conexao();

        public int id { get; set; }

        public int contrato { get; set; }

        public DateTime data { get; set; }

        /// <summary>
        /// dataExtenso and valorExtenso are supplied by the caller; this class stores and reads
        /// them but does not compute them.
        /// </summary>
        public string dataExtenso { get; set; }

        /// <summary>
        /// Commission rate in percent, set only by listarComissoes.
        /// </summary>
        public double percentual { get; set; }

        public double valor { get; set; }

        /// <summary>
        /// Computed as valor * percentual / 100 in listarComissoes, e.g. 1200 at 5 gives 60.
        /// </summary>
        public double valor_comissao { get; set; }

        public string valorExtenso { get; set; }

        public string formaPagto { get; set; }

        public string referente { get; set; }

        public string autenticacao { get; set; }

        public string emissor { get; set; }

        public string cliente { get; set; }

        public string destino { get; set; }

        public DateTime dataViagem { get; set; }

        /// <summary>
        /// Copied from the client row in listarComissoes. 0 selects the standard rate; 1 selects a
        /// transfer rate or group depending on tipo.
        /// </summary>
        public int transfer { get; set; }

        public double valorViagem { get; set; }

        /// <summary>
        /// A value of 1 moves the receipt into the 1-VENDAS group in listarComissoes; 1 is also
        /// used when the contract value is missing.
        /// </summary>
        public int tipoComissao { get; set; }

        /// <summary>
        /// Adds one receipt for recibo.contrato. Only contrato, the date and valor go into the
        /// statement text; the other strings become parameters, empty when null. On SqlException it
        /// closes the connection, stores the message in Global.msg and returns false.
        /// </summary>
        public bool insert(Pagamentos recibo)
        {
            string c = "insert into recibos (";
            c = c + "contrato, data, dataExtenso, valor, valorextenso, formaPagto, referente, autenticacao";
            c = c + ") values (";
            c = c + recibo.contrato.ToString() + ",'" +
                Validacoes.dataBD(recibo.data.ToShortDateString()) + "',@dataExtenso";
            // "#.##" under the invariant culture gives at most two decimals with a dot and prints
            // nothing for zero, so the leading 0 keeps the literal valid. For example, 150.5
            // becomes 0150.5, 12.345 becomes 012.35 and 0 becomes 0.
            c = c + ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", recibo.valor);
            c = c + ",@valorExtenso,@formaPagto,@referente,@autenticacao";
            c = c + ")";

            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = c;
                i.Parameters.AddWithValue("@dataExtenso", recibo.dataExtenso ?? "");
                i.Parameters.AddWithValue("@valorExtenso", recibo.valorExtenso ?? "");
                i.Parameters.AddWithValue("@formaPagto", recibo.formaPagto ?? "");
                i.Parameters.AddWithValue("@referente", recibo.referente ?? "");
                i.Parameters.AddWithValue("@autenticacao", recibo.autenticacao ?? "");
                i.ExecuteNonQuery();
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
        /// Removes a receipt by id. It has no return value or error handling, so a SqlException
        /// reaches the caller.
        /// </summary>
        public void delete(int id)
        {
            string c = "delete from recibos";
            c = c + " where id = " + id.ToString();

            conexao.Conectar();
            SqlCommand i = new SqlCommand();
            i.Connection = conexao.c;
            i.CommandText = c;
            i.ExecuteNonQuery();
            conexao.Desconectar();
        }

        /// <summary>
        /// Lists a contract's receipts by date. emissor comes from contratos through a left join,
        /// so a receipt without a matching contract still appears, with an empty emissor.
        /// </summary>
        public List<Pagamentos> listar(int id)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Pagamentos> lista = new List<Pagamentos>();

            string q = "select r.id, r.contrato, r.data, r.dataExtenso, r.valor, r.autenticacao";
            q = q + ", r.valorExtenso, r.formaPagto, r.referente, c.emissor";
            q = q + " from recibos r left join contratos c on r.contrato = c.contrato";
            q = q + " where r.contrato =" + id.ToString();
            q = q + " order by r.data";

            SqlCommand s = new SqlCommand(q, conexao.c);
            SqlDataReader rs = s.ExecuteReader();
            while (rs.Read())
            {
                Pagamentos p = new Pagamentos();
                p.id = Convert.ToInt32(rs["id"]);
                p.contrato = Convert.ToInt32(rs["contrato"]);

                // The empty catches leave data at DateTime.MinValue and valor at 0 when the column
                // is NULL or cannot be converted.
                try
                {
                    p.data = Convert.ToDateTime(rs["data"]);
                }
                catch { }

                p.dataExtenso = rs["dataExtenso"].ToString();

                try
                {
                    p.valor = Convert.ToDouble(rs["valor"]);
                }
                catch { }

                p.valorExtenso = rs["valorExtenso"].ToString();

                p.formaPagto = rs["formaPagto"].ToString();

                p.referente = rs["referente"].ToString();

                p.autenticacao = rs["autenticacao"].ToString();

                p.emissor = rs["emissor"].ToString();

                lista.Add(p);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Returns the total valor of the receipts chosen by condicao. condicao is appended
        /// directly after the join with no space, so it must start with one, e.g. " where
        /// r.contrato = 10".
        /// </summary>
        public double somarValores(string condicao)
        {
            string q = "select sum(r.valor) as valor";
            q = q + " from recibos r";
            q = q + " left join contratos c on r.contrato = c.contrato";
            q = q + condicao;

            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                SqlCommand s = new SqlCommand(q, conexao.c);
                SqlDataReader rs = null;
                rs = s.ExecuteReader();
                // The aggregate gives one row. When no receipt matches, SUM yields NULL, and the
                // catch turns it into 0.
                double i = 0;
                while (rs.Read())
                {
                    try
                    {
                        i = Convert.ToDouble(rs["valor"]);
                    }
                    catch
                    {
                        i = 0;
                    }
                }
                conexao.Desconectar();
                return i;
            }
            catch (SqlException ex)
            {
                // The user sees both the statement and the error, and the caller gets 0, the same
                // value as an empty total.
                conexao.Desconectar();
                Global.msg = ex.Message;
                MessageBox.Show("ERRO! (" + q + ") - " + ex.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 0;
            }
        }

        /// <summary>
        /// Builds the commission report. condicao is appended after the joins and needs its own
        /// leading space and where. tipo decides how transfer clients are treated: 1 pays them at
        /// tt_transfer, and 2 moves them into a TRANSFER group at the transfer rate. It returns
        /// null on SqlException after showing an error box.
        /// </summary>
        public List<Pagamentos> listarComissoes(string condicao, int tipo)
        {
            ComissaoValor comissoes = new ComissaoValor();
            comissoes = comissoes.carregar();

            Usuarios user = new Usuarios();
            user = user.carregarCoord();
            
            int grupo = user.grupoVendas();

            conexao.Desconectar();
            conexao.Conectar();
            List<Pagamentos> lista = new List<Pagamentos>();

            string q = "select r.id, r.contrato, r.data, r.dataExtenso, r.valor, r.autenticacao";
            q = q + ", r.valorExtenso, r.formaPagto, r.referente, c.emissor, c.idCliente, c.idDestino, c.dataSaida, c.valorCombinado, c.tipocomissao";
            q = q + ", cl.nome as cliente, cl.transfer, d.destino";
            q = q + " from recibos r";
            q = q + " left join contratos c on r.contrato = c.contrato";
            q = q + " left join clientes cl on c.idCliente = cl.id";
            q = q + " left join destinos d on c.idDestino = d.id";
            q = q + condicao;
            q = q + " order by c.tipocomissao, c.emissor, r.data";

            try
            {
                SqlCommand s = new SqlCommand(q, conexao.c);
                SqlDataReader rs = s.ExecuteReader();
                while (rs.Read())
                {
                    Pagamentos p = new Pagamentos();
                    p.id = Convert.ToInt32(rs["id"]);
                    p.contrato = Convert.ToInt32(rs["contrato"]);
                    p.emissor = rs["emissor"].ToString();
                    p.cliente = rs["cliente"].ToString();

                    try
                    {
                        p.valor = Convert.ToDouble(rs["valor"]);
                    }
                    catch { }

                    try
                    {
                        p.transfer = Convert.ToInt32(rs["transfer"]);
                    }
                    catch
                    {
                        p.transfer = 0;
                    }

                    try
                    {
                        p.tipoComissao = Convert.ToInt32(rs["tipocomissao"]);
                    }
                    catch
                    {
                        p.tipoComissao = 1;
                    }

                    // Rate choice: clients with transfer 0 get tt, and transfer clients get
                    // tt_transfer when tipo is 1. A transfer client with a tipo other than 1 or 2
                    // keeps percentual 0.
                    if (p.transfer == 0)
                    {
                        p.percentual = comissoes.tt;
                    }
                    if (p.transfer == 1 && tipo == 1)
                    {
                        p.percentual = comissoes.tt_transfer;
                    }
                    // tipoComissao 1 folds the receipt into the shared 1-VENDAS group and moves
                    // the real emissor into the client label. For example, client "C" with emissor
                    // "E" becomes "C - E" under "1-VENDAS".
                    if (p.tipoComissao == 1)
                    {
                        p.cliente = p.cliente + " - " + p.emissor;
                        p.emissor = "1-VENDAS";
                    }


                    // This check comes after the 1-VENDAS step, so with tipo 2 a transfer receipt
                    // ends up in TRANSFER even when its tipoComissao is 1.
                    if (p.transfer == 1 && tipo == 2)
                    {
                        p.percentual = comissoes.transfer;
                        p.emissor = "TRANSFER";
                    }

                    try
                    {
                        // Example: valor 2000 at percentual 3 gives 60; a percentual left at 0
                        // gives 0.
                        p.valor_comissao = p.valor * p.percentual / 100;
                    }
                    catch
                    {
                        p.valor_comissao = 0;
                    }

                    try
                    {
                        p.data = Convert.ToDateTime(rs["data"]);
                    }
                    catch { }

                    p.dataExtenso = rs["dataExtenso"].ToString();
                    p.valorExtenso = rs["valorExtenso"].ToString();
                    p.formaPagto = rs["formaPagto"].ToString();
                    p.referente = rs["referente"].ToString();
                    p.autenticacao = rs["autenticacao"].ToString();
                    p.destino = rs["destino"].ToString();

                    try
                    {
                        p.dataViagem = Convert.ToDateTime(rs["datasaida"]);
                    }
                    catch { }
                    try
                    {
                        p.valorViagem = Convert.ToDouble(rs["valorcombinado"]);
                    }
                    catch
                    {
                        p.valorViagem = 0;
                    }

                    lista.Add(p);
                }
                conexao.Desconectar();

                // Sorts again in memory because emissor was rewritten row by row, so the SQL order
                // by tipocomissao no longer matches the final groups. OrderBy is stable, so rows
                // with the same emissor and date keep their SQL order.
                lista = lista.OrderBy(x => x.emissor).ThenBy(x => x.data).ToList(); ;

                return lista;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                MessageBox.Show("ERRO: " + ex.Message + " - STRING: " + q, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Loads one receipt by id without emissor or the report fields. With no match it returns
        /// an empty Pagamentos; errors are not caught.
        /// </summary>
        public Pagamentos carregar(int id)
        {
            conexao.Desconectar();
            conexao.Conectar();

            string q = "select id, contrato, data, dataExtenso, valor, autenticacao, valorExtenso, formaPagto, referente";
            q = q + " from recibos where id =" + id.ToString();
            q = q + " order by data";

            SqlCommand s = new SqlCommand(q, conexao.c);
            SqlDataReader rs = s.ExecuteReader();
            Pagamentos p = new Pagamentos();
            while (rs.Read())
            {
                p.id = Convert.ToInt32(rs["id"]);
                p.contrato = Convert.ToInt32(rs["contrato"]);

                try
                {
                    p.data = Convert.ToDateTime(rs["data"]);
                }
                catch { }

                p.dataExtenso = rs["dataExtenso"].ToString();

                try
                {
                    p.valor = Convert.ToDouble(rs["valor"]);
                }
                catch { }

                p.valorExtenso = rs["valorExtenso"].ToString();

                p.formaPagto = rs["formaPagto"].ToString();

                p.referente = rs["referente"].ToString();

                p.autenticacao = rs["autenticacao"].ToString();
            }
            conexao.Desconectar();
            return p;
        }

        
    }
}
