/*
 * Maps the base form's list, titles, load, save and delete operations onto T_ContratoItens. Each
 * record read is copied into a ContratoItens through item, and gravar copies the four fields back.
 * gravar then inserts when the id is 0 and updates otherwise, returning the result of that call.
 */
using System.Collections.Generic;
using System.Linq;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo.Transfer
{
    // A tela de itens do contrato (Interface.FrmItensContrato) sobre a tabela do transfer.
    public class FrmT_ContratoItens : FrmItensContrato
    {
        T_ContratoItens itens = new T_ContratoItens();

        public FrmT_ContratoItens() => Text = "Itens do Contrato de Transfer.";

        static ContratoItens item(T_ContratoItens t) => new ContratoItens { id = t.id, titulo = t.titulo, numero = t.numero, item = t.item };

        private protected override List<ContratoItens> listar() => itens.listar().Select(item).ToList();

        private protected override List<string> listarTitulos() => itens.listarTitulos();

        private protected override ContratoItens carregarItem(int id) => item(itens.carregarItem(id));

        private protected override bool gravar(ContratoItens i)
        {
            T_ContratoItens t = new T_ContratoItens { id = i.id, titulo = i.titulo, numero = i.numero, item = i.item };
            return t.id == 0 ? itens.insert(t) : itens.update(t);
        }

        private protected override bool excluir(int id) => itens.delete(id);
    }
}
