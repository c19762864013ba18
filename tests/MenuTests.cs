/*
 * Checks the main menu window, FrmMenuP, before and after login. The test works out which menu
 * items a user can actually reach and opens every screen from the menu. The telas table maps each
 * menu item name to the form type it should open. Alcancaveis uses that table to list the items
 * whose whole chain of parent menus is enabled. Entrar logs in through the login window that the
 * menu's button opens. Perfil's static flags are cleared in the constructor so that every test
 * starts logged out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;
using Turismo.Transfer;
using Turismo.UPAX;
using Xunit;

namespace Turismo.Tests
{
    public class MenuTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// Each key is a ToolStripMenuItem name looked up on the menu, and each value is the MDI
        /// child type that clicking it must produce.
        /// </summary>
        static readonly Dictionary<string, Type> telas = new Dictionary<string, Type>
        {
            { "frotaToolStripMenuItem1", typeof(FrmCarro) }, { "acessóriosDeFrotaToolStripMenuItem", typeof(FrmAcessorios) },
            { "tiposDeFrotaToolStripMenuItem", typeof(FrmCarroTipo) }, { "motoristasToolStripMenuItem", typeof(FrmMotorista) },
            { "clientesToolStripMenuItem", typeof(FrmCliente) }, { "destinosToolStripMenuItem", typeof(FrmDestino) },
            { "contasBancáriasToolStripMenuItem", typeof(FrmContaBanco) }, { "filiaisToolStripMenuItem", typeof(FrmFilial) },
            { "contratosDeFretamentoToolStripMenuItem", typeof(FrmContratos) }, { "suprimentosToolStripMenuItem", typeof(FrmSuprimentos) },
            { "itensDeDespesasDeViagemToolStripMenuItem", typeof(FrmDespesasViagem) }, { "tiposEMotivosDeViagemToolStripMenuItem", typeof(FrmTipoViagem) },
            { "itensDoContratoToolStripMenuItem1", typeof(FrmContratoItens) }, { "relatórios01ToolStripMenuItem", typeof(FrmContratosRelatorio01) },
            { "relatórios02ToolStripMenuItem", typeof(FrmContratosRelatorio02) }, { "relatorios03ToolStripMenuItem", typeof(FrmContratosRelatorio03) },
            { "fidelizaçãoDeClientesToolStripMenuItem", typeof(FrmClienteRelatorio2) }, { "comissõesDeViagensToolStripMenuItem", typeof(FrmContratosRelatorioComissoes) },
            { "ordensDeServiçoToolStripMenuItem", typeof(FrmContratosRelOrdem) }, { "clientesAniversariantesToolStripMenuItem", typeof(FrmContratosAniver) },
            { "conferênciaToolStripMenuItem", typeof(FrmConferencia) }, { "agendaToolStripMenuItem", typeof(FrmAgenda) },
            { "contratosToolStripMenuItem", typeof(FrmT_Contrato) }, { "contratantesToolStripMenuItem1", typeof(FrmT_Contratante) },
            { "agenciaToolStripMenuItem", typeof(FrmT_Agencia) }, { "naviosToolStripMenuItem", typeof(FrmT_Navio) },
            { "serviçosToolStripMenuItem", typeof(FrmT_Servicos) }, { "tiposDePassagensToolStripMenuItem", typeof(FrmT_Passagem) },
            { "itensDoContratoToolStripMenuItem", typeof(FrmT_ContratoItens) }, { "cadastroClientesToolStripMenuItem", typeof(FrmU_Clientes) },
            { "conexãoBancoDeDadosToolStripMenuItem", typeof(FrmConexao) }, { "usuáriosToolStripMenuItem", typeof(FrmUsuarios) },
            { "valorDeComissõesToolStripMenuItem", typeof(FrmComissao) }, { "alterarSenhaToolStripMenuItem", typeof(FrmUsuariosSenhas) },
        };

        public MenuTests(ServidorSql servidor)
        {
            // o programa começa sem ninguém logado
            foreach (var p in typeof(Perfil).GetProperties().Where(p => p.PropertyType == typeof(bool)))
            {
                // The properties are static, so the target is null. Without this reset,
                // permissions set by an earlier login would still be on.
                p.SetValue(null, false, null);
            }
            Perfil.usuario = null;
        }

        static ToolStripMenuItem Item(Form menu, string nome) => menu.Campo<ToolStripMenuItem>(nome);

        // Os itens que o usuário alcança: ativos, com todo o caminho do menu ativo.
        static IEnumerable<string> Alcancaveis(Form menu)
        {
            return telas.Keys.Where(nome =>
            {
                ToolStripItem item = Item(menu, nome);
                while (item != null && item.Enabled)
                {
                    item = item.OwnerItem;
                }
                return item == null;
            });
        }

        static void Entrar(FrmMenuP menu, string usuario, string senha)
        {
            // The handler is registered before the button click that opens FrmLogin, so the login
            // form is filled and submitted as soon as it appears.
            Tela.AoAbrir<FrmLogin>(l =>
            {
                l.Preencher("txtUsuario", usuario, "txtSenha", senha);
                l.Campo<Button>("btnEntrar").PerformClick();
            });
            menu.Campo<Button>("btnLoginUsuario").PerformClick();
        }

        [Fact]
        public void GerenteEntraEAbreCadaTelaPeloMenu()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmMenuP menu = new FrmMenuP())
            {
                menu.Show();
                // The label shows the fixture's local server address, and the title starts with
                // the version prefix.
                Assert.Equal("Servidor: 127.0.0.1", menu.Campo<Label>("lblServidor").Text);
                Assert.StartsWith("ZenreTro - Versão: ", menu.Text);
                // Before login, only the agenda and change-password items are reachable.
                Assert.Equal(new[] { "agendaToolStripMenuItem", "alterarSenhaToolStripMenuItem" }, Alcancaveis(menu));
                Assert.True(Item(menu, "loginUsuarioToolStripMenuItem").Enabled);

                Entrar(menu, "GERENTE", "gerente");
                Assert.Equal("Usuário: GERENTE", menu.Campo<Label>("lblUsuario").Text);
                Assert.Equal(telas.Keys, Alcancaveis(menu));
                // Each form is closed before the next item is clicked, so MdiChildren holds at
                // most one form and SingleOrDefault stays valid.
                foreach (KeyValuePair<string, Type> tela in telas)
                {
                    Item(menu, tela.Key).PerformClick();
                    Form aberta = menu.MdiChildren.SingleOrDefault();
                    Assert.True(aberta != null && aberta.GetType() == tela.Value, tela.Key + " não abriu " + tela.Value.Name);
                    if (tela.Value == typeof(FrmAgenda))
                    {
                        // A second click while the agenda is open does not open another agenda but
                        // shows the already-open message.
                        Item(menu, tela.Key).PerformClick();
                        Assert.Equal("Item já está aberto!", msg.Ultima);
                    }
                    aberta.Close();
                }
                // The three toolbar buttons are checked the same way, opening one MDI child each.
                foreach (KeyValuePair<string, Type> botao in new Dictionary<string, Type> { { "btnTurismo", typeof(FrmContratos) },
                    { "btnTransfer", typeof(FrmT_Contrato) }, { "btnConferencia", typeof(FrmConferencia) } })
                {
                    menu.Campo<Button>(botao.Key).PerformClick();
                    Assert.IsType(botao.Value, menu.MdiChildren.Single());
                    menu.MdiChildren.Single().Close();
                }
            }
        }

        [Fact]
        public void UsuarioDeContratosSoVeOQueOPerfilPermite()
        {
            // A user in the VENDAS setor with the contract permission only, used to check the
            // narrower menu.
            new Usuarios().insert(new Usuarios { usuario = "ROSA", senha = "rosa", setor = "VENDAS", contrato = 1 });
            using (Mensagens msg = new Mensagens())
            using (FrmMenuP menu = new FrmMenuP())
            {
                menu.Show();
                Entrar(menu, "ROSA", "rosa");
                // Only the contract screens, their reports, conference, agenda and change password
                // are reachable with this profile.
                Assert.Equal(new[] { "contratosDeFretamentoToolStripMenuItem", "relatórios01ToolStripMenuItem", "relatorios03ToolStripMenuItem",
                    "ordensDeServiçoToolStripMenuItem", "clientesAniversariantesToolStripMenuItem", "conferênciaToolStripMenuItem", "agendaToolStripMenuItem",
                    "alterarSenhaToolStripMenuItem" }, Alcancaveis(menu));
                menu.Campo<Button>("btnTransfer").PerformClick();
                // The Transfer button opens nothing for this user, while Turismo opens the
                // contracts form.
                Assert.Empty(menu.MdiChildren);
                menu.Campo<Button>("btnTurismo").PerformClick();
                Assert.IsType<FrmContratos>(menu.MdiChildren.Single());
            }
        }
    }
}
