using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    // Base dos localizadores: duplo clique ou Enter escolhe a linha da grade, deixa o id (célula 0)
    // em Global.id e fecha.
    public class FrmLocalizar : Form
    {
        protected virtual DataGridView grade => null;

        protected virtual void escolher(int id) => Global.id = id;

        protected void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                escolherLinha();
            }
        }

        protected void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => escolherLinha();

        void escolherLinha()
        {
            if (grade.CurrentRow == null)
            {
                return;
            }
            escolher(Convert.ToInt32(grade.CurrentRow.Cells[0].Value));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
