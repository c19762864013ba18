/*
 * Builds a client list in memory instead of reading a database. Each call to getAll returns new
 * objects for the same two fixed entries, with ids 1 and 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Turismo.Negocio;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class ClientesDAO
    {
        public List<Clientes> getAll()
        {
            List<Clientes> clientes = new List<Clientes>();

            Clientes c = new Clientes();
            c.clienteId = 1;
            c.clienteNome = "Empresa Xyz S.A.";
            clientes.Add(c);

            Clientes c2 = new Clientes();
            c2.clienteId = 2;
            c2.clienteNome = "Empresa Klz Ltda.";
            clientes.Add(c2);

            return clientes;
        }
    }
}
