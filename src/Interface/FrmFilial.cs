/*
 * Maintains branch records: the grid lists branches from Filial.listar, a row click loads one into
 * the text boxes, and Gravar writes them back. The field idFilial links these steps; limpar sets
 * it to 0, a row click sets it to the loaded id, and Gravar inserts when it is 0 and updates
 * otherwise.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Interface
{
    public partial class FrmFilial : Form
    {
        /// <summary>
        /// Used only to call listar, insert, update, delete and carregar; records to save are built
        /// as separate Filial objects.
        /// </summary>
        Filial filial = new Filial();
        int idFilial = 0;

        public FrmFilial() => InitializeComponent();

        private void FrmFilial_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (Filial f in filial.listar())
            {
                dataGridView1.Rows.Add(f.id, f.filial, f.cnpj);
            }
        }

        private void limpar()
        {
            idFilial = 0;
            foreach (TextBox txt in new[] { txtFilial, txtCnpj, txtInscEstadual, txtEndereco, txtNumero, txtBairro, txtCidade, txtUf, txtCep, txtFone, txtEmail, txtComissao })
            {
                txt.Text = "";
            }
            txtFilial.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            // Stays 0 when the commission box is blank, so an empty box saves a commission of 0.
            double comissao = 0;
            if (string.IsNullOrWhiteSpace(txtFilial.Text))
            {
                retorno = "Necessário especificar a Filial...";
            }
            else if (txtComissao.Text.Trim() != "" && !double.TryParse(Validacoes.StringDouble(txtComissao.Text), out comissao))
            {
                // Reached when the box has text that double.TryParse rejects after passing through
                // Validacoes.StringDouble; nothing is saved and the typed values stay.
                retorno = "Necessário especificar a comissão em números...";
            }
            else
            {
                Filial f = new Filial();
                f.id = idFilial;
                f.filial = txtFilial.Text.Trim();
                f.cnpj = txtCnpj.Text.Trim();
                f.inscEstadual = txtInscEstadual.Text.Trim();
                f.endereco = txtEndereco.Text.Trim();
                f.numero = txtNumero.Text.Trim();
                f.bairro = txtBairro.Text.Trim();
                f.cidade = txtCidade.Text.Trim();
                f.uf = txtUf.Text.Trim();
                f.cep = txtCep.Text.Trim();
                f.fone = txtFone.Text.Trim();
                f.email = txtEmail.Text.Trim();
                f.comissao = comissao;
                // insert e update só deixam o erro em Global.msg
                Global.msg = "";
                if (idFilial == 0) { filial.insert(f); } else { filial.update(f); }
                retorno = Global.msg == "" ? "OK! Filial gravada com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has RowIndex -1 and would fail at Rows[-1], so it is
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Cell 0 is the hidden ColumnID holding the branch id; cell 1 holds the name shown in
            // the confirmation.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão da filial " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    filial.delete(id);
                    carregarGrid();
                    // Also resets idFilial, so the next Gravar inserts rather than updating the
                    // deleted id.
                    limpar();
                }
                return;
            }
            Filial f = filial.carregar(id);
            idFilial = f.id;
            txtFilial.Text = f.filial;
            txtCnpj.Text = f.cnpj;
            txtInscEstadual.Text = f.inscEstadual;
            txtEndereco.Text = f.endereco;
            txtNumero.Text = f.numero;
            txtBairro.Text = f.bairro;
            txtCidade.Text = f.cidade;
            txtUf.Text = f.uf;
            txtCep.Text = f.cep;
            txtFone.Text = f.fone;
            txtEmail.Text = f.email;
            // N2 gives two decimals in the current culture, e.g. 5 becomes 5.00 or 5,00.
            txtComissao.Text = f.comissao.ToString("N2");
        }
    }
}
