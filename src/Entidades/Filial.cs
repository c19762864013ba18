/*
 * Maintains the records of the filiais table: name, cnpj, inscEstadual, address, contact details
 * and comissao. insert, update and delete return nothing and put only the SQL Server message into
 * Global.msg on a SqlException. listar returns a short form of every row, and carregar loads the
 * full record of one. In insert and update each text field is a parameter, with null replaced by
 * an empty string, while comissao and id are written into the statement.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Globalization;

namespace Turismo.Entidades
{
    class Filial
    {
        Turismo.DAL.Conexao conexao = new Turismo.DAL.Conexao();

        public int id { get; set; }
        public string filial { get; set; }
        public string cnpj { get; set; }
        public string inscEstadual { get; set; }
        public string endereco { get; set; }
        public string numero { get; set; }
        public string cep { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string fone { get; set; }
        public string email { get; set; }
        /// <summary>
        /// comissao is saved with at most two decimals, so finer values are rounded by the format
        /// used in insert and update.
        /// </summary>
        public double comissao { get; set; }

        /// <summary>
        /// The statement binds eleven text parameters and writes comissao inline; the object's id
        /// is not sent.
        /// </summary>
        public void insert(Filial filial)
        {
            string sql = "insert into filiais (";
            sql += "filial, cnpj, endereco, numero, ";
            sql += "bairro, cidade, fone, email, inscEstadual, cep, uf, comissao";
            sql += ") values (";
            sql += "@filial, @cnpj, @endereco, @numero";
            sql += ", @bairro, @cidade, @fone, @email";
            sql += ", @inscEstadual, @cep, @uf";
            // The leading 0 keeps zero valid, since #.## renders it as an empty string: 0 gives
            // '0', 5 gives '05', 2.75 gives '02.75'.
            sql += ", 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", filial.comissao);
            sql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@filial", filial.filial ?? "");
                comando.Parameters.AddWithValue("@cnpj", filial.cnpj ?? "");
                comando.Parameters.AddWithValue("@endereco", filial.endereco ?? "");
                comando.Parameters.AddWithValue("@numero", filial.numero ?? "");
                comando.Parameters.AddWithValue("@bairro", filial.bairro ?? "");
                comando.Parameters.AddWithValue("@cidade", filial.cidade ?? "");
                comando.Parameters.AddWithValue("@fone", filial.fone ?? "");
                comando.Parameters.AddWithValue("@email", filial.email ?? "");
                comando.Parameters.AddWithValue("@inscEstadual", filial.inscEstadual ?? "");
                comando.Parameters.AddWithValue("@cep", filial.cep ?? "");
                comando.Parameters.AddWithValue("@uf", filial.uf ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
            }
            catch (SqlException ex)
            {
                // Nothing is returned, so callers learn of a failure only by reading Global.msg.
                Global.msg = ex.Message;
            }
        }

        /// <summary>
        /// Rewrites the same columns insert writes, for the row with filial.id; an id with no row
        /// changes nothing and raises no error.
        /// </summary>
        public void update(Filial filial)
        {
             string sql = "update filiais set";
            sql += " filial = @filial";
            sql += ", cnpj = @cnpj";
            sql += ", endereco = @endereco";
            sql += ", numero = @numero";
            sql += ", bairro = @bairro";
            sql += ", cidade = @cidade";
            sql += ", fone = @fone";
            sql += ", email = @email";
            sql += ", inscEstadual = @inscEstadual";
            sql += ", cep = @cep";
            sql += ", uf = @uf";
            // The invariant culture keeps a point as the decimal separator whatever the machine's
            // culture: a comissao of 3.5 becomes '03.5' even where it would be shown as 3,5.
            sql += ", comissao = 0" + string.Format(CultureInfo.InvariantCulture, "{0:#.##}", filial.comissao);
            sql += " where id = " + filial.id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao.c;
                comando.CommandText = sql;
                comando.Parameters.AddWithValue("@filial", filial.filial ?? "");
                comando.Parameters.AddWithValue("@cnpj", filial.cnpj ?? "");
                comando.Parameters.AddWithValue("@endereco", filial.endereco ?? "");
                comando.Parameters.AddWithValue("@numero", filial.numero ?? "");
                comando.Parameters.AddWithValue("@bairro", filial.bairro ?? "");
                comando.Parameters.AddWithValue("@cidade", filial.cidade ?? "");
                comando.Parameters.AddWithValue("@fone", filial.fone ?? "");
                comando.Parameters.AddWithValue("@email", filial.email ?? "");
                comando.Parameters.AddWithValue("@inscEstadual", filial.inscEstadual ?? "");
                comando.Parameters.AddWithValue("@cep", filial.cep ?? "");
                comando.Parameters.AddWithValue("@uf", filial.uf ?? "");
                comando.ExecuteNonQuery();
                conexao.Desconectar();
            }
            catch (SqlException ex)
            {
                Global.msg = ex.Message;
            }
        }

        /// <summary>
        /// Returns nothing; an id with no row deletes nothing, and a failure shows only in
        /// Global.msg.
        /// </summary>
        public void delete(int id)
        {
            string sql = "delete from filiais";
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
                Global.msg = ex.Message;
            }
        }

        /// <summary>
        /// Reads only id, filial, cnpj and comissao, so the other properties of each returned
        /// object stay null.
        /// </summary>
        public List<Filial> listar()
        {
            conexao.Desconectar();

            conexao.Conectar();
            List<Filial> lista = new List<Filial>();
            string sql = "select id, filial, cnpj, comissao";
            sql += " from filiais order by filial";
           
            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();
            
            while (reader.Read())
            {
                Filial obj = new Filial();

                obj.id = Convert.ToInt32(reader["id"]);
                obj.filial = reader["filial"].ToString();
                obj.cnpj = reader["cnpj"].ToString();
                // A NULL or non-numeric comissao falls back to 0 instead of aborting the whole
                // list.
                try { obj.comissao = Convert.ToDouble(reader["comissao"]);}
                catch { obj.comissao = 0; }
                

                lista.Add(obj);
            }
            conexao.Desconectar();
            return lista;


        }

        /// <summary>
        /// With no matching row, the result is a new Filial with id 0, null text fields and
        /// comissao 0.
        /// </summary>
        public Filial carregar(int id)
        {
            conexao.Conectar();
            string sql = "select id, filial, cnpj, endereco, numero, ";
            sql += "bairro, cidade, fone, email, inscEstadual, cep, uf, comissao";
            sql += " from filiais where id = " + id.ToString();

            SqlCommand command = new SqlCommand(sql, conexao.c);
            SqlDataReader reader = command.ExecuteReader();

            Filial obj = new Filial();
            while (reader.Read())
            {
                obj.id = Convert.ToInt32(reader["id"]);
                obj.filial = reader["filial"].ToString();
                obj.cnpj = reader["cnpj"].ToString();
                obj.endereco = reader["endereco"].ToString();
                obj.numero = reader["numero"].ToString();
                obj.bairro = reader["bairro"].ToString();
                obj.cidade = reader["cidade"].ToString();
                obj.fone = reader["fone"].ToString();
                obj.email = reader["email"].ToString();
                obj.inscEstadual = reader["inscEstadual"].ToString();
                obj.cep = reader["cep"].ToString();
                obj.uf = reader["uf"].ToString();
                // As in listar, a NULL comissao becomes 0 rather than throwing out of the read
                // loop.
                try { obj.comissao = Convert.ToDouble(reader["comissao"]); }
                catch { obj.comissao = 0; }

            }
            conexao.Desconectar();
            return obj;

        }
    }
}
