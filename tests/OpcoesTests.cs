/*
 * Checks login, user maintenance, password change, database connection settings and commission
 * rates. All of it runs through the forms, with the static Perfil as the place where login results
 * land. The constructor clears Perfil's user, sector and every boolean flag, so each test starts
 * logged out. Entrar signs in through FrmLogin and returns the last message shown, which is null
 * when the login succeeded silently. The connection test rewrites the stored port and password and
 * then rebuilds the database and reconnects, so the tests that follow still reach the server.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Turismo.DAL;
using Turismo.Entidades;
using Turismo.Interface;
using Xunit;

namespace Turismo.Tests
{
    /// <summary>
    /// Being in the "banco" collection is what gives the constructor a shared ServidorSql.
    /// </summary>
    [Collection("banco")]
    public class OpcoesTests
    {
        /// <summary>
        /// The fixture is kept so the connection test can compare against its port and recreate the
        /// database afterwards.
        /// </summary>
        readonly ServidorSql servidor;

        public OpcoesTests(ServidorSql servidor)
        {
            this.servidor = servidor;
            Perfil.usuario = null;
            Perfil.setor = null;
            foreach (PropertyInfo p in typeof(Perfil).GetProperties().Where(p => p.PropertyType == typeof(bool)))
            {
                p.SetValue(null, false, null);
            }
        }

        /// <summary>
        /// A new Mensagens scope captures the reply of this one login. A null return means no
        /// message appeared, so the login was accepted.
        /// </summary>
        static string Entrar(string usuario, string senha)
        {
            using (FrmLogin login = new FrmLogin())
            using (Mensagens msg = new Mensagens())
            {
                login.Show();
                login.Campo<TextBox>("txtUsuario").Text = usuario;
                login.Campo<TextBox>("txtSenha").Text = senha;
                login.Campo<Button>("btnEntrar").PerformClick();
                return msg.Ultima;
            }
        }

        [Fact]
        public void GerenteEntraComTodasAsPermissoes()
        {
            Assert.Null(Entrar("gerente", "gerente"));
            Assert.Equal("GERENTE", Perfil.usuario);
            // The manager gets every permission flag checked here.
            Assert.True(Perfil.gerente && Perfil.frota && Perfil.conexaoBd && Perfil.motivosTipo && Perfil.relatorios && Perfil.qualidade);
        }

        [Fact]
        public void LoginRecusadoNaoDefinePermissao()
        {
            // A wrong password and an unknown user give different messages, and neither sets the
            // user or any boolean permission.
            Assert.Equal("Senha não confere...", Entrar("GERENTE", "errada"));
            Assert.Equal("Usuário não cadastrado...", Entrar("NINGUEM", "gerente"));
            Assert.Null(Perfil.usuario);
            Assert.DoesNotContain(typeof(Perfil).GetProperties().Where(p => p.PropertyType == typeof(bool)), p => (bool)p.GetValue(null, null));
        }

        [Fact]
        public void ConexaoGravaPortaESenhaEmBDmdb()
        {
            try
            {
                using (FrmConexao form = new FrmConexao())
                using (Mensagens msg = new Mensagens())
                {
                    form.Show();
                    // The form opens with the fixture's own port and password, read from the
                    // stored connection data.
                    Assert.Equal(servidor.Porta.ToString(), form.Campo<TextBox>("txtPorta").Text);
                    Assert.Equal(ServidorSql.Senha, form.Campo<TextBox>("txtSenha").Text);
                    form.Campo<TextBox>("txtPorta").Text = "14339";
                    form.Campo<TextBox>("txtSenha").Text = "Nova Senha#1";
                    form.Campo<Button>("btnGravar").PerformClick();
                    Assert.Equal("OK! Conexão gravada com sucesso...", msg.Ultima);
                }
                // ConexaoAccess.Dados rereads the saved data, showing the form wrote the new port
                // and password. The connection string then uses the "server,port" form.
                ConexaoAccess dados = new ConexaoAccess();
                dados.Dados();
                Assert.Equal("14339", dados.porta);
                Assert.Equal("Nova Senha#1", dados.senha);
                Assert.Contains("127.0.0.1,14339", Perfil.conexaoaccess);
            }
            finally
            {
                // Recreating the database and reconnecting in finally undoes the port and password
                // change even if an assert fails.
                servidor.CriarBD();
                Program.conectar();
            }
        }

        [Fact]
        public void CadastraAlteraEntraEExcluiUsuario()
        {
            using (FrmUsuarios form = new FrmUsuarios())
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                form.Show();
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                CheckedListBox permissoes = form.Campo<CheckedListBox>("chkPermissoes");
                form.Campo<TextBox>("txtUsuario").Text = "MARIA";
                form.Campo<TextBox>("txtSenha").Text = "maria";
                form.Campo<TextBox>("txtSetor").Text = "VENDAS";
                permissoes.SetItemChecked(permissoes.Items.IndexOf("Frota"), true);
                permissoes.SetItemChecked(permissoes.Items.IndexOf("ConexaoBd"), true);
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("OK! Usuário gravado com sucesso...", msg.Ultima);
                // Other users such as GERENTE are also listed, so MARIA's row is found by name
                // instead of assuming row 0.
                int linha = grid.Coluna(1).IndexOf("MARIA");

                grid.ClicarCelula(1, linha);
                Assert.True(permissoes.GetItemChecked(permissoes.Items.IndexOf("ConexaoBd")));
                form.Campo<TextBox>("txtSetor").Text = "TRÁFEGO";
                form.Campo<Button>("btnGravar").PerformClick();
                // The row is looked up again after saving, because the grid is refilled and
                // MARIA's position may change.
                Assert.Equal("TRÁFEGO", grid.Rows[grid.Coluna(1).IndexOf("MARIA")].Cells[2].Value);

                form.Campo<Button>("btnNovo").PerformClick();
                form.Campo<TextBox>("txtUsuario").Text = "MARIA";
                // A second MARIA is rejected by name, and Assert.Single confirms the grid still
                // lists her exactly once.
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("Usuário MARIA já está cadastrado...", msg.Ultima);
                Assert.Single(grid.Coluna(1), "MARIA");

                // Logging in as MARIA loads the edited setor and the two checked permissions into
                // Perfil, and leaves the unchecked ones false.
                Assert.Null(Entrar("MARIA", "maria"));
                Assert.Equal("TRÁFEGO", Perfil.setor);
                Assert.True(Perfil.frota && Perfil.conexaoBd);
                Assert.False(Perfil.gerente || Perfil.cliente);

                // The delete column on MARIA's row asks for confirmation, and the final Yes answer
                // removes her.
                grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, grid.Coluna(1).IndexOf("MARIA"));
                Assert.Equal("Confirma exclusão do usuário MARIA?", msg.Ultima);
                Assert.DoesNotContain("MARIA", grid.Coluna(1));
            }
        }

        [Fact]
        public void UsuarioLogadoTrocaASenha()
        {
            new Usuarios().insert(new Usuarios { usuario = "PEDRO", senha = "velha", setor = "FROTA" });
            // Logging in first matters, because the password form changes the password of the user
            // held in Perfil.
            Assert.Null(Entrar("PEDRO", "velha"));
            using (FrmUsuariosSenhas form = new FrmUsuariosSenhas())
            using (Mensagens msg = new Mensagens())
            {
                form.Show();
                form.Campo<TextBox>("txtSenha").Text = "nova";
                form.Campo<TextBox>("txtConfirma").Text = "outra";
                form.Campo<Button>("btnGravar").PerformClick();
                // A confirmation that differs is rejected before anything is saved.
                Assert.Equal("As senhas digitadas não conferem...", msg.Ultima);
                form.Campo<TextBox>("txtSenha").Text = "nova";
                form.Campo<TextBox>("txtConfirma").Text = "nova";
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("OK! Senha alterada com sucesso...", msg.Ultima);
            }
            // After the change the old password fails and the new one works.
            Assert.Equal("Senha não confere...", Entrar("PEDRO", "velha"));
            Assert.Null(Entrar("PEDRO", "nova"));
        }

        [Fact]
        public void ComissoesGravadasVoltamAoReabrir()
        {
            using (Mensagens msg = new Mensagens())
            {
                using (FrmComissao form = new FrmComissao())
                {
                    form.Show();
                    // The rates are typed with a comma decimal separator. When reopened they come
                    // back with two decimals, so "5,5" returns as "5,50" and "3" as "3,00".
                    form.Campo<TextBox>("txtTT").Text = "5,5";
                    form.Campo<TextBox>("txtTTTransfer").Text = "3";
                    form.Campo<TextBox>("txtTransfer").Text = "1,25";
                    form.Campo<TextBox>("txtCoordenador").Text = "2";
                    form.Campo<Button>("btnGravar").PerformClick();
                    Assert.Equal("OK! Comissões gravadas com sucesso...", msg.Ultima);
                }
                // A second, fresh form proves the values were stored rather than kept on the first
                // form.
                using (FrmComissao form = new FrmComissao())
                {
                    form.Show();
                    Assert.Equal(new[] { "5,50", "3,00", "1,25", "2,00" },
                        new[] { "txtTT", "txtTTTransfer", "txtTransfer", "txtCoordenador" }.Select(n => form.Campo<TextBox>(n).Text));
                }
            }
        }
    }
}
