/*
 * Reads and writes connection settings kept in a table named conexao inside BD.mdb, through the
 * Jet OLE DB provider. Dados copies the first row into the public fields, and Gravar writes the
 * fields back. Each of these methods opens the connection itself and closes it at the end. The
 * senha value passes through MD5Crypt in both directions.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using Turismo.Negocio;
   
namespace Turismo.DAL
{
    class ConexaoAccess
    {
        public OleDbConnection cnAccess = new OleDbConnection();

        public string servidor = "";
        public string porta = "";
        public string banco = "";
        public string usuario = "";
        public string senha = "";

        public void Conectar()
        {
            string provider = "Provider=Microsoft.Jet.OLEDB.4.0";
            // The database path follows Application.StartupPath, so BD.mdb must sit in the
            // program's own folder.
            string dataSource = "Data Source=" + Application.StartupPath + @"\BD.mdb";
            string ConnectionString = provider + ";" + dataSource;

            cnAccess.ConnectionString = ConnectionString;
            cnAccess.Open();
        }

        public void Desconectar()
        {
            cnAccess.Close();
        }

        public void Dados()
        {
            Conectar();
            string query = "select servidor, porta, banco, usuario, senha, registro from conexao";
            OleDbDataAdapter adp = new OleDbDataAdapter(query, cnAccess);
            DataSet ds = new DataSet();
            adp.Fill(ds, "conexao");

            DataTable dt = ds.Tables["conexao"];

            // Only row 0 is read, and an empty table throws here at Rows[0].
            servidor = dt.Rows[0]["servidor"].ToString();
            porta = dt.Rows[0]["porta"].ToString();
            banco = dt.Rows[0]["banco"].ToString();
            usuario = dt.Rows[0]["usuario"].ToString();
            senha = MD5Crypt.Descriptografar(dt.Rows[0]["senha"].ToString());
            Desconectar();
        }

        public void Gravar()
        {
            Conectar();
            // OLE DB binds the ? placeholders by position, not by name, so the parameters below
            // must be added in this order. With no where clause, every row of the table is
            // changed.
            OleDbCommand cmd = new OleDbCommand("update conexao set servidor = ?, porta = ?, banco = ?, usuario = ?, senha = ?", cnAccess);
            cmd.Parameters.AddWithValue("@servidor", servidor);
            cmd.Parameters.AddWithValue("@porta", porta);
            cmd.Parameters.AddWithValue("@banco", banco);
            cmd.Parameters.AddWithValue("@usuario", usuario);
            cmd.Parameters.AddWithValue("@senha", MD5Crypt.Criptografar(senha));
            cmd.ExecuteNonQuery();
            Desconectar();
        }
    }
}
