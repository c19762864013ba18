using System;
using System.Windows.Forms;
using Turismo.Interface;

namespace Turismo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmAcessorios());
        }
    }
}
