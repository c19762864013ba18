/*
 * Lists, filters, creates, edits and deletes contratante records on one form. The contratante
 * field serves only to call listar, insert, update, delete and carregar, and the fetched rows are
 * cached in contratantes. The grid is redrawn from that cache by the filter handler, and
 * idContratante decides whether a save inserts or updates. A grid click loads a record into the
 * fields and sets that id, while limpar sets it back to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Transfer
{
    public partial class FrmT_Contratante : Form
    {
        /// <summary>
        /// Used only to call the data methods; the record being edited is always built in a fresh
        /// instance.
        /// </summary>
        T_Contratante contratante = new T_Contratante();
        List<T_Contratante> contratantes = new List<T_Contratante>();
        /// <summary>
        /// Zero means the form holds a new record, so btnGravar_Click inserts; any other value
        /// makes it update that id.
        /// </summary>
        int idContratante = 0;

        public FrmT_Contratante() => InitializeComponent();

        private void FrmT_Contratante_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        /// <summary>
        /// Reloads the cache in name order, then reapplies the current search text so the grid
        /// keeps its filter.
        /// </summary>
        private void carregarGrid()
        {
            contratantes = contratante.listar("", "order by nome");
            txtLocalizar_TextChanged(null, null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // An empty search text is contained in every string, so every cached row is shown.
            string texto = txtLocalizar.Text.Trim().ToUpper();
            dataGridView1.Rows.Clear();
            // The match is a case-insensitive substring test on name plus document, so "silva" or
            // part of a CPF finds the row.
            foreach (T_Contratante c in contratantes.Where(c => (c.nome + " " + c.cpf_cnpj).ToUpper().Contains(texto)))
            {
                dataGridView1.Rows.Add(c.id, c.nome, c.cpf_cnpj, c.fone_celular);
            }
        }

        private void limpar()
        {
            // Resetting the id here makes the next save an insert.
            idContratante = 0;
            foreach (TextBox txt in new[] { txtNome, txtEndereco, txtBairro, txtCep, txtCidade, txtUf, txtCpf, txtCnpj, txtRgInsc,
                txtFoneResidencial, txtFoneComercial, txtFoneCelular, txtEmail, txtAgente, txtComissao, txtBanco, txtObservacoes })
            {
                txt.Text = "";
            }
            dtNascto.Value = DateTime.Today;
            rbFisica.Checked = true;
            txtNome.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                retorno = "Necessário especificar o Nome do Contratante...";
            }
            else
            {
                T_Contratante c = new T_Contratante();
                c.id = idContratante;
                // Tipo 1 is pessoa física and 2 is jurídica; cpf_cnpj copies whichever document
                // fits the tipo, e.g. tipo 2 stores the CNPJ.
                c.tipo = rbFisica.Checked ? 1 : 2;
                c.nome = txtNome.Text.Trim();
                c.nascto = dtNascto.Value.Date;
                c.endereco = txtEndereco.Text.Trim();
                c.bairro = txtBairro.Text.Trim();
                c.cep = txtCep.Text.Trim();
                c.cidade = txtCidade.Text.Trim();
                c.uf = txtUf.Text.Trim();
                c.cpf = txtCpf.Text.Trim();
                c.cnpj = txtCnpj.Text.Trim();
                c.cpf_cnpj = c.tipo == 1 ? c.cpf : c.cnpj;
                c.rg_insc = txtRgInsc.Text.Trim();
                c.fone_residencial = txtFoneResidencial.Text.Trim();
                c.fone_comercial = txtFoneComercial.Text.Trim();
                c.fone_celular = txtFoneCelular.Text.Trim();
                c.email = txtEmail.Text.Trim();
                c.agente = txtAgente.Text.Trim();
                c.comissao = Validacoes.valorDouble(txtComissao.Text);
                c.banco = txtBanco.Text.Trim();
                c.observacoes = txtObservacoes.Text.Trim();
                // When saving fails, Global.msg supplies the text shown after "ERRO!".
                bool ok = idContratante == 0 ? contratante.insert(c) : contratante.update(c);
                retorno = ok ? "OK! Contratante gravado com sucesso..." : "ERRO! " + Global.msg;
                // The grid reloads and the form clears whether or not the save succeeded.
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has index -1, and there is no row to read from it.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Column 0 holds the id and column 1 the name, in the order carregar's rows were
            // added.
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão do contratante " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    contratante.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            T_Contratante c = contratante.carregar(id);
            idContratante = c.id;
            // Any tipo other than 2, including 0, is shown as pessoa física.
            rbFisica.Checked = c.tipo != 2;
            rbJuridica.Checked = c.tipo == 2;
            txtNome.Text = c.nome;
            // An unset date arrives as DateTime.MinValue, which is below the picker's minimum, so
            // today is shown instead.
            dtNascto.Value = c.nascto == DateTime.MinValue ? DateTime.Today : c.nascto;
            txtEndereco.Text = c.endereco;
            txtBairro.Text = c.bairro;
            txtCep.Text = c.cep;
            txtCidade.Text = c.cidade;
            txtUf.Text = c.uf;
            txtCpf.Text = c.cpf;
            txtCnpj.Text = c.cnpj;
            txtRgInsc.Text = c.rg_insc;
            txtFoneResidencial.Text = c.fone_residencial;
            txtFoneComercial.Text = c.fone_comercial;
            txtFoneCelular.Text = c.fone_celular;
            txtEmail.Text = c.email;
            txtAgente.Text = c.agente;
            txtComissao.Text = c.comissao.ToString("N2");
            txtBanco.Text = c.banco;
            txtObservacoes.Text = c.observacoes;
        }
    }
}
