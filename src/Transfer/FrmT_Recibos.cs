using System;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo.Transfer
{
    // Recibo do transfer impresso: o recibo idRecibo (T_Recibos) com o contratante, o valor por extenso e a data.
    public class FrmT_Recibos : FrmImpressao
    {
        int idRecibo;

        public FrmT_Recibos(string contratante, int idRecibo, string valorExtenso, string dataExtenso)
        {
            this.idRecibo = idRecibo;
            Text = "Recibo.";
            definir("ReportT_Recibo", "contratante", contratante, "valorExtenso", valorExtenso, "dataExtenso", dataExtenso);
            Load += FrmT_Recibos_Load;
        }

        private void FrmT_Recibos_Load(object sender, EventArgs e) => mostrar(new T_Recibos().carregar(idRecibo));
    }
}
