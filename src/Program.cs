/*
 * Starts the application: builds a SQL Server connection string from settings read by
 * ConexaoAccess, stores it and the server name in Perfil, then runs FrmMenuP.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Turismo.DAL;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before Application.Run so Perfil holds the connection before any form opens.
            conectar();
            Application.Run(new FrmMenuP());
        }

        // Lê as configurações de BD.mdb e monta a conexão com o SQL Server que as entidades usam.
        internal static void conectar()
        {
            ConexaoAccess acesso = new ConexaoAccess();
            acesso.Dados();
            SqlConnectionStringBuilder conexao = new SqlConnectionStringBuilder();
            // A nonblank port is appended after a comma: server SRV with port 1433 gives SRV,1433,
            // and a blank port gives just SRV.
            conexao.DataSource = acesso.servidor + (acesso.porta.Trim() == "" ? "" : "," + acesso.porta.Trim());
            conexao.InitialCatalog = acesso.banco;
            conexao.UserID = acesso.usuario;
            conexao.Password = acesso.senha;
            Perfil.servidor = acesso.servidor;
            Perfil.conexaoaccess = conexao.ConnectionString;
        }
    }
}
