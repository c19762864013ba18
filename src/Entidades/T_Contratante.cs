/*
 * Holds one contractor record and reads and writes it in the T_Contratante table through a
 * SqlCommand on the instance's own DAL.Conexao. The write methods (insert, update) build the SQL
 * text with the numeric and date fields written in as literals, and take every string field from
 * adicionarParametros as a parameter. The read methods (listar, listarId, carregar) map each
 * result row back onto new T_Contratante objects with the same column-by-column conversion rules.
 * Each method opens the connection, runs one command and closes it again, so callers need no setup
 * beyond creating an instance. Write failures are reported through the return value and
 * Global.msg, not through exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Turismo.Negocio;
using System.Globalization;

namespace Turismo.Entidades
{
    class T_Contratante
    {
        /// <summary>
        /// Each T_Contratante creates its own connection helper, including the objects the read
        /// methods build for each row; conexao.c is the connection every command runs on.
        /// </summary>
        DAL.Conexao conexao = new DAL.Conexao();

        public int id
        {
            get; set;
        }

        public int tipo
        {
            get; set;
        }

        public string nome
        {
            get; set;
        }

        public string endereco
        {
            get; set;
        }

        public string bairro
        {
            get; set;
        }

        public string cep
        {
            get; set;
        }

        public string cidade
        {
            get; set;
        }

        public string uf
        {
            get; set;
        }

        /// <summary>
        /// When a read finds a null or unconvertible nascto, this keeps its default value,
        /// DateTime.MinValue.
        /// </summary>
        public DateTime nascto
        {
            get; set;
        }

        public string fone_residencial
        {
            get; set;
        }

        public string fone_comercial
        {
            get; set;
        }

        public string fone_celular
        {
            get; set;
        }

        public string rg_insc
        {
            get; set;
        }

        public string cpf_cnpj
        {
            get; set;
        }

        public string cpf
        {
            get; set;
        }

        public string cnpj
        {
            get; set;
        }

        public string email
        {
            get; set;
        }


        public string observacoes
        {
            get; set;
        }

        public string agente
        {
            get; set;
        }


        /// <summary>
        /// Written into SQL rounded to two decimals; when a read cannot convert the stored value,
        /// this is set to 0.0.
        /// </summary>
        public double comissao
        {
            get; set;
        }

        public string banco
        {
            get; set;
        }


        /// <summary>
        /// Binds all the string fields as parameters, turning null into an empty string so that no
        /// parameter is left without a value. tipo, nascto and comissao are not bound here because
        /// insert and update write them into the SQL text. A new string column must be added here
        /// as well as to the SQL of both write methods.
        /// </summary>
        private void adicionarParametros(SqlCommand cmd, T_Contratante contratante)
        {
            cmd.Parameters.AddWithValue("@nome", contratante.nome ?? "");
            cmd.Parameters.AddWithValue("@endereco", contratante.endereco ?? "");
            cmd.Parameters.AddWithValue("@bairro", contratante.bairro ?? "");
            cmd.Parameters.AddWithValue("@cep", contratante.cep ?? "");
            cmd.Parameters.AddWithValue("@cidade", contratante.cidade ?? "");
            cmd.Parameters.AddWithValue("@uf", contratante.uf ?? "");
            cmd.Parameters.AddWithValue("@fone_residencial", contratante.fone_residencial ?? "");
            cmd.Parameters.AddWithValue("@fone_comercial", contratante.fone_comercial ?? "");
            cmd.Parameters.AddWithValue("@fone_celular", contratante.fone_celular ?? "");
            cmd.Parameters.AddWithValue("@rg_insc", contratante.rg_insc ?? "");
            cmd.Parameters.AddWithValue("@cpf_cnpj", contratante.cpf_cnpj ?? "");
            cmd.Parameters.AddWithValue("@cpf", contratante.cpf ?? "");
            cmd.Parameters.AddWithValue("@cnpj", contratante.cnpj ?? "");
            cmd.Parameters.AddWithValue("@email", contratante.email ?? "");
            cmd.Parameters.AddWithValue("@observacoes", contratante.observacoes ?? "");
            cmd.Parameters.AddWithValue("@agente", contratante.agente ?? "");
            cmd.Parameters.AddWithValue("@banco", contratante.banco ?? "");
        }


        /// <summary>
        /// Returns true when the command runs; on a SqlException it closes the connection, stores
        /// the error message plus the SQL text in Global.msg and returns false. Exceptions of any
        /// other type are not caught and reach the caller.
        /// </summary>
        public bool insert(T_Contratante contratante)
        {


            string comando = "insert into T_Contratante (";
            comando+="tipo, nome, endereco, bairro";
            comando+=", cep, cidade, uf, nascto";
            comando+=", fone_residencial, fone_comercial, fone_celular";
            comando+=", rg_insc, cpf_cnpj, email, observacoes, agente, comissao, cpf, cnpj, banco";
            comando+=") values (";
            // tipo is an int, so it is written straight into the text as a number.
            comando+=contratante.tipo;
            comando += ",@nome,@endereco,@bairro";
            // The date goes through ToShortDateString, which uses the current culture, then
            // through Validacoes.dataBD, and the result is placed inside single quotes.
            comando += ",@cep,@cidade,@uf,'"+Validacoes.dataBD(contratante.nascto.ToShortDateString())+"'";
            comando += ",@fone_residencial,@fone_comercial,@fone_celular";
            comando += ",@rg_insc,@cpf_cnpj,@email";
            comando += ",@observacoes,@agente";
            // "#.##" drops a leading zero and prints nothing for zero, so a "0" is put in front: 0
            // becomes "0", 0.25 becomes ".25" and then "0.25", 5.5 becomes "5.5" and then "05.5".
            // InvariantCulture keeps the decimal point a dot whatever the machine's culture is.
            comando += ", 0" + String.Format(CultureInfo.InvariantCulture, "{0:#.##}", contratante.comissao);
            comando += ",@cpf,@cnpj,@banco";
            comando += ")";
            

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = comando;
                // The parameters have to be attached before ExecuteNonQuery, because the command
                // text refers to every @name they supply.
                adicionarParametros(cmd, contratante);
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                
                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                // The SQL text is included so the failing statement can be seen; the string
                // parameters show in it only as their @names.
                Global.msg = ex.Message + " - String: " + comando;
                return false;
            }


        }



        /// <summary>
        /// Overwrites every column of the row whose id equals contratante.id, so any field left
        /// unset on the object is saved as an empty string or a default value. If no row has that
        /// id, nothing changes and the method still returns true. Failures are handled the same way
        /// as in insert.
        /// </summary>
        public bool update(T_Contratante contratante)
        {


            string comando = "update T_Contratante set";
            comando += " tipo = " + contratante.tipo;
            comando += ", nome = @nome";
            comando += ", endereco = @endereco";
            comando += ", bairro = @bairro";
            comando += ", cep = @cep";
            comando += ", cidade = @cidade";
            comando += ", uf = @uf";
            comando += ", nascto = '" + Validacoes.dataBD(contratante.nascto.ToShortDateString()) + "'";
            comando += ", fone_residencial = @fone_residencial";
            comando += ", fone_comercial = @fone_comercial";
            comando += ", fone_celular = @fone_celular";
            comando += ", rg_insc = @rg_insc";
            comando += ", cpf_cnpj = @cpf_cnpj";
            comando += ", cpf = @cpf";
            comando += ", cnpj = @cnpj";
            comando += ", email = @email";
            comando += ", observacoes = @observacoes";
            comando += ", agente = @agente";
            comando += ", banco =@banco";
            // Formatted as in insert: for example 12.345 rounds to "12.35" and is written as
            // 012.35.
            comando += ", comissao = 0"+String.Format(CultureInfo.InvariantCulture,"{0:#.##}",contratante.comissao);
            comando += " where id = " + contratante.id;


            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = comando;
                adicionarParametros(cmd, contratante);
                cmd.ExecuteNonQuery();
                conexao.Desconectar();

                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + comando;
                return false;
            }


        }



        /// <summary>
        /// Returns true even when no row has the given id, because the number of affected rows is
        /// not checked.
        /// </summary>
        public bool delete(int id)
        {


            string comando = "delete from t_contratante";
            
            comando += " where id = " + id;
            

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = comando;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();

                return true;
            }
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message + " - String: " + comando;
                return false;
            }


        }




        /// <summary>
        /// condicao and order are appended to the query exactly as given, so the caller writes the
        /// keywords itself, such as "where tipo = 1" and " order by nome", with the spacing between
        /// them. Empty strings for both return every row. Errors from the connection or the query
        /// are not caught here.
        /// </summary>
        public List<T_Contratante> listar(string condicao, string order)
        {

            // Closing first resets the instance's connection in case an earlier call left it open,
            // so the Conectar that follows starts clean.
            conexao.Desconectar();
            conexao.Conectar();

            List<T_Contratante> lista = new List<T_Contratante>();

            string consulta = "select id, tipo, nome, endereco, bairro, cep, cidade, uf";
            consulta+=", nascto, fone_residencial, fone_comercial, fone_celular";
            consulta+=", rg_insc, cpf_cnpj, email, observacoes, agente, comissao, cpf, cnpj, banco";
            consulta += " from t_contratante ";
            consulta += condicao;
            consulta += order;



            SqlCommand cmd = new SqlCommand(consulta, conexao.c);

            // The reader is read forward one row at a time, and each row becomes a new
            // T_Contratante added to the list in the order the database returns it.
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                T_Contratante ctt = new T_Contratante();
                ctt.id = Convert.ToInt32(dr["id"]);
                ctt.tipo = Convert.ToInt32(dr["tipo"]);
                ctt.nome = dr["nome"].ToString();
                ctt.endereco = dr["endereco"].ToString();
                ctt.bairro = dr["bairro"].ToString();
                ctt.cep = dr["cep"].ToString();
                ctt.cidade = dr["cidade"].ToString();
                ctt.uf = dr["uf"].ToString();
                try
                {
                    // A null nascto makes the conversion throw; the empty catch keeps the default
                    // date and goes on with the row.
                    ctt.nascto = System.Convert.ToDateTime(dr["nascto"]);
                }
                catch
                { }
                // Only listar makes email upper case; listarId and carregar return it as it is
                // stored.
                ctt.email = dr["email"].ToString().ToUpper();
                ctt.fone_comercial = dr["fone_comercial"].ToString();
                ctt.fone_residencial = dr["fone_residencial"].ToString();
                ctt.fone_celular = dr["fone_celular"].ToString();
                ctt.rg_insc = dr["rg_insc"].ToString();
                ctt.cpf_cnpj = dr["cpf_cnpj"].ToString();
                ctt.cpf = dr["cpf"].ToString();
                ctt.cnpj = dr["cnpj"].ToString();
                ctt.observacoes = dr["observacoes"].ToString();
                ctt.agente = dr["agente"].ToString();
                ctt.banco = dr["banco"].ToString();
                // A null or unconvertible comissao becomes 0.0 instead of stopping the read.
                try
                {
                    ctt.comissao = System.Convert.ToDouble(dr["comissao"]);
                }
                catch
                {
                    ctt.comissao = 0.0;
                }
                lista.Add(ctt);
            }

            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Returns a list with the row whose id matches, or an empty list when none matches.
        /// Columns are converted as in listar.
        /// </summary>
        public List<T_Contratante> listarId(int id)
        {

            conexao.Desconectar();
            conexao.Conectar();

            List<T_Contratante> lista = new List<T_Contratante>();

            string consulta = "select id, tipo, nome, endereco, bairro, cep, cidade, uf";
            consulta += ", nascto, fone_residencial, fone_comercial, fone_celular";
            consulta += ", rg_insc, cpf_cnpj, email, observacoes, agente, comissao, cpf, cnpj, banco";
            consulta+=" from t_contratante where id = "+id;

            SqlCommand cmd = new SqlCommand(consulta, conexao.c);

            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                T_Contratante ctt = new T_Contratante();
                ctt.id = Convert.ToInt32(dr["id"]);
                ctt.tipo = Convert.ToInt32(dr["tipo"]);
                ctt.nome = dr["nome"].ToString();
                ctt.endereco = dr["endereco"].ToString();
                ctt.bairro = dr["bairro"].ToString();
                ctt.cep = dr["cep"].ToString();
                ctt.cidade = dr["cidade"].ToString();
                ctt.uf = dr["uf"].ToString();
                try
                {
                    ctt.nascto = System.Convert.ToDateTime(dr["nascto"]);
                }
                catch
                { }
                ctt.email = dr["email"].ToString();
                ctt.fone_comercial = dr["fone_comercial"].ToString();
                ctt.fone_residencial = dr["fone_residencial"].ToString();
                ctt.fone_celular = dr["fone_celular"].ToString();
                ctt.rg_insc = dr["rg_insc"].ToString();
                ctt.cpf_cnpj = dr["cpf_cnpj"].ToString();
                ctt.cpf = dr["cpf"].ToString();
                ctt.cnpj = dr["cnpj"].ToString();
                ctt.email = dr["email"].ToString();
                ctt.observacoes = dr["observacoes"].ToString();
                ctt.agente = dr["agente"].ToString();
                ctt.banco = dr["banco"].ToString();
                try
                {
                    ctt.comissao = System.Convert.ToDouble(dr["comissao"]);
                }
                catch
                {
                    ctt.comissao = 0.0;
                }
                lista.Add(ctt);
            }

            conexao.Desconectar();
            return lista;
        }




        /// <summary>
        /// Unlike listarId, this returns a single object and never null. If no row matches, it
        /// returns a blank T_Contratante with id 0, so callers can check id to tell that nothing
        /// was found. If more than one row matched, the fields of the last one read would remain.
        /// </summary>
        public T_Contratante carregar(int id)
        {
            // Unlike listar and listarId, this does not close the connection before opening it.
            conexao.Conectar();
            string consulta = "select id, tipo, nome, endereco, bairro, cep, cidade, uf";
            consulta += ", nascto, fone_residencial, fone_comercial, fone_celular";
            consulta += ", rg_insc, cpf_cnpj, email, observacoes, agente, comissao, cpf, cnpj, banco";
            consulta += " from t_contratante where id = " + id;

            SqlCommand cmd = new SqlCommand(consulta, conexao.c);

            SqlDataReader dr = cmd.ExecuteReader();

            T_Contratante ctt = new T_Contratante();
            // The same object is filled on each pass of the loop instead of a new one being
            // created per row.
            while (dr.Read())
            {
                ctt.id = Convert.ToInt32(dr["id"]);
                ctt.tipo = Convert.ToInt32(dr["tipo"]);
                ctt.nome = dr["nome"].ToString();
                ctt.endereco = dr["endereco"].ToString();
                ctt.bairro = dr["bairro"].ToString();
                ctt.cep = dr["cep"].ToString();
                ctt.cidade = dr["cidade"].ToString();
                ctt.uf = dr["uf"].ToString();
                try
                {
                    ctt.nascto = System.Convert.ToDateTime(dr["nascto"]);
                }
                catch
                { }
                ctt.email = dr["email"].ToString();
                ctt.fone_comercial = dr["fone_comercial"].ToString();
                ctt.fone_residencial = dr["fone_residencial"].ToString();
                ctt.fone_celular = dr["fone_celular"].ToString();
                ctt.rg_insc = dr["rg_insc"].ToString();
                ctt.cpf_cnpj = dr["cpf_cnpj"].ToString();
                ctt.cpf = dr["cpf"].ToString();
                ctt.cnpj = dr["cnpj"].ToString();
                ctt.observacoes = dr["observacoes"].ToString();
                ctt.agente = dr["agente"].ToString();
                ctt.banco = dr["banco"].ToString();
                try
                {
                    ctt.comissao = System.Convert.ToDouble(dr["comissao"]);
                }
                catch
                {
                    ctt.comissao = 0.0;
                }

            }
            conexao.Desconectar();
            return ctt;
        }


    }
}
