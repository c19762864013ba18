using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmClienteLocalizar : Form
    {
        Cliente cliente = new Cliente();

        public FrmClienteLocalizar() => InitializeComponent();

        private void FrmClienteLocalizar_Load(object sender, EventArgs e) => txtLocalizar_TextChanged(sender, e);

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            foreach (Cliente c in cliente.listarNome(txtLocalizar.Text.Trim()))
            {
                dataGridView1.Rows.Add(c.id, c.nome, c.cnpj != "" ? c.cnpj : c.cpf);
            }
        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                escolher();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => escolher();

        private void escolher()
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            Global.id = Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
