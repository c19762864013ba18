/*
 * Loads the transfer contracts once when the form opens, highest contract number first, and then
 * filters that list in memory on every keystroke. Rows go into the grid that the base form reads
 * through grade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;

namespace Turismo.Transfer
{
    // Localizador de contratos de transfer: deixa o registro (T_Contratos.id) em Global.id.
    public partial class FrmT_ContratoLocalizar : FrmLocalizar
    {
        List<T_Contrato> contratos;

        public FrmT_ContratoLocalizar() => InitializeComponent();

        private void FrmT_ContratoLocalizar_Load(object sender, EventArgs e)
        {
            // A null result from listar becomes an empty list, so the filter below can always
            // enumerate it.
            contratos = new T_Contrato().listar(" order by ct.contrato desc") ?? new List<T_Contrato>();
            // The search box is still empty here, so this first pass fills the grid with every
            // contract.
            txtLocalizar_TextChanged(sender, e);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            string texto = txtLocalizar.Text.Trim().ToUpper();
            dataGridView1.Rows.Clear();
            // Matches against contract, contratante and ship joined by spaces, so a search for "12
            // SILVA" can match across two fields. An empty search matches every row.
            foreach (T_Contrato c in contratos.Where(c => (c.contrato + " " + c.contratante + " " + c.navio).ToUpper().Contains(texto)))
            {
                dataGridView1.Rows.Add(c.id, c.contrato, c.data.ToShortDateString(), c.contratante, c.navio, c.saida.ToShortDateString());
            }
        }

        protected override DataGridView grade => dataGridView1;
    }
}
