/*
 * Finds drivers by name: all drivers are read once on load, ordered by name, and each keystroke
 * filters that list in memory by case-insensitive substring. The grade override hands the grid to
 * the FrmLocalizar base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmMotoristaLocalizar : FrmLocalizar
    {
        List<Motorista> motoristas;

        public FrmMotoristaLocalizar() => InitializeComponent();

        private void FrmMotoristaLocalizar_Load(object sender, EventArgs e)
        {
            motoristas = new Motorista().listar("", "order by nome");
            // Called with the box still empty, so Contains("") matches every driver and the full
            // list is shown.
            txtLocalizar_TextChanged(sender, e);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            string texto = txtLocalizar.Text.Trim().ToUpper();
            dataGridView1.Rows.Clear();
            foreach (Motorista m in motoristas.Where(m => m.nome.ToUpper().Contains(texto)))
            {
                dataGridView1.Rows.Add(m.id, m.nome, m.escala, m.fone);
            }
        }

        protected override DataGridView grade => dataGridView1;
    }
}
