/*
 * Represents an application user: login name, password, setor, branch (filial) data and a set of
 * integer permission flags. It reads and writes the usuarios table through its own Conexao. The
 * three text fields go into commands as parameters, with null replaced by an empty string. Every
 * flag and id is written as its decimal text inside the SQL string. Write methods return false and
 * set Global.msg on a SqlException without showing a message box. Loaders return a fresh object
 * whose id stays 0 when no row matches, and verificarNome answers whether a login name is already
 * in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class Usuarios
    {
        /// <summary>
        /// Each instance owns its own connection; the objects that listar builds each create one
        /// too, though only the caller's connection runs the query.
        /// </summary>
        Conexao conexao = new Conexao();

        public int id { get; set; }
        public string usuario { get; set; }
        public string senha { get; set; }
        public string setor { get; set; }
        
        /// <summary>
        /// Filial do usuário
        /// </summary>
        public int idFilial { get; set; }
        /// <summary>
        /// nome da filial do usuário
        /// </summary>
        public string nomeFilial { get; set; }
        /// <summary>
        /// CNPJ da Filial
        /// </summary>
        public string cnpj { get; set; }
        /// <summary>
        /// comissão da filial
        /// </summary>
        public double comissao { get; set; }

        /// <summary>
        /// Permission flags stored as ints. Loaders use 0 when a few of them are NULL or
        /// unconvertible; insert and update write them as plain numbers. filial here is a flag of
        /// its own, separate from idFilial, which maps to id_filial.
        /// </summary>
        public int gerente { get; set; }
        public int frota { get; set; }
        public int motorista { get; set; }
        public int cliente { get; set; }
        public int destino { get; set; }
        public int conta { get; set; }
        public int filial { get; set; }
        public int contrato { get; set; }
        public int suprimento { get; set; }
        public int motivostipo { get; set; }
        public int conexaobd { get; set; }
        public int montagem { get; set; }
        public int trafego { get; set; }
        public int financeiro { get; set; }
        public int transfer { get; set; }
        public int relatorios { get; set; }
        public int qualidade { get; set; }
        public int vendas { get; set; }
        public int vendasCoord { get; set; }

        /// <summary>
        /// nomeFilial, cnpj and comissao are not written: they come from the filiais table and are
        /// read only by carregar's join. id is not in the column list either, so the new row's id
        /// comes from the table.
        /// </summary>
        public bool insert(Usuarios usuario)
        {
            String SQL = "insert into usuarios (";
            SQL += "usuario, senha, setor";
            SQL += ", gerente, frota, motorista, cliente";
            SQL += ", destino, conta, filial, contrato";
            SQL += ", suprimento, motivostipo, conexaobd";
            SQL += ", montagem, trafego, financeiro, transfer";
            SQL += ", id_filial, relatorios, qualidade";
            SQL += ", vendas, vendasCoord";
            SQL += ") values (";
            SQL = SQL + "@usuario, @senha, @setor";
            // The numbers are concatenated in the same order as the column list above, so adding
            // or moving a column means changing both lists. For example, gerente 1 and frota 0
            // produce ",1,0" at this point.
            SQL = SQL + "," + usuario.gerente.ToString() + "," + usuario.frota.ToString() + "," + usuario.motorista.ToString() + "," + usuario.cliente.ToString();
            SQL = SQL + "," + usuario.destino.ToString() + "," + usuario.conta.ToString() + "," + usuario.filial.ToString() + "," + usuario.contrato.ToString();
            SQL = SQL + "," + usuario.suprimento.ToString() + "," + usuario.motivostipo.ToString() + "," + usuario.conexaobd.ToString();
            SQL = SQL + "," + usuario.montagem.ToString() + "," + usuario.trafego.ToString() + "," + usuario.financeiro.ToString() + "," + usuario.transfer.ToString();
            // idFilial sits between transfer and relatorios, matching id_filial's place in the
            // column list.
            SQL = SQL + "," + usuario.idFilial.ToString()+ "," + usuario.relatorios.ToString() + "," + usuario.qualidade.ToString();
            SQL = SQL +  "," +usuario.vendas.ToString() + "," + usuario.vendasCoord.ToString();
            SQL += ")";
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@usuario", usuario.usuario ?? "");
                cmd.Parameters.AddWithValue("@senha", usuario.senha ?? "");
                cmd.Parameters.AddWithValue("@setor", usuario.setor ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();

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
        /// Rewrites every column, senha included, for usuario.id. A caller that does not mean to
        /// change the password must pass the current one, as carregar returns it. A null senha
        /// would blank the stored one.
        /// </summary>
        public bool update(Usuarios usuario)
        {
            String SQL = "update usuarios set";
            SQL = SQL + " usuario = @usuario";
            SQL = SQL + ", senha = @senha";
            SQL = SQL + ", setor = @setor";
            SQL = SQL + ", gerente = " + usuario.gerente.ToString();
            SQL = SQL + ", frota = " + usuario.frota.ToString();
            SQL = SQL + ", motorista = " + usuario.motorista.ToString();
            SQL = SQL + ", cliente = " + usuario.cliente.ToString();
            SQL = SQL + ", destino = " + usuario.destino.ToString();
            SQL = SQL + ", conta = " + usuario.conta.ToString();
            SQL = SQL + ", filial = " + usuario.filial.ToString();
            SQL = SQL + ", contrato = " + usuario.contrato.ToString();
            SQL = SQL + ", suprimento = " + usuario.suprimento.ToString();
            SQL = SQL + ", motivostipo = " + usuario.motivostipo.ToString();
            SQL = SQL + ", conexaobd = " + usuario.conexaobd.ToString();
            SQL = SQL + ", montagem = " + usuario.montagem.ToString();
            SQL = SQL + ", trafego = " + usuario.trafego.ToString();
            SQL = SQL + ", financeiro = " + usuario.financeiro.ToString();
            SQL = SQL + ", transfer = " + usuario.transfer.ToString();
            SQL = SQL + ", id_filial = " + usuario.idFilial.ToString();
            SQL = SQL + ", relatorios = " + usuario.relatorios.ToString();
            SQL = SQL + ", qualidade = " + usuario.qualidade.ToString();
            SQL = SQL + ", vendas = " + usuario.vendas.ToString();
            SQL = SQL + ", vendasCoord = " + usuario.vendasCoord.ToString();
            // The target row is chosen by the concatenated id. An id with no row changes nothing
            // and still returns true.
            SQL = SQL + " where id = " + usuario.id.ToString();
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@usuario", usuario.usuario ?? "");
                cmd.Parameters.AddWithValue("@senha", usuario.senha ?? "");
                cmd.Parameters.AddWithValue("@setor", usuario.setor ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();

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
        /// Changes only senha for usuario.id; all other fields of the argument are ignored. A null
        /// password is stored as an empty string.
        /// </summary>
        public bool updateSenha(Usuarios usuario)
        {
            String SQL = "update usuarios set";
            SQL = SQL + " senha = @senha";
            SQL = SQL + " where id = " + usuario.id.ToString();
            try
            {
                conexao.Conectar();

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@senha", usuario.senha ?? "");
                cmd.Connection = conexao.c;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();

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
        /// Removes the user row by id and returns true whether or not a row matched.
        /// </summary>
        public bool delete(int id)
        {
            String SQL = "delete from usuarios";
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
            catch (SqlException ex)
            {
                conexao.Desconectar();
                Global.msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Loads only id, usuario and setor, ordered by login name. Flags stay 0 and senha stays
        /// null, so these objects are not fit to pass to update.
        /// </summary>
        public List<Usuarios> listar()
        {
            conexao.Desconectar();
            conexao.Conectar();

            List<Usuarios> list = new List<Usuarios>();
            
            String SQL = "select id, usuario, setor";
            SQL = SQL + " from usuarios order by usuario";

            SqlCommand cmd = new SqlCommand(SQL, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                Usuarios usuarios = new Usuarios();
                usuarios.id = Convert.ToInt32(dr["id"]);
                usuarios.usuario = dr["usuario"].ToString();
                usuarios.setor = dr["setor"].ToString();
                list.Add(usuarios);
            }

            conexao.Desconectar();
            return list;
        }

        /// <summary>
        /// Reads users with vendascoord = 1 into one object. If several rows match, the last one
        /// read wins; if none match, id stays 0 and usuario stays null. There is no try/catch, so
        /// database errors reach the caller.
        /// </summary>
        public Usuarios carregarCoord()
        {
            conexao.Desconectar();
            conexao.Conectar();

            String SQL = "select id, usuario, vendas, vendascoord";
            SQL = SQL + " from usuarios where vendascoord = 1";

            SqlCommand cmd = new SqlCommand(SQL, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            Usuarios usuario = new Usuarios();

            while (dr.Read())
            {
                usuario.id = Convert.ToInt32(dr["id"]);
                usuario.usuario = dr["usuario"].ToString();
                // A NULL vendas reads as DBNull, and Convert.ToInt32 on DBNull throws
                // InvalidCastException. The catch turns that into 0.
                try
                {
                    usuario.vendas = Convert.ToInt32(dr["vendas"]);
                }
                catch
                {
                    usuario.vendas = 0;
                }
                try {
                    usuario.vendasCoord = Convert.ToInt32(dr["vendascoord"]);
                }
                catch {
                    usuario.vendasCoord = 0;
                }
            }


            conexao.Desconectar();
            return usuario;
        }

        /// <summary>
        /// Counts users with vendas = 1 by reading every row and adding one per row. It returns 0
        /// both when none match and on a SqlException; the error case also shows the SQL in a
        /// message box.
        /// </summary>
        public int grupoVendas() {

            String SQL = "select usuario, vendas";
            SQL = SQL + " from usuarios where vendas=1";
            try
            {
                conexao.Desconectar();
                conexao.Conectar();

                SqlCommand consulta = new SqlCommand(SQL, conexao.c);
                SqlDataReader registro = null;

                registro = consulta.ExecuteReader();

                int total = 0;
                while (registro.Read())
                {
                    total = total + 1;

                }
                conexao.Desconectar();
                return total;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                MessageBox.Show("ERRO! (" + SQL + ") - " + e.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// The left join keeps a user whose id_filial is NULL or has no matching filiais row. That
        /// user loads with nomeFilial and cnpj as empty strings and comissao 0. There is no
        /// try/catch, so SqlExceptions reach the caller.
        /// </summary>
        public Usuarios carregar(int id)
        {
            conexao.Desconectar();
            conexao.Conectar();
            
            String SQL = "select u.id, u.usuario, u.setor, u.senha";
            SQL += ", u.gerente, u.frota, u.motorista, u.cliente";
            SQL += ", u.destino, u.conta, u.filial, u.contrato";
            SQL += ", u.suprimento, u.motivostipo, u.conexaobd";
            SQL += ", u.montagem, u.trafego, u.financeiro, u.transfer";
            SQL += ", u.id_filial, u.relatorios, u.qualidade";
            SQL += ", u.vendas, u.vendascoord";
            SQL += ", f.filial as nomefilial, f.cnpj, f.comissao";
            SQL = SQL + " from usuarios u left join filiais f on u.id_filial = f.id";
            SQL = SQL + " where u.id = " + id.ToString();

            SqlCommand cmd = new SqlCommand(SQL, conexao.c);
            SqlDataReader dr = cmd.ExecuteReader();
            
            Usuarios usuarios = new Usuarios();

            while (dr.Read())
            {
                usuarios.id = Convert.ToInt32(dr["id"]);
                usuarios.usuario = dr["usuario"].ToString();
                usuarios.setor = dr["setor"].ToString();
                usuarios.senha = dr["senha"].ToString();
                // The flags from gerente to transfer are converted without a guard, so a NULL in
                // any of them throws InvalidCastException out of the method. Only the later flags
                // fall back to 0.
                usuarios.gerente = Convert.ToInt32(dr["gerente"]);
                usuarios.frota = Convert.ToInt32(dr["frota"]);
                usuarios.motorista = Convert.ToInt32(dr["motorista"]);
                usuarios.cliente = Convert.ToInt32(dr["cliente"]);
                usuarios.destino = Convert.ToInt32(dr["destino"]);
                usuarios.conta = Convert.ToInt32(dr["conta"]);
                usuarios.filial = Convert.ToInt32(dr["filial"]);
                usuarios.contrato = Convert.ToInt32(dr["contrato"]);
                usuarios.suprimento = Convert.ToInt32(dr["suprimento"]);
                usuarios.motivostipo = Convert.ToInt32(dr["motivostipo"]);
                usuarios.conexaobd = Convert.ToInt32(dr["conexaobd"]);
                usuarios.montagem = Convert.ToInt32(dr["montagem"]);
                usuarios.trafego = Convert.ToInt32(dr["trafego"]);
                usuarios.financeiro = Convert.ToInt32(dr["financeiro"]);
                usuarios.transfer = Convert.ToInt32(dr["transfer"]);
                try
                {
                    usuarios.vendas = Convert.ToInt32(dr["vendas"]);
                }
                catch
                {
                    usuarios.vendas = 0;
                }
                try {
                    usuarios.vendasCoord = Convert.ToInt32(dr["vendascoord"]);
                }
                catch {
                    usuarios.vendasCoord = 0;
                }
                try {
                    usuarios.relatorios = Convert.ToInt32(dr["relatorios"]);
                }
                catch {
                    usuarios.relatorios = 0;
                }
                try
                {
                    usuarios.qualidade = Convert.ToInt32(dr["qualidade"]);
                }
                catch
                {
                    usuarios.qualidade = 0;
                }
                try
                {
                    usuarios.idFilial = Convert.ToInt32(dr["id_filial"]);
                }
                catch
                {
                    usuarios.idFilial = 0;
                }
                try
                {
                    // comissao is read as a double. A NULL from the left join (no filial) lands in
                    // the catch and becomes 0.
                    usuarios.comissao = Convert.ToDouble(dr["comissao"]);
                }
                catch
                {
                    usuarios.comissao = 0;
                }
                // nomefilial is the alias given to f.filial in the SELECT, so it does not clash
                // with the flag column u.filial read above.
                usuarios.nomeFilial = dr["nomefilial"].ToString();
                usuarios.cnpj = dr["cnpj"].ToString();
            }

            conexao.Desconectar();
            return usuarios;
        }

        /// <summary>
        /// Finds a user by exact login name, passed as a parameter. It does not read vendas,
        /// vendasCoord or the filiais fields, so those stay at their defaults. An unknown name
        /// gives an object with id 0, while a SqlException gives null, so callers must handle both.
        /// </summary>
        public Usuarios carregarNome(String nome)
        {
            try
            {
                conexao.Desconectar();
                conexao.Conectar();

                String SQL = "select id, usuario, setor, senha";
                SQL += ", gerente, frota, motorista, cliente";
                SQL += ", destino, conta, filial, contrato";
                SQL += ", suprimento, motivostipo, conexaobd";
                SQL += ", montagem, trafego, financeiro, transfer";
                SQL += ", id_filial, relatorios, qualidade";
                SQL = SQL + " from usuarios where usuario = @nome";

                SqlCommand cmd = new SqlCommand(SQL, conexao.c);
                cmd.Parameters.AddWithValue("@nome", nome ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                Usuarios usuarios = new Usuarios();

                // If more than one row had this login name, the last one read would fill the
                // object.
                while (dr.Read())
                {
                    usuarios.id = Convert.ToInt32(dr["id"]);
                    usuarios.usuario = dr["usuario"].ToString();
                    usuarios.setor = dr["setor"].ToString();
                    usuarios.senha = dr["senha"].ToString();
                    usuarios.gerente = Convert.ToInt32(dr["gerente"]);
                    usuarios.frota = Convert.ToInt32(dr["frota"]);
                    usuarios.motorista = Convert.ToInt32(dr["motorista"]);
                    usuarios.cliente = Convert.ToInt32(dr["cliente"]);
                    usuarios.destino = Convert.ToInt32(dr["destino"]);
                    usuarios.conta = Convert.ToInt32(dr["conta"]);
                    usuarios.filial = Convert.ToInt32(dr["filial"]);
                    usuarios.contrato = Convert.ToInt32(dr["contrato"]);
                    usuarios.suprimento = Convert.ToInt32(dr["suprimento"]);
                    usuarios.motivostipo = Convert.ToInt32(dr["motivostipo"]);
                    usuarios.conexaobd = Convert.ToInt32(dr["conexaobd"]);
                    usuarios.montagem = Convert.ToInt32(dr["montagem"]);
                    usuarios.trafego = Convert.ToInt32(dr["trafego"]);
                    usuarios.financeiro = Convert.ToInt32(dr["financeiro"]);
                    usuarios.transfer = Convert.ToInt32(dr["transfer"]);
                    try {
                        usuarios.relatorios = Convert.ToInt32(dr["relatorios"]);
                    }
                    catch {
                        usuarios.relatorios = 0;
                    }
                    try
                    {
                        usuarios.qualidade = Convert.ToInt32(dr["qualidade"]);
                    }
                    catch
                    {
                        usuarios.qualidade = 0;
                    }
                    // id_filial NULL means no branch and becomes 0 here, as in carregar.
                    try
                    {
                        usuarios.idFilial = Convert.ToInt32(dr["id_filial"]);
                    }
                    catch
                    {
                        usuarios.idFilial = 0;
                    }
                }
                conexao.Desconectar();
                return usuarios;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns true when at least one row has this login name. For example, a name present once
        /// gives soma 1 and true, and an unused name gives soma 0 and false.
        /// </summary>
        public bool verificarNome(string nome)
        {
            bool verificado = true;
            try
            {
                conexao.Desconectar();
                conexao.Conectar();
                
                string SQL = "select count(id) as soma";
                SQL = SQL + " from usuarios where usuario = @nome";

                SqlCommand cmd = new SqlCommand(SQL, conexao.c);
                cmd.Parameters.AddWithValue("@nome", nome ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                int soma = 0;
                while (dr.Read())
                {
                    soma = Convert.ToInt32(dr["soma"]);
                }

                conexao.Desconectar();

                // Any count above zero counts as taken, so duplicates already in the table also
                // give true.
                if (soma == 0)
                {
                    verificado = false;
                }
                else
                {
                    verificado = true;
                }

                return verificado;
            }
            catch (SqlException e)
            {
                conexao.Desconectar();
                Global.msg = e.Message;
                // A database failure reports the name as taken, so a caller that checks this
                // before insert will not add the user when the check itself failed.
                return true;
            }


        }
    }
}
