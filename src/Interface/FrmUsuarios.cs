/*
 * Edits user accounts: a grid lists users, and a click loads one into the text boxes, the branch
 * combo and a checklist of permissions, setting idUsuario so that Gravar updates it instead of
 * inserting. Each checklist item maps by name to a property of Usuarios through reflection, so
 * saving writes 1 or 0 into each and loading checks the items whose property is 1. limpar returns
 * the form to insert mode, and it runs after every save and every confirmed delete.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmUsuarios : Form
    {
        Usuarios usuarios = new Usuarios();
        Filial filial = new Filial();
        /// <summary>
        /// 0 while inserting; set from the clicked row while editing.
        /// </summary>
        int idUsuario = 0;

        public FrmUsuarios() => InitializeComponent();

        private void FrmUsuarios_Load(object sender, EventArgs e)
        {
            List<Filial> filiais = filial.listar();
            // The blank entry with id 0 lets limpar clear the combo by setting SelectedValue to 0.
            filiais.Insert(0, new Filial { id = 0, filial = "" });
            comboFilial.DataSource = filiais;
            comboFilial.ValueMember = "id";
            comboFilial.DisplayMember = "filial";
            carregarGrid();
        }

        private void carregarGrid()
        {
            dataGridView1.Rows.Clear();
            foreach (Usuarios u in usuarios.listar())
            {
                dataGridView1.Rows.Add(u.id, u.usuario, u.setor);
            }
        }

        // Cada item da lista de permissões tem o nome da coluna (e da propriedade) do usuário.
        PropertyInfo permissao(int i)
        {
            // GetProperty returns null when no public instance property matches the item text, so
            // every checklist item needs a matching property.
            return typeof(Usuarios).GetProperty(chkPermissoes.Items[i].ToString(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
        }

        private void limpar()
        {
            idUsuario = 0;
            txtUsuario.Text = "";
            txtSenha.Text = "";
            txtSetor.Text = "";
            comboFilial.SelectedValue = 0;
            for (int i = 0; i < chkPermissoes.Items.Count; i++)
            {
                chkPermissoes.SetItemChecked(i, false);
            }
            txtUsuario.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            string nome = txtUsuario.Text.Trim();
            // Loaded only when editing, so the duplicate check below can ignore the user's own
            // current name.
            Usuarios atual = idUsuario == 0 ? null : usuarios.carregar(idUsuario);
            if (nome == "")
            {
                retorno = "Necessário especificar Usuário...";
            }
            else if ((atual == null || !string.Equals(atual.usuario, nome, StringComparison.OrdinalIgnoreCase)) && usuarios.verificarNome(nome))
            {
                // Reached when the name is new or changed (compared ignoring case) and
                // verificarNome finds it; editing ANA and keeping ANA skips the check, while
                // renaming to an existing BIA lands here.
                retorno = "Usuário " + nome + " já está cadastrado...";
            }
            else
            {
                Usuarios usuario = new Usuarios();
                usuario.id = idUsuario;
                usuario.usuario = nome;
                usuario.senha = txtSenha.Text;
                usuario.setor = txtSetor.Text.Trim();
                // SelectedValue is null when nothing is selected, which stores branch 0.
                usuario.idFilial = Convert.ToInt32(comboFilial.SelectedValue ?? 0);
                for (int i = 0; i < chkPermissoes.Items.Count; i++)
                {
                    // Each property receives a boxed int, 1 if checked and 0 if not, so the
                    // properties must accept an int.
                    permissao(i).SetValue(usuario, chkPermissoes.GetItemChecked(i) ? 1 : 0, null);
                }
                bool ok = idUsuario == 0 ? usuarios.insert(usuario) : usuarios.update(usuario);
                retorno = ok ? "OK! Usuário gravado com sucesso..." : "ERRO! " + Global.msg;
                // Reload and clear happen whether the write succeeded or not.
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            string nome = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDelete")
            {
                if (MessageBox.Show("Confirma exclusão do usuário " + nome + "?", "Confirmação.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    usuarios.delete(id);
                    carregarGrid();
                    // Clearing after a delete drops idUsuario, so a later Gravar cannot target the
                    // removed id.
                    limpar();
                }
                return;
            }
            Usuarios usuario = usuarios.carregar(id);
            idUsuario = usuario.id;
            txtUsuario.Text = usuario.usuario;
            txtSenha.Text = usuario.senha;
            txtSetor.Text = usuario.setor;
            comboFilial.SelectedValue = usuario.idFilial;
            for (int i = 0; i < chkPermissoes.Items.Count; i++)
            {
                // Any stored value other than 1 leaves the item unchecked.
                chkPermissoes.SetItemChecked(i, Convert.ToInt32(permissao(i).GetValue(usuario, null)) == 1);
            }
        }
    }
}
