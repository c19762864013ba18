using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmMotoristaLocalizar : Form
    {
        List<Motorista> motoristas;

        public FrmMotoristaLocalizar() => InitializeComponent();

        private void FrmMotoristaLocalizar_Load(object sender, EventArgs e)
        {
            motoristas = new Motorista().listar("", "order by nome");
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
