/*
 * Holds a client's numeric identifier and name, as returned by ClientesDAO.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Turismo.Negocio;
using Turismo.DAL;

namespace Turismo.Entidades
{
    class Clientes
    {
        public int clienteId { get; set; }
        public string clienteNome { get; set; }
    }
}
