/*
 * Customer search dialog that refills its grid with the customers whose names match the search
 * text, each time the text changes and once on load. It hands its grid to the FrmLocalizar base
 * through grade.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmClienteLocalizar : FrmLocalizar
    {
        Cliente cliente = new Cliente();

        public FrmClienteLocalizar() => InitializeComponent();

        /// <summary>
        /// Reuses the text handler so the grid is filled with the empty search as soon as the
        /// dialog opens.
        /// </summary>
        private void FrmClienteLocalizar_Load(object sender, EventArgs e) => txtLocalizar_TextChanged(sender, e);

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            foreach (Cliente c in cliente.listarNome(txtLocalizar.Text.Trim()))
            {
                dataGridView1.Rows.Add(c.id, c.nome, c.cnpj != "" ? c.cnpj : c.cpf);
            }
        }

        protected override DataGridView grade => dataGridView1;
    }
}
