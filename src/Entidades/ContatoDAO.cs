/*
 * ContatoDAO supplies contacts for a client from fixed in-code data, with no database access. A
 * new list is built on every call. Client 1 gets three contacts with ids 1 to 3, and client 2 gets
 * four with ids 4 to 7, so contact ids never repeat across clients. Any other client id yields an
 * empty list.
 */
using System.Collections.Generic;

namespace Turismo.Entidades {
    class ContatoDAO {
        public List<Contato> getByCodigo(int clienteId) {
            List<Contato> lsContato = new List<Contato>();
            // Each case fills clienteId with the same value it switches on, so every returned
            // contact belongs to the requested client.
            switch (clienteId) {
                case 1:
                    Contato contato = new Contato();
                    contato.contatoId = 1;
                    contato.contatoNome = "Fulano de Tal da Empresa 1";
                    contato.clienteId = 1;
                    lsContato.Add(contato);

                    Contato contato2 = new Contato();
                    contato2.contatoId = 2;
                    contato2.contatoNome = "Ciclano de Tal da Empresa 1";
                    contato2.clienteId = 1;
                    lsContato.Add(contato2);

                    Contato contato3 = new Contato();
                    contato3.contatoId = 3;
                    contato3.contatoNome = "Antitese de Tal da Empresa 1";
                    contato3.clienteId = 1;
                    lsContato.Add(contato3);
                    break;
                // For example, getByCodigo(2) returns four contacts whose contatoId values are 4,
                // 5, 6 and 7, in that order.
                case 2:
                    Contato contato21 = new Contato();
                    contato21.contatoId = 4;
                    contato21.contatoNome = "Fulano de Tal da Empresa 2";
                    contato21.clienteId = 2;
                    lsContato.Add(contato21);

                    Contato contato22 = new Contato();
                    contato22.contatoId = 5;
                    contato22.contatoNome = "Ciclano de Tal da Empresa 2";
                    contato22.clienteId = 2;
                    lsContato.Add(contato22);

                    Contato contato23 = new Contato();
                    contato23.contatoId = 6;
                    contato23.contatoNome = "Antitese de Tal da Empresa 2";
                    contato23.clienteId = 2;
                    lsContato.Add(contato23);

                    Contato contato24 = new Contato();
                    contato24.contatoId = 7;
                    contato24.contatoNome = "Prognostico de Tal da Empresa 2";
                    contato24.clienteId = 2;
                    lsContato.Add(contato24);
                    break;
            }
            // For a client id other than 1 or 2, no case matches and the empty list is returned,
            // never null.
            return lsContato;
        }
    }
}
