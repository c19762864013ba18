/*
 * Lets the user named in Perfil.usuario set a new password: Gravar loads that user's record by
 * name, checks that it exists, that the new password is non-empty and typed the same twice, then
 * saves it with updateSenha.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmUsuariosSenhas : Form
    {
        Usuarios usuarios = new Usuarios();

        public FrmUsuariosSenhas() => InitializeComponent();

        private void FrmUsuariosSenhas_Load(object sender, EventArgs e) => lblUsuario.Text = "Usuário: " + Perfil.usuario;

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            Usuarios usuario = string.IsNullOrWhiteSpace(Perfil.usuario) ? null : usuarios.carregarNome(Perfil.usuario);
            // A blank profile name skips the lookup, and an id of 0 is also treated as not logged
            // in.
            if (usuario == null || usuario.id == 0)
            {
                retorno = "Necessário efetuar o login...";
            }
            else if (txtSenha.Text == "")
            {
                retorno = "Necessário especificar a nova senha...";
            }
            else if (txtSenha.Text != txtConfirma.Text)
            {
                retorno = "As senhas digitadas não conferem...";
            }
            else
            {
                usuario.senha = txtSenha.Text;
                retorno = usuarios.updateSenha(usuario) ? "OK! Senha alterada com sucesso..." : "ERRO! " + Global.msg;
                // Both boxes are cleared whatever updateSenha returned.
                txtSenha.Text = "";
                txtConfirma.Text = "";
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
