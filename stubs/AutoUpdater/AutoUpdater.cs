// Substituto do AutoUpdater.NET, com só os membros que o menu (FrmMenuP.verificarUpdate) usa: Start lê,
// em segundo plano, o XML de atualização do endereço (<item><version/><url/></item>), compara a versão
// com a do programa e, sendo mais nova, baixa o arquivo indicado em DownloadPath e o executa. Erros só
// aparecem com ReportErrors ligado.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public enum Mode
    {
        Forced
    }

    public static class AutoUpdater
    {
        public static bool ReportErrors;
        public static bool RunUpdateAsAdmin;
        public static bool Mandatory;
        public static Mode UpdateMode;
        public static string DownloadPath;

        public static void Start(string appCast)
        {
            Version atual = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version;
            bool avisar = ReportErrors, administrador = RunUpdateAsAdmin;
            string pasta = DownloadPath;
            new Thread(() =>
            {
                try
                {
                    XElement item = XDocument.Load(appCast).Root;
                    if (new Version(item.Element("version").Value.Trim()) <= atual)
                    {
                        return;
                    }
                    Uri url = new Uri(item.Element("url").Value.Trim());
                    string arquivo = Path.Combine(pasta, Path.GetFileName(url.LocalPath));
                    using (WebClient web = new WebClient())
                    {
                        web.DownloadFile(url, arquivo);
                    }
                    Process.Start(new ProcessStartInfo(arquivo) { UseShellExecute = true, Verb = administrador ? "runas" : "" });
                }
                catch (Exception e)
                {
                    if (avisar)
                    {
                        MessageBox.Show(e.Message, "Atualização", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
