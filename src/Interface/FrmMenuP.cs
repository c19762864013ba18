/*
 * Main MDI window: on load it sets the window title, starts the forced auto-update check, picks a
 * weekday background, clears most Perfil permission flags and calls carregaMenu to enable or
 * disable menu items from those flags. Each menu or button handler opens one child form inside
 * this window, but first scans Application.OpenForms and shows an "already open" message if any
 * form of that type exists, so only one of each can be open. Login runs as a modal dialog, after
 * which carregaMenu is called again so the labels and enabled items follow the current Perfil
 * values. Fretamentos, conferência and transfer go through shared helpers that test Perfil again,
 * because toolbar buttons reach them even when the menu item is disabled.
 */
using Turismo.Entidades;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using Turismo.Transfer;

namespace Turismo.Interface
{
    public partial class FrmMenuP : Form
    {
        /// <summary>
        /// Version from the executing assembly's name metadata; this is the value shown in the
        /// window title.
        /// </summary>
        private string assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        /// <summary>
        /// Read from the file version resource of the assembly's file on disk, found through its
        /// Location path; this can differ from the assembly version above.
        /// </summary>
        private string fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
        /// <summary>
        /// Product version from the same file version resource as the line above.
        /// </summary>
        private string productVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
        public FrmMenuP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load handler wired in the designer. Its order matters: the title and update check come
        /// first, the Perfil flags are cleared next, and carregaMenu runs last so it reads the
        /// cleared flags.
        /// </summary>
        private void FrmMenuP_Load(object sender, EventArgs e)
        {
            // The title shows assemblyVersion, formatted as "Versão: " followed by the value,
            // behind a fixed prefix.
            this.Text = "ZenreTro - " + string.Format("Versão: {0}", assemblyVersion);

            // Passing false turns error reporting off, so a failed update check stays silent while
            // the form starts.
            verificarUpdate(false);




            DateTime dt = DateTime.Now;
            // DayOfWeek casts to 0 for Sunday through 6 for Saturday. Sunday matches none of the
            // tests below, so the form keeps the background set in the designer, which is the same
            // image Monday gets.
            int diadasemana = (int)dt.DayOfWeek;
            if (diadasemana == 1) { this.BackgroundImage = Turismo.Properties.Resources.estrada_foto; }
            if (diadasemana == 2) { this.BackgroundImage = Turismo.Properties.Resources.estrada2; }
            if (diadasemana == 3) { this.BackgroundImage = Turismo.Properties.Resources.estrada3; }
            // Thursday (4) and Saturday (6) both use estrada6; for example, a Saturday start sets
            // estrada6 at the 6 test below.
            if (diadasemana == 4) { this.BackgroundImage = Turismo.Properties.Resources.estrada6; }
            if (diadasemana == 5) { this.BackgroundImage = Turismo.Properties.Resources.estrada7; }
            if (diadasemana == 6) { this.BackgroundImage = Turismo.Properties.Resources.estrada6; }

            // Clears fifteen permission flags before the first carregaMenu, so a fresh start has
            // every item gated by them disabled until a login sets them. Perfil.relatorios and
            // Perfil.qualidade are not cleared here, so items that test them keep whatever value
            // those fields already hold.
            Perfil.gerente = false;
            Perfil.frota = false;
            Perfil.motorista = false;
            Perfil.cliente = false;
            Perfil.destino = false;
            Perfil.conta = false;
            Perfil.filial = false;
            Perfil.contrato = false;
            Perfil.suprimento = false;
            Perfil.motivosTipo = false;
            Perfil.conexaoBd = false;
            Perfil.montagem = false;
            Perfil.trafego = false;
            Perfil.financeiro = false;
            Perfil.transfer = false;

            // Applies the just-cleared flags to the menu and fills the user and server labels.
            carregaMenu();

        }

