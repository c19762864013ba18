/*
 * Maps rows of the u_clientes table to client objects and back, and runs all SQL for that table
 * through the Conexao held by the calling object, opening it before each command and closing it
 * after. Writes bind their values through carregarParametros, which turns DateTime.MinValue into
 * database NULL. Loads turn NULL or unparseable dates back into DateTime.MinValue, so an unset
 * date round-trips as NULL. Write methods report success as a bool; on a SqlException they store
 * the message in Global.msg and show it in a message box. The list queries take raw condition and
 * order fragments that are appended right after the table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Turismo.DAL;
using Turismo.Negocio;

namespace Turismo.Entidades
{
    class U_Clientes
    {
        /// <summary>
        /// Initialised per instance, so every object that carregar or listar builds also creates
        /// its own Conexao, even though only the calling object's connection runs the query.
        /// </summary>
        Conexao conexao = new Conexao();
        public int id { get; set; }
        public string nome { get; set; }
        /// <summary>
        /// DateTime.MinValue, the default, stands for "no date": carregarParametros writes it as
        /// NULL, and the loaders leave it in place when the column is NULL.
        /// </summary>
        public DateTime nascimento { get; set; }
        public string endereco { get; set; }
        public string cpf { get; set; }
        public string rg { get; set; }
        public string passaporte { get; set; }
        public DateTime passaporte_emissao { get; set; }
        public DateTime passaporte_validade { get; set; }
        public string celular { get; set; }
        public string fone_emergencia { get; set; }
        public string email { get; set; }
        public string observacoes { get; set; }
        public string historico { get; set; }
        /// <summary>
        /// Selected only by carregar and written only by updateHistoricoViagens; insert and update
        /// never touch this column.
        /// </summary>
        public string historico_viagens { get; set; }
        /// <summary>
        /// Filled only by carregar, ordered by data; objects returned by listar leave it null.
        /// </summary>
        public List<U_ClientesViagens> lista_viagens { get; set; }

        /// <summary>
        /// Builds the shared parameter set for insert and update, so both SQL texts must use
        /// exactly these parameter names. The three dates go through the MinValue-to-NULL rule: for
        /// example, a client whose nascimento was never set (0001-01-01) is stored with a NULL
        /// nascimento.
        /// </summary>
        private SqlCommand carregarParametros(SqlCommand cmd, U_Clientes obj)
        {
            cmd.Parameters.AddWithValue("@id", obj.id);
            cmd.Parameters.AddWithValue("@nome", obj.nome);
            // The (object) cast gives both branches of the conditional a common type; without it,
            // DBNull and DateTime would not compile together.
            cmd.Parameters.AddWithValue("@nascimento", obj.nascimento == DateTime.MinValue ? (object)DBNull.Value : obj.nascimento);
            cmd.Parameters.AddWithValue("@endereco", obj.endereco);
            cmd.Parameters.AddWithValue("@cpf", obj.cpf);
            cmd.Parameters.AddWithValue("@rg", obj.rg);
            cmd.Parameters.AddWithValue("@passaporte", obj.passaporte);
            cmd.Parameters.AddWithValue("@passaporte_emissao", obj.passaporte_emissao == DateTime.MinValue ? (object)DBNull.Value : obj.passaporte_emissao);
            cmd.Parameters.AddWithValue("@passaporte_validade", obj.passaporte_validade == DateTime.MinValue ? (object)DBNull.Value : obj.passaporte_validade);
            cmd.Parameters.AddWithValue("@celular", obj.celular);
            cmd.Parameters.AddWithValue("@fone_emergencia", obj.fone_emergencia);
            cmd.Parameters.AddWithValue("@email", obj.email);
            cmd.Parameters.AddWithValue("@observacoes", obj.observacoes);
            cmd.Parameters.AddWithValue("@historico", obj.historico);
            return cmd;
        }


        /// <summary>
        /// The id column is left out of the column list, so the new row's id comes from the table
        /// itself and obj.id is ignored here.
        /// </summary>
        public bool insert(U_Clientes obj)
        {
            String SQL = "insert into u_clientes (";
            SQL += "nome, nascimento, endereco, cpf, rg";
            SQL += ", passaporte, passaporte_emissao, passaporte_validade";
            SQL += ", celular, fone_emergencia, email, observacoes, historico";
            SQL += ") values (";
            SQL += "@nome, @nascimento, @endereco, @cpf, @rg";
            SQL += ", @passaporte, @passaporte_emissao, @passaporte_validade";
            SQL += ", @celular, @fone_emergencia, @email, @observacoes, @historico";
            SQL += ")";
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd = carregarParametros(cmd, obj);
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                // The count of affected rows is not checked, so any statement that completes
                // without a SqlException returns true.
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message;
                MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Rewrites every column that carregarParametros binds except historico_viagens. Any field
        /// left null or MinValue on obj replaces the stored value.
        /// </summary>
        public bool update(U_Clientes obj)
        {
            String SQL = "update u_clientes set ";
            SQL += "nome=@nome, nascimento=@nascimento, endereco=@endereco, cpf=@cpf, rg=@rg";
            SQL += ", passaporte=@passaporte, passaporte_emissao=@passaporte_emissao, passaporte_validade=@passaporte_validade";
            SQL += ", celular=@celular, fone_emergencia=@fone_emergencia, email=@email, observacoes=@observacoes, historico=@historico";
            // The row is chosen by obj.id written into the SQL text. With id 0, or an id with no
            // row, nothing changes and the method still returns true.
            SQL = SQL + " where id = " + obj.id.ToString();
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd = carregarParametros(cmd, obj);
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message;
                MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes only historico_viagens for the given id and leaves every other column unchanged.
        /// </summary>
        public bool updateHistoricoViagens(int id, string historico)
        {
            String SQL = "update u_clientes set historico_viagens=@historico_viagens";
            SQL = SQL + " where id = " + id.ToString();
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                // A null history is stored as an empty string, not as NULL.
                cmd.Parameters.AddWithValue("@historico_viagens", historico ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message;
                MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true even when no row has this id, because the affected row count is not read.
        /// </summary>
        public bool delete(int id)
        {
            String SQL = "delete from u_clientes";
            SQL = SQL + " where id = " + id.ToString();
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();

                conexao.Desconectar();
                return true;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message;
                MessageBox.Show("ERRO! " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// There is no try/catch here, so a SqlException from the query reaches the caller instead
        /// of the message box.
        /// </summary>
        public U_Clientes carregar(int id)
        {
            conexao.Conectar();

            string SQL = "select id, nome, nascimento, endereco, cpf, rg";
            SQL += ", passaporte, passaporte_emissao, passaporte_validade";
            SQL += ", celular, fone_emergencia, email, observacoes, historico, historico_viagens";
            SQL = SQL + " from u_clientes where id = " + id.ToString();

            SqlCommand cmd = new SqlCommand(SQL, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();

            U_Clientes c = new U_Clientes();

            // Every matching row overwrites the same object, so if several rows matched, the last
            // one read would win.
            while (dr.Read())
            {
                c.id = Convert.ToInt32(dr["id"]);
                c.nome = dr["nome"].ToString();
                // A NULL column reads as DBNull, whose ToString() is an empty string.
                // DateTime.Parse("") throws, the empty catch swallows it, and the field keeps
                // DateTime.MinValue.
                try
                {
                    c.nascimento = DateTime.Parse(dr["nascimento"].ToString());
                }
                catch
                {
                }
                c.endereco = dr["endereco"].ToString();
                c.cpf = dr["cpf"].ToString();
                c.rg = dr["rg"].ToString();
                c.passaporte = dr["passaporte"].ToString();
                c.endereco = dr["endereco"].ToString();
                try
                {
                    c.passaporte_emissao = DateTime.Parse(dr["passaporte_emissao"].ToString());
                }
                catch
                {
                }
                try
                {
                    c.passaporte_validade = DateTime.Parse(dr["passaporte_validade"].ToString());
                }
                catch
                {
                }
                c.celular = dr["celular"].ToString();
                c.fone_emergencia = dr["fone_emergencia"].ToString();
                c.email = dr["email"].ToString();
                c.observacoes = dr["observacoes"].ToString();
                c.historico = dr["historico"].ToString();
                c.historico_viagens = dr["historico_viagens"].ToString();
                // Passes fragments with leading spaces, e.g. id 7 gives " where id_cliente = 7"
                // and " order by data", which U_ClientesViagens.listar receives as its condition
                // and order.
                c.lista_viagens = new U_ClientesViagens().listar(" where id_cliente = " + c.id.ToString(), " order by data");
            }
            conexao.Desconectar();
            // With no matching row, the result has id 0 and null strings, which is how a missing
            // client shows up to callers.
            return c;
        }

        /// <summary>
        /// Unlike carregar, this leaves historico_viagens and lista_viagens unset on each returned
        /// object.
        /// </summary>
        public List<U_Clientes> listar(string condicao, string order)
        {
            conexao.Conectar();

            string SQL = "select id, nome, nascimento, endereco, cpf, rg";
            SQL += ", passaporte, passaporte_emissao, passaporte_validade";
            SQL += ", celular, fone_emergencia, email, observacoes, historico";
            // The fragments are appended with no separator, so each must carry its own keyword and
            // leading space. For example, (" where nome like 'A%'", " order by nome") gives "...
            // from u_clientes  where nome like 'A%' order by nome".
            SQL = SQL + " from u_clientes "+condicao+order;

            List<U_Clientes> list = new List<U_Clientes>();

            SqlCommand cmd = new SqlCommand(SQL, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                U_Clientes c = new U_Clientes();
                // The id is taken through Validacoes.valorInt on its text form, where carregar
                // uses Convert.ToInt32.
                c.id = Validacoes.valorInt(dr["id"].ToString());
                c.nome = dr["nome"].ToString();
                try
                {
                    c.nascimento = DateTime.Parse(dr["nascimento"].ToString());
                }
                catch
                {
                }
                c.endereco = dr["endereco"].ToString();
                c.cpf = dr["cpf"].ToString();
                c.rg = dr["rg"].ToString();
                c.passaporte = dr["passaporte"].ToString();
                c.endereco = dr["endereco"].ToString();
                try
                {
                    c.passaporte_emissao = DateTime.Parse(dr["passaporte_emissao"].ToString());
                }
                catch
                {
                }
                try
                {
                    c.passaporte_validade = DateTime.Parse(dr["passaporte_validade"].ToString());
                }
                catch
                {
                }
                c.celular = dr["celular"].ToString();
                c.fone_emergencia = dr["fone_emergencia"].ToString();
                c.email = dr["email"].ToString();
                c.observacoes = dr["observacoes"].ToString();
                c.historico = dr["historico"].ToString();
                list.Add(c);
            }
            conexao.Desconectar();
            return list;
        }

        /// <summary>
        /// Loads a lighter column set (no observacoes or historico) into a DataTable. On a
        /// SqlException it returns null, with only Global.msg set and no message box, so callers
        /// must check for null.
        /// </summary>
        public DataTable listarTable(string condicao, string order)
        {
            string SQL = "select id, nome, nascimento, endereco, cpf, rg";
            SQL += ", passaporte, passaporte_emissao, passaporte_validade";
            SQL += ", celular, fone_emergencia, email";
            SQL = SQL + " from u_clientes " + condicao + order;
            try
            {
                conexao.Conectar();
                SqlCommand cmd = new SqlCommand(SQL, conexao.c);
                DataTable table = new DataTable();
                table.Load(cmd.ExecuteReader());
                conexao.Desconectar();
                return table;
            }
            catch (SqlException e)
            {
                Global.msg = e.Message;
                conexao.Desconectar();
                return null;
            }
        }

        public int somarClientes(string condicao)
        {

            string SQL = "select count(id) as total";
            SQL += " from u_clientes";
            // condicao follows "from u_clientes" with no space, so it must begin with one, e.g. "
            // where nascimento is null". Passing "" counts every row.
            SQL += condicao;
            try
            {
                conexao.Desconectar();
                conexao.Conectar();

                SqlCommand consulta = new SqlCommand(SQL, conexao.c);
                SqlDataReader registro = null;

                registro = consulta.ExecuteReader();

                int soma = 0;
                // count(id) yields a single row, so this loop runs once. For example, 3 matching
                // clients give soma = 3; a value that cannot be converted gives 0.
                while (registro.Read())
                {
                    try
                    {
                        soma = Convert.ToInt32(registro["total"]);
                    }
                    catch
                    {
                        soma = 0;
                    }
                }

                conexao.Desconectar();
                return soma;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                // The message includes the full SQL text, condition included, so the failing
                // fragment is visible to the user.
                MessageBox.Show("ERRO! (" + SQL + ") - " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }
    }
}
