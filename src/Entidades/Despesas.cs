/*
 * Records expenses tied to a contract, each with a description, notaf, driver name, value, date
 * and item, and reads them back. insert and delete write through the instance's connection and put
 * only the SQL Server message into Global.msg on failure. listar reads one contract's expenses
 * ordered by motorista. listar2 joins each expense to its contract and that contract's
 * destination, so each result also carries the departure date, car and destination.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Globalization;

namespace Turismo.Entidades
{
    class Despesas
    {
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public int contrato { get; set; }
        public DateTime data { get; set; }
        public string item { get; set; }
        public string descricao { get; set; }
        public string notaf { get; set; }
        public double valor { get; set; }
        public string motorista { get; set; }
        /// <summary>
        /// dataSaida, carro and destino are not columns of despesas: only listar2 fills them from
        /// the joined tables, and insert does not write them.
        /// </summary>
        public DateTime dataSaida { get; set; }
        public int carro { get; set; }
        public string destino { get; set; }

        public bool insert(Despesas despesa)
        {
            string sql = "insert into despesas (";
            sql += "contrato, descricao, notaf, motorista, valor, data, item";
            sql += ") values (";
            sql += despesa.contrato.ToString() + ", @descricao";
            sql += ", @notaf";
            sql += ", @motorista";
            // valor is written with the invariant culture and at most two decimals, prefixed with
            // 0 because #.## renders zero as an empty string: 0 gives '0', 12.5 gives '012.5', 0.5
            // gives '0.5'.
            sql += ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", despesa.valor);
            // The current culture's short date string is passed through Negocio.Validacoes.dataBD,
            // and its result is placed in the statement as a quoted literal.
            sql += ",'" + Negocio.Validacoes.dataBD(despesa.data.ToShortDateString()) + "'";
            sql += ", @item";
            sql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@descricao", despesa.descricao ?? "");
                comando.Parameters.AddWithValue("@notaf", despesa.notaf ?? "");
                comando.Parameters.AddWithValue("@motorista", despesa.motorista ?? "");
                comando.Parameters.AddWithValue("@item", despesa.item ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                // Here the message carries only the error text, without the statement.
                Global.msg = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Returns nothing; a failure shows only in Global.msg, which is not cleared on success, so
        /// a message from an earlier call can still be there.
        /// </summary>
        public void delete(int id)
        {
            string sql = "delete from despesas";
            sql += " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.ExecuteNonQuery();
                conexao.Desconectar();
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;

            }
        }

        /// <summary>
        /// A SqlException returns null, so callers must tell null (failure) apart from an empty
        /// list (no expenses for that contract).
        /// </summary>
        public List<Despesas> listar(int contrato)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Despesas> lista = new List<Despesas>();
            string sql = "select id, contrato, descricao, notaf, valor, motorista, data, item";
            sql += " from despesas where contrato =" + contrato.ToString();
            sql += " order by motorista";
            try
            {
                SqlCommand command = new SqlCommand(sql, conexao.c);
                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    Despesas obj = new Despesas();

                    obj.id = Convert.ToInt32(reader["id"]);
                    obj.contrato = Convert.ToInt32(reader["contrato"]);
                    obj.descricao = reader["descricao"].ToString();
                    obj.notaf = reader["notaf"].ToString();
                    // valor has no guard here, so a NULL value throws an InvalidCastException,
                    // which the SqlException handler below does not catch.
                    obj.valor = Convert.ToDouble(reader["valor"]);
                    obj.motorista = reader["motorista"].ToString();
                    // A NULL or unconvertible data is ignored, leaving data at DateTime.MinValue.
                    try
                    {
                        obj.data = Convert.ToDateTime(reader["data"]);
                    }
                    catch
                    { }
                    obj.item = reader["item"].ToString();
                    lista.Add(obj);
                }
                conexao.Desconectar();
                return lista;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// condicao and order are appended straight after the joins, so condicao must begin with
        /// its own ' where ...' and both need leading spaces, e.g. ' where d.contrato = 5' and '
        /// order by d.data'; id must be written as d.id, since c and e both have an id too.
        /// </summary>
        public List<Despesas> listar2(string condicao, string order)
        {
            conexao.Desconectar();
            conexao.Conectar();

            List<Despesas> lista = new List<Despesas>();
            string sql = "select d.id, d.contrato, d.descricao, d.notaf, d.valor, d.motorista, d.data, d.item";
            sql += ", c.datasaida, c.carro, e.destino";
            sql += " from despesas d";
            // Left joins keep expenses whose contract or destination has no match; those rows
            // carry NULLs in the joined columns.
            sql += " left join contratos c on d.contrato = c.id";
            sql += " left join destinos e on c.iddestino = e.id";
            sql += condicao + order;
            try
            {
                SqlCommand command = new SqlCommand(sql, conexao.c);
                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    Despesas obj = new Despesas();

                    obj.id = Convert.ToInt32(reader["id"]);
                    obj.contrato = Convert.ToInt32(reader["contrato"]);
                    obj.item = reader["item"].ToString();
                    obj.descricao = reader["descricao"].ToString();
                    obj.notaf = reader["notaf"].ToString();
                    obj.motorista = reader["motorista"].ToString();

                    // Each nullable number or date is converted inside its own try, so a NULL from
                    // the joins gives 0 or DateTime.MinValue instead of ending the read.
                    try { obj.valor = Convert.ToDouble(reader["valor"]); }
                    catch { obj.valor = 0; }

                    try { obj.data = Convert.ToDateTime(reader["data"]); }
                    catch { }

                    try { obj.dataSaida = Convert.ToDateTime(reader["datasaida"]); }
                    catch { }

                    try { obj.carro = Convert.ToInt32(reader["carro"]); }
                    catch { obj.carro = 0; }

                    // With no destination joined, DBNull converts to an empty string here.
                    obj.destino = reader["destino"].ToString();

                    lista.Add(obj);
                }
                conexao.Desconectar();
                return lista;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;
                return null;
            }
        }

    }
}
