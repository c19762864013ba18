/*
 * Lists fleet accessories in a grid and lets the user add or delete them through one shared
 * Acessorios field. On load and after every insert or delete, carregarGrid empties the grid and
 * refills it from listar(). Each grid row holds the hidden id and the text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.DAL;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmAcessorios : Form
    {
        /// <summary>
        /// The designer assigns this column and adds it third; CellClick finds it by name.
        /// </summary>
        DataGridViewImageColumn ColumnDelete;


        Conexao conexao = new Conexao();
        Acessorios acessorioFrota = new Acessorios();

        public FrmAcessorios() => InitializeComponent();

        private void FrmAcessoriosFrota_Load(object sender, EventArgs e) => carregarGrid();

        private void carregarGrid()
        {

            dataGridView1.Enabled = true;
            dataGridView1.DataSource = null;
            // DataSource is cleared first because Rows.Clear and Rows.Add fail on a data-bound
            // grid.
            dataGridView1.Rows.Clear();

            List<Acessorios> Acessorio = new List<Acessorios>();
            Acessorio = acessorioFrota.listar();

            foreach (Acessorios c in Acessorio)
            {
                dataGridView1.Rows.Add(c.id, c.acessorio);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string retorno = "";
            if (!string.IsNullOrWhiteSpace(txtAcessorio.Text))
            {
                // The shared object keeps the previous values, so both fields are set before each
                // insert.
                acessorioFrota.id = 0;
                acessorioFrota.acessorio = txtAcessorio.Text;
                acessorioFrota.insert(acessorioFrota);
                retorno = "OK! Novo registrado gravado com sucesso...";
                carregarGrid();
                txtAcessorio.Text = "";
                txtAcessorio.Focus();
            }
            else
            {
                retorno = "Necessário especificar Acessório...";
            }

            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }


        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                // Cells[0] is the hidden ColumnID and Cells[1] is the description.
                int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                string acessorioFrota = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();

                if (MessageBox.Show("Confirma exclusão do acessório " + acessorioFrota + "?", "Confirmação.",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // "this." is needed because the local string shadows the field.
                    this.acessorioFrota.delete(id);
                    carregarGrid();
                }
            }

        }
    }
}
