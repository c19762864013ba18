/*
 * Registers fleet cars and the set of accessories ticked for each one. The grid lists every car,
 * and a click either loads the car into the edit fields or, on the delete column, removes it after
 * confirmation. idCarro chooses between insert (0) and update (the loaded id). Accessory rows are
 * keyed by the car's fleet number, not its id. So a successful save deletes the rows under the
 * previous number and re-inserts the ticked ones under the current number. Deleting a car removes
 * its accessory rows first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmCarro : Form
    {
        Carro carro = new Carro();
        CarroAcessorios carroAcessorios = new CarroAcessorios();
        /// <summary>
        /// Set by a grid click and reset to 0 by limpar, which turns the next save into an insert.
        /// </summary>
        int idCarro = 0;

        public FrmCarro() => InitializeComponent();

        private void FrmCarro_Load(object sender, EventArgs e)
        {
            // SelectedValue then yields the id property of the chosen type, which btnGravar
            // converts to idTipo.
            comboTipo.DataSource = new CarroTipo().listar();
            comboTipo.ValueMember = "id";
            comboTipo.DisplayMember = "tipo";
            foreach (Acessorios a in new Acessorios().listar())
            {
                // Items are plain accessory names. Saving and loading match accessories by this
                // exact text.
                chkAcessorios.Items.Add(a.acessorio);
            }
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            // An empty condition lists every car, ordered by fleet number.
            foreach (Carro c in carro.listar("", "order by c.carro"))
            {
                // The id goes into the hidden first column, which the click handler reads back.
                dataGridView1.Rows.Add(c.id, c.carro, c.marca, c.modelo, c.placa, c.tipo);
            }
        }

        private void limpar()
        {
            idCarro = 0;
            foreach (TextBox txt in new[] { txtCarro, txtAno, txtLotacao, txtMarca, txtModelo, txtPlaca, txtUf, txtCarroceria })
            {
                txt.Text = "";
            }
            for (int i = 0; i < chkAcessorios.Items.Count; i++)
            {
                chkAcessorios.SetItemChecked(i, false);
            }
            txtCarro.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            int numero, valor;
            string retorno;
            // The fleet number must parse as an integer. Year and capacity fall back to 0 when
            // they don't.
            if (!int.TryParse(txtCarro.Text.Trim(), out numero))
            {
                retorno = "Necessário especificar o número da Frota...";
            }
            else if (comboTipo.SelectedValue == null)
            {
                retorno = "Necessário especificar o Tipo de Frota...";
            }
            else
            {
                Carro veiculo = new Carro();
                veiculo.id = idCarro;
                veiculo.carro = numero;
                veiculo.ano = int.TryParse(txtAno.Text.Trim(), out valor) ? valor : 0;
                veiculo.lotacao = int.TryParse(txtLotacao.Text.Trim(), out valor) ? valor : 0;
                veiculo.marca = txtMarca.Text.Trim();
                veiculo.modelo = txtModelo.Text.Trim();
                veiculo.placa = txtPlaca.Text.Trim();
                veiculo.uf = txtUf.Text.Trim();
                veiculo.carroceria = txtCarroceria.Text.Trim();
                veiculo.idTipo = Convert.ToInt32(comboTipo.SelectedValue);
                // When editing, the fleet number stored before this save is read, because
                // accessories are keyed by it and the user may have changed it. For example, a car
                // stored as 120 and renamed to 125 gives anterior 120. Rows under 120 are deleted
                // and the ticked items are inserted under 125.
                int anterior = idCarro == 0 ? numero : carro.atualizar(idCarro).carro;
                bool ok = idCarro == 0 ? carro.insert(veiculo) : carro.update(veiculo);
                if (ok)
                {
                    // Runs only after the car row was saved, so a failed save leaves the accessory
                    // rows untouched.
                    carroAcessorios.deleteCarro(anterior);
                    foreach (string acessorio in chkAcessorios.CheckedItems)
                    {
                        carroAcessorios.insert(new CarroAcessorios { carro = numero, acessorio = acessorio });
                    }
                }
                retorno = ok ? "OK! Veículo gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row index of -1 and row-header clicks a column index of -1.
            // Both are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            // Loaded before the column is checked, because both the delete branch and the edit
            // branch need it.
            Carro veiculo = carro.atualizar(id);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                if (MessageBox.Show("Confirma exclusão do veículo " + veiculo.carro + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Accessories are removed by fleet number before the car is removed by id.
                    carroAcessorios.deleteCarro(veiculo.carro);
                    carro.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            idCarro = veiculo.id;
            txtCarro.Text = veiculo.carro.ToString();
            txtAno.Text = veiculo.ano.ToString();
            txtLotacao.Text = veiculo.lotacao.ToString();
            txtMarca.Text = veiculo.marca;
            txtModelo.Text = veiculo.modelo;
            txtPlaca.Text = veiculo.placa;
            txtUf.Text = veiculo.uf;
            txtCarroceria.Text = veiculo.carroceria;
            comboTipo.SelectedValue = veiculo.idTipo;
            // An item is ticked only when its text equals a stored accessory name exactly.
            var acessorios = carroAcessorios.listar(veiculo.carro).Select(a => a.acessorio).ToList();
            for (int i = 0; i < chkAcessorios.Items.Count; i++)
            {
                chkAcessorios.SetItemChecked(i, acessorios.Contains(chkAcessorios.Items[i].ToString()));
            }
        }
    }
}
