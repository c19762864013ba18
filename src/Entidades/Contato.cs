/*
 * Contato is a plain record tying a contact id and name to a client id.
 */
namespace Turismo.Entidades {
    class Contato {
        public int contatoId { get; set; }
        public string contatoNome { get; set; }
        public int clienteId { get; set; }
    }
}
