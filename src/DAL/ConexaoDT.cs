/*
 * Keeps one SqlConnection for the whole process, created and opened on the first read of
 * Connection and reused after that, and runs statements on it through Run.
 */
using System.Data.SqlClient;
using Turismo.Entidades;

namespace Turismo.DAL
{
    public static class ConexaoDT
    {
        private static SqlConnection connection;

        public static SqlConnection Connection
        {
            get
            {

                if (connection == null)
                {
                    connection = new SqlConnection(Perfil.conexaoaccess);
                    connection.Open();

                }
                return connection;
            }
        }

        public static void Run(string queryString)
        {
            SqlCommand command = new SqlCommand(queryString, Connection);
            // ExecuteScalar returns the first column of the first row, and that value is discarded
            // here.
            command.ExecuteScalar();

            command.Dispose();
        }
    }
}
