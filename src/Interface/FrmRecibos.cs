using System;
using Turismo.Entidades;

namespace Turismo.Interface
{
    // Recibo impresso: o recibo idRecibo (Pagamentos) com o pagador, o valor por extenso e o local e data.
    public class FrmRecibos : FrmImpressao
    {
        int idRecibo;

        public FrmRecibos(string recebedor, int idRecibo, string valorExtenso, string dataExtenso)
        {
            this.idRecibo = idRecibo;
            Text = "Recibo.";
            definir("ReportRecibo", "recebedor", recebedor, "valorExtenso", valorExtenso, "dataExtenso", dataExtenso);
            Load += FrmRecibos_Load;
        }

        private void FrmRecibos_Load(object sender, EventArgs e) => mostrar(new Pagamentos().carregar(idRecibo));
    }
}
