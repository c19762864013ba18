/*
 * Keeps the list of expense item descriptions. insert adds a description, delete removes one by
 * id, and listar returns them all sorted by description. The write methods clear Global.msg on
 * success and set it to the error plus the statement on a SqlException, returning true or false.
 * listar does not catch exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Turismo.Entidades
{
    class DespesasItens
    {
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public string descricao { get; set; }

        /// <summary>
        /// Only descricao is sent, with null replaced by an empty string; the object's id is not
        /// used.
        /// </summary>
        public bool insert(DespesasItens despesas)
        {
            string sql = "insert into despesasitens (descricao) ";
            sql += "values (";
            sql += "@descricao";
            sql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@descricao", despesas.descricao ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + "String: " + sql;
                return false;
            }
        }

        /// <summary>
        /// An id with no row deletes nothing and still returns true.
        /// </summary>
        public bool delete(int id)
        {
            string sql = "delete from despesasitens";
            sql += " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.ExecuteNonQuery();
                conexao.Desconectar();
                Global.msg = "";
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + "String: " + sql;
                return false;
            }
        }

        /// <summary>
        /// Returns an empty list when there are no items; a NULL descricao reads back as an empty
        /// string.
        /// </summary>
        public List<DespesasItens> listar()
        {
            conexao.Conectar();
            List<DespesasItens> lista = new List<DespesasItens>();
            string sql = "select id, descricao from despesasitens order by descricao";
            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                DespesasItens obj = new DespesasItens();

                obj.id = Convert.ToInt32(reader["id"]);
                obj.descricao = reader["descricao"].ToString();
                
                lista.Add(obj);
            }
            conexao.Desconectar();
            return lista;
        }

    }
}
