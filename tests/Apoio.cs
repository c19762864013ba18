/*
 * Starts the SqlServer.dll process once for every test in the "banco" collection, each time with a
 * fresh database file in a unique temp folder. It reads back the port the process reports,
 * rebuilds BD.mdb with that port through sqlite3, and calls Program.conectar. Mensagens answers
 * and records message boxes. Tela reaches private form fields by name and raises protected control
 * events through reflection, so tests can drive screens as a user would. Cenario seeds entities
 * only when the tables are empty. Parallelization is turned off because the database, BD.mdb and
 * the open forms are shared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Turismo.Entidades;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Turismo.Tests
{
    // Sobe o substituto do SQL Server numa porta livre, com um banco novo, e aponta o programa para ele.
    public class ServidorSql : IDisposable
    {
        /// <summary>
        /// Passed to the server process as its last two command-line arguments.
        /// </summary>
        public const string Usuario = "turismo", Senha = "turismo";
        /// <summary>
        /// Computed once for the type by walking up from the test binaries to the folder holding
        /// Turismo.sln.
        /// </summary>
        public static readonly string Raiz = RaizDoProjeto();
        readonly Process processo;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each fixture gets its own folder
        /// for turismo.db, and Dispose removes it.
        /// </summary>
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "turismo-" + Guid.NewGuid().ToString("N"));
        public readonly int Porta;

        public ServidorSql()
        {
            Directory.CreateDirectory(Pasta);
            // Searches every build configuration under bin and takes the most recently written
            // dll. First throws if no build exists.
            string dll = Directory.GetFiles(Path.Combine(Raiz, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // The arguments are 0, the database file, the schema script, the user and the
            // password. The port actually used is taken from the process's first output line
            // rather than fixed here.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet",
                "\"" + dll + "\" 0 \"" + Path.Combine(Pasta, "turismo.db") + "\" \"" + Path.Combine(Raiz, "db", "Turismo.sql") + "\" " + Usuario + " " + Senha)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            processo = Process.Start(psi);
            // ReadLine blocks until the process writes a line. It returns null if output closes
            // first, and that case becomes this exception.
            string linha = processo.StandardOutput.ReadLine() ?? throw new InvalidOperationException("o substituto do SQL Server não subiu");
            // Keeps only the text after the last comma, so a line ending in ",51234" gives port
            // 51234. A non-numeric tail makes int.Parse throw.
            Porta = int.Parse(linha.Substring(linha.LastIndexOf(',') + 1));
            // BD.mdb must carry this server's port, so it is rebuilt before Program.conectar is
            // called.
            CriarBD();
            Program.conectar();
        }

        // BD.mdb ao lado do programa, de db/BD.sql, apontando para a porta deste servidor.
        public void CriarBD()
        {
            // The file sits next to the running executable. Delete does nothing if the file is
            // missing and otherwise clears the previous run's copy, so the script starts from an
            // empty file.
            string bd = Path.Combine(Application.StartupPath, "BD.mdb");
            File.Delete(bd);
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + bd + "\"") { UseShellExecute = false, RedirectStandardInput = true };
            using (Process sqlite = Process.Start(psi))
            {
                sqlite.StandardInput.Write(File.ReadAllText(Path.Combine(Raiz, "db", "BD.sql")));
                // Appended after the script, so it updates the conexao row the script creates. The
                // port is written as quoted text.
                sqlite.StandardInput.WriteLine("update conexao set porta = '" + Porta + "';");
                // Closing stdin ends sqlite3's input so it finishes and exits. WaitForExit makes
                // sure the file is complete before the method returns.
                sqlite.StandardInput.Close();
                sqlite.WaitForExit();
            }
        }

        // Um comando direto no banco, fora das entidades (para provocar um erro, por exemplo).
        public static void Executar(string sql)
        {
            // Opens its own connection from Perfil.conexaoaccess and disposes it afterwards. The
            // affected-row count is discarded, and SQL errors surface as exceptions.
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Perfil.conexaoaccess))
            {
                c.Open();
                new System.Data.SqlClient.SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Pooled connections are cleared first so none stays attached to the process about to
            // be killed.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            // Kill throws InvalidOperationException when the process has already exited, and a
            // still-locked folder raises IOException. Both are ignored so cleanup finishes.
            try { processo.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }

        static string RaizDoProjeto()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent per pass; the first folder containing Turismo.sln wins.
            while (!File.Exists(Path.Combine(dir, "Turismo.sln")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }
    }

    /// <summary>
    /// xUnit creates a single ServidorSql for all classes marked [Collection("banco")] and disposes
    /// it after the last one.
    /// </summary>
    [CollectionDefinition("banco")]
    public class ColecaoBanco : ICollectionFixture<ServidorSql> { }

    // Responde às caixas de mensagem que a tela abre e guarda o texto de cada uma.
    public sealed class Mensagens : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, so it still fires while a modal
        /// message box runs its own loop, every 50 ms.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<DialogResult> respostas = new Queue<DialogResult>();
        public readonly List<string> Textos = new List<string>();

        public Mensagens(params DialogResult[] respostas)
        {
            foreach (DialogResult r in respostas)
            {
                this.respostas.Enqueue(r);
            }
            timer.Tick += (s, e) =>
            {
                // Copied with ToList because setting DialogResult closes the box and changes
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Reads the private msgbox_text field when the box type has it; otherwise it
                    // falls back to the window caption.
                    Textos.Add(texto != null ? (string)texto.GetValue(f) : f.Text);
                    // Answers are consumed in constructor order, and once the queue is empty every
                    // further box gets OK.
                    f.DialogResult = this.respostas.Count > 0 ? this.respostas.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Null while no box has been seen.
        /// </summary>
        public string Ultima => Textos.LastOrDefault();

        /// <summary>
        /// Stops answering, so a box opened after disposal stays open.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }

    public static class Tela
    {
        /// <summary>
        /// GetField with NonPublic does not return private fields declared in base classes, so the
        /// loop climbs until some type declares the name. If none does, tipo becomes null and the
        /// next call throws. The cast throws if the field is not a T.
        /// </summary>
        public static T Campo<T>(this Form form, string nome)
        {
            Type tipo = form.GetType();
            while (tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                tipo = tipo.BaseType;
            }
            return (T)tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Preencher(this Form form, params string[] campos)
        {
            // Arguments come in name/value pairs: ("txtNome", "ANA", "txtCidade", "CURITIBA")
            // fills two boxes. An odd count makes the last campos[i + 1] go out of range.
            for (int i = 0; i < campos.Length; i += 2)
            {
                form.Campo<TextBox>(campos[i]).Text = campos[i + 1];
            }
        }

        public static void Clicar(this Form form, string botao) => form.Campo<Button>(botao).PerformClick();

        /// <summary>
        /// Only works on forms whose tab control field is named tabControl1.
        /// </summary>
        public static void Aba(this Form form, string aba) => form.Campo<TabControl>("tabControl1").SelectedTab = form.Campo<TabPage>(aba);

        public static void Periodo(this Form form, DateTime inicio, DateTime fim)
        {
            form.Campo<DateTimePicker>("txtDataInicial").Value = inicio;
            form.Campo<DateTimePicker>("txtDataFinal").Value = fim;
        }

        /// <summary>
        /// Invokes the protected OnCellClick so CellClick handlers run with these indexes, with no
        /// mouse input or visible grid needed.
        /// </summary>
        public static void ClicarCelula(this DataGridView grid, int coluna, int linha)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        public static void ClicarDuas(this DataGridView grid, int linha)
        {
            // The current cell is moved to the row first, so handlers that read the current cell
            // or row see the same row as the event arguments. Column 1 is used for both.
            grid.CurrentCell = grid.Rows[linha].Cells[1];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, linha) });
        }

        // Quando a tela T abrir (um localizador em ShowDialog, por exemplo), faz nela o que o usuário faria.
        public static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            // Each call gets its own timer. If no visible T ever appears, it keeps ticking.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    // Stopped and disposed before acao runs, so the action happens once even if it
                    // opens further modal loops.
                    timer.Stop();
                    timer.Dispose();
                    acao(form);
                }
            };
            timer.Start();
        }

        // Clica no botão que abre o localizador T, procura o texto e escolhe a primeira linha.
        public static void Escolher<T>(this Form tela, string botao, string busca) where T : Form
        {
            // Registered before the click because PerformClick blocks inside the locator's
            // ShowDialog. The timer then types the search and double-clicks row 0 from within that
            // modal loop.
            AoAbrir<T>(f => { f.Campo<TextBox>("txtLocalizar").Text = busca; f.Campo<DataGridView>("dataGridView1").ClicarDuas(0); });
            tela.Campo<Button>(botao).PerformClick();
        }

        // Sai do campo: o evento Validated do controle.
        public static void Validar(this Control campo)
        {
            // Calls the protected OnValidated directly, so Validated handlers run without any real
            // focus change.
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(campo, new object[] { EventArgs.Empty });
        }

        // O que o substituto do ReportViewer mostra: a grade de um conjunto de dados e o texto dos parâmetros.
        public static DataGridView Grade(this Form form, string conjunto) => (DataGridView)form.Campo<Control>("reportViewer1").Controls[conjunto];

        /// <summary>
        /// Null when reportViewer1 has no child named "parametros".
        /// </summary>
        public static string Parametros(this Form form) => form.Campo<Control>("reportViewer1").Controls["parametros"]?.Text;

        public static List<string> Coluna(this DataGridView grid, int coluna)
        {
            // Convert.ToString turns a null cell value into an empty string, so the list has one
            // entry per row.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[coluna].Value)).ToList();
        }
    }

    // Contratos de janeiro/2027 gravados pelas entidades do programa, para os relatórios e impressões:
    // dois clientes, dois carros, dois motoristas; os contratos 1 e 2 confirmados, o 3 não; despesas
    // nos contratos 1 e 2, um recibo no 1 e um coordenador de vendas.
    static class Cenario
    {
        /// <summary>
        /// Only the four arguments vary. Other text fields get fixed values or empty strings, and
        /// both responsible birth dates get today.
        /// </summary>
        internal static Cliente NovoCliente(string nome, int tipo, DateTime nascto, string email)
        {
            return new Cliente { nome = nome, tipo = tipo, dataCad = DateTime.Now, nascto = nascto, responsavel1Nascto = DateTime.Today,
                responsavel2Nascto = DateTime.Today, cpf = "", cnpj = "", inscEstadual = "", endereco = "RUA DAS FLORES", numero = "100",
                complemento = "", bairro = "CENTRO", cidade = "ARAUCÁRIA", uf = "PR", cep = "83700-000", emailGeral = email, foneComercial = "41 3333-1111",
                foneResidencial = "", foneCelular = "", responsavel1Nome = "", responsavel1Email = "", responsavel1Fone = "", responsavel2Nome = "",
                responsavel2Email = "", responsavel2Fone = "", observacoes = "", bloqueadoMotivo = "", modoContato = "" };
        }

        public static void ContratosDeJaneiro()
        {
            // Tests share one database, so seeding runs only while listarContratos returns no
            // rows.
            if (new Contrato().listarContratos("", "").Count > 0)
            {
                return;
            }
            new CarroTipo().insert(new CarroTipo { tipo = "ÔNIBUS" });
            new CarroTipo().insert(new CarroTipo { tipo = "MICRO" });
            // The ids are read back by type name because the cars need idTipo.
            List<CarroTipo> tipos = new CarroTipo().listar();
            new Carro().insert(new Carro { carro = 12, marca = "MERCEDES", modelo = "O500", placa = "ABC1D23", uf = "PR", carroceria = "", idTipo = tipos.Single(t => t.tipo == "ÔNIBUS").id });
            new Carro().insert(new Carro { carro = 20, marca = "VOLARE", modelo = "W9", placa = "XYZ9A87", uf = "PR", carroceria = "", idTipo = tipos.Single(t => t.tipo == "MICRO").id });
            Cliente empresa = NovoCliente("VIAÇÃO EXEMPLO LTDA", 2, new DateTime(1990, 6, 1), "contato@exemplo.com.br");
            empresa.responsavel1Nome = "MARIA LIMA";
            empresa.responsavel1Nascto = new DateTime(1975, 1, 28);
            new Cliente().insert(empresa);
            new Cliente().insert(NovoCliente("ANA SOUZA", 1, new DateTime(1980, 1, 15), "ana@exemplo.com.br"));
            new Destino().insert(new Destino { destino = "FOZ DO IGUAÇU", pais = "BRASIL", uf = "PR", kms = 640, observacao = "" });
            new Destino().insert(new Destino { destino = "CURITIBA", pais = "BRASIL", uf = "PR", kms = 30, observacao = "" });
            foreach (string nome in new[] { "JOÃO SILVA", "PEDRO COSTA" })
            {
                new Motorista().insert(new Motorista { nome = nome, cnh = "", cnhCategoria = "D", cnhVencto = DateTime.Today, escala = "A",
                    saudeVencto = DateTime.Today, admissao = DateTime.Today, observacao = "" });
            }
            new Usuarios().insert(new Usuarios { usuario = "CARLA", senha = "carla", setor = "VENDAS", vendas = 1, vendasCoord = 1 });
            new ComissaoValor().update(new ComissaoValor { tt = 2, tt_transfer = 1, transfer = 10, coordenador = 0.1 });

            // Single requires exactly one match for each name, which holds right after this
            // seeding.
            int empresaId = new Cliente().listarNome("EXEMPLO").Single().id, anaId = new Cliente().listarNome("ANA").Single().id;
            int foz = new Destino().listarDestino("FOZ").Single().id, curitiba = new Destino().listarDestino("CURITIBA").Single().id;
            // Sorted by name, so [0] is JOÃO SILVA and [1] is PEDRO COSTA.
            List<Motorista> motoristas = new Motorista().listar("", "order by nome");
            Contrato contrato = new Contrato();
            contrato.insert(new Contrato { id = 1, contrato = 1, tipoComissao = 1, idCliente = empresaId, idDestino = foz, carro = 12, situacao = "CONFIRMADA",
                dataSolicitacao = new DateTime(2026, 12, 1), dataSaida = new DateTime(2027, 1, 10), dataRetorno = new DateTime(2027, 1, 12),
                valorCombinado = 5000, emissor = "GERENTE", responsavel = "MARIA LIMA", kms = 640, kmsRodados = 1300, segmento = "EMPRESA", motivoViagem = "TURISMO",
                tipoViagem = "EXCURSÃO", viagem1 = 1, idMotorista1 = motoristas[0].id, motorista1 = motoristas[0].nome, comissaoMot1 = 150,
                idMotorista2 = motoristas[1].id, motorista2 = motoristas[1].nome, comissaoMot2 = 100, motorista1F08 = "Sim", motorista1Proced = "Não", motorista1Verif = "Sim" });
            contrato.insert(new Contrato { id = 2, contrato = 2, tipoComissao = 1, idCliente = anaId, idDestino = curitiba, carro = 20, situacao = "CONFIRMADA",
                dataSolicitacao = new DateTime(2026, 12, 5), dataSaida = new DateTime(2027, 1, 20), dataRetorno = new DateTime(2027, 1, 20),
                valorCombinado = 1000, emissor = "CARLA", kmsRodados = 100, segmento = "ESCOLAR", motivoViagem = "FORMATURA", tipoViagem = "FRETAMENTO",
                idMotorista1 = motoristas[1].id, motorista1 = motoristas[1].nome, comissaoMot1 = 80 });
            // The only unconfirmed contract: situacao SOLICITAÇÃO and contrato 0.
            contrato.insert(new Contrato { id = 3, contrato = 0, tipoComissao = 1, idCliente = empresaId, idDestino = curitiba, carro = 12, situacao = "SOLICITAÇÃO",
                dataSolicitacao = new DateTime(2026, 12, 10), dataSaida = new DateTime(2027, 1, 25), dataRetorno = new DateTime(2027, 1, 25),
                valorCombinado = 800, emissor = "GERENTE", reabrirLicenca = 1 });
            // Contract 1 gets 45.5 + 300 = 345.5 in expenses and contract 2 gets 20.
            new Despesas().insert(new Despesas { contrato = 1, data = new DateTime(2027, 1, 11), item = "PEDÁGIO", descricao = "BR-277", notaf = "123", motorista = motoristas[0].nome, valor = 45.5 });
            new Despesas().insert(new Despesas { contrato = 1, data = new DateTime(2027, 1, 11), item = "COMBUSTÍVEL", descricao = "POSTO", notaf = "", motorista = motoristas[0].nome, valor = 300 });
            new Despesas().insert(new Despesas { contrato = 2, data = new DateTime(2027, 1, 20), item = "PEDÁGIO", descricao = "BR-376", notaf = "", motorista = motoristas[1].nome, valor = 20 });
            // A 2000 entry against contract 1's 5000 leaves 3000 unpaid.
            new Pagamentos().insert(new Pagamentos { contrato = 1, data = new DateTime(2027, 1, 10), valor = 2000, formaPagto = "PIX", referente = "ENTRADA" });
            new Suprimentos().insert(new Suprimentos { suprimento = "ÁGUA MINERAL", tipo = 2, qtde = "24" });
        }
    
        // Os cadastros do transfer: contratante, agência, a saída do navio, o serviço e o tipo de passagem.
        public static void Transfer()
        {
            // Same guard: an existing agency means the transfer records were already seeded.
            if (new T_Agencia().listar().Count > 0)
            {
                return;
            }
            new T_Agencia().insert(new T_Agencia { nome = "MAR AZUL TURISMO", endereco = "AV. ANA COSTA, 10", cidade = "SANTOS", uf = "SP", cnpj = "11.222.333/0001-44", agente = "RITA", observacoes = "", comissao = 10 });
            // The agency id is read back with Single, which relies on the one agency just
            // inserted.
            new T_Navio().insert(new T_Navio { navio = "COSTA FAVOLOSA", roteiro = "SANTOS - BÚZIOS - SANTOS", idAgencia = new T_Agencia().listar().Single().id,
                data_saida = new DateTime(2027, 1, 20), hora_saida = "10:00", data_volta = new DateTime(2027, 1, 27), hora_volta = "08:00", porto = "SANTOS", ativo = 1 });
            new T_Contratante().insert(new T_Contratante { tipo = 1, nome = "PAULO SOUZA", nascto = new DateTime(1970, 3, 3), cpf = "123.456.789-00", cpf_cnpj = "123.456.789-00", fone_celular = "41 99999-1111" });
            new T_Servico().insert(new T_Servico { servico = "PORTO DE SANTOS", embarqueLocal = "RODOFERROVIÁRIA", embarqueApresentacao = "04:30", embarqueSaida = "05:00",
                retornoLocal = "PORTO DE SANTOS", retornoApresentacao = "11:30", retornoSaida = "12:00", saidaLocal = 1 });
            new T_Passagem().insert(new T_Passagem { descricao = "IDA E VOLTA", valor = 180 });
        }
    }
}
