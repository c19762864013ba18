namespace Turismo.Interface
{
    partial class FrmMenuP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuP));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cadastrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frotaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.acessóriosDeFrotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiposDeFrotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.motoristasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contasBancáriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filiaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viagensTurismoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratosDeFretamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.suprimentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itensDeDespesasDeViagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiposEMotivosDeViagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itensDoContratoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.relatóriosDeViagensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatórios01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatórios02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatorios03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fidelizaçãoDeClientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.comissõesDeViagensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordensDeServiçoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientesAniversariantesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.conferênciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratantesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratantesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.naviosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiposDePassagensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.itensDoContratoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conexãoBancoDeDadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valorDeComissõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.loginUsuarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarSenhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoginUsuario = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTurismo = new System.Windows.Forms.Button();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnConferencia = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblServidor = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.uPAXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroClientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(87)))), ((int)(((byte)(96)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastrosToolStripMenuItem,
            this.viagensTurismoToolStripMenuItem,
            this.transferToolStripMenuItem,
            this.uPAXToolStripMenuItem,
            this.opçõesToolStripMenuItem,
            this.finalizarToolStripMenuItem,
            this.toolStripMenuItem5});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(885, 48);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cadastrosToolStripMenuItem
            // 
            this.cadastrosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frotaToolStripMenuItem,
            this.toolStripSeparator1,
            this.motoristasToolStripMenuItem,
            this.clientesToolStripMenuItem,
            this.destinosToolStripMenuItem,
            this.contasBancáriasToolStripMenuItem,
            this.filiaisToolStripMenuItem});
            this.cadastrosToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cadastrosToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.cadastrosToolStripMenuItem.Image = global::Turismo.Properties.Resources.INDBUL2A;
            this.cadastrosToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cadastrosToolStripMenuItem.Name = "cadastrosToolStripMenuItem";
            this.cadastrosToolStripMenuItem.Size = new System.Drawing.Size(90, 19);
            this.cadastrosToolStripMenuItem.Text = "&Cadastros";
            // 
            // frotaToolStripMenuItem
            // 
            this.frotaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frotaToolStripMenuItem1,
            this.acessóriosDeFrotaToolStripMenuItem,
            this.tiposDeFrotaToolStripMenuItem});
            this.frotaToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.frotaToolStripMenuItem.Image = global::Turismo.Properties.Resources.bus1;
            this.frotaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.frotaToolStripMenuItem.Name = "frotaToolStripMenuItem";
            this.frotaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.frotaToolStripMenuItem.Text = "Frota";
            this.frotaToolStripMenuItem.Click += new System.EventHandler(this.frotaToolStripMenuItem_Click);
            // 
            // frotaToolStripMenuItem1
            // 
            this.frotaToolStripMenuItem1.Image = global::Turismo.Properties.Resources.onibus_escolar2;
            this.frotaToolStripMenuItem1.Name = "frotaToolStripMenuItem1";
            this.frotaToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.frotaToolStripMenuItem1.Text = "Frota";
            this.frotaToolStripMenuItem1.Click += new System.EventHandler(this.frotaToolStripMenuItem1_Click);
            // 
            // acessóriosDeFrotaToolStripMenuItem
            // 
            this.acessóriosDeFrotaToolStripMenuItem.Image = global::Turismo.Properties.Resources._5;
            this.acessóriosDeFrotaToolStripMenuItem.Name = "acessóriosDeFrotaToolStripMenuItem";
            this.acessóriosDeFrotaToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.acessóriosDeFrotaToolStripMenuItem.Text = "Acessórios de Frota";
            this.acessóriosDeFrotaToolStripMenuItem.Click += new System.EventHandler(this.acessóriosDeFrotaToolStripMenuItem_Click);
            // 
            // tiposDeFrotaToolStripMenuItem
            // 
            this.tiposDeFrotaToolStripMenuItem.Image = global::Turismo.Properties.Resources.ur_guest;
            this.tiposDeFrotaToolStripMenuItem.Name = "tiposDeFrotaToolStripMenuItem";
            this.tiposDeFrotaToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.tiposDeFrotaToolStripMenuItem.Text = "Tipos de Frota";
            this.tiposDeFrotaToolStripMenuItem.Click += new System.EventHandler(this.tiposDeFrotaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // motoristasToolStripMenuItem
            // 
            this.motoristasToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.motoristasToolStripMenuItem.Image = global::Turismo.Properties.Resources._5;
            this.motoristasToolStripMenuItem.Name = "motoristasToolStripMenuItem";
            this.motoristasToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.motoristasToolStripMenuItem.Text = "Motoristas";
            this.motoristasToolStripMenuItem.Click += new System.EventHandler(this.motoristasToolStripMenuItem_Click);
            // 
            // clientesToolStripMenuItem
            // 
            this.clientesToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.clientesToolStripMenuItem.Image = global::Turismo.Properties.Resources._30;
            this.clientesToolStripMenuItem.Name = "clientesToolStripMenuItem";
            this.clientesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.clientesToolStripMenuItem.Text = "Clientes";
            this.clientesToolStripMenuItem.Click += new System.EventHandler(this.clientesToolStripMenuItem_Click);
            // 
            // destinosToolStripMenuItem
            // 
            this.destinosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.destinosToolStripMenuItem.Image = global::Turismo.Properties.Resources._94;
            this.destinosToolStripMenuItem.Name = "destinosToolStripMenuItem";
            this.destinosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.destinosToolStripMenuItem.Text = "Destinos";
            this.destinosToolStripMenuItem.Click += new System.EventHandler(this.destinosToolStripMenuItem_Click);
            // 
            // contasBancáriasToolStripMenuItem
            // 
            this.contasBancáriasToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.contasBancáriasToolStripMenuItem.Image = global::Turismo.Properties.Resources._13;
            this.contasBancáriasToolStripMenuItem.Name = "contasBancáriasToolStripMenuItem";
            this.contasBancáriasToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.contasBancáriasToolStripMenuItem.Text = "Contas Bancárias";
            this.contasBancáriasToolStripMenuItem.Click += new System.EventHandler(this.contasBancáriasToolStripMenuItem_Click);
            // 
            // filiaisToolStripMenuItem
            // 
            this.filiaisToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.filiaisToolStripMenuItem.Image = global::Turismo.Properties.Resources._5;
            this.filiaisToolStripMenuItem.Name = "filiaisToolStripMenuItem";
            this.filiaisToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.filiaisToolStripMenuItem.Text = "Filiais";
            this.filiaisToolStripMenuItem.Click += new System.EventHandler(this.filiaisToolStripMenuItem_Click);
            // 
            // viagensTurismoToolStripMenuItem
            // 
            this.viagensTurismoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contratosDeFretamentoToolStripMenuItem,
            this.toolStripMenuItem4,
            this.suprimentosToolStripMenuItem,
            this.itensDeDespesasDeViagemToolStripMenuItem,
            this.tiposEMotivosDeViagemToolStripMenuItem,
            this.itensDoContratoToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.relatóriosDeViagensToolStripMenuItem,
            this.toolStripMenuItem1,
            this.conferênciaToolStripMenuItem,
            this.agendaToolStripMenuItem});
            this.viagensTurismoToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.viagensTurismoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.viagensTurismoToolStripMenuItem.Image = global::Turismo.Properties.Resources.INDBUL2A;
            this.viagensTurismoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viagensTurismoToolStripMenuItem.Name = "viagensTurismoToolStripMenuItem";
            this.viagensTurismoToolStripMenuItem.Size = new System.Drawing.Size(126, 19);
            this.viagensTurismoToolStripMenuItem.Text = "&Viagens Turismo";
            // 
            // contratosDeFretamentoToolStripMenuItem
            // 
            this.contratosDeFretamentoToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.contratosDeFretamentoToolStripMenuItem.Image = global::Turismo.Properties.Resources._94;
            this.contratosDeFretamentoToolStripMenuItem.Name = "contratosDeFretamentoToolStripMenuItem";
            this.contratosDeFretamentoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.contratosDeFretamentoToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.contratosDeFretamentoToolStripMenuItem.Text = "Contratos de Fretamento";
            this.contratosDeFretamentoToolStripMenuItem.Click += new System.EventHandler(this.contratosDeFretamentoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(239, 6);
            // 
            // suprimentosToolStripMenuItem
            // 
            this.suprimentosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.suprimentosToolStripMenuItem.Image = global::Turismo.Properties.Resources.xicara;
            this.suprimentosToolStripMenuItem.Name = "suprimentosToolStripMenuItem";
            this.suprimentosToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.suprimentosToolStripMenuItem.Text = "Suprimentos de Viagem";
            this.suprimentosToolStripMenuItem.Click += new System.EventHandler(this.suprimentosToolStripMenuItem_Click);
            // 
            // itensDeDespesasDeViagemToolStripMenuItem
            // 
            this.itensDeDespesasDeViagemToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.itensDeDespesasDeViagemToolStripMenuItem.Image = global::Turismo.Properties.Resources._13;
            this.itensDeDespesasDeViagemToolStripMenuItem.Name = "itensDeDespesasDeViagemToolStripMenuItem";
            this.itensDeDespesasDeViagemToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.itensDeDespesasDeViagemToolStripMenuItem.Text = "Itens de Despesas de Viagem";
            this.itensDeDespesasDeViagemToolStripMenuItem.Click += new System.EventHandler(this.itensDeDespesasDeViagemToolStripMenuItem_Click);
            // 
            // tiposEMotivosDeViagemToolStripMenuItem
            // 
            this.tiposEMotivosDeViagemToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.tiposEMotivosDeViagemToolStripMenuItem.Image = global::Turismo.Properties.Resources._126;
            this.tiposEMotivosDeViagemToolStripMenuItem.Name = "tiposEMotivosDeViagemToolStripMenuItem";
            this.tiposEMotivosDeViagemToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.tiposEMotivosDeViagemToolStripMenuItem.Text = "Tipos e Motivos de Viagem";
            this.tiposEMotivosDeViagemToolStripMenuItem.Click += new System.EventHandler(this.tiposEMotivosDeViagemToolStripMenuItem_Click);
            // 
            // itensDoContratoToolStripMenuItem1
            // 
            this.itensDoContratoToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.itensDoContratoToolStripMenuItem1.Image = global::Turismo.Properties.Resources._94;
            this.itensDoContratoToolStripMenuItem1.Name = "itensDoContratoToolStripMenuItem1";
            this.itensDoContratoToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.itensDoContratoToolStripMenuItem1.Text = "Itens do Contrato";
            this.itensDoContratoToolStripMenuItem1.Click += new System.EventHandler(this.itensDoContratoToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(239, 6);
            // 
            // relatóriosDeViagensToolStripMenuItem
            // 
            this.relatóriosDeViagensToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.relatórios01ToolStripMenuItem,
            this.relatórios02ToolStripMenuItem,
            this.relatorios03ToolStripMenuItem,
            this.fidelizaçãoDeClientesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.comissõesDeViagensToolStripMenuItem,
            this.ordensDeServiçoToolStripMenuItem,
            this.clientesAniversariantesToolStripMenuItem});
            this.relatóriosDeViagensToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.relatóriosDeViagensToolStripMenuItem.Image = global::Turismo.Properties.Resources.impressora;
            this.relatóriosDeViagensToolStripMenuItem.Name = "relatóriosDeViagensToolStripMenuItem";
            this.relatóriosDeViagensToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.relatóriosDeViagensToolStripMenuItem.Text = "Relatórios de Viagens";
            // 
            // relatórios01ToolStripMenuItem
            // 
            this.relatórios01ToolStripMenuItem.Image = global::Turismo.Properties.Resources.bus2;
            this.relatórios01ToolStripMenuItem.Name = "relatórios01ToolStripMenuItem";
            this.relatórios01ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.relatórios01ToolStripMenuItem.Text = "Relatório Viagens / Movimento";
            this.relatórios01ToolStripMenuItem.Click += new System.EventHandler(this.relatórios01ToolStripMenuItem_Click);
            // 
            // relatórios02ToolStripMenuItem
            // 
            this.relatórios02ToolStripMenuItem.Image = global::Turismo.Properties.Resources.bus2;
            this.relatórios02ToolStripMenuItem.Name = "relatórios02ToolStripMenuItem";
            this.relatórios02ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.relatórios02ToolStripMenuItem.Text = "Relatório Financeiro";
            this.relatórios02ToolStripMenuItem.Click += new System.EventHandler(this.relatórios02ToolStripMenuItem_Click);
            // 
            // relatorios03ToolStripMenuItem
            // 
            this.relatorios03ToolStripMenuItem.Image = global::Turismo.Properties.Resources.bus2;
            this.relatorios03ToolStripMenuItem.Name = "relatorios03ToolStripMenuItem";
            this.relatorios03ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.relatorios03ToolStripMenuItem.Text = "Relatorios Operacional";
            this.relatorios03ToolStripMenuItem.Click += new System.EventHandler(this.relatorios03ToolStripMenuItem_Click);
            // 
            // fidelizaçãoDeClientesToolStripMenuItem
            // 
            this.fidelizaçãoDeClientesToolStripMenuItem.Image = global::Turismo.Properties.Resources._30;
            this.fidelizaçãoDeClientesToolStripMenuItem.Name = "fidelizaçãoDeClientesToolStripMenuItem";
            this.fidelizaçãoDeClientesToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.fidelizaçãoDeClientesToolStripMenuItem.Text = "Fidelização de Clientes";
            this.fidelizaçãoDeClientesToolStripMenuItem.Click += new System.EventHandler(this.fidelizaçãoDeClientesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(242, 6);
            // 
            // comissõesDeViagensToolStripMenuItem
            // 
            this.comissõesDeViagensToolStripMenuItem.Image = global::Turismo.Properties.Resources.ur_guest;
            this.comissõesDeViagensToolStripMenuItem.Name = "comissõesDeViagensToolStripMenuItem";
            this.comissõesDeViagensToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.comissõesDeViagensToolStripMenuItem.Text = "Comissões de Viagens";
            this.comissõesDeViagensToolStripMenuItem.Click += new System.EventHandler(this.comissõesDeViagensToolStripMenuItem_Click);
            // 
            // ordensDeServiçoToolStripMenuItem
            // 
            this.ordensDeServiçoToolStripMenuItem.Image = global::Turismo.Properties.Resources.ur_guest;
            this.ordensDeServiçoToolStripMenuItem.Name = "ordensDeServiçoToolStripMenuItem";
            this.ordensDeServiçoToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.ordensDeServiçoToolStripMenuItem.Text = "Ordens de Serviço";
            this.ordensDeServiçoToolStripMenuItem.Click += new System.EventHandler(this.ordensDeServiçoToolStripMenuItem_Click);
            // 
            // clientesAniversariantesToolStripMenuItem
            // 
            this.clientesAniversariantesToolStripMenuItem.Image = global::Turismo.Properties.Resources.presente;
            this.clientesAniversariantesToolStripMenuItem.Name = "clientesAniversariantesToolStripMenuItem";
            this.clientesAniversariantesToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.clientesAniversariantesToolStripMenuItem.Text = "Clientes Aniversariantes";
            this.clientesAniversariantesToolStripMenuItem.Click += new System.EventHandler(this.clientesAniversariantesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(239, 6);
            // 
            // conferênciaToolStripMenuItem
            // 
            this.conferênciaToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.conferênciaToolStripMenuItem.Image = global::Turismo.Properties.Resources._26;
            this.conferênciaToolStripMenuItem.Name = "conferênciaToolStripMenuItem";
            this.conferênciaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.conferênciaToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.conferênciaToolStripMenuItem.Text = "Conferências";
            this.conferênciaToolStripMenuItem.Click += new System.EventHandler(this.conferênciaToolStripMenuItem_Click);
            // 
            // agendaToolStripMenuItem
            // 
            this.agendaToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.agendaToolStripMenuItem.Image = global::Turismo.Properties.Resources._376;
            this.agendaToolStripMenuItem.Name = "agendaToolStripMenuItem";
            this.agendaToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.agendaToolStripMenuItem.Text = "Agenda";
            this.agendaToolStripMenuItem.Click += new System.EventHandler(this.agendaToolStripMenuItem_Click);
            // 
            // transferToolStripMenuItem
            // 
            this.transferToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contratosToolStripMenuItem,
            this.contratantesToolStripMenuItem});
            this.transferToolStripMenuItem.Enabled = false;
            this.transferToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transferToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.transferToolStripMenuItem.Image = global::Turismo.Properties.Resources.INDBUL2A;
            this.transferToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.transferToolStripMenuItem.Name = "transferToolStripMenuItem";
            this.transferToolStripMenuItem.Size = new System.Drawing.Size(79, 19);
            this.transferToolStripMenuItem.Text = "Transfer";
            // 
            // contratosToolStripMenuItem
            // 
            this.contratosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.contratosToolStripMenuItem.Image = global::Turismo.Properties.Resources._376;
            this.contratosToolStripMenuItem.Name = "contratosToolStripMenuItem";
            this.contratosToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.contratosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.contratosToolStripMenuItem.Text = "Contratos";
            this.contratosToolStripMenuItem.Click += new System.EventHandler(this.contratosToolStripMenuItem_Click);
            // 
            // contratantesToolStripMenuItem
            // 
            this.contratantesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contratantesToolStripMenuItem1,
            this.agenciaToolStripMenuItem,
            this.naviosToolStripMenuItem,
            this.serviçosToolStripMenuItem,
            this.tiposDePassagensToolStripMenuItem,
            this.toolStripSeparator2,
            this.itensDoContratoToolStripMenuItem});
            this.contratantesToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.contratantesToolStripMenuItem.Image = global::Turismo.Properties.Resources._123;
            this.contratantesToolStripMenuItem.Name = "contratantesToolStripMenuItem";
            this.contratantesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.contratantesToolStripMenuItem.Text = "Cadastros";
            this.contratantesToolStripMenuItem.Click += new System.EventHandler(this.contratantesToolStripMenuItem_Click);
            // 
            // contratantesToolStripMenuItem1
            // 
            this.contratantesToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.contratantesToolStripMenuItem1.Image = global::Turismo.Properties.Resources._30;
            this.contratantesToolStripMenuItem1.Name = "contratantesToolStripMenuItem1";
            this.contratantesToolStripMenuItem1.Size = new System.Drawing.Size(204, 22);
            this.contratantesToolStripMenuItem1.Text = "Contratantes/Agências";
            this.contratantesToolStripMenuItem1.Click += new System.EventHandler(this.contratantesToolStripMenuItem1_Click);
            // 
            // agenciaToolStripMenuItem
            // 
            this.agenciaToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.agenciaToolStripMenuItem.Image = global::Turismo.Properties.Resources._30;
            this.agenciaToolStripMenuItem.Name = "agenciaToolStripMenuItem";
            this.agenciaToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.agenciaToolStripMenuItem.Text = "Agências";
            this.agenciaToolStripMenuItem.Click += new System.EventHandler(this.agenciaToolStripMenuItem_Click);
            // 
            // naviosToolStripMenuItem
            // 
            this.naviosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.naviosToolStripMenuItem.Image = global::Turismo.Properties.Resources.navio;
            this.naviosToolStripMenuItem.Name = "naviosToolStripMenuItem";
            this.naviosToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.naviosToolStripMenuItem.Text = "Navios";
            this.naviosToolStripMenuItem.Click += new System.EventHandler(this.naviosToolStripMenuItem_Click);
            // 
            // serviçosToolStripMenuItem
            // 
            this.serviçosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.serviçosToolStripMenuItem.Image = global::Turismo.Properties.Resources._5;
            this.serviçosToolStripMenuItem.Name = "serviçosToolStripMenuItem";
            this.serviçosToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.serviçosToolStripMenuItem.Text = "Serviços";
            this.serviçosToolStripMenuItem.Click += new System.EventHandler(this.serviçosToolStripMenuItem_Click);
            // 
            // tiposDePassagensToolStripMenuItem
            // 
            this.tiposDePassagensToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.tiposDePassagensToolStripMenuItem.Image = global::Turismo.Properties.Resources._35;
            this.tiposDePassagensToolStripMenuItem.Name = "tiposDePassagensToolStripMenuItem";
            this.tiposDePassagensToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.tiposDePassagensToolStripMenuItem.Text = "Tipos de Passagens";
            this.tiposDePassagensToolStripMenuItem.Click += new System.EventHandler(this.tiposDePassagensToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(201, 6);
            // 
            // itensDoContratoToolStripMenuItem
            // 
            this.itensDoContratoToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.itensDoContratoToolStripMenuItem.Image = global::Turismo.Properties.Resources._941;
            this.itensDoContratoToolStripMenuItem.Name = "itensDoContratoToolStripMenuItem";
            this.itensDoContratoToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.itensDoContratoToolStripMenuItem.Text = "Itens do Contrato";
            this.itensDoContratoToolStripMenuItem.Click += new System.EventHandler(this.itensDoContratoToolStripMenuItem_Click);
            // 
            // opçõesToolStripMenuItem
            // 
            this.opçõesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conexãoBancoDeDadosToolStripMenuItem,
            this.usuáriosToolStripMenuItem,
            this.valorDeComissõesToolStripMenuItem,
            this.toolStripSeparator3,
            this.loginUsuarioToolStripMenuItem,
            this.alterarSenhaToolStripMenuItem});
            this.opçõesToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opçõesToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.opçõesToolStripMenuItem.Image = global::Turismo.Properties.Resources.INDBUL2A;
            this.opçõesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.opçõesToolStripMenuItem.Name = "opçõesToolStripMenuItem";
            this.opçõesToolStripMenuItem.Size = new System.Drawing.Size(75, 19);
            this.opçõesToolStripMenuItem.Text = "&Opções";
            // 
            // conexãoBancoDeDadosToolStripMenuItem
            // 
            this.conexãoBancoDeDadosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.conexãoBancoDeDadosToolStripMenuItem.Image = global::Turismo.Properties.Resources.visor47;
            this.conexãoBancoDeDadosToolStripMenuItem.Name = "conexãoBancoDeDadosToolStripMenuItem";
            this.conexãoBancoDeDadosToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.conexãoBancoDeDadosToolStripMenuItem.Text = "Conexão Banco de Dados";
            this.conexãoBancoDeDadosToolStripMenuItem.Click += new System.EventHandler(this.conexãoBancoDeDadosToolStripMenuItem_Click);
            // 
            // usuáriosToolStripMenuItem
            // 
            this.usuáriosToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.usuáriosToolStripMenuItem.Image = global::Turismo.Properties.Resources._5;
            this.usuáriosToolStripMenuItem.Name = "usuáriosToolStripMenuItem";
            this.usuáriosToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.usuáriosToolStripMenuItem.Text = "Cadastro de Usuários";
            this.usuáriosToolStripMenuItem.Click += new System.EventHandler(this.usuáriosToolStripMenuItem_Click);
            // 
            // valorDeComissõesToolStripMenuItem
            // 
            this.valorDeComissõesToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.valorDeComissõesToolStripMenuItem.Image = global::Turismo.Properties.Resources._5;
            this.valorDeComissõesToolStripMenuItem.Name = "valorDeComissõesToolStripMenuItem";
            this.valorDeComissõesToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.valorDeComissõesToolStripMenuItem.Text = "Valor de Comissões";
            this.valorDeComissõesToolStripMenuItem.Click += new System.EventHandler(this.valorDeComissõesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(216, 6);
            // 
            // loginUsuarioToolStripMenuItem
            // 
            this.loginUsuarioToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.loginUsuarioToolStripMenuItem.Image = global::Turismo.Properties.Resources._781;
            this.loginUsuarioToolStripMenuItem.Name = "loginUsuarioToolStripMenuItem";
            this.loginUsuarioToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.loginUsuarioToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.loginUsuarioToolStripMenuItem.Text = "Login Usuário";
            this.loginUsuarioToolStripMenuItem.Click += new System.EventHandler(this.loginUsuarioToolStripMenuItem_Click);
            // 
            // alterarSenhaToolStripMenuItem
            // 
            this.alterarSenhaToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.alterarSenhaToolStripMenuItem.Image = global::Turismo.Properties.Resources._31;
            this.alterarSenhaToolStripMenuItem.Name = "alterarSenhaToolStripMenuItem";
            this.alterarSenhaToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.alterarSenhaToolStripMenuItem.Text = "Alterar Senha de Usuário";
            this.alterarSenhaToolStripMenuItem.Click += new System.EventHandler(this.alterarSenhaToolStripMenuItem_Click);
            // 
            // finalizarToolStripMenuItem
            // 
            this.finalizarToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.finalizarToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.finalizarToolStripMenuItem.Image = global::Turismo.Properties.Resources.INDBUL2A;
            this.finalizarToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.finalizarToolStripMenuItem.Name = "finalizarToolStripMenuItem";
            this.finalizarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.finalizarToolStripMenuItem.Size = new System.Drawing.Size(100, 19);
            this.finalizarToolStripMenuItem.Text = "&Finalizar F11";
            this.finalizarToolStripMenuItem.Click += new System.EventHandler(this.finalizarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(12, 4);
            // 
            // btnLoginUsuario
            // 
            this.btnLoginUsuario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoginUsuario.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoginUsuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.btnLoginUsuario.Image = global::Turismo.Properties.Resources._5;
            this.btnLoginUsuario.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoginUsuario.Location = new System.Drawing.Point(364, 20);
            this.btnLoginUsuario.Name = "btnLoginUsuario";
            this.btnLoginUsuario.Size = new System.Drawing.Size(115, 27);
            this.btnLoginUsuario.TabIndex = 2;
            this.btnLoginUsuario.Text = "Login F10";
            this.btnLoginUsuario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoginUsuario.UseVisualStyleBackColor = true;
            this.btnLoginUsuario.Click += new System.EventHandler(this.btnLoginUsuario_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::Turismo.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(541, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(235, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnTurismo
            // 
            this.btnTurismo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTurismo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTurismo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.btnTurismo.Image = global::Turismo.Properties.Resources._94;
            this.btnTurismo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTurismo.Location = new System.Drawing.Point(10, 20);
            this.btnTurismo.Name = "btnTurismo";
            this.btnTurismo.Size = new System.Drawing.Size(115, 27);
            this.btnTurismo.TabIndex = 4;
            this.btnTurismo.Text = "Turismo F2";
            this.btnTurismo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTurismo.UseVisualStyleBackColor = true;
            this.btnTurismo.Click += new System.EventHandler(this.btnTurismo_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransfer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.btnTransfer.Image = global::Turismo.Properties.Resources._94;
            this.btnTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransfer.Location = new System.Drawing.Point(128, 20);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(115, 27);
            this.btnTransfer.TabIndex = 5;
            this.btnTransfer.Text = "Transfer F3";
            this.btnTransfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnConferencia
            // 
            this.btnConferencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConferencia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.btnConferencia.Image = global::Turismo.Properties.Resources._94;
            this.btnConferencia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConferencia.Location = new System.Drawing.Point(246, 20);
            this.btnConferencia.Name = "btnConferencia";
            this.btnConferencia.Size = new System.Drawing.Size(115, 27);
            this.btnConferencia.TabIndex = 7;
            this.btnConferencia.Text = "Conferência F9";
            this.btnConferencia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConferencia.UseVisualStyleBackColor = true;
            this.btnConferencia.Click += new System.EventHandler(this.btnConferencia_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(87)))), ((int)(((byte)(96)))));
            this.panel1.Controls.Add(this.lblServidor);
            this.panel1.Controls.Add(this.lblUsuario);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 402);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 44);
            this.panel1.TabIndex = 9;
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidor.ForeColor = System.Drawing.Color.White;
            this.lblServidor.Location = new System.Drawing.Point(12, 24);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(64, 16);
            this.lblServidor.TabIndex = 1;
            this.lblServidor.Text = "Servidor:";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.ForeColor = System.Drawing.Color.White;
            this.lblUsuario.Location = new System.Drawing.Point(12, 5);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(59, 16);
            this.lblUsuario.TabIndex = 0;
            this.lblUsuario.Text = "Usuário:";
            // 
            // uPAXToolStripMenuItem
            // 
            this.uPAXToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastroClientesToolStripMenuItem});
            this.uPAXToolStripMenuItem.Enabled = false;
            this.uPAXToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.uPAXToolStripMenuItem.Image = global::Turismo.Properties.Resources.INDBUL2A;
            this.uPAXToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uPAXToolStripMenuItem.Name = "uPAXToolStripMenuItem";
            this.uPAXToolStripMenuItem.Size = new System.Drawing.Size(60, 19);
            this.uPAXToolStripMenuItem.Text = "UPAX";
            // 
            // cadastroClientesToolStripMenuItem
            // 
            this.cadastroClientesToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cadastroClientesToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.cadastroClientesToolStripMenuItem.Image = global::Turismo.Properties.Resources._30;
            this.cadastroClientesToolStripMenuItem.Name = "cadastroClientesToolStripMenuItem";
            this.cadastroClientesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cadastroClientesToolStripMenuItem.Text = "Cadastro Clientes";
            this.cadastroClientesToolStripMenuItem.Click += new System.EventHandler(this.cadastroClientesToolStripMenuItem_Click);
            // 
            // FrmMenuP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.BackgroundImage = global::Turismo.Properties.Resources.estrada_foto;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(885, 446);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnConferencia);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnTurismo);
            this.Controls.Add(this.btnLoginUsuario);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMenuP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sistema Turismo.";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMenuP_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cadastrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem motoristasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opçõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conexãoBancoDeDadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finalizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientesToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem destinosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viagensTurismoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contratosDeFretamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frotaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tiposDeFrotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acessóriosDeFrotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suprimentosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contasBancáriasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filiaisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiposEMotivosDeViagemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conferênciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuáriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loginUsuarioToolStripMenuItem;
        private System.Windows.Forms.Button btnLoginUsuario;
        private System.Windows.Forms.ToolStripMenuItem alterarSenhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contratantesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contratantesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem naviosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contratosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem itensDoContratoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviçosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agendaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valorDeComissõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem relatóriosDeViagensToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatórios01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatórios02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatorios03ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem comissõesDeViagensToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ordensDeServiçoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientesAniversariantesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem itensDeDespesasDeViagemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itensDoContratoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fidelizaçãoDeClientesToolStripMenuItem;
        private System.Windows.Forms.Button btnTurismo;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Button btnConferencia;
        private System.Windows.Forms.ToolStripMenuItem tiposDePassagensToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblServidor;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem uPAXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroClientesToolStripMenuItem;
    }
}
