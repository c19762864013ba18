/*
 * Maps rows of the agenda table to Agenda objects: client and destination ids and texts, request,
 * departure and return dates, kms, carro and a numeric situacao. insert writes agenda.id exactly
 * as given, and getId supplies MAX(id)+1 for that purpose. carregar, getId, reservaCarro and
 * listar each disconnect and then connect before running their query. Errors are not thrown to the
 * caller; they go to Global.msg and a MessageBox, and the method returns a fallback value (null, 0
 * or 10). reservaCarro and listar append caller-supplied SQL clauses to their queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class Agenda
    {
        /// <summary>
        /// Every Agenda owns a connection wrapper, including the objects built while reading rows,
        /// which never use theirs.
        /// </summary>
        Conexao conexao = new Conexao();
        public int id { get; set; }
        public int idCliente { get; set; }
        public int idDestino { get; set; }
        public DateTime dataSolicitacao { get; set; }
        public DateTime dataSaida { get; set; }
        public DateTime dataRetorno { get; set; }
        public int kms { get; set; }
        public int carro { get; set; }
        /// <summary>
        /// carregar sets this to 0 when the column can't be converted; listar reads it unguarded.
        /// </summary>
        public int situacao { get; set; }
        public string observacoes { get; set; }
        /// <summary>
        /// cliente and destino are text columns stored in the agenda row itself, next to the
        /// numeric idCliente and idDestino.
        /// </summary>
        public string cliente { get; set; }
        public string destino { get; set; }

        /// <summary>
        /// The ids, kms, carro and situacao go straight into the SQL text, while the three dates
        /// and three strings are parameters; null strings are stored as empty strings. On
        /// SqlException it shows the command and message and keeps the message in Global.msg; on
        /// success Global.msg is left unchanged.
        /// </summary>
        public void insert(Agenda agenda)
        {
            string cmd = "insert into agenda (";
            cmd += "id, idCliente, idDestino";
            cmd += ", dataSolicitacao, dataSaida, dataRetorno";
            cmd += ", kms, carro, situacao, observacoes";
            cmd += ",cliente, destino";
            cmd += ") values (";
            // Example: id 5, idCliente 2 and idDestino 7 make the values list begin
            // "5,2,7,@dataSolicitacao,...".
            cmd = cmd + agenda.id.ToString() + "," + agenda.idCliente.ToString() + "," + agenda.idDestino.ToString();
            cmd = cmd + ",@dataSolicitacao,@dataSaida,@dataRetorno";
            cmd = cmd + "," + agenda.kms.ToString() + "," + agenda.carro.ToString() + "," + agenda.situacao.ToString()
                + ",@observacoes";
            cmd = cmd + ",@cliente,@destino";
            cmd += ")";
            try
            {
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand cmdd = new System.Data.SqlClient.SqlCommand();
                cmdd.Connection = conexao.c;
                cmdd.CommandText = (cmd);
                cmdd.Parameters.AddWithValue("@dataSolicitacao", agenda.dataSolicitacao);
                cmdd.Parameters.AddWithValue("@dataSaida", agenda.dataSaida);
                cmdd.Parameters.AddWithValue("@dataRetorno", agenda.dataRetorno);
                cmdd.Parameters.AddWithValue("@observacoes", agenda.observacoes ?? "");
                cmdd.Parameters.AddWithValue("@cliente", agenda.cliente ?? "");
                cmdd.Parameters.AddWithValue("@destino", agenda.destino ?? "");
                cmdd.ExecuteNonQuery();
                conexao.Desconectar();
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! (" + cmd + ") - " + e.Message
                    , "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns a new Agenda even when no row has this id; its fields then keep their defaults
        /// (0, DateTime.MinValue and null strings). Returns null if the reader can't be opened or a
        /// SqlException occurs.
        /// </summary>
        public Agenda carregar(int id)
        {
            string cmd = "select id, idCliente, idDestino";
            cmd += ", dataSolicitacao, dataSaida, dataRetorno";
            cmd += ", kms, carro, situacao, observacoes, cliente, destino";
            cmd = cmd + " from agenda where id = "
                + id.ToString();
            try
            {
                Agenda agenda = new Agenda();

                conexao.Desconectar();
                conexao.Conectar();

                System.Data.SqlClient.SqlCommand oCmd = new System.Data.SqlClient.SqlCommand(cmd, conexao.c);
                System.Data.SqlClient.SqlDataReader rs = null;
                try
                {
                    rs = oCmd.ExecuteReader();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Erro na conexão com Banco de Dados, verifique... (Agenda.carregar)", "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return null;

                }
                // If several rows shared the id, the values of the last one read would remain.
                while (rs.Read())
                {
                    agenda.id = Convert.ToInt32(rs["id"]);

                    // Each conversion has its own guard, so a NULL or unconvertible column only
                    // leaves that field at its default and does not abort the whole load.
                    try
                    {
                        agenda.idCliente = Convert.ToInt32(rs["idCliente"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.idDestino = Convert.ToInt32(rs["idDestino"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.dataSolicitacao = Convert.ToDateTime(rs["dataSolicitacao"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.dataSaida = Convert.ToDateTime(rs["dataSaida"]);

                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.dataRetorno = Convert.ToDateTime(rs["dataRetorno"]);

                    }
                    catch
                    {
                    }
                    // A failed conversion sets kms, carro and situacao back to 0, which is the
                    // same as their int default.
                    try
                    {
                        agenda.kms = Convert.ToInt32(rs["kms"]);

                    }
                    catch
                    {
                        agenda.kms = 0;
                    }
                    try
                    {
                        agenda.carro = Convert.ToInt32(rs["carro"]);

                    }
                    catch
                    {
                        agenda.carro = 0;
                    }
                    try
                    {
                        agenda.situacao = Convert.ToInt32(rs["situacao"]);

                    }
                    catch
                    {
                        agenda.situacao = 0;
                    }

                    // ToString on a DBNull value gives an empty string, so after a row has been
                    // read these three fields are never null.
                    agenda.observacoes = rs["observacoes"].ToString();
                    agenda.cliente = rs["cliente"].ToString();
                    agenda.destino = rs["destino"].ToString();
                }


                conexao.Desconectar();
                return agenda;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! (" + cmd + ") - " + e.Message
                    , "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return (null); 
            }
        }
        /// <summary>
        /// Example: stored ids up to 7 give 8. An empty table makes MAX return NULL, which maps to
        /// 0, so the result is 1. Returns 0 on SqlException, which can't be mistaken for a valid id
        /// because the smallest valid result is 1.
        /// </summary>
        public int getId()
        {
            string cmd = "SELECT MAX(id) as id from agenda";
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand oCmd = new System.Data.SqlClient.SqlCommand(cmd, conexao.c);
                System.Data.SqlClient.SqlDataReader rs = oCmd.ExecuteReader();
                int i = 0;
                while (rs.Read())
                {
                    // An aggregate query returns exactly one row, so this line runs once.
                    i = (rs["id"] == DBNull.Value ? 0 : Convert.ToInt32(rs["id"])) + 1;
                }
                conexao.Desconectar();
                return i;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! (" + cmd + ") - " + e.Message
                    , "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return (0);
            }
        }
        /// <summary>
        /// condicao follows "from agenda " directly, so it has to be a complete clause such as
        /// "where carro = 3", or empty to count every row. COUNT(carro) skips rows whose carro is
        /// NULL. Returns 10 on SqlException.
        /// </summary>
        public int reservaCarro(string condicao)
        {
            string cmd = "SELECT COUNT(carro) as total from agenda " + condicao;
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                System.Data.SqlClient.SqlCommand oCmd = new System.Data.SqlClient.SqlCommand(cmd, conexao.c);
                System.Data.SqlClient.SqlDataReader rs = oCmd.ExecuteReader();
                int i = 0;
                while (rs.Read())
                {
                    i = Convert.ToInt32(rs["total"]);
                }
                conexao.Desconectar();
                return i;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! (" + cmd + ") - " + e.Message
                    , "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return (10);
            }
        }
        /// <summary>
        /// condicao and order are appended with no separator, so each must start with a space, e.g.
        /// " where situacao = 1" and " order by dataSaida", or be empty. Returns an empty list when
        /// no rows match, and null when the reader fails or a SqlException occurs.
        /// </summary>
        public List<Agenda> listar(string condicao, string order)
        {
            List<Agenda> lista = new List<Agenda>();
            string cmd = "select id, dataSolicitacao, dataSaida, dataRetorno, idCliente, idDestino";
            cmd += ", carro, kms, situacao, observacoes, destino, cliente";
            cmd += " from agenda";
            cmd += condicao;
            cmd += order;
            try
            {
                conexao.Desconectar();
                conexao.Conectar();

                System.Data.SqlClient.SqlCommand oCmd = new System.Data.SqlClient.SqlCommand(cmd, conexao.c);
                System.Data.SqlClient.SqlDataReader rs = null;
                try
                {
                    rs = oCmd.ExecuteReader();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Erro na conexão com Banco de Dados, verifique... (Agenda.listar)", "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return null;
                }
                while (rs.Read())
                {
                    Agenda agenda = new Agenda();
                    agenda.id = Convert.ToInt32(rs["id"]);
                    try
                    {
                        agenda.dataSolicitacao = Convert.ToDateTime(rs["dataSolicitacao"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.dataSaida = Convert.ToDateTime(rs["dataSaida"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.dataRetorno = Convert.ToDateTime(rs["dataRetorno"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.idCliente = Convert.ToInt32(rs["idCliente"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        agenda.idDestino = Convert.ToInt32(rs["idDestino"]);
                    }
                    catch
                    {
                    }
                    agenda.destino = rs["destino"].ToString();
                    // situacao is read without a guard, so every row is expected to have a
                    // non-NULL, numeric status.
                    agenda.situacao = Convert.ToInt32(rs["situacao"]);
                    try
                    {
                        agenda.carro = Convert.ToInt32(rs["carro"]);
                    }
                    catch
                    {
                    }
                    // The string columns use ToString, so a NULL becomes an empty string, as in
                    // carregar.
                    agenda.observacoes = rs["observacoes"].ToString();
                    agenda.cliente = rs["cliente"].ToString();
                    agenda.destino = rs["destino"].ToString();
                    lista.Add(agenda);
                }
                conexao.Desconectar();
                return lista;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! (" + cmd + ") - " + e.Message
                    , "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return (null);
            }
        }
    }
}
