/*
 * Reads and writes the contratos table. Writes go through executar, which turns each dictionary
 * entry into a @name parameter, and insert and update build their column lists and SET clauses
 * from the same dictionary made by valores, so a field added there is written by both. Reads go
 * through listarContratos, which appends the caller's condition and order to a query joining
 * client, destination and car type, while ler maps each row and turns nulls into 0, "" or
 * DateTime.MinValue. listarData adds commission figures from the ComissaoValor rates, proximo
 * hands out the next id and contract number as MAX + 1, and the two sum methods run scalar queries
 * over the same joins. Errors go to Global.msg.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Turismo.Entidades
{
    class Contrato
    {
        /// <summary>
        /// Every method opens and closes this one connection object around its own command.
        /// </summary>
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        /// <summary>
        /// Contract number, separate from the key id; proximo produces both.
        /// </summary>
        public int contrato { get; set; }
        public DateTime dataSolicitacao { get; set; }
        public DateTime dataSaida { get; set; }
        public DateTime dataRetorno { get; set; }
        public int carro { get; set; }
        public int idDestino { get; set; }
        public int idCliente { get; set; }
        public int idFilial { get; set; }
        public string emissor { get; set; }
        public string responsavel { get; set; }
        public double valorCombinado { get; set; }
        public double valorAgencia { get; set; }
        public double valorPago { get; set; }
        /// <summary>
        /// Stored and read back, but listarData picks rates from its tipo argument, not from this
        /// field.
        /// </summary>
        public int tipoComissao { get; set; }
        public string situacao { get; set; }
        public int kms { get; set; }
        public int kmsRodados { get; set; }
        public int reabrirLicenca { get; set; }
        public string segmento { get; set; }
        public string motivoViagem { get; set; }
        public string tipoViagem { get; set; }
        public int idMotorista1 { get; set; }
        public int idMotorista2 { get; set; }
        public string motorista1 { get; set; }
        public string motorista2 { get; set; }
        public double comissaoMot1 { get; set; }
        public double comissaoMot2 { get; set; }
        public double despesaMot1 { get; set; }
        public double despesaMot2 { get; set; }
        public string motorista1F08 { get; set; }
        public string motorista1Proced { get; set; }
        public string motorista1Verif { get; set; }
        public string motorista2F08 { get; set; }
        public string motorista2Proced { get; set; }
        public string motorista2Verif { get; set; }
        public int viagem1 { get; set; }
        /// <summary>
        /// Written only by the Grava methods; valores leaves these out, so insert and update never
        /// touch them.
        /// </summary>
        public int checkMontagem { get; set; }
        public int checkTrafego { get; set; }
        public int checkFinanceiro { get; set; }
        public string Montagem { get; set; }
        public string Trafego { get; set; }
        public string Financeiro { get; set; }
        public string observacoes { get; set; }

        // Dos cadastros ligados ao contrato, só leitura.
        public string cliente { get; set; }
        public int tipoCliente { get; set; }
        public string clienteFone { get; set; }
        public string clienteEmail { get; set; }
        public string destino { get; set; }
        public string tipoCarro { get; set; }
        /// <summary>
        /// Read from cl.transfer; 0 when there is no client, which selects the tt rate in
        /// listarData.
        /// </summary>
        public int clienteTransfer { get; set; }

        // Comissão do emissor sobre o valor combinado (listarData), pelas taxas de ComissaoValor.
        public double percentual { get; set; }
        /// <summary>
        /// Filled only by listarData; rounded to cents.
        /// </summary>
        public double valorComissao { get; set; }

        /// <summary>
        /// Left joins keep contracts with no client, destination or car, and ler turns those nulls
        /// into "" or 0. The car join is on the carro number, so each carros row with that number
        /// gives its own result row.
        /// </summary>
        const string consulta = "select c.*, cl.nome as cliente, cl.tipo as tipocli, cl.foneComercial as clienteFone"
            + ", cl.emailGeral as clienteEmail, cl.transfer, d.destino, ct.tipo as tipoCarro"
            + " from contratos c"
            + " left join clientes cl on c.idCliente = cl.id"
            + " left join destinos d on c.idDestino = d.id"
            + " left join carros ca on ca.carro = c.carro"
            + " left join carrotipos ct on ca.idtipo = ct.id";

        /// <summary>
        /// Keys serve as both column names and parameter names, and their order is the column order
        /// in insert; id and the check and text fields are not included.
        /// </summary>
        private Dictionary<string, object> valores(Contrato c)
        {
            return new Dictionary<string, object>
            {
                { "contrato", c.contrato }, { "dataSolicitacao", c.dataSolicitacao }, { "dataSaida", c.dataSaida }, { "dataRetorno", c.dataRetorno },
                { "carro", c.carro }, { "idDestino", c.idDestino }, { "idCliente", c.idCliente }, { "idFilial", c.idFilial },
                { "emissor", c.emissor ?? "" }, { "responsavel", c.responsavel ?? "" }, { "valorCombinado", c.valorCombinado },
                { "valorAgencia", c.valorAgencia }, { "valorPago", c.valorPago }, { "tipocomissao", c.tipoComissao }, { "situacao", c.situacao ?? "" },
                { "kms", c.kms }, { "kmsRodados", c.kmsRodados }, { "reabrirLicenca", c.reabrirLicenca }, { "segmento", c.segmento ?? "" },
                { "motivoviagem", c.motivoViagem ?? "" }, { "tipoviagem", c.tipoViagem ?? "" }, { "idmotorista1", c.idMotorista1 },
                { "idmotorista2", c.idMotorista2 }, { "motorista1", c.motorista1 ?? "" }, { "motorista2", c.motorista2 ?? "" },
                { "comissaoMot1", c.comissaoMot1 }, { "comissaoMot2", c.comissaoMot2 }, { "despesaMot1", c.despesaMot1 }, { "despesaMot2", c.despesaMot2 },
                { "motorista1F08", c.motorista1F08 ?? "" }, { "motorista1Proced", c.motorista1Proced ?? "" }, { "motorista1Verif", c.motorista1Verif ?? "" },
                { "motorista2F08", c.motorista2F08 ?? "" }, { "motorista2Proced", c.motorista2Proced ?? "" }, { "motorista2Verif", c.motorista2Verif ?? "" },
                { "viagem1", c.viagem1 }, { "observacoes", c.observacoes ?? "" }
            };
        }

        /// <summary>
        /// AddWithValue infers each parameter's type from the boxed value (int, double, DateTime or
        /// string), so a value's C# type decides its SQL type.
        /// </summary>
        private bool executar(string sql, Dictionary<string, object> parametros)
        {
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(sql, conexao.c);
                foreach (KeyValuePair<string, object> p in parametros)
                {
                    cmd.Parameters.AddWithValue("@" + p.Key, p.Value);
                }
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                // Cleared on success so an earlier error text does not linger.
                Global.msg = "";
                return true;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message + " - String: " + sql;
                return false;
            }
        }

        public bool insert(Contrato c)
        {
            Dictionary<string, object> v = valores(c);
            // The insert names id explicitly, so the caller must supply it, for example from
            // getId.
            v.Add("id", c.id);
            // For example, this gives "insert into contratos (contrato, dataSolicitacao, …, id)
            // values (@contrato, @dataSolicitacao, …, @id)".
            return executar("insert into contratos (" + string.Join(", ", v.Keys) + ") values (" + string.Join(", ", v.Keys.Select(k => "@" + k)) + ")", v);
        }

        public bool update(Contrato c)
        {
            Dictionary<string, object> v = valores(c);
            // The SET clause is built before id is added, so id appears only in the where clause;
            // adding it first would put "id = @id" into SET.
            string sql = "update contratos set " + string.Join(", ", v.Keys.Select(k => k + " = @" + k)) + " where id = @id";
            v.Add("id", c.id);
            return executar(sql, v);
        }

        /// <summary>
        /// Each of these three methods sets one checkpoint flag and its note for a single contract,
        /// with a null note stored as "".
        /// </summary>
        public bool GravaMontagem(int check, string texto, int id) => executar("update contratos set checkMontagem = @check, Montagem = @texto where id = @id",
            new Dictionary<string, object> { { "check", check }, { "texto", texto ?? "" }, { "id", id } });

        public bool GravaFinanceiro(int check, string texto, int id) => executar("update contratos set checkFinanceiro = @check, Financeiro = @texto where id = @id",
            new Dictionary<string, object> { { "check", check }, { "texto", texto ?? "" }, { "id", id } });

        public bool GravaTrafego(int check, string texto, int id) => executar("update contratos set checkTrafego = @check, Trafego = @texto where id = @id",
            new Dictionary<string, object> { { "check", check }, { "texto", texto ?? "" }, { "id", id } });

        /// <summary>
        /// Changes only valorPago, leaving the rest of the row as it is.
        /// </summary>
        public bool UpdateValorPago(int id, double valor) => executar("update contratos set valorPago = @valor where id = @id",
            new Dictionary<string, object> { { "valor", valor }, { "id", id } });

        // MAX + 1, como em T_Contrato; 1 com a tabela vazia.
        private int proximo(string coluna)
        {
            try
            {
                // coluna is written into the SQL; the only callers pass "id" and "contrato".
                conexao.Desconectar();
                conexao.Conectar();
                SqlDataReader rs = new SqlCommand("select max(" + coluna + ") as ultimo from contratos", conexao.c).ExecuteReader();
                // MAX over an empty table still returns one NULL row, so the loop gives 0 + 1 = 1;
                // a maximum of 41 gives 42.
                int codigo = 1;
                while (rs.Read())
                {
                    codigo = (rs["ultimo"] == DBNull.Value ? 0 : Convert.ToInt32(rs["ultimo"])) + 1;
                }
                conexao.Desconectar();
                return codigo;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message;
                // 0 means failure, which callers can tell apart because every successful result is
                // at least 1.
                return 0;
            }
        }

        public int getId() => proximo("id");

        public int getcontrato() => proximo("contrato");

        static int inteiro(object v) => v == DBNull.Value ? 0 : Convert.ToInt32(v);

        static double real(object v) => v == DBNull.Value ? 0 : Convert.ToDouble(v);

        /// <summary>
        /// DateTime.MinValue stands for a missing date, so it shows as year 1 if displayed.
        /// </summary>
        static DateTime data(object v) => v == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(v);

        /// <summary>
        /// Reads by column name, so c.* and the aliases in consulta must supply every name here;
        /// SqlDataReader throws IndexOutOfRangeException for a missing one.
        /// </summary>
        private Contrato ler(SqlDataReader rs)
        {
            Contrato c = new Contrato();
            c.id = inteiro(rs["id"]);
            c.contrato = inteiro(rs["contrato"]);
            c.dataSolicitacao = data(rs["dataSolicitacao"]);
            c.dataSaida = data(rs["dataSaida"]);
            c.dataRetorno = data(rs["dataRetorno"]);
            c.carro = inteiro(rs["carro"]);
            c.idDestino = inteiro(rs["idDestino"]);
            c.idCliente = inteiro(rs["idCliente"]);
            c.idFilial = inteiro(rs["idFilial"]);
            // ToString on DBNull gives "", so text fields never come back null.
            c.emissor = rs["emissor"].ToString();
            c.responsavel = rs["responsavel"].ToString();
            c.valorCombinado = real(rs["valorCombinado"]);
            c.valorAgencia = real(rs["valorAgencia"]);
            c.valorPago = real(rs["valorPago"]);
            c.tipoComissao = inteiro(rs["tipocomissao"]);
            c.situacao = rs["situacao"].ToString();
            c.kms = inteiro(rs["kms"]);
            c.kmsRodados = inteiro(rs["kmsRodados"]);
            c.reabrirLicenca = inteiro(rs["reabrirLicenca"]);
            c.segmento = rs["segmento"].ToString();
            c.motivoViagem = rs["motivoviagem"].ToString();
            c.tipoViagem = rs["tipoviagem"].ToString();
            c.idMotorista1 = inteiro(rs["idmotorista1"]);
            c.idMotorista2 = inteiro(rs["idmotorista2"]);
            c.motorista1 = rs["motorista1"].ToString();
            c.motorista2 = rs["motorista2"].ToString();
            c.comissaoMot1 = real(rs["comissaoMot1"]);
            c.comissaoMot2 = real(rs["comissaoMot2"]);
            c.despesaMot1 = real(rs["despesaMot1"]);
            c.despesaMot2 = real(rs["despesaMot2"]);
            c.motorista1F08 = rs["motorista1F08"].ToString();
            c.motorista1Proced = rs["motorista1Proced"].ToString();
            c.motorista1Verif = rs["motorista1Verif"].ToString();
            c.motorista2F08 = rs["motorista2F08"].ToString();
            c.motorista2Proced = rs["motorista2Proced"].ToString();
            c.motorista2Verif = rs["motorista2Verif"].ToString();
            c.viagem1 = inteiro(rs["viagem1"]);
            c.checkMontagem = inteiro(rs["checkMontagem"]);
            c.checkTrafego = inteiro(rs["checkTrafego"]);
            c.checkFinanceiro = inteiro(rs["checkFinanceiro"]);
            c.Montagem = rs["Montagem"].ToString();
            c.Trafego = rs["Trafego"].ToString();
            c.Financeiro = rs["Financeiro"].ToString();
            c.observacoes = rs["observacoes"].ToString();
            c.cliente = rs["cliente"].ToString();
            c.tipoCliente = inteiro(rs["tipocli"]);
            c.clienteFone = rs["clienteFone"].ToString();
            c.clienteEmail = rs["clienteEmail"].ToString();
            c.destino = rs["destino"].ToString();
            c.tipoCarro = rs["tipoCarro"].ToString();
            c.clienteTransfer = inteiro(rs["transfer"]);
            return c;
        }

        // condicao e order vêm prontos dos chamadores, começando com espaço.
        public List<Contrato> listarContratos(string condicao, string order)
        {
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                List<Contrato> lista = new List<Contrato>();
                // Nothing is put between the parts, so each must carry its leading space, e.g. "
                // where c.id = 5" and " order by c.dataSaida".
                SqlDataReader rs = new SqlCommand(consulta + condicao + order, conexao.c).ExecuteReader();
                while (rs.Read())
                {
                    lista.Add(ler(rs));
                }
                conexao.Desconectar();
                return lista;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message + " - String: " + consulta + condicao + order;
                // Returns null rather than an empty list on error; listarData and carregar both
                // check for it.
                return null;
            }
        }

        // Os contratos da condição com a comissão do emissor: tipo 1 é a venda normal (taxa tt, ou
        // tt_transfer para cliente transfer), tipo 2 a do transfer (taxa transfer), como em
        // Pagamentos.listarComissoes. Sem contato do cliente a menos que dadosCliente; o outro
        // indicador é passado false por todos os chamadores.
        public List<Contrato> listarData(string condicao, string order, bool dadosCliente, bool reservado, int tipo)
        {
            List<Contrato> lista = listarContratos(condicao, order);
            if (lista == null)
            {
                return null;
            }
            // The rates are loaded once for the whole list, not once for each contract.
            ComissaoValor taxas = new ComissaoValor().carregar();
            foreach (Contrato c in lista)
            {
                // A client that is not a transfer client always gets tt. A transfer client gets
                // tt_transfer when tipo is 1, and the transfer rate for any other tipo, not only
                // 2.
                c.percentual = c.clienteTransfer == 0 ? taxas.tt : tipo == 1 ? taxas.tt_transfer : taxas.transfer;
                // A valorCombinado of 12.50 at 1% gives 0.125, which rounds to 0.13; banker's
                // rounding would give 0.12.
                c.valorComissao = Math.Round(c.valorCombinado * c.percentual / 100, 2, MidpointRounding.AwayFromZero);
                if (!dadosCliente)
                {
                    // Both contact fields are blanked unless dadosCliente is set.
                    c.clienteFone = c.clienteEmail = "";
                }
            }
            return lista;
        }

        public Contrato carregar(int id)
        {
            List<Contrato> lista = listarContratos(" where c.id = " + id.ToString(), "");
            // Never null: a missing id or a query error gives a new Contrato with id 0.
            return lista == null || lista.Count == 0 ? new Contrato() : lista[0];
        }

        public Contrato getConferencias(int id) => carregar(id);

        private object escalar(string sql)
        {
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                // ExecuteScalar gives null when there are no rows, which the sum methods replace
                // with DBNull.Value; errors also return DBNull.Value, so both end up as 0.
                object valor = new SqlCommand(sql, conexao.c).ExecuteScalar();
                conexao.Desconectar();
                return valor;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message + " - String: " + sql;
                return DBNull.Value;
            }
        }

        /// <summary>
        /// No car join here, so a condicao passed to the sum methods may use only the c, cl and d
        /// aliases.
        /// </summary>
        const string juncoes = " from contratos c left join clientes cl on c.idCliente = cl.id left join destinos d on c.idDestino = d.id";

        /// <summary>
        /// A sum over no matching rows is NULL and comes back as 0.
        /// </summary>
        public double somarValores(string condicao) => real(escalar("select sum(c.valorCombinado) as total" + juncoes + condicao) ?? DBNull.Value);

        /// <summary>
        /// count always returns one row, so 0 means no contracts matched or the query failed.
        /// </summary>
        public int somarViagens(string condicao) => inteiro(escalar("select count(c.id) as total" + juncoes + condicao) ?? DBNull.Value);
    }
}