        /// <summary>
        /// Configures the static AutoUpdater and starts the check. The report flag only controls
        /// whether AutoUpdater shows its errors to the user.
        /// </summary>
        private void verificarUpdate(bool report)
        {
            try
            {
                // Runs an external batch file first. Any exception, such as a missing file, is
                // caught and ignored, so the update check below still runs.
                System.Diagnostics.Process.Start(@"C:\TelvaTo\Atualizar\AtualizarAtalhoCriar.bat");
            }
            catch { }


            if (report == true)
            {
                AutoUpdater.ReportErrors = true;
            }
            else
            {
                AutoUpdater.ReportErrors = false;
            }
            AutoUpdater.RunUpdateAsAdmin = false;
            // Mandatory plus Mode.Forced makes the update required, so the user is not given the
            // choice to skip or postpone it.
            AutoUpdater.Mandatory = true;
            AutoUpdater.UpdateMode = Mode.Forced;
            // Downloads go into the application's startup folder, and RunUpdateAsAdmin false means
            // the installer is not started elevated.
            AutoUpdater.DownloadPath = Application.StartupPath;
            // Starts the check against the fixed update manifest address, using every AutoUpdater
            // setting made above, so those settings must come before this call.
            AutoUpdater.Start("https://atualizacao.example/_AtualizaTurismo/AtualizaTur.xml");
        }

        /// <summary>
        /// Closing this MDI container also closes every child form opened inside it.
        /// </summary>
        private void finalizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The same pattern is used by every form-opening handler below, and it is described once
        /// here.
        /// </summary>
        private void conexãoBancoDeDadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.OpenForms covers every open form in the application, not just MDI
            // children of this window, so any open FrmConexao blocks a second one.
            if (Application.OpenForms.OfType<Turismo.Interface.FrmConexao>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmConexao();
                // Setting MdiParent before Show keeps the child inside this window; IsMdiContainer
                // is set in the designer.
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void tiposDeCarrosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void frotaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void motoristasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmMotorista>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmMotorista();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void clientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmCliente>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmCliente();
                Interface.MdiParent = this;
                Interface.Show();
            }
           
        }

