/*
 * Fills five text boxes from one shared ConexaoAccess instance when the form loads, and on Gravar
 * copies the edited values back onto that instance, calls its Gravar and then Program.conectar
 * before confirming to the user.
 */
using System;
using System.Windows.Forms;
using Turismo.DAL;

namespace Turismo.Interface
{
    public partial class FrmConexao : Form
    {
        ConexaoAccess conexaoAccess = new ConexaoAccess();

        public FrmConexao() => InitializeComponent();

        private void FrmConexao_Load(object sender, EventArgs e)
        {
            // Dados runs first because the five reads below copy whatever its fields hold once it
            // returns.
            conexaoAccess.Dados();
            txtServidor.Text = conexaoAccess.servidor;
            txtPorta.Text = conexaoAccess.porta;
            txtBanco.Text = conexaoAccess.banco;
            txtUsuario.Text = conexaoAccess.usuario;
            txtSenha.Text = conexaoAccess.senha;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            conexaoAccess.servidor = txtServidor.Text.Trim();
            conexaoAccess.porta = txtPorta.Text.Trim();
            conexaoAccess.banco = txtBanco.Text.Trim();
            conexaoAccess.usuario = txtUsuario.Text.Trim();
            // Unlike the other four fields, the password is not trimmed, so spaces typed before or
            // after it stay part of it.
            conexaoAccess.senha = txtSenha.Text;
            conexaoAccess.Gravar();
            Program.conectar();
            MessageBox.Show("OK! Conexão gravada com sucesso...", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
