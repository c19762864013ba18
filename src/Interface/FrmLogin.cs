/*
 * Looks up the typed user name, compares the typed password with the stored one, and on success
 * copies that user's name, sector and permission flags into the static Perfil fields before
 * closing. An unknown user or a wrong password shows a message and keeps the form open.
 */
using System;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmLogin : Form
    {
        Usuarios usuarios = new Usuarios();

        public FrmLogin() => InitializeComponent();

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // The name is trimmed for both calls, and usuario stays null when verificarNome
            // returns false.
            Usuarios usuario = usuarios.verificarNome(txtUsuario.Text.Trim()) ? usuarios.carregarNome(txtUsuario.Text.Trim()) : null;
            // An id of 0 also counts as not registered.
            if (usuario == null || usuario.id == 0)
            {
                MessageBox.Show("Usuário não cadastrado...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The password is compared exactly as typed, without trimming, and case matters.
            if (usuario.senha != txtSenha.Text)
            {
                MessageBox.Show("Senha não confere...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSenha.Text = "";
                txtSenha.Focus();
                return;
            }

            Perfil.usuario = usuario.usuario;
            Perfil.setor = usuario.setor;
            // Only a flag equal to 1 becomes true, so a stored 0 or 2 both give false.
            Perfil.gerente = usuario.gerente == 1;
            Perfil.frota = usuario.frota == 1;
            Perfil.motorista = usuario.motorista == 1;
            Perfil.cliente = usuario.cliente == 1;
            Perfil.destino = usuario.destino == 1;
            Perfil.conta = usuario.conta == 1;
            Perfil.filial = usuario.filial == 1;
            Perfil.contrato = usuario.contrato == 1;
            Perfil.suprimento = usuario.suprimento == 1;
            Perfil.motivosTipo = usuario.motivostipo == 1;
            Perfil.conexaoBd = usuario.conexaobd == 1;
            Perfil.montagem = usuario.montagem == 1;
            Perfil.trafego = usuario.trafego == 1;
            Perfil.financeiro = usuario.financeiro == 1;
            Perfil.transfer = usuario.transfer == 1;
            Perfil.relatorios = usuario.relatorios == 1;
            Perfil.qualidade = usuario.qualidade == 1;
            Close();
        }

        /// <summary>
        /// Cancelling leaves Perfil as it was.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e) => Close();
    }
}
