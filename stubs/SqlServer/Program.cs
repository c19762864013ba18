// Substituto do Microsoft SQL Server para rodar o Turismo fora do Windows: um servidor TDS 7.4
// (o protocolo que o SqlClient fala) em 127.0.0.1 que entrega cada comando ao SQLite.
// Uso: SqlServer <porta|0> <arquivo.db> <esquema.sql> <usuario> <senha>
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Turismo.Stubs.SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("uso: SqlServer <porta|0> <arquivo.db> <esquema.sql> <usuario> <senha>");
                return 2;
            }
            Banco.Criar(args[1], args[2]);
            TcpListener ouvinte = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            ouvinte.Start();
            int porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            Console.WriteLine("SQL Server (substituto) ouvindo em 127.0.0.1," + porta);
            Console.Out.Flush();
            while (true)
            {
                TcpClient cliente = ouvinte.AcceptTcpClient();
                Sessao sessao = new Sessao(cliente, args[1], args[3], args[4]);
                new Thread(sessao.Atender) { IsBackground = true }.Start();
            }
        }
    }
}
