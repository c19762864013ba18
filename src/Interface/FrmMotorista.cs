/*
 * Maintains driver records: on load it fills the branch combo and a name-ordered grid, a grid
 * click either deletes that row's driver after confirmation or copies the driver into the edit
 * fields, and Gravar builds a Motorista from the fields and inserts or updates it. The field
 * idMotorista carries the edit state between these handlers, and every save or confirmed delete
 * ends by reloading the grid and clearing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmMotorista : Form
    {
        /// <summary>
        /// Shared instance used only to call listar, insert, update, delete and carregar; the
        /// record being saved is built separately in btnGravar_Click.
        /// </summary>
        Motorista motorista = new Motorista();
        /// <summary>
        /// Id of the driver shown in the fields; 0 means a new driver, so Gravar inserts instead of
        /// updating.
        /// </summary>
        int idMotorista = 0;

        public FrmMotorista() => InitializeComponent();

        private void FrmMotorista_Load(object sender, EventArgs e)
        {
            List<Filial> filiais = new Filial().listar();
            // A blank branch with id 0 heads the list so a driver can have no branch and limpar
            // can select it by value 0.
            filiais.Insert(0, new Filial { id = 0, filial = "" });
            comboFilial.DataSource = filiais;
            comboFilial.ValueMember = "id";
            comboFilial.DisplayMember = "filial";
            carregarGrid();
            // Runs after the combo gets its DataSource, since limpar's SelectedValue = 0 needs the
            // blank item to exist.
            limpar();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (Motorista m in motorista.listar("", "order by nome"))
            {
                dataGridView1.Rows.Add(m.id, m.nome, m.escala, m.fone);
            }
        }

        private void limpar()
        {
            idMotorista = 0;
            foreach (TextBox txt in new[] { txtNome, txtCnh, txtCategoria, txtRg, txtCpf, txtEscala, txtChapa, txtFone, txtFone2, txtObservacao })
            {
                txt.Text = "";
            }
            dtCnhVencto.Value = dtSaudeVencto.Value = dtAdmissao.Value = DateTime.Today;
            comboFilial.SelectedValue = 0;
            chkExcluir.Checked = false;
            txtNome.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                retorno = "Necessário especificar o Nome do Motorista...";
            }
            else
            {
                int chapa;
                Motorista m = new Motorista();
                m.id = idMotorista;
                m.nome = txtNome.Text.Trim();
                m.cnh = txtCnh.Text.Trim();
                m.cnhCategoria = txtCategoria.Text.Trim();
                m.cnhVencto = dtCnhVencto.Value.Date;
                m.rg = txtRg.Text.Trim();
                m.cpf = txtCpf.Text.Trim();
                m.saudeVencto = dtSaudeVencto.Value.Date;
                m.escala = txtEscala.Text.Trim();
                // Chapa is optional: empty or non-numeric text such as "12A" is saved as 0.
                m.chapa = int.TryParse(txtChapa.Text.Trim(), out chapa) ? chapa : 0;
                m.admissao = dtAdmissao.Value.Date;
                m.fone = txtFone.Text.Trim();
                m.fone2 = txtFone2.Text.Trim();
                m.observacao = txtObservacao.Text.Trim();
                // SelectedValue is null when nothing is selected, which is saved as branch 0.
                m.idFilial = Convert.ToInt32(comboFilial.SelectedValue ?? 0);
                m.excluir = chkExcluir.Checked ? 1 : 0;
                bool ok = idMotorista == 0 ? motorista.insert(m) : motorista.update(m);
                retorno = ok ? "OK! Motorista gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                // Clearing resets idMotorista to 0, so the next save is an insert even right after
                // an update.
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or header column arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // The first cell holds the id because carregarGrid adds m.id first.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão do motorista " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    motorista.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            // Any other column reloads the full driver by id, since the grid holds only four
            // fields; setting idMotorista makes the next Gravar an update.
            Motorista m = motorista.carregar(id);
            idMotorista = m.id;
            txtNome.Text = m.nome;
            txtCnh.Text = m.cnh;
            txtCategoria.Text = m.cnhCategoria;
            dtCnhVencto.Value = m.cnhVencto;
            txtRg.Text = m.rg;
            txtCpf.Text = m.cpf;
            dtSaudeVencto.Value = m.saudeVencto;
            txtEscala.Text = m.escala;
            txtChapa.Text = m.chapa.ToString();
            dtAdmissao.Value = m.admissao;
            txtFone.Text = m.fone;
            txtFone2.Text = m.fone2;
            txtObservacao.Text = m.observacao;
            comboFilial.SelectedValue = m.idFilial;
            chkExcluir.Checked = m.excluir == 1;
        }
    }
}
