/*
 * Customer maintenance form that lists customers in a grid filtered by name, loads a clicked row
 * into the edit fields, and saves or deletes through the shared cliente instance. The fields
 * idCliente and dataCad carry the loaded record's identity from the grid click to the save. An
 * idCliente of 0 makes the next save an insert, and any other value makes it an update. limpar
 * resets that state, and it runs on load, on Novo, and after each successful save or delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmCliente : Form
    {
        /// <summary>
        /// Used only to call list, load, insert, update and delete; each save builds a separate
        /// Cliente for the data.
        /// </summary>
        Cliente cliente = new Cliente();
        /// <summary>
        /// Zero means the fields hold a new customer; dataGridView1_CellClick sets it to the loaded
        /// record's id.
        /// </summary>
        int idCliente = 0;
        /// <summary>
        /// Keeps the loaded registration date so an update sends it back unchanged; limpar sets it
        /// to the current time for new customers.
        /// </summary>
        DateTime dataCad;

        public FrmCliente() => InitializeComponent();

        private void FrmCliente_Load(object sender, EventArgs e)
        {
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            // Whitespace-only search text counts as empty and lists every customer ordered by
            // name; otherwise the trimmed text goes to listarNome.
            List<Cliente> lista = txtLocalizar.Text.Trim() == "" ? cliente.listar("order by nome", "") : cliente.listarNome(txtLocalizar.Text.Trim());
            dataGridView1.Rows.Clear();
            foreach (Cliente c in lista)
            {
                // Cell 0 holds the id and cell 1 the name, which dataGridView1_CellClick reads
                // back; the third cell shows the CNPJ when it is not empty, otherwise the CPF.
                dataGridView1.Rows.Add(c.id, c.nome, c.cnpj != "" ? c.cnpj : c.cpf);
            }
        }

        /// <summary>
        /// Runs a new query on every change of the search text.
        /// </summary>
        private void txtLocalizar_TextChanged(object sender, EventArgs e) => carregarGrid();

        /// <summary>
        /// Builds a new array on each access; these are the text fields that limpar blanks.
        /// </summary>
        TextBox[] textos => new[] { txtNome, txtCpf, txtCnpj, txtInscEstadual, txtCep, txtEndereco, txtNumero, txtComplemento,
            txtBairro, txtCidade, txtUf, txtEmail, txtFoneComercial, txtFoneResidencial, txtFoneCelular, txtResponsavel1Nome,
            txtResponsavel1Email, txtResponsavel1Fone, txtResponsavel2Nome, txtResponsavel2Email, txtResponsavel2Fone,
            txtObservacoes, txtBloqueadoMotivo };

        private void limpar()
        {
            idCliente = 0;
            dataCad = DateTime.Now;
            foreach (TextBox txt in textos)
            {
                txt.Text = "";
            }
            // The date pickers cannot be empty, so they are reset to today.
            dtNascto.Value = dtResponsavel1Nascto.Value = dtResponsavel2Nascto.Value = DateTime.Today;
            rbFisica.Checked = true;
            chkTransfer.Checked = chkBloqueado.Checked = false;
            // The contact modes are reloaded on every clear, so the list is emptied first to avoid
            // repeated entries.
            comboModoContato.Items.Clear();
            comboModoContato.Items.AddRange(cliente.listarContatos().ToArray());
            comboModoContato.Text = "";
            txtNome.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The name is the only required field; nothing is saved while it is blank.
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                MessageBox.Show("Necessário especificar o Nome do Cliente...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cliente c = new Cliente();
            c.id = idCliente;
            c.dataCad = dataCad;
            // 2 means juridical and 1 means physical person; on load, any value other than 2
            // selects the physical option.
            c.tipo = rbJuridica.Checked ? 2 : 1;
            c.nome = txtNome.Text.Trim();
            c.nascto = dtNascto.Value.Date;
            c.cpf = txtCpf.Text.Trim();
            c.cnpj = txtCnpj.Text.Trim();
            c.inscEstadual = txtInscEstadual.Text.Trim();
            c.endereco = txtEndereco.Text.Trim();
            c.numero = txtNumero.Text.Trim();
            c.complemento = txtComplemento.Text.Trim();
            c.bairro = txtBairro.Text.Trim();
            c.cidade = txtCidade.Text.Trim();
            c.uf = txtUf.Text.Trim();
            c.cep = txtCep.Text.Trim();
            c.emailGeral = txtEmail.Text.Trim();
            c.foneComercial = txtFoneComercial.Text.Trim();
            c.foneResidencial = txtFoneResidencial.Text.Trim();
            c.foneCelular = txtFoneCelular.Text.Trim();
            c.responsavel1Nome = txtResponsavel1Nome.Text.Trim();
            c.responsavel1Email = txtResponsavel1Email.Text.Trim();
            c.responsavel1Fone = txtResponsavel1Fone.Text.Trim();
            c.responsavel1Nascto = dtResponsavel1Nascto.Value.Date;
            c.responsavel2Nome = txtResponsavel2Nome.Text.Trim();
            c.responsavel2Email = txtResponsavel2Email.Text.Trim();
            c.responsavel2Fone = txtResponsavel2Fone.Text.Trim();
            c.responsavel2Nascto = dtResponsavel2Nascto.Value.Date;
            c.observacoes = txtObservacoes.Text.Trim();
            // The check boxes are stored as 1 or 0 and read back by comparing with 1.
            c.bloqueado = chkBloqueado.Checked ? 1 : 0;
            c.bloqueadoMotivo = txtBloqueadoMotivo.Text.Trim();
            c.modoContato = comboModoContato.Text.Trim();
            c.transfer = chkTransfer.Checked ? 1 : 0;
            // When insert or update returns false, the fields stay filled and no message is shown
            // here.
            if (idCliente == 0 ? cliente.insert(c) : cliente.update(c))
            {
                carregarGrid();
                limpar();
                MessageBox.Show("OK! Cliente gravado com sucesso...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header or the row header give an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            // A click on the delete column only asks for confirmation and deletes; a click on any
            // other column loads the record into the fields.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (MessageBox.Show("Confirma exclusão do cliente " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    cliente.delete(id);
                    carregarGrid();
                    limpar();
                }
                return;
            }
            Cliente c = cliente.carregar(id);
            idCliente = c.id;
            dataCad = c.dataCad;
            rbJuridica.Checked = c.tipo == 2;
            rbFisica.Checked = c.tipo != 2;
            txtNome.Text = c.nome;
            // Dates before the picker's minimum, such as an empty date, are shown as today.
            dtNascto.Value = data(c.nascto);
            txtCpf.Text = c.cpf;
            txtCnpj.Text = c.cnpj;
            txtInscEstadual.Text = c.inscEstadual;
            txtEndereco.Text = c.endereco;
            txtNumero.Text = c.numero;
            txtComplemento.Text = c.complemento;
            txtBairro.Text = c.bairro;
            txtCidade.Text = c.cidade;
            txtUf.Text = c.uf;
            txtCep.Text = c.cep;
            txtEmail.Text = c.emailGeral;
            txtFoneComercial.Text = c.foneComercial;
            txtFoneResidencial.Text = c.foneResidencial;
            txtFoneCelular.Text = c.foneCelular;
            txtResponsavel1Nome.Text = c.responsavel1Nome;
            txtResponsavel1Email.Text = c.responsavel1Email;
            txtResponsavel1Fone.Text = c.responsavel1Fone;
            dtResponsavel1Nascto.Value = data(c.responsavel1Nascto);
            txtResponsavel2Nome.Text = c.responsavel2Nome;
            txtResponsavel2Email.Text = c.responsavel2Email;
            txtResponsavel2Fone.Text = c.responsavel2Fone;
            dtResponsavel2Nascto.Value = data(c.responsavel2Nascto);
            txtObservacoes.Text = c.observacoes;
            chkBloqueado.Checked = c.bloqueado == 1;
            txtBloqueadoMotivo.Text = c.bloqueadoMotivo;
            comboModoContato.Text = c.modoContato;
            chkTransfer.Checked = c.transfer == 1;
        }

        // Data vazia no banco volta como DateTime.MinValue, que o DateTimePicker não aceita.
        DateTime data(DateTime valor) => valor < DateTimePicker.MinimumDateTime ? DateTime.Today : valor;
    }
}
