/*
 * Lets the user pick a month and render one of three birthday reports for it: the list, mailing
 * labels, or e-mail addresses. Each button follows the same steps. It chooses the embedded report
 * and sets its titulo parameter, then turns the two-digit prefix of the month text into a number
 * from 1 to 12. It fetches the matching Aniversariantes list, binds it to the shared binding
 * source and refreshes the viewer. Load preselects January, so the combo holds one of its twelve
 * items before any click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.DAL;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;

namespace Turismo.Interface
{
    public partial class FrmContratosAniver : Form
    {
        public FrmContratosAniver()
        {
            InitializeComponent();
        }

        private void FrmContratosAniver_Load(object sender, EventArgs e)
        {
            // In a DropDownList combo, setting Text selects the matching item. All three buttons
            // read this text.
            cmbMes.Text = "01 (Janeiro)";
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // The title repeats the combo text as shown, e.g. "Aniversariantes no período de 03
            // (Março)".
            string titulo = "Aniversariantes no período de " + cmbMes.Text;
            // The report definition is set before SetParameters because parameters are checked
            // against the current definition, and all three buttons switch definitions on the same
            // viewer.
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportAniversariantes.rdlc";
            ReportParameter[] parametro = 
            {
                new ReportParameter("titulo", titulo)
            };

            this.reportViewer1.LocalReport.SetParameters(parametro); 

            Aniversariantes aniver = new Aniversariantes();
            List<Aniversariantes> lista = new List<Aniversariantes>();

            int mes = 0;
            // Compares the first two characters of the item text: "03 (Março)" gives "03", so mes
            // = 3. If no branch matches, mes stays 0 and that value is what reaches listar.
            if (cmbMes.Text.Substring(0, 2) == "01") mes = 1;
            else if (cmbMes.Text.Substring(0, 2) == "02") mes = 2;
            else if (cmbMes.Text.Substring(0, 2) == "03") mes = 3;
            else if (cmbMes.Text.Substring(0, 2) == "04") mes = 4;
            else if (cmbMes.Text.Substring(0, 2) == "05") mes = 5;
            else if (cmbMes.Text.Substring(0, 2) == "06") mes = 6;
            else if (cmbMes.Text.Substring(0, 2) == "07") mes = 7;
            else if (cmbMes.Text.Substring(0, 2) == "08") mes = 8;
            else if (cmbMes.Text.Substring(0, 2) == "09") mes = 9;
            else if (cmbMes.Text.Substring(0, 2) == "10") mes = 10;
            else if (cmbMes.Text.Substring(0, 2) == "11") mes = 11;
            else if (cmbMes.Text.Substring(0, 2) == "12") mes = 12;

            lista = aniver.listar(mes);

            // All three reports read from this one binding source, which the designer registers as
            // DataSet1.
            this.AniversariantesBindingSource.DataSource = lista;
            this.reportViewer1.RefreshReport();
        }

        private void btnEtiquetas_Click(object sender, EventArgs e)
        {
            // The label report gets a fixed title that does not include the month.
            string titulo = "Etiquetas";
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportEtiquetasAniver.rdlc";
            ReportParameter[] parametro = 
            {
                new ReportParameter("titulo", titulo)
            };

            this.reportViewer1.LocalReport.SetParameters(parametro);

            Aniversariantes aniver = new Aniversariantes();
            List<Aniversariantes> lista = new List<Aniversariantes>();

            int mes = 0;
            if (cmbMes.Text.Substring(0, 2) == "01") mes = 1;
            else if (cmbMes.Text.Substring(0, 2) == "02") mes = 2;
            else if (cmbMes.Text.Substring(0, 2) == "03") mes = 3;
            else if (cmbMes.Text.Substring(0, 2) == "04") mes = 4;
            else if (cmbMes.Text.Substring(0, 2) == "05") mes = 5;
            else if (cmbMes.Text.Substring(0, 2) == "06") mes = 6;
            else if (cmbMes.Text.Substring(0, 2) == "07") mes = 7;
            else if (cmbMes.Text.Substring(0, 2) == "08") mes = 8;
            else if (cmbMes.Text.Substring(0, 2) == "09") mes = 9;
            else if (cmbMes.Text.Substring(0, 2) == "10") mes = 10;
            else if (cmbMes.Text.Substring(0, 2) == "11") mes = 11;
            else if (cmbMes.Text.Substring(0, 2) == "12") mes = 12;

            // The labels come from the same listar call as the list report; only the report layout
            // differs.
            lista = aniver.listar(mes);

            this.AniversariantesBindingSource.DataSource = lista;
            this.reportViewer1.RefreshReport();
        }

        private void btnEmails_Click(object sender, EventArgs e)
        {
            string titulo = "Emails de Aniversariantes no período de " + cmbMes.Text;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportAniversariantesEmails.rdlc";
            ReportParameter[] parametro = 
            {
                new ReportParameter("titulo", titulo)
            };
            this.reportViewer1.LocalReport.SetParameters(parametro); 

            Aniversariantes aniver = new Aniversariantes();
            List<Aniversariantes> lista = new List<Aniversariantes>();
            int mes = 0;
           
            // Same prefix-to-number mapping as the other two buttons; "12 (Dezembro)" gives mes =
            // 12.
            if (cmbMes.Text.Substring(0, 2) == "01") mes = 1;
            else if (cmbMes.Text.Substring(0, 2) == "02") mes = 2;
            else if (cmbMes.Text.Substring(0, 2) == "03") mes = 3;
            else if (cmbMes.Text.Substring(0, 2) == "04") mes = 4;
            else if (cmbMes.Text.Substring(0, 2) == "05") mes = 5;
            else if (cmbMes.Text.Substring(0, 2) == "06") mes = 6;
            else if (cmbMes.Text.Substring(0, 2) == "07") mes = 7;
            else if (cmbMes.Text.Substring(0, 2) == "08") mes = 8;
            else if (cmbMes.Text.Substring(0, 2) == "09") mes = 9;
            else if (cmbMes.Text.Substring(0, 2) == "10") mes = 10;
            else if (cmbMes.Text.Substring(0, 2) == "11") mes = 11;
            else if (cmbMes.Text.Substring(0, 2) == "12") mes = 12;

            // Calls listarEmails instead of listar, so this report's rows come from a different
            // method of the same entity.
            lista = aniver.listarEmails(mes);

            this.AniversariantesBindingSource.DataSource = lista;
            this.reportViewer1.RefreshReport();
        }
    }
}
