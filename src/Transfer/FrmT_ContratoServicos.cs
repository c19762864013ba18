/*
 * Lists transfer services whose name contains the typed text. The list is reloaded from T_Servico
 * on every keystroke, and the chosen id goes to Global.idServico.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo.Transfer
{
    // Escolha do serviço do contrato de transfer: deixa o id em Global.idServico.
    public partial class FrmT_ContratoServicos : FrmLocalizar
    {
        public FrmT_ContratoServicos() => InitializeComponent();

        private void FrmT_ContratoServicos_Load(object sender, EventArgs e) => txtLocalizar_TextChanged(sender, e);

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            string texto = txtLocalizar.Text.Trim().ToUpper();
            dataGridView1.Rows.Clear();
            // Only the service name is searched, not the boarding place. An empty search shows
            // every service.
            foreach (T_Servico s in new T_Servico().listar().Where(s => s.servico.ToUpper().Contains(texto)))
            {
                dataGridView1.Rows.Add(s.id, s.servico, s.embarqueLocal);
            }
        }

        protected override DataGridView grade => dataGridView1;

        protected override void escolher(int id) => Global.idServico = id;
    }
}
