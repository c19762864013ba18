/*
 * Shows destinations from Destino.listarDestino filtered by the trimmed search text, refilling the
 * grid on load and on every text change, and exposes that grid to the base form through grade.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmDestinoLocalizar : FrmLocalizar
    {
        Destino destino = new Destino();

        public FrmDestinoLocalizar() => InitializeComponent();

        /// <summary>
        /// Load reuses the text-change handler, so the grid starts filled with the query for the
        /// still-empty search box.
        /// </summary>
        private void FrmDestinoLocalizar_Load(object sender, EventArgs e) => txtLocalizar_TextChanged(sender, e);

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            foreach (Destino d in destino.listarDestino(txtLocalizar.Text.Trim()))
            {
                dataGridView1.Rows.Add(d.id, d.destino, d.uf, d.kms);
            }
        }

        protected override DataGridView grade => dataGridView1;
    }
}
