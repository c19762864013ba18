/*
 * Opens and closes one SqlConnection held in a public field, using the connection string in
 * Perfil.conexaoaccess, and keeps a status text with the outcome of the last open or close.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Turismo.Entidades;
   
namespace Turismo.DAL
{
    class Conexao
    {
        public SqlConnection c = new SqlConnection();
        public string status = "";

        public void Conectar()
        {
            // Closes any connection already open first, because changing ConnectionString on an
            // open SqlConnection throws.
            Desconectar();

            c.ConnectionString = Perfil.conexaoaccess;

            try
            {
            c.Open();
            status = "Ok! Conexão aberta com sucesso.";
            }
            catch
            {
                // On a failed open the field gets a fresh SqlConnection, the error is shown, and
                // the exception is rethrown to the caller.
                c = new SqlConnection();
                status = "ERRO! Na abertura da conexão: ";
                MessageBox.Show(status, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        public void Desconectar()
        {
            if (c != null)
            {
                try
                {
                    c.Close();
                    status = "Conexão fechada.";
                }
                catch
                {
                    status = "ERRO! No fechamento da conexão, verifique...";
                    MessageBox.Show(status , "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