        private void destinosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmDestino>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmDestino();
                Interface.MdiParent = this;
                Interface.Show();
            }
           
        }

        private void testesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The F2 shortcut only fires while this item is enabled, and carregaMenu enables it only
        /// when Perfil.contrato is true.
        /// </summary>
        private void contratosDeFretamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fretamentos();
        }

        /// <summary>
        /// Shared by the menu item and btnTurismo. When none of the three flags is set, nothing
        /// happens and no message is shown.
        /// </summary>
        private void fretamentos()
        {
            // Accepts a wider set of flags than carregaMenu uses for this menu item. For example,
            // a user with only Perfil.gerente true has a disabled menu item but can still open the
            // form through btnTurismo.
            if (Perfil.relatorios == true || Perfil.contrato == true || Perfil.gerente == true)
            {
                if (Application.OpenForms.OfType<Turismo.Interface.FrmContratos>().Count() > 0)
                {
                    MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Resets the shared Global.idhistorico to 0 before the new FrmContratos is
                    // built, so the form sees 0 at creation rather than a value left by earlier
                    // work.
                    Global.idhistorico = 0;
                    var Interface = new FrmContratos();
                    Interface.MdiParent = this;
                    Interface.Show();
                }
            }
        }

        private void frotaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmCarro>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmCarro();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void tiposDeFrotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmCarroTipo>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmCarroTipo();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Opens the same FrmTipoViagem as the "Tipos e Motivos de Viagem" item, so the
        /// single-instance check is shared by both.
        /// </summary>
        private void tiposDeViagensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmTipoViagem>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmTipoViagem();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void acessóriosDeFrotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmAcessorios>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmAcessorios();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void suprimentosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmSuprimentos>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmSuprimentos();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void contasBancáriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContaBanco>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContaBanco();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Gated in carregaMenu by Perfil.motivosTipo.
        /// </summary>
        private void tiposEMotivosDeViagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmTipoViagem>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmTipoViagem();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void filiaisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmFilial>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmFilial();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Opens FrmConferencia with the single-instance check but without the Perfil test that
        /// conferencia() applies.
        /// </summary>
        private void btnConferencias_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmConferencia>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmConferencia();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// The F9 shortcut and btnConferencia both lead to conferencia(), which repeats the
        /// permission test.
        /// </summary>
        private void conferênciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            conferencia();
        }

        private void loginUsuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logarUsuario();
        }

        /// <summary>
        /// Shared by the menu item, its F10 shortcut and btnLoginUsuario.
        /// </summary>
        private void logarUsuario()
        {
            // A FrmLogin that is already showing also counts here, even though it is never an MDI
            // child.
            if (Application.OpenForms.OfType<Turismo.Interface.FrmLogin>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Login is shown modally rather than as an MDI child, so this method blocks until
                // the dialog closes.
                var Interface = new FrmLogin();
                Interface.ShowDialog();
                // ShowDialog does not dispose the form when it closes, so it is disposed
                // explicitly.
                Interface.Dispose();
                // Runs after the dialog closes, so the labels and enabled items reflect whatever
                // Perfil values are current once login has finished.
                carregaMenu();
            }
        }

        /// <summary>
        /// Sets Enabled on each gated item to match the Perfil flags, with an explicit true or
        /// false on every branch, so calling it again after a login fully replaces the previous
        /// state. Disabling a top-level item such as Transfer also makes its whole drop-down
        /// unreachable, including sub-items that have no test of their own.
        /// </summary>
        private void carregaMenu()
        {
            // The labels are rebuilt on each call, so an empty user or server value leaves only
            // the prefix text.
            lblUsuario.Text = "Usuário: " + Perfil.usuario;
            lblServidor.Text = "Servidor: " + Perfil.servidor;

            // Login stays enabled whatever the flags are, so a user with no permissions can still
            // log in again.
            loginUsuarioToolStripMenuItem.Enabled = true;
            // The manager flag is the only one that unlocks user maintenance, commission values
            // and the contract items screen.
            if (Perfil.gerente == true)
            {
                usuáriosToolStripMenuItem.Enabled = true;
                valorDeComissõesToolStripMenuItem.Enabled = true;
                itensDoContratoToolStripMenuItem1.Enabled = true;
             
            }
            else
            {
                usuáriosToolStripMenuItem.Enabled = false;
                valorDeComissõesToolStripMenuItem.Enabled = false;
                itensDoContratoToolStripMenuItem1.Enabled = false;

            }

            if (Perfil.frota == true) { frotaToolStripMenuItem.Enabled = true; } else { frotaToolStripMenuItem.Enabled = false; }
            if (Perfil.motorista == true) { motoristasToolStripMenuItem.Enabled = true; } else { motoristasToolStripMenuItem.Enabled = false; }
            // Clients open for either Perfil.cliente or Perfil.qualidade.
            if (Perfil.cliente == true || Perfil.qualidade == true )
            {
                clientesToolStripMenuItem.Enabled = true;
               
            }
            else
            {
                clientesToolStripMenuItem.Enabled = false;
                
            }
            if (Perfil.destino == true) { destinosToolStripMenuItem.Enabled = true; } else { destinosToolStripMenuItem.Enabled = false; }
            if (Perfil.conta == true) { contasBancáriasToolStripMenuItem.Enabled = true; } else { contasBancáriasToolStripMenuItem.Enabled = false; }
            if (Perfil.filial == true) { filiaisToolStripMenuItem.Enabled = true; } else { filiaisToolStripMenuItem.Enabled = false; }
            // Only Perfil.contrato enables this item; Perfil.gerente and Perfil.relatorios do not,
            // although fretamentos() accepts them.
            if (Perfil.contrato == true) { contratosDeFretamentoToolStripMenuItem.Enabled = true; } else { contratosDeFretamentoToolStripMenuItem.Enabled = false; }
            if (Perfil.suprimento == true)
            {
                suprimentosToolStripMenuItem.Enabled = true;
                itensDeDespesasDeViagemToolStripMenuItem.Enabled = true;
               
            }
            else
            {
                suprimentosToolStripMenuItem.Enabled = false;
                itensDeDespesasDeViagemToolStripMenuItem.Enabled = false;
                
            }
            if (Perfil.motivosTipo == true) { tiposEMotivosDeViagemToolStripMenuItem.Enabled = true; } else { tiposEMotivosDeViagemToolStripMenuItem.Enabled = false; }
            if (Perfil.conexaoBd == true) { conexãoBancoDeDadosToolStripMenuItem.Enabled = true; } else { conexãoBancoDeDadosToolStripMenuItem.Enabled = false; }

            // One flag drives both the Transfer and UPAX top-level menus; the UPAX client register
            // is reachable only through UPAX.
            if (Perfil.transfer == true)
            {
                transferToolStripMenuItem.Enabled = true;
                uPAXToolStripMenuItem.Enabled = true;
                
            }
            else
            {
                transferToolStripMenuItem.Enabled = false;
                uPAXToolStripMenuItem.Enabled = false;
                
            }

            // Worked case for the report blocks below: with only Perfil.contrato true, report 01,
            // report 03, service orders, conference and birthdays are enabled, while report 02,
            // commissions and loyalty stay disabled because they need Perfil.relatorios.
            if (Perfil.relatorios == true || Perfil.contrato == true)
            {
                relatórios01ToolStripMenuItem.Enabled = true;
                
            }
            else
            {
                relatórios01ToolStripMenuItem.Enabled = false;
                
            }
            // Financial, commission and loyalty reports need Perfil.relatorios itself; no other
            // flag unlocks them.
            if (Perfil.relatorios == true)
            {
                relatórios02ToolStripMenuItem.Enabled = true;
                comissõesDeViagensToolStripMenuItem.Enabled = true;
                fidelizaçãoDeClientesToolStripMenuItem.Enabled = true;
               
            }
            else
            {
                relatórios02ToolStripMenuItem.Enabled = false;
                comissõesDeViagensToolStripMenuItem.Enabled = false;
                fidelizaçãoDeClientesToolStripMenuItem.Enabled = false;
                
            }

            // Report 03 also opens for Perfil.qualidade, which no other report block tests.
            if (Perfil.relatorios == true || Perfil.qualidade == true || Perfil.contrato == true)
            {
                relatorios03ToolStripMenuItem.Enabled = true;
                
            }
            else
            {
                relatorios03ToolStripMenuItem.Enabled = false;
               
            }

            // These conditions match the test inside conferencia(), so the menu item and the
            // button agree here. Perfil.montagem is the one flag that adds access to this pair.
            if (Perfil.relatorios == true || Perfil.contrato == true || Perfil.montagem == true)
            {
                ordensDeServiçoToolStripMenuItem.Enabled = true;
                conferênciaToolStripMenuItem.Enabled = true;
             
            }
            else
            {
                ordensDeServiçoToolStripMenuItem.Enabled = false;
                conferênciaToolStripMenuItem.Enabled = false;
                
            }
            // Uses the same condition as report 01.
            if (Perfil.relatorios == true || Perfil.contrato == true)
            {
                clientesAniversariantesToolStripMenuItem.Enabled = true;
               
            }
            else
            {
                clientesAniversariantesToolStripMenuItem.Enabled = false;
               
            }
        }

        private void usuáriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmUsuarios>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmUsuarios();
                Interface.MdiParent = this;
                Interface.Show();
            }

        }

        private void btnUsuarios_Click(object sender, EventArgs e)
        {

        }

        private void btnLoginUsuario_Click(object sender, EventArgs e)
        {
            logarUsuario();
        }

        /// <summary>
        /// Password change has no Perfil test and is never disabled by carregaMenu.
        /// </summary>
        private void alterarSenhaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmUsuariosSenhas>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmUsuariosSenhas();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void contratantesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sub-items of the Transfer menu carry no gating of their own; they can only be reached
        /// while the parent item is enabled.
        /// </summary>
        private void contratantesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_Contratante>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmT_Contratante();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// The type check uses Turismo.Transfer.FrmT_Agencia, the same type constructed below, so
        /// the single-instance check matches the opened form.
        /// </summary>
        private void agenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_Agencia>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmT_Agencia();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void naviosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_Navio>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmT_Navio();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Reached from this menu item and its F3 shortcut, and from btnTransfer through
        /// button1_Click.
        /// </summary>
        private void contratosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            transfer();
        }

        /// <summary>
        /// Does nothing, without any message, when neither flag is set.
        /// </summary>
        private void transfer()
        {
            // Perfil.gerente also passes here, so a manager without Perfil.transfer can still open
            // FrmT_Contrato from btnTransfer while the Transfer menu stays disabled.
            if (Perfil.transfer == true || Perfil.gerente == true)
            {
                if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_Contrato>().Count() > 0)
                {
                    MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    var Interface = new FrmT_Contrato();
                    Interface.MdiParent = this;
                    Interface.Show();
                }
            }
        }

        /// <summary>
        /// This is the Transfer contract items form; the Turismo contract items screen is a
        /// separate handler further down.
        /// </summary>
        private void itensDoContratoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_ContratoItens>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmT_ContratoItens();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void serviçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_Servicos>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmT_Servicos();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void agendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmAgenda>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmAgenda();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Only reachable when Perfil.gerente enabled the item in carregaMenu.
        /// </summary>
        private void valorDeComissõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmComissao>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmComissao();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Enabled by Perfil.relatorios or Perfil.contrato.
        /// </summary>
        private void relatórios01ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratosRelatorio01>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratosRelatorio01();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void relatórios02ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratosRelatorio02>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratosRelatorio02();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void relatorios03ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratosRelatorio03>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratosRelatorio03();
                Interface.MdiParent = this;
                Interface.Show();
            }

        }

        private void comissõesDeViagensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratosRelatorioComissoes>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratosRelatorioComissoes();
                Interface.MdiParent = this;
                Interface.Show();
            }

        }

        private void ordensDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratosRelOrdem>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratosRelOrdem();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void clientesAniversariantesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratosAniver>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratosAniver();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        private void itensDeDespesasDeViagemToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enabled together with the supplies item, because both follow Perfil.suprimento.
        /// </summary>
        private void itensDeDespesasDeViagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmDespesasViagem>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmDespesasViagem();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Turismo-side contract items, enabled only for Perfil.gerente; its type differs from
        /// FrmT_ContratoItens, so each has its own single-instance check.
        /// </summary>
        private void itensDoContratoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmContratoItens>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmContratoItens();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Loyalty report, enabled only when Perfil.relatorios is true.
        /// </summary>
        private void fidelizaçãoDeClientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Interface.FrmClienteRelatorio2>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmClienteRelatorio2();
                Interface.MdiParent = this;
                Interface.Show();
            }
            
        }

        /// <summary>
        /// Wired to btnTransfer in the designer despite its name, and it shares transfer() with the
        /// Transfer contracts item.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            transfer();
        }

        /// <summary>
        /// The button is never disabled by carregaMenu, so fretamentos() is the only permission
        /// test on this path.
        /// </summary>
        private void btnTurismo_Click(object sender, EventArgs e)
        {
            fretamentos();
        }

        /// <summary>
        /// Shared by the F9 menu item and btnConferencia. It repeats the same condition carregaMenu
        /// uses, because the button is not disabled. Without a matching flag it returns silently.
        /// </summary>
        private void conferencia()
        {
            if (Perfil.relatorios == true || Perfil.contrato == true || Perfil.montagem == true)
            {
                if (Application.OpenForms.OfType<Turismo.Interface.FrmConferencia>().Count() > 0)
                {
                    MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    var Interface = new FrmConferencia();
                    Interface.MdiParent = this;
                    Interface.Show();
                }
            }
        }

        /// <summary>
        /// Goes through conferencia(), so the permission test applies here too, unlike
        /// btnConferencias_Click.
        /// </summary>
        private void btnConferencia_Click(object sender, EventArgs e)
        {
            conferencia();
        }

        /// <summary>
        /// Ticket types live under the Transfer register submenu and need the Transfer menu to be
        /// enabled.
        /// </summary>
        private void tiposDePassagensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.Transfer.FrmT_Passagem>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new FrmT_Passagem();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }

        /// <summary>
        /// Uses the fully qualified Turismo.UPAX type because that namespace is not imported, and
        /// it is reachable only while Perfil.transfer has enabled the UPAX menu.
        /// </summary>
        private void cadastroClientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<Turismo.UPAX.FrmU_Clientes>().Count() > 0)
            {
                MessageBox.Show("Item já está aberto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var Interface = new Turismo.UPAX.FrmU_Clientes();
                Interface.MdiParent = this;
                Interface.Show();
            }
        }
    }
}
