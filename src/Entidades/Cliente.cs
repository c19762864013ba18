/*
 * Cliente is both a customer record and its own data access for the clientes table. Each public
 * method connects through its DAL.Conexao, runs one SQL statement on conexao.c, and disconnects.
 * Writes (insert, insertBKP, update, update2, delete) return true when the statement runs and
 * false on a SqlException, after storing the message in Global.msg and showing it in a message
 * box. Reads turn SqlDataReader rows into Cliente objects: full records in listarid, carregar and
 * listarTodos, and slim search rows elsewhere. Several reads take caller-built SQL fragments that
 * are pasted straight into the statement text.
 */
using Turismo.Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Turismo.Entidades
{
    /// <summary>
    /// The object whose method runs only provides the connection. insert, update and update2 write
    /// the Cliente passed as an argument, so a fresh Cliente can save any other instance.
    /// </summary>
    class Cliente
    {
        /// <summary>
        /// Key for the where clauses of update, update2, delete, listarid and carregar. Neither
        /// insert variant lists an id column, so the value stored for a new row never comes from
        /// this property.
        /// </summary>
        public int id { get; set; }
        public DateTime dataCad { get; set; }
        public int tipo { get; set; }
        public string nome { get; set; }
        /// <summary>
        /// This and the other DateTime properties can't hold null. When a reader's guarded
        /// Convert.ToDateTime fails, for example on a NULL column (DBNull throws
        /// InvalidCastException), the property keeps DateTime.MinValue.
        /// </summary>
        public DateTime nascto { get; set; }
        public string cpf { get; set; }
        public string cnpj { get; set; }
        public string inscEstadual { get; set; }
        public string endereco { get; set; }
        public string numero { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string cep { get; set; }
        public string emailGeral { get; set; }
        public string foneComercial { get; set; }
        public string foneResidencial { get; set; }
        public string foneCelular { get; set; }
        public string responsavel1Nome { get; set; }
        public string responsavel1Email { get; set; }
        public string responsavel1Fone { get; set; }
        public DateTime responsavel1Nascto { get; set; }
        public string responsavel2Nome { get; set; }
        public string responsavel2Email { get; set; }
        public string responsavel2Fone { get; set; }
        public DateTime responsavel2Nascto { get; set; }
        public string observacoes { get; set; }
        /// <summary>
        /// Stored as a plain integer. update2 and insertBKP write its ToString() digits into the
        /// SQL text instead of using a parameter.
        /// </summary>
        public int bloqueado { get; set; }
        public string bloqueadoMotivo { get; set; }
        public string modoContato { get; set; }
        /// <summary>
        /// Every reader that loads this column falls back to 0 when the conversion fails. That
        /// matches the int default, so NULL and 0 look the same after loading.
        /// </summary>
        public int transfer { get; set; }

        /// <summary>
        /// Each Cliente has its own connection wrapper, including every row object the readers
        /// create. Methods call Conectar before using conexao.c and Desconectar afterwards.
        /// </summary>
        private DAL.Conexao conexao = new DAL.Conexao();

        /// <summary>
        /// Adds one parameter for each of the 32 properties, named after the property, to the given
        /// command and returns that same command. insert and update share it, so their SQL must use
        /// these exact @ names. String values fall back to "" because AddWithValue with a null
        /// value leaves the parameter without a value and the command fails. Null text is therefore
        /// saved as an empty string, not NULL. DateTime and int values go through unchanged.
        /// </summary>
        private SqlCommand carregarParametros(SqlCommand cmd, Cliente cliente)
        {
            cmd.Parameters.AddWithValue("@id", cliente.id);
            cmd.Parameters.AddWithValue("@dataCad", cliente.dataCad);
            cmd.Parameters.AddWithValue("@tipo", cliente.tipo);
            cmd.Parameters.AddWithValue("@nome", cliente.nome ?? "");
            cmd.Parameters.AddWithValue("@nascto", cliente.nascto);
            cmd.Parameters.AddWithValue("@cpf", cliente.cpf ?? "");
            cmd.Parameters.AddWithValue("@cnpj", cliente.cnpj ?? "");
            cmd.Parameters.AddWithValue("@inscEstadual", cliente.inscEstadual ?? "");
            cmd.Parameters.AddWithValue("@endereco", cliente.endereco ?? "");
            cmd.Parameters.AddWithValue("@numero", cliente.numero ?? "");
            cmd.Parameters.AddWithValue("@complemento", cliente.complemento ?? "");
            cmd.Parameters.AddWithValue("@bairro", cliente.bairro ?? "");
            cmd.Parameters.AddWithValue("@cidade", cliente.cidade ?? "");
            cmd.Parameters.AddWithValue("@uf", cliente.uf ?? "");
            cmd.Parameters.AddWithValue("@cep", cliente.cep ?? "");
            cmd.Parameters.AddWithValue("@emailGeral", cliente.emailGeral ?? "");
            cmd.Parameters.AddWithValue("@foneComercial", cliente.foneComercial ?? "");
            cmd.Parameters.AddWithValue("@foneResidencial", cliente.foneResidencial ?? "");
            cmd.Parameters.AddWithValue("@foneCelular", cliente.foneCelular ?? "");
            cmd.Parameters.AddWithValue("@responsavel1Nome", cliente.responsavel1Nome ?? "");
            cmd.Parameters.AddWithValue("@responsavel1Email", cliente.responsavel1Email ?? "");
            cmd.Parameters.AddWithValue("@responsavel1Fone", cliente.responsavel1Fone ?? "");
            cmd.Parameters.AddWithValue("@responsavel1Nascto", cliente.responsavel1Nascto);
            cmd.Parameters.AddWithValue("@responsavel2Nome", cliente.responsavel2Nome ?? "");
            cmd.Parameters.AddWithValue("@responsavel2Email", cliente.responsavel2Email ?? "");
            cmd.Parameters.AddWithValue("@responsavel2Fone", cliente.responsavel2Fone ?? "");
            cmd.Parameters.AddWithValue("@responsavel2Nascto", cliente.responsavel2Nascto);
            cmd.Parameters.AddWithValue("@observacoes", cliente.observacoes ?? "");
            cmd.Parameters.AddWithValue("@bloqueado", cliente.bloqueado);
            cmd.Parameters.AddWithValue("@bloqueadoMotivo", cliente.bloqueadoMotivo ?? "");
            cmd.Parameters.AddWithValue("@modoContato", cliente.modoContato ?? "");
            cmd.Parameters.AddWithValue("@transfer", cliente.transfer);
            return cmd;
        }

        /// <summary>
        /// Builds a 31-column insert with no id; the column list and the @ placeholder list must
        /// stay in the same order. Adding a field means changing the property, carregarParametros,
        /// both lists here, update's set list, and the select lists and mappings in the readers.
        /// </summary>
        public bool insert(Cliente cliente)
        {
            string sql = "insert into clientes (";
            sql += "dataCad, nascto, responsavel1Nascto, responsavel2Nascto";
            sql += ", tipo, nome, cpf, cnpj";
            sql += ", endereco, numero, complemento, bairro, cidade, uf, cep";
            sql += ", emailGeral, foneComercial, foneResidencial, foneCelular";
            sql += ", responsavel1Nome, responsavel1Email, responsavel1Fone";
            sql += ", responsavel2Nome, responsavel2Email, responsavel2Fone";
            sql += ", observacoes, bloqueado, bloqueadoMotivo";
            sql += ", inscEstadual, modoContato, transfer";
            sql += ") values (";
            sql += "@dataCad, @nascto, @responsavel1Nascto, @responsavel2Nascto";
            sql += ", @tipo, @nome, @cpf, @cnpj";
            sql += ", @endereco, @numero, @complemento, @bairro, @cidade, @uf, @cep";
            sql += ", @emailGeral, @foneComercial, @foneResidencial, @foneCelular";
            sql += ", @responsavel1Nome, @responsavel1Email, @responsavel1Fone";
            sql += ", @responsavel2Nome, @responsavel2Email, @responsavel2Fone";
            sql += ", @observacoes, @bloqueado, @bloqueadoMotivo";
            sql += ", @inscEstadual, @modoContato, @transfer";
            sql += ")";

            // Only SqlException is caught. Any other exception from Conectar or the command goes
            // to the caller without the Desconectar call.
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                // Parameters go onto the command before the connection and text are set. The order
                // doesn't matter until ExecuteNonQuery.
                cmd = carregarParametros(cmd, cliente);
                cmd.Connection = conexao.c;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                // Reached only on success; the catch block disconnects on the failure path.
                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                // Global.msg keeps the text after the box closes, so a caller that gets false can
                // still read why.
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Inserts the same 31 columns as insert, in a different order that matches its own values
        /// list. dataCad, nascto and both responsavel dates become quoted text: ToShortDateString
        /// (current culture pattern) is passed through Validacoes.dataBD. tipo, bloqueado and
        /// transfer become bare numbers, e.g. tipo 2 appears as 2. The string fields are still
        /// bound as parameters with the same "" fallback as carregarParametros.
        /// </summary>
        public bool insertBKP(Cliente cliente)
        {
            string sql = "insert into clientes (";
            sql += "datacad, tipo, nome, cpf, cnpj, ";
            sql += "endereco, numero, complemento, bairro, cidade, uf, cep, ";
            sql += "emailgeral, fonecomercial, foneresidencial, fonecelular, ";
            sql += "responsavel1nome, responsavel1email, responsavel1fone, ";
            sql += "responsavel2nome, responsavel2email, responsavel2fone, ";
            sql += "observacoes, bloqueado, bloqueadomotivo, nascto, ";
            sql += "responsavel1nascto, responsavel2nascto, ";
            sql += "inscEstadual, modoContato, transfer";
            sql += ") values (";
            // The literal's quotes sit around the Validacoes.dataBD result, so that call must
            // return text without quotes of its own.
            sql += "'" + Validacoes.dataBD(cliente.dataCad.ToShortDateString()) + "'," + cliente.tipo.ToString() + ",@nome,@cpf,@cnpj, ";
            sql += "@endereco,@numero,@complemento,@bairro,";
            sql += "@cidade,@uf,@cep,";
            sql += "@emailGeral,@foneComercial,@foneResidencial,@foneCelular,";
            sql += "@responsavel1Nome,@responsavel1Email,@responsavel1Fone,";
            sql += "@responsavel2Nome,@responsavel2Email,@responsavel2Fone,";
            sql += "@observacoes," + cliente.bloqueado.ToString() + ",@bloqueadoMotivo,'" + Validacoes.dataBD(cliente.nascto.ToShortDateString()) + "',";
            sql += "'" + Validacoes.dataBD(cliente.responsavel1Nascto.ToShortDateString()) + "','" + Validacoes.dataBD(cliente.responsavel2Nascto.ToShortDateString()) + "'";
            sql += ", @inscEstadual,@modoContato," + cliente.transfer.ToString();
            sql += ")";
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                // Only the 24 string parameters that appear as @ placeholders are added here,
                // because the dates and integers are already in the SQL text.
                cmd.Parameters.AddWithValue("@nome", cliente.nome ?? "");
                cmd.Parameters.AddWithValue("@cpf", cliente.cpf ?? "");
                cmd.Parameters.AddWithValue("@cnpj", cliente.cnpj ?? "");
                cmd.Parameters.AddWithValue("@endereco", cliente.endereco ?? "");
                cmd.Parameters.AddWithValue("@numero", cliente.numero ?? "");
                cmd.Parameters.AddWithValue("@complemento", cliente.complemento ?? "");
                cmd.Parameters.AddWithValue("@bairro", cliente.bairro ?? "");
                cmd.Parameters.AddWithValue("@cidade", cliente.cidade ?? "");
                cmd.Parameters.AddWithValue("@uf", cliente.uf ?? "");
                cmd.Parameters.AddWithValue("@cep", cliente.cep ?? "");
                cmd.Parameters.AddWithValue("@emailGeral", cliente.emailGeral ?? "");
                cmd.Parameters.AddWithValue("@foneComercial", cliente.foneComercial ?? "");
                cmd.Parameters.AddWithValue("@foneResidencial", cliente.foneResidencial ?? "");
                cmd.Parameters.AddWithValue("@foneCelular", cliente.foneCelular ?? "");
                cmd.Parameters.AddWithValue("@responsavel1Nome", cliente.responsavel1Nome ?? "");
                cmd.Parameters.AddWithValue("@responsavel1Email", cliente.responsavel1Email ?? "");
                cmd.Parameters.AddWithValue("@responsavel1Fone", cliente.responsavel1Fone ?? "");
                cmd.Parameters.AddWithValue("@responsavel2Nome", cliente.responsavel2Nome ?? "");
                cmd.Parameters.AddWithValue("@responsavel2Email", cliente.responsavel2Email ?? "");
                cmd.Parameters.AddWithValue("@responsavel2Fone", cliente.responsavel2Fone ?? "");
                cmd.Parameters.AddWithValue("@observacoes", cliente.observacoes ?? "");
                cmd.Parameters.AddWithValue("@bloqueadoMotivo", cliente.bloqueadoMotivo ?? "");
                cmd.Parameters.AddWithValue("@inscEstadual", cliente.inscEstadual ?? "");
                cmd.Parameters.AddWithValue("@modoContato", cliente.modoContato ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Overwrites all 31 data columns of the row with the given id. The Cliente passed in must
        /// be fully loaded (carregar or listarid). Otherwise unloaded strings become "", numbers 0
        /// and dates DateTime.MinValue in the database.
        /// </summary>
        public bool update(Cliente cliente)
        {
            string sql = "update clientes set ";
            sql += "dataCad = @dataCad, nascto = @nascto, responsavel1Nascto = @responsavel1Nascto, responsavel2Nascto = @responsavel2Nascto";
            sql += ", tipo = @tipo, nome = @nome, cpf = @cpf, cnpj = @cnpj";
            sql += ", endereco = @endereco, numero = @numero, complemento = @complemento, bairro = @bairro, cidade = @cidade, uf = @uf, cep = @cep";
            sql += ", emailGeral = @emailGeral, foneComercial = @foneComercial, foneResidencial = @foneResidencial, foneCelular = @foneCelular";
            sql += ", responsavel1Nome = @responsavel1Nome, responsavel1Email = @responsavel1Email, responsavel1Fone = @responsavel1Fone";
            sql += ", responsavel2Nome = @responsavel2Nome, responsavel2Email = @responsavel2Email, responsavel2Fone = @responsavel2Fone";
            sql += ", observacoes = @observacoes, bloqueado = @bloqueado, bloqueadoMotivo = @bloqueadoMotivo";
            sql += ", inscEstadual = @inscEstadual, modoContato = @modoContato, transfer = @transfer";
            // id is an int, so its ToString() holds only digits; id 57 gives "where id = 57". If
            // no row has that id, ExecuteNonQuery changes nothing and the method still returns
            // true.
            sql += " where id = " + cliente.id.ToString();
            
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                // carregarParametros also adds @id. The statement doesn't use it, since the id is
                // already in the where text.
                cmd = carregarParametros(cmd, cliente);
                cmd.Connection = conexao.c;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Partial update of only observacoes, bloqueado, bloqueadoMotivo and modoContato. All
        /// other columns keep their stored values, so a Cliente loaded with only these fields and
        /// id is enough here.
        /// </summary>
        public bool update2(Cliente cliente)
        {
            string sql = "update clientes set";
            sql += " observacoes = @observacoes,";
            // bloqueado is written as a number into the text, e.g. 1 gives " bloqueado = 1,". Each
            // piece starts with a space so keywords don't run together.
            sql += " bloqueado = " + cliente.bloqueado.ToString() + ",";
            sql += " bloqueadomotivo = @bloqueadoMotivo, ";
            sql += " modoContato = @modoContato";
            sql += " where id = " + cliente.id.ToString();

            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@observacoes", cliente.observacoes ?? "");
                cmd.Parameters.AddWithValue("@bloqueadoMotivo", cliente.bloqueadoMotivo ?? "");
                cmd.Parameters.AddWithValue("@modoContato", cliente.modoContato ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Deletes by id and returns true even when no row matched, since the affected-row count
        /// isn't checked.
        /// </summary>
        public bool delete(int id)
        {
            string sql = "delete from clientes";
            sql += " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns an empty list when no row has the id, otherwise one full Cliente per matching
        /// row. Unlike carregar, dataCad, tipo and bloqueado are guarded here, so NULLs in those
        /// columns leave defaults instead of throwing.
        /// </summary>
        public List<Cliente> listarid(int id)
        {
            // Most readers call Desconectar before Conectar to reset this object's connection.
            // carregar and listarTodos call only Conectar.
            conexao.Desconectar();
            conexao.Conectar();
            List<Cliente> lst = new List<Cliente>();
            string sql = "select id, datacad, tipo, nome, cpf, cnpj, endereco, numero, complemento, bairro, cidade, ";
            sql += "uf, cep, emailgeral, fonecomercial, foneresidencial, fonecelular, ";
            sql += "responsavel1nome, responsavel1email, responsavel1fone, responsavel1nascto, ";
            sql += "responsavel2nome, responsavel2email, responsavel2fone, responsavel2nascto, ";
            sql += "observacoes, bloqueado, bloqueadomotivo, nascto, inscEstadual, modoContato, transfer";
            sql += " from clientes where id = " + id.ToString();
            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.id = Convert.ToInt32(dr["id"]);
                try { cliente.dataCad = Convert.ToDateTime(dr["datacad"]); }catch { }
                try { cliente.tipo = Convert.ToInt32(dr["tipo"]); }catch { }
                // ToString() on a NULL column (DBNull) gives "", so unguarded string fields never
                // come back null.
                cliente.nome = dr["nome"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.endereco = dr["endereco"].ToString();
                cliente.numero = dr["numero"].ToString();
                cliente.complemento = dr["complemento"].ToString();
                cliente.bairro = dr["bairro"].ToString();
                cliente.cidade = dr["cidade"].ToString();
                cliente.uf = dr["uf"].ToString();
                cliente.cep = dr["cep"].ToString();
                cliente.emailGeral = dr["emailgeral"].ToString();
                cliente.foneComercial = dr["fonecomercial"].ToString();
                cliente.foneResidencial = dr["foneresidencial"].ToString();
                cliente.foneCelular = dr["fonecelular"].ToString();
                cliente.responsavel1Nome = dr["responsavel1nome"].ToString();
                cliente.responsavel1Email = dr["responsavel1email"].ToString();
                cliente.responsavel1Fone = dr["responsavel1fone"].ToString();
                try { cliente.responsavel1Nascto = Convert.ToDateTime(dr["responsavel1nascto"]); }catch { }
                cliente.responsavel2Nome = dr["responsavel2nome"].ToString();
                cliente.responsavel2Email = dr["responsavel2email"].ToString();
                cliente.responsavel2Fone = dr["responsavel2fone"].ToString();
                try { cliente.responsavel2Nascto = Convert.ToDateTime(dr["responsavel2nascto"]); }catch { }
                cliente.observacoes = dr["observacoes"].ToString();
                try { cliente.bloqueado = Convert.ToInt32(dr["bloqueado"]); }catch { }
                cliente.bloqueadoMotivo = dr["bloqueadomotivo"].ToString();
                try { cliente.nascto = Convert.ToDateTime(dr["nascto"]); }catch { }
                cliente.inscEstadual = dr["inscEstadual"].ToString();
                cliente.modoContato = dr["modoContato"].ToString();
                try { cliente.transfer = Convert.ToInt32(dr["transfer"]); } catch { cliente.transfer = 0; }
                lst.Add(cliente);
            }
            // No try block surrounds the reader code. An exception from the query or an unguarded
            // conversion leaves this call before Desconectar and goes to the caller.
            conexao.Desconectar();
            return lst;
        }
        /// <summary>
        /// filtro and order are raw SQL joined by a space. With filtro "where tipo = 1" and order
        /// "order by nome" the text ends "from clientes where tipo = 1 order by nome". Two empty
        /// strings return every row in no set order. Only id, nome, cnpj, cpf and responsavel1Nome
        /// are filled; the rest keep defaults.
        /// </summary>
        public List<Cliente> listar(string order, string filtro)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Cliente> lst = new List<Cliente>();
            string sql = "select id, nome, cnpj, cpf, responsavel1nome";
            sql += " from clientes ";
            sql += filtro + " ";
            sql += order;
            
            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.id = Convert.ToInt32(dr["id"]);
                cliente.nome = dr["nome"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                // The reader looks up "responsavel1Nome" while the select says responsavel1nome.
                // SqlDataReader name lookup falls back to a case-insensitive match, so both find
                // the column.
                cliente.responsavel1Nome = dr["responsavel1Nome"].ToString();

                lst.Add(cliente);
            }
            conexao.Desconectar();
            return lst;
        }

        /// <summary>
        /// Substring search. "ana" becomes "%ana%" and matches any nome containing it, subject to
        /// the column collation's case rules. An empty or null nome becomes "%%", which matches
        /// every non-NULL nome. Results are sorted by nome and carry the same five fields as
        /// listar.
        /// </summary>
        public List<Cliente> listarNome(string nome)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Cliente> lst = new List<Cliente>();
            string sql = "select id, nome, cnpj, cpf, responsavel1nome";
            sql += " from clientes where nome like @nome order by nome";

            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            cmd.Parameters.AddWithValue("@nome", "%" + nome + "%");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.id = Convert.ToInt32(dr["id"]);
                cliente.nome = dr["nome"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                cliente.responsavel1Nome = dr["responsavel1Nome"].ToString();

                lst.Add(cliente);
            }
            conexao.Desconectar();
            return lst;
        }

        /// <summary>
        /// Same substring search as listarNome, on cnpj and sorted by cnpj. The value is matched as
        /// typed, so punctuation in the search must match how cnpj is stored.
        /// </summary>
        public List<Cliente> listarCNPJ(string cnpj)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Cliente> lst = new List<Cliente>();
            string sql = "select id, nome, cnpj, cpf, responsavel1nome";
            sql += " from clientes where cnpj like @cnpj order by cnpj";

            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            cmd.Parameters.AddWithValue("@cnpj", "%" + cnpj + "%");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.id = Convert.ToInt32(dr["id"]);
                cliente.nome = dr["nome"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                cliente.responsavel1Nome = dr["responsavel1Nome"].ToString();

                lst.Add(cliente);
            }
            conexao.Desconectar();
            return lst;
        }

        /// <summary>
        /// Returns each distinct modoContato in sorted order. A NULL value reads back as "", so the
        /// list can hold an empty entry. Rows saved through carregarParametros store "" rather than
        /// NULL.
        /// </summary>
        public List<string> listarContatos()
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<string> lst = new List<string>();
            string sql = "select distinct modoContato from clientes order by modoContato";
            
            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            string modo = "";
            while (dr.Read())
            {
                modo = dr["modoContato"].ToString();
                lst.Add(modo);
            }
            conexao.Desconectar();
            return lst;
        }
        /// <summary>
        /// condicao is pasted between "from clientes " and " order by emailgeral", so it must be
        /// empty or a full where clause such as "where bloqueado = 0". There is no distinct, so
        /// repeated addresses come back repeated. Each Cliente has only emailGeral set.
        /// </summary>
        public List<Cliente> listarEmails(string condicao)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Cliente> lst = new List<Cliente>();
            string sql = "select emailgeral from clientes " + condicao + " order by emailgeral";

            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.emailGeral = dr["emailgeral"].ToString();
                lst.Add(cliente);
            }
            conexao.Desconectar();
            return lst;
        }
        /// <summary>
        /// Same substring search as listarNome, on cpf and sorted by cpf.
        /// </summary>
        public List<Cliente> listarCPF(string cpf)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Cliente> lst = new List<Cliente>();
            string sql = "select id, nome, cnpj, cpf, responsavel1nome";
            sql += " from clientes where cpf like @cpf order by cpf";

            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            cmd.Parameters.AddWithValue("@cpf", "%" + cpf + "%");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.id = Convert.ToInt32(dr["id"]);
                cliente.nome = dr["nome"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                cliente.responsavel1Nome = dr["responsavel1Nome"].ToString();

                lst.Add(cliente);
            }
            conexao.Desconectar();
            return lst;
        }

        /// <summary>
        /// Always returns a Cliente. With no matching row it is a blank object whose id is 0, so
        /// callers can test id == 0. If several rows matched, the last one's values would remain.
        /// dataCad, tipo and bloqueado are converted without a guard, so a NULL there throws to the
        /// caller before Desconectar.
        /// </summary>
        public Cliente carregar(int id)
        {
            conexao.Conectar();
            string sql = "select id, datacad, tipo, nome, cpf, cnpj, endereco, numero, complemento, bairro, cidade, ";
            sql += "uf, cep, emailgeral, fonecomercial, foneresidencial, fonecelular, ";
            sql += "responsavel1nome, responsavel1email, responsavel1fone, responsavel1nascto, ";
            sql += "responsavel2nome, responsavel2email, responsavel2fone, responsavel2nascto, ";
            sql += "observacoes, bloqueado, bloqueadomotivo, nascto, inscEstadual, modoContato, transfer";
            sql += " from clientes where id = " + id.ToString();
            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            Cliente cliente = new Cliente();
            while (dr.Read())
            {
                cliente.id = Convert.ToInt32(dr["id"]);
                cliente.dataCad = Convert.ToDateTime(dr["datacad"]);
                cliente.tipo = Convert.ToInt32(dr["tipo"]);
                cliente.nome = dr["nome"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.endereco = dr["endereco"].ToString();
                cliente.numero = dr["numero"].ToString();
                cliente.complemento = dr["complemento"].ToString();
                cliente.bairro = dr["bairro"].ToString();
                cliente.cidade = dr["cidade"].ToString();
                cliente.uf = dr["uf"].ToString();
                cliente.cep = dr["cep"].ToString();
                cliente.emailGeral = dr["emailgeral"].ToString();
                cliente.foneComercial = dr["fonecomercial"].ToString();
                cliente.foneResidencial = dr["foneresidencial"].ToString();
                cliente.foneCelular = dr["fonecelular"].ToString();
                cliente.responsavel1Nome = dr["responsavel1nome"].ToString();
                cliente.responsavel1Email = dr["responsavel1email"].ToString();
                cliente.responsavel1Fone = dr["responsavel1fone"].ToString();
                try { cliente.responsavel1Nascto = Convert.ToDateTime(dr["responsavel1nascto"]); }catch { }
                cliente.responsavel2Nome = dr["responsavel2nome"].ToString();
                cliente.responsavel2Email = dr["responsavel2email"].ToString();
                cliente.responsavel2Fone = dr["responsavel2fone"].ToString();
                try { cliente.responsavel2Nascto = Convert.ToDateTime(dr["responsavel2nascto"]); }catch { }
                cliente.observacoes = dr["observacoes"].ToString();
                cliente.bloqueado = Convert.ToInt32(dr["bloqueado"]);
                cliente.bloqueadoMotivo = dr["bloqueadomotivo"].ToString();
                try { cliente.nascto = Convert.ToDateTime(dr["nascto"]); }catch { }
                cliente.inscEstadual = dr["inscEstadual"].ToString();
                cliente.modoContato = dr["modoContato"].ToString();
                try { cliente.transfer = Convert.ToInt32(dr["transfer"]); } catch { cliente.transfer = 0; }
            }
            conexao.Desconectar();
            return cliente;
        }

        /// <summary>
        /// Returns the row count for condicao, which is appended right after "from clientes" with
        /// no space. It must begin with one: " where uf = 'SP'" gives "select count(id) as total
        /// from clientes where uf = 'SP'". count(id) skips rows whose id is NULL. A SqlException
        /// also returns 0, after a message that includes the SQL text. So 0 alone doesn't separate
        /// an empty result from a failure.
        /// </summary>
        public int somarClientes(string condicao)
        {
            string sql = "select count(id) as total";
            sql += " from clientes";
            sql += condicao;
            try
            {
                conexao.Desconectar();                
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(sql, conexao.c);
                SqlDataReader dr = null;
                dr = cmd.ExecuteReader();

                int result = 0;
                // count always returns exactly one row, so the loop reads it once. A failed
                // conversion still yields 0.
                while (dr.Read())
                {
                    try { result = Convert.ToInt32(dr["total"]); } catch { result = 0; }
                }
                conexao.Desconectar();
                return result;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                System.Windows.Forms.MessageBox.Show("ERRO! (" + sql + ") - " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }
        
        /// <summary>
        /// Full records for every row selected by condicao and order. The two strings are joined
        /// with nothing between them, so condicao must end with a space or order must start with
        /// one. For example, condicao "where uf = 'SP' " and order "order by nome". As in carregar,
        /// dataCad, tipo and bloqueado are unguarded and throw on NULL.
        /// </summary>
        public List<Cliente> listarTodos(string order, string condicao)
        {
            conexao.Conectar();
            string sql = "select id, datacad, tipo, nome, cpf, cnpj, endereco, numero, complemento, bairro, cidade, ";
            sql += "uf, cep, emailgeral, fonecomercial, foneresidencial, fonecelular, ";
            sql += "responsavel1nome, responsavel1email, responsavel1fone, responsavel1nascto, ";
            sql += "responsavel2nome, responsavel2email, responsavel2fone, responsavel2nascto, ";
            sql += "observacoes, bloqueado, bloqueadomotivo, nascto, inscEstadual, modoContato, transfer";
            // Unlike listar, no space is inserted between condicao and order here.
            sql += " from clientes " + condicao + order;
            List<Cliente> lst = new List<Cliente>();
            SqlCommand cmd = new SqlCommand(sql, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Cliente cliente = new Cliente();
                cliente.id = Convert.ToInt32(dr["id"]);
                cliente.dataCad = Convert.ToDateTime(dr["datacad"]);
                cliente.tipo = Convert.ToInt32(dr["tipo"]);
                cliente.nome = dr["nome"].ToString();
                cliente.cpf = dr["cpf"].ToString();
                cliente.cnpj = dr["cnpj"].ToString();
                cliente.endereco = dr["endereco"].ToString();
                cliente.numero = dr["numero"].ToString();
                cliente.complemento = dr["complemento"].ToString();
                cliente.bairro = dr["bairro"].ToString();
                cliente.cidade = dr["cidade"].ToString();
                cliente.uf = dr["uf"].ToString();
                cliente.cep = dr["cep"].ToString();
                cliente.emailGeral = dr["emailgeral"].ToString();
                cliente.foneComercial = dr["fonecomercial"].ToString();
                cliente.foneResidencial = dr["foneresidencial"].ToString();
                cliente.foneCelular = dr["fonecelular"].ToString();
                cliente.responsavel1Nome = dr["responsavel1nome"].ToString();
                cliente.responsavel1Email = dr["responsavel1email"].ToString();
                cliente.responsavel1Fone = dr["responsavel1fone"].ToString();
                try { cliente.responsavel1Nascto = Convert.ToDateTime(dr["responsavel1nascto"]); } catch { }
                cliente.responsavel2Nome = dr["responsavel2nome"].ToString();
                cliente.responsavel2Email = dr["responsavel2email"].ToString();
                cliente.responsavel2Fone = dr["responsavel2fone"].ToString();
                try { cliente.responsavel2Nascto = Convert.ToDateTime(dr["responsavel2nascto"]); } catch { }
                cliente.observacoes = dr["observacoes"].ToString();
                cliente.bloqueado = Convert.ToInt32(dr["bloqueado"]);
                cliente.bloqueadoMotivo = dr["bloqueadomotivo"].ToString();
                try { cliente.nascto = Convert.ToDateTime(dr["nascto"]); } catch { }
                cliente.inscEstadual = dr["inscEstadual"].ToString();
                cliente.modoContato = dr["modoContato"].ToString();
                // transfer is the only field that gets an explicit fallback value (0) in its catch
                // block.
                try { cliente.transfer = Convert.ToInt32(dr["transfer"]); } catch { cliente.transfer = 0; }
                lst.Add(cliente);
            }
            conexao.Desconectar();
            return lst;
        }

    }
}
