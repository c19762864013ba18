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
        public const string Usuario = "turismo", Senha = "turismo";
        public static readonly string Raiz = RaizDoProjeto();
        readonly Process processo;
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "turismo-" + Guid.NewGuid().ToString("N"));
        public readonly int Porta;

        public ServidorSql()
        {
            Directory.CreateDirectory(Pasta);
            string dll = Directory.GetFiles(Path.Combine(Raiz, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            ProcessStartInfo psi = new ProcessStartInfo("dotnet",
                "\"" + dll + "\" 0 \"" + Path.Combine(Pasta, "turismo.db") + "\" \"" + Path.Combine(Raiz, "db", "Turismo.sql") + "\" " + Usuario + " " + Senha)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            processo = Process.Start(psi);
            string linha = processo.StandardOutput.ReadLine() ?? throw new InvalidOperationException("o substituto do SQL Server não subiu");
            Porta = int.Parse(linha.Substring(linha.LastIndexOf(',') + 1));
            CriarBD();
            Program.conectar();
        }

        // BD.mdb ao lado do programa, de db/BD.sql, apontando para a porta deste servidor.
        public void CriarBD()
        {
            string bd = Path.Combine(Application.StartupPath, "BD.mdb");
            File.Delete(bd);
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + bd + "\"") { UseShellExecute = false, RedirectStandardInput = true };
            using (Process sqlite = Process.Start(psi))
            {
                sqlite.StandardInput.Write(File.ReadAllText(Path.Combine(Raiz, "db", "BD.sql")));
                sqlite.StandardInput.WriteLine("update conexao set porta = '" + Porta + "';");
                sqlite.StandardInput.Close();
                sqlite.WaitForExit();
            }
        }

        public void Dispose()
        {
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            try { processo.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }

        static string RaizDoProjeto()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Turismo.sln")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }
    }

    [CollectionDefinition("banco")]
    public class ColecaoBanco : ICollectionFixture<ServidorSql> { }

    // Responde às caixas de mensagem que a tela abre e guarda o texto de cada uma.
    public sealed class Mensagens : IDisposable
    {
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
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Textos.Add(texto != null ? (string)texto.GetValue(f) : f.Text);
                    f.DialogResult = this.respostas.Count > 0 ? this.respostas.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public string Ultima => Textos.LastOrDefault();

        public void Dispose() => timer.Dispose();
    }

    public static class Tela
    {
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
            for (int i = 0; i < campos.Length; i += 2)
            {
                form.Campo<TextBox>(campos[i]).Text = campos[i + 1];
            }
        }

        public static void ClicarCelula(this DataGridView grid, int coluna, int linha)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        public static void ClicarDuas(this DataGridView grid, int linha)
        {
            grid.CurrentCell = grid.Rows[linha].Cells[1];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, linha) });
        }

        // Quando a tela T abrir (um localizador em ShowDialog, por exemplo), faz nela o que o usuário faria.
        public static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    acao(form);
                }
            };
            timer.Start();
        }

        public static List<string> Coluna(this DataGridView grid, int coluna)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[coluna].Value)).ToList();
        }
    }
}
