/*
 * Maps rows of the motoristas table to Motorista objects and back, and also looks up a vehicle
 * joined with its type. Each method opens this instance's Conexao, builds its SQL as text and
 * closes the connection after executing. String fields travel as parameters, while dates, integers
 * and caller-supplied filter clauses are written into the statement. insert, update and delete
 * return false on SqlException after storing the message in Global.msg and showing an error box;
 * on success Global.msg keeps whatever it held before. The four reading methods share one
 * column-to-property mapping, in which only idFilial and excluir fall back to 0 when they cannot
 * be converted.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Turismo.DAL;
using Turismo.Negocio;
using System.Windows.Forms;
using System.Linq;

namespace Turismo.Entidades
{
    class Motorista
    {
        /// <summary>
        /// Connection wrapper used by every method here; its c property is the connection handed to
        /// each SqlCommand.
        /// </summary>
        Conexao conexao = new Conexao();
        public int id { get; set; }
        public string nome { get; set; }
        public string cnh { get; set; }
        public string cnhCategoria { get; set; }
        /// <summary>
        /// The readers load the three dates with Convert.ToDateTime, so a NULL in cnhvencto,
        /// saudevencto or admissao makes them throw instead of returning the row.
        /// </summary>
        public DateTime cnhVencto { get; set; }
        public string escala { get; set; }
        public int chapa { get; set; }
        public string rg { get; set; }
        public string cpf { get; set; }
        public DateTime saudeVencto { get; set; }
        public DateTime admissao { get; set; }
        public string fone { get; set; }
        public string fone2 { get; set; }
        public string observacao { get; set; }
        public int idFilial { get; set; }
        public string filial { get; set; }
        /// <summary>
        /// Stored and read as an integer; when read back, a NULL or unconvertible value becomes 0.
        /// </summary>
        public int excluir { get; set; }

        /// <summary>
        /// Inserts a driver from the argument's fields. chapa, idFilial and excluir are written as
        /// plain integers, and every string parameter maps null to an empty string.
        /// </summary>
        public bool insert(Motorista motorista)
        {
            string c = "insert into motoristas (nome, cnh, cnhcategoria, cnhvencto, escala, chapa, ";
            c = c + "rg, cpf, saudevencto, admissao, fone, observ, idFilial, fone2, excluir) ";
            c = c + "values (";
            c = c + "@nome,@cnh,@cnhCategoria, ";
            // Each date is cut to ToShortDateString, passed through Validacoes.dataBD and quoted
            // into the SQL. Only the day is kept, and the accepted text depends on that helper and
            // on the current culture's short date.
            c = c + "'" + Validacoes.dataBD(motorista.cnhVencto.ToShortDateString()) + "',@escala, " + motorista.chapa.ToString();
            c = c + ",@rg,@cpf,'" + Validacoes.dataBD(motorista.saudeVencto.ToShortDateString()) + "'";
            c = c + ",'" + Validacoes.dataBD(motorista.admissao.ToShortDateString()) + "',@fone,@observacao";
            c = c + ", " + motorista.idFilial.ToString() + ",@fone2," + motorista.excluir.ToString();
            c = c + ")";

            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = c;
                i.Parameters.AddWithValue("@nome", motorista.nome ?? "");
                i.Parameters.AddWithValue("@cnh", motorista.cnh ?? "");
                i.Parameters.AddWithValue("@cnhCategoria", motorista.cnhCategoria ?? "");
                i.Parameters.AddWithValue("@escala", motorista.escala ?? "");
                i.Parameters.AddWithValue("@rg", motorista.rg ?? "");
                i.Parameters.AddWithValue("@cpf", motorista.cpf ?? "");
                i.Parameters.AddWithValue("@fone", motorista.fone ?? "");
                i.Parameters.AddWithValue("@observacao", motorista.observacao ?? "");
                i.Parameters.AddWithValue("@fone2", motorista.fone2 ?? "");
                i.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                // The error is reported twice: in Global.msg for the caller and in a modal box for
                // the user.
                Global.msg = ex.Message;
                MessageBox.Show("ERRO! " + ex.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Overwrites every stored column of the row with matching id, so a partly filled object
        /// blanks or zeroes the fields it lacks. It uses the same parameter names and date handling
        /// as insert.
        /// </summary>
        public bool update(Motorista motorista)
        {
            string s = "update motoristas set";
            s = s + " nome = @nome,";
            s = s + " cnh = @cnh,";
            s = s + " cnhcategoria = @cnhCategoria,";
            s = s + " cnhvencto = '" + Validacoes.dataBD(motorista.cnhVencto.ToShortDateString()) + "',";
            s = s + " escala = @escala,";
            s = s + " chapa = " + motorista.chapa.ToString() + ",";
            s = s + " rg = @rg,";
            s = s + " cpf = @cpf,";
            s = s + "saudevencto = '" + Validacoes.dataBD(motorista.saudeVencto.ToShortDateString()) + "',";
            s = s + "admissao = '" + Validacoes.dataBD(motorista.admissao.ToShortDateString()) + "',";
            s = s + "fone = @fone,";
            s = s + "fone2 = @fone2,";
            s = s + "observ = @observacao,";
            s = s + "idFilial = " + motorista.idFilial.ToString() + ",";
            s = s + "excluir = " + motorista.excluir.ToString();
            s = s + " where id = " + motorista.id.ToString();
            
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = s;
                i.Parameters.AddWithValue("@nome", motorista.nome ?? "");
                i.Parameters.AddWithValue("@cnh", motorista.cnh ?? "");
                i.Parameters.AddWithValue("@cnhCategoria", motorista.cnhCategoria ?? "");
                i.Parameters.AddWithValue("@escala", motorista.escala ?? "");
                i.Parameters.AddWithValue("@rg", motorista.rg ?? "");
                i.Parameters.AddWithValue("@cpf", motorista.cpf ?? "");
                i.Parameters.AddWithValue("@fone", motorista.fone ?? "");
                i.Parameters.AddWithValue("@fone2", motorista.fone2 ?? "");
                i.Parameters.AddWithValue("@observacao", motorista.observacao ?? "");
                i.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                Global.msg = ex.Message;
                MessageBox.Show("ERRO! " + ex.Message, "Informação",
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Deletes by id; an id with no row still returns true.
        /// </summary>
        public bool delete(int id)
        {
            string s = "delete from motoristas";
            s = s + " where id = " + id.ToString();
            try
            {
                conexao.Conectar();
                SqlCommand i = new SqlCommand();
                i.Connection = conexao.c;
                i.CommandText = s;
                i.ExecuteNonQuery();
                conexao.Desconectar();
                return true;
            }
            catch (SqlException ex)
            {
                Global.msg =  ex.Message;
                MessageBox.Show("ERRO! " + ex.Message, "Informação",
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Loads one driver by id. When nothing matches, it returns a blank Motorista with id 0 and
        /// DateTime.MinValue dates. Nothing here catches SqlException, and a NULL date or chapa
        /// ends in an InvalidCastException from Convert.
        /// </summary>
        public Motorista carregar(int id)
        {
            conexao.Conectar();
            string c = "select id, nome, cnh, cnhcategoria, cnhvencto, escala, chapa, rg, cpf, ";
            c = c + "saudevencto, admissao, fone, fone2, observ, idFilial, excluir";
            c = c + " from motoristas where id = " + id.ToString();

            SqlCommand s = new SqlCommand(c,conexao.c);
            SqlDataReader rs = s.ExecuteReader();
            Motorista motorista = new Motorista();
            while (rs.Read())
            {
                motorista.id = Convert.ToInt32(rs["id"]);
                motorista.nome = rs["nome"].ToString();
                motorista.cnh = rs["cnh"].ToString();
                motorista.cnhCategoria = rs["cnhcategoria"].ToString();
                motorista.cnhVencto = Convert.ToDateTime(rs["cnhvencto"]);
                motorista.escala = rs["escala"].ToString();
                motorista.chapa = Convert.ToInt32(rs["chapa"]);
                motorista.rg = rs["rg"].ToString();
                motorista.cpf = rs["cpf"].ToString();
                motorista.saudeVencto = Convert.ToDateTime(rs["saudevencto"]);
                motorista.admissao = Convert.ToDateTime(rs["admissao"]);
                motorista.fone = rs["fone"].ToString();
                motorista.fone2 = rs["fone2"].ToString();
                motorista.observacao = rs["observ"].ToString();
                
                // These two columns are the only ones given a fallback: NULL or an unconvertible
                // value becomes 0 instead of stopping the read.
                try
                {
                    motorista.idFilial = Convert.ToInt32(rs["idFilial"]);
                }
                catch 
                {
                    motorista.idFilial = 0;
                }
                
                try
                {
                    motorista.excluir = Convert.ToInt32(rs["excluir"]);
                }
                catch
                {
                    motorista.excluir = 0;
                }
            }
            conexao.Desconectar();
            return motorista;
        }

        /// <summary>
        /// condicao and order are pasted after "from motoristas " with a space between them.
        /// condicao must be a complete where clause or empty, and order a complete order by clause
        /// or empty, e.g. listar("where excluir = 0", "order by nome").
        /// </summary>
        public List<Motorista> listar(string condicao, string order)
        {
            // Closing before opening lets the method start from a closed connection even if an
            // earlier call on this instance left it open.
            conexao.Desconectar();
            conexao.Conectar();
            List<Motorista> lista = new List<Motorista>();
            
            string c = "select id, nome, cnh, cnhcategoria, cnhvencto, escala, chapa, rg, cpf, ";
            c = c + "saudevencto, admissao, fone, fone2, observ, idFilial, excluir";
            c = c + " from motoristas ";
            c = c + condicao + " " + order;
            
            SqlCommand s;
            SqlDataReader rs = null;
            s = new SqlCommand(c, conexao.c);
            rs = s.ExecuteReader();
            
            while (rs.Read())
            {
                Motorista motorista = new Motorista();
                motorista.id = Convert.ToInt32(rs["id"]);
                motorista.nome = rs["nome"].ToString();
                motorista.cnh = rs["cnh"].ToString();
                motorista.cnhCategoria = rs["cnhcategoria"].ToString();
                motorista.cnhVencto = Convert.ToDateTime(rs["cnhvencto"]);
                motorista.escala = rs["escala"].ToString();
                motorista.chapa = Convert.ToInt32(rs["chapa"]);
                motorista.rg = rs["rg"].ToString();
                motorista.cpf = rs["cpf"].ToString();
                motorista.saudeVencto = Convert.ToDateTime(rs["saudevencto"]);
                motorista.admissao = Convert.ToDateTime(rs["admissao"]);
                motorista.fone = rs["fone"].ToString();
                motorista.fone2 = rs["fone2"].ToString();
                motorista.observacao = rs["observ"].ToString();
                try
                {
                    motorista.idFilial = Convert.ToInt32(rs["idFilial"]);
                }
                catch
                {
                    motorista.idFilial = 0;
                }
                try
                {
                    motorista.excluir = Convert.ToInt32(rs["excluir"]);
                }
                catch
                {
                    motorista.excluir = 0;
                }
                lista.Add(motorista);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Lists the drivers of branch id, ordered by escala. condicao is appended right after the
        /// idFilial test, so it must start with a connector such as "and excluir = 0"; an empty
        /// string lists the whole branch.
        /// </summary>
        public List<Motorista> listarFilial(int id, string condicao)
        {
            conexao.Desconectar();
            conexao.Conectar();
            List<Motorista> lista = new List<Motorista>();

            string c = "select id, nome, cnh, cnhcategoria, cnhvencto, escala, chapa, rg, cpf, ";
            c = c + "saudevencto, admissao, fone, fone2, observ, idFilial, excluir";
            // No space is needed after the '=' because the id is followed by a space before
            // condicao.
            c = c + " from motoristas where idFilial =" + id.ToString() + " " + condicao;
            c = c + " order by escala";

            SqlCommand s;
            SqlDataReader rs = null;
            s = new SqlCommand(c,conexao.c);
            rs = s.ExecuteReader();
            while (rs.Read())
            {
                Motorista motorista = new Motorista();
                motorista.id = Convert.ToInt32(rs["id"]);
                motorista.nome = rs["nome"].ToString();
                motorista.cnh = rs["cnh"].ToString();
                motorista.cnhCategoria = rs["cnhcategoria"].ToString();
                motorista.cnhVencto = Convert.ToDateTime(rs["cnhvencto"]);
                motorista.escala = rs["escala"].ToString();
                motorista.chapa = Convert.ToInt32(rs["chapa"]);
                motorista.rg = rs["rg"].ToString();
                motorista.cpf = rs["cpf"].ToString();
                motorista.saudeVencto = Convert.ToDateTime(rs["saudevencto"]);
                motorista.admissao = Convert.ToDateTime(rs["admissao"]);
                motorista.fone = rs["fone"].ToString();
                motorista.fone2 = rs["fone2"].ToString();
                motorista.observacao = rs["observ"].ToString();
                try
                {
                    motorista.idFilial = Convert.ToInt32(rs["idFilial"]);
                }
                catch {
                    motorista.idFilial = 0;
                }
                try
                {
                    motorista.excluir = Convert.ToInt32(rs["excluir"]);
                }
                catch
                {
                    motorista.excluir = 0;
                }
                lista.Add(motorista);
            }
            conexao.Desconectar();
            return lista;
        }

        /// <summary>
        /// Reads one row of carros joined to carrotipos on idtipo and returns it as a Carro.
        /// Because of the inner join, a car whose idtipo has no matching type is not found, and a
        /// blank Carro is returned.
        /// </summary>
        public Carro atualizar(int idcarro)
        {
            conexao.Conectar();
            string c = "select c.id,c.carro,c.marca,c.modelo,c.ano,c.lotacao,c.placa,c.uf,c.carroceria,c.idtipo,t.tipo";
            c = c + " from carros c inner join carrotipos t on c.idtipo=t.id ";
            c = c + "where c.id=" + idcarro.ToString();

            List<Carro> lista = new List<Carro>();
            SqlCommand s;
            SqlDataReader rs = null;
            s = new SqlCommand(c, conexao.c);
            rs = s.ExecuteReader();
            // A single Carro is filled for every row read, so if more than one row came back the
            // last one's values would win.
            Carro carro = new Carro();
            while (rs.Read())
            {
                carro.id = Convert.ToInt32(rs["id"]);
                carro.carro = Convert.ToInt32(rs["carro"]);
                carro.marca = rs["marca"].ToString();
                carro.modelo = rs["modelo"].ToString();
                carro.ano = Convert.ToInt32(rs["ano"]);
                carro.lotacao = Convert.ToInt32(rs["lotacao"]);
                carro.placa = rs["placa"].ToString();
                carro.uf = rs["uf"].ToString();
                carro.carroceria = rs["carroceria"].ToString();
                carro.idTipo = Convert.ToInt32(rs["idtipo"]);
                carro.tipo = rs["tipo"].ToString();
                lista.Add(carro);
            }
            conexao.Desconectar();

            return carro;
        }
    }
}
