/*
 * Builds the operational trip reports for a date range. Each report button builds a SQL "where"
 * fragment and an "order by" clause as text, asks Contrato.listarData for the matching contracts,
 * and selects an embedded RDLC report and its parameters on reportViewer1. It then points
 * ContratoBindingSource at the resulting list and refreshes the viewer. The designer registers
 * that binding source as the report's only data source, "DataSet1", so each report shows whatever
 * list was assigned to it last. Load fills the driver combo and sets which buttons are enabled
 * from the Perfil flags, and closing the form releases the viewer's sandbox domain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmContratosRelatorio03 : Form
    {
        /// <summary>
        /// The controls are created, placed and wired to the handlers below by InitializeComponent
        /// in the designer part of this class.
        /// </summary>
        private Button btnTipoViagem;
        private Button btnSegmentos;
        private Button btnComissoes;
        private GroupBox gboxPeriodo;
        private DateTimePicker txtDataInicial;
        private Label label66;
        private Label label67;
        private DateTimePicker txtDataFinal;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private BindingSource ContratoBindingSource;
        private Button btnEmissor;
        private Button btnViagem1;
        private Button btnMotorista;
        private GroupBox groupBox1;
        private ComboBox cboMotorista;
        private Label label1;

        public FrmContratosRelatorio03()
        {
            // Must run before any control is used, since it builds the controls and attaches the
            // Load, FormClosing and Click handlers.
            InitializeComponent();
        }

        private void FrmContratoRelatorio03_Load(object sender, EventArgs e)
        {
            // Runs before the permission checks, so the driver combo is filled for every profile.
            carregarMotorista();
            // The order matters: without Perfil.relatorios five buttons are disabled, then
            // qualidade re-enables btnViagem1 and contrato re-enables btnEmissor. btnMotorista is
            // not touched by any of these checks.
            if (Perfil.relatorios == false)
            {
                btnComissoes.Enabled = false;
                btnEmissor.Enabled = false;
                btnSegmentos.Enabled = false;
                btnTipoViagem.Enabled = false;
                btnViagem1.Enabled = false;
            }
            if (Perfil.qualidade == true)
            {
                btnViagem1.Enabled = true;
            }
            if (Perfil.contrato == true)
            {
                btnEmissor.Enabled = true;
            }
        }

        private void btnComissoes_Click(object sender, EventArgs e)
        {
            string compara = "";
            // Sorting by tipocli first lets the report group rows by client type, with departure
            // date inside each group.
            string ordem = " order by tipocli, c.dataSaida";

            // Both picker texts go through dataBD before being placed in the query, and "between"
            // includes both bound days.
            string di = Negocio.Validacoes.dataBD(txtDataInicial.Text);
            string df = Negocio.Validacoes.dataBD(txtDataFinal.Text);

            compara = " where c.dataSaida between '" + di + "' and '" + df + "'";

            // Only contracts with situacao CONFIRMADA reach the report.
            compara = compara + " and c.situacao = 'CONFIRMADA'";

            Contrato cont = new Contrato();
            List<Contrato> listaC = new List<Contrato>();

            // Same listarData flags as the segment, trip type, emissor and driver reports; only
            // btnViagem1_Click passes true as the third argument.
            listaC = cont.listarData(compara, ordem, false,false,1);
            // The total is summed in memory from the returned rows; e.g. values 150.5 and 49.5
            // give 200, sent as "200", and an empty list sends "0".
            double valorT = 0;
            foreach (Contrato c in listaC)
            {
                valorT = valorT + c.valorCombinado;
            }

            string titulo = "Faturamento no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text + "";

            // Set again on every click because the other buttons replace the viewer's report
            // resource.
            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoTipoCliente.rdlc";

            var parameters = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("titulo", titulo),
                new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorT.ToString())
            };

            // Parameter names here have to match the ones declared in the selected RDLC, and they
            // are set before the data and the refresh.
            reportViewer1.LocalReport.SetParameters(parameters);

            // Because the binding source itself is the report's DataSet1, swapping its DataSource
            // is what feeds the new rows to the viewer.
            ContratoBindingSource.DataSource = listaC;

            reportViewer1.RefreshReport();
        }

        private void btnSegmentos_Click(object sender, EventArgs e)
        {
            string compara = "";
            // Same flow as btnComissoes_Click, but grouped by motivoviagem and rendered with the
            // segment report.
            string ordem = " order by c.motivoviagem, c.dataSaida";

            string di = Negocio.Validacoes.dataBD(txtDataInicial.Text);
            string df = Negocio.Validacoes.dataBD(txtDataFinal.Text);

            compara = " where c.dataSaida between '" + di + "' and '" + df + "'";

            compara = compara + " and c.situacao = 'CONFIRMADA'";

            Contrato cont = new Contrato();
            List<Contrato> listaC = new List<Contrato>();

            listaC = cont.listarData(compara, ordem, false,false,1);
            double valorT = 0;
            foreach (Contrato c in listaC)
            {
                valorT = valorT + c.valorCombinado;
            }

            string titulo = "Faturamento no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text + "";

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoSegmento.rdlc";

            var parameters = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("titulo", titulo),
                new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorT.ToString())
            };

            reportViewer1.LocalReport.SetParameters(parameters);

            ContratoBindingSource.DataSource = listaC;

            reportViewer1.RefreshReport();
        }

        private void btnTipoViagem_Click(object sender, EventArgs e)
        {
            string compara = "";
            // Same flow again, ordered by tipoviagem for the trip-type report.
            string ordem = " order by c.tipoviagem, c.dataSaida";

            string di = Negocio.Validacoes.dataBD(txtDataInicial.Text);
            string df = Negocio.Validacoes.dataBD(txtDataFinal.Text);

            compara = " where c.dataSaida between '" + di + "' and '" + df + "'";

            compara = compara + " and c.situacao = 'CONFIRMADA'";

            Contrato cont = new Contrato();
            List<Contrato> listaC = new List<Contrato>();

            listaC = cont.listarData(compara, ordem, false,false,1);
            double valorT = 0;
            foreach (Contrato c in listaC)
            {
                valorT = valorT + c.valorCombinado;
            }

            string titulo = "Faturamento no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text + "";

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoTipoViagem.rdlc";

            var parameters = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("titulo", titulo),
                new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorT.ToString())
            };

            reportViewer1.LocalReport.SetParameters(parameters);

            ContratoBindingSource.DataSource = listaC;

            reportViewer1.RefreshReport();
        }

        private void FrmContratoRelatorio03_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the sandbox AppDomain that LocalReport uses to evaluate report expressions
            // when the form closes.
            reportViewer1.LocalReport.ReleaseSandboxAppDomain();
        }

        private void btnEmissor_Click(object sender, EventArgs e)
        {
            string compara = "";
            string ordem = " order by c.emissor, c.dataSaida";

            string di = Negocio.Validacoes.dataBD(txtDataInicial.Text);
            string df = Negocio.Validacoes.dataBD(txtDataFinal.Text);

            compara = " where c.dataSaida between '" + di + "' and '" + df + "'";

            compara = compara + " and c.situacao = 'CONFIRMADA'";

            // This is reached without the relatorios flag only when Perfil.contrato re-enabled the
            // button, and it limits the rows to contracts whose emissor is the current user.
            // Single quotes are doubled ("a'b" becomes "a''b"), and a null user becomes an empty
            // string.
            if (Perfil.relatorios == false)
            {
                compara = compara + " and c.emissor = '" + (Perfil.usuario ?? "").Replace("'", "''") + "'";
            }

            Contrato cont = new Contrato();
            List<Contrato> listaC = new List<Contrato>();

            listaC = cont.listarData(compara, ordem, false,false,1);
            // Unlike the other reports, the total comes from somarValores with the same filter
            // instead of summing listaC.
            double valorT = cont.somarValores(compara);

            string titulo = "Faturamento por Emissor no período de " + txtDataInicial.Text + " à " + txtDataFinal.Text + "";

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoEmissor.rdlc";

            var parameters = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("titulo", titulo),
                new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorT.ToString())
            };

            reportViewer1.LocalReport.SetParameters(parameters);

            ContratoBindingSource.DataSource = listaC;

            reportViewer1.RefreshReport();
        }

        private void btnViagem1_Click(object sender, EventArgs e)
        {
            string compara = "";
            string ordem = " order by c.dataSaida";

            string di = Negocio.Validacoes.dataBD(txtDataInicial.Text);
            string df = Negocio.Validacoes.dataBD(txtDataFinal.Text);

            // Adds the viagem1 = 1 condition so only first-trip contracts are listed.
            compara = " where c.dataSaida between '" + di + "' and '" + df + "' and viagem1 = 1";

            compara = compara + " and c.situacao = 'CONFIRMADA'";

            Contrato cont = new Contrato();
            List<Contrato> listaC = new List<Contrato>();

            listaC = cont.listarData(compara, ordem, true,false,1);

            // The filter is rebuilt without viagem1, so somarViagens counts all confirmed
            // contracts in the range, not just first trips.
            compara = " where c.dataSaida between '" + di + "' and '" + df + "' and c.situacao = 'CONFIRMADA'";

            int viagens;
            viagens = cont.somarViagens(compara);

            // valorTotal is always sent as "0" for this report.
            double valorT = 0;

            string titulo = "Clientes de 1ª Viagem - Período de " + txtDataInicial.Text + " à " + txtDataFinal.Text + "";

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoPrimeiraViagem.rdlc";

            var parameters = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("titulo", titulo),
                new Microsoft.Reporting.WinForms.ReportParameter("valorTotal", valorT.ToString()),
                new Microsoft.Reporting.WinForms.ReportParameter("viagens", viagens.ToString())
            };

            reportViewer1.LocalReport.SetParameters(parameters);
            ContratoBindingSource.DataSource = listaC;

            reportViewer1.RefreshReport();
        }

        private void ContratoBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void btnMotorista_Click(object sender, EventArgs e)
        {
            string compara = "";
            string ordem = " order by c.dataSaida";

            string di = Negocio.Validacoes.dataBD(txtDataInicial.Text);
            string df = Negocio.Validacoes.dataBD(txtDataFinal.Text);

            // SelectedValue is the driver id, because carregarMotorista sets ValueMember to "id".
            // It is inserted into the query without quotes, as a number.
            string idmotorista = cboMotorista.SelectedValue.ToString();
            compara = " where c.dataSaida between '" + di + "' and '" + df + "'";

            // Matches the driver in either slot, and unlike the other reports there is no situacao
            // filter, so contracts in every state are included.
            compara = compara + " and (c.idmotorista1 = " + idmotorista + " or c.idmotorista2 = " + idmotorista + ")";

            Contrato cont = new Contrato();
            List<Contrato> listaC = new List<Contrato>();

            listaC = cont.listarData(compara, ordem, false,false,1);

            List<Contrato> listaM = new List<Contrato>();

            // Counters for the report parameters detalhes, f08 and procedim, accumulated over the
            // rows added to listaM.
            var totF08 = 0;
            var totDet = 0;
            var totProc = 0;
            foreach (Contrato c in listaC)
            {
                // Only the slot-1 fields are copied into a fresh Contrato, so each report row
                // carries just this driver's data and the slot-2 fields stay at their defaults.
                if (c.idMotorista1 == int.Parse(idmotorista))
                {
                    Contrato m = new Contrato();
                    m.idMotorista1 = c.idMotorista1;
                    m.motorista1 = c.motorista1;
                    m.dataSaida = c.dataSaida;
                    m.contrato = c.contrato;
                    m.carro = c.carro;
                    m.motorista1F08 = c.motorista1F08;
                    m.motorista1Proced = c.motorista1Proced;
                    m.motorista1Verif = c.motorista1Verif;
                    // A row counts when its value differs from the exact text "Não verificou" or
                    // "Não". For example, a Verif of "Não verificou" on one row and any other text
                    // on another gives totDet 1.
                    if (m.motorista1Verif != "Não verificou") { totDet += 1; }
                    if (m.motorista1F08 != "Não") { totF08 += 1; }
                    if (m.motorista1Proced != "Não") { totProc += 1; }

                    listaM.Add(m);
                }
                // The query matches either slot, so this branch adds the contracts where the driver
                // is in slot 2.
                if (c.idMotorista2 == int.Parse(idmotorista))
                {
                    Contrato m = new Contrato();
                    m.idMotorista2 = c.idMotorista2;
                    m.motorista2 = c.motorista2;
                    m.dataSaida = c.dataSaida;
                    m.contrato = c.contrato;
                    m.carro = c.carro;
                    m.motorista2F08 = c.motorista2F08;
                    m.motorista2Proced = c.motorista2Proced;
                    m.motorista2Verif = c.motorista2Verif;
                    if (m.motorista2Verif != "Não verificou") { totDet += 1; }
                    if (m.motorista2F08 != "Não") { totF08 += 1; }
                    if (m.motorista2Proced != "Não") { totProc += 1; }
                    // If the driver fills both slots of the same contract, both branches run, two
                    // rows are added and each is counted.
                    listaM.Add(m);
                }
            }

            // The title uses the combo's display text, which is the driver's nome.
            string titulo = "Motorista: " + cboMotorista.Text + " - Período de " + txtDataInicial.Text + " à " + txtDataFinal.Text + "";

            reportViewer1.LocalReport.ReportEmbeddedResource = "Turismo.Interface.ReportContratoMotoristas.rdlc";

            var parameters = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("titulo", titulo),
                new Microsoft.Reporting.WinForms.ReportParameter("detalhes", totDet.ToString()),
                new Microsoft.Reporting.WinForms.ReportParameter("f08", totF08.ToString()),
                new Microsoft.Reporting.WinForms.ReportParameter("procedim", totProc.ToString())
            };

            reportViewer1.LocalReport.SetParameters(parameters);

            // The report is bound to listaM, one row per appearance of the driver, not to the raw
            // listaC.
            ContratoBindingSource.DataSource = listaM;

            reportViewer1.RefreshReport();
        }

        private void carregarMotorista()
        {
            // Loads every driver, since the filter is empty, sorted by nome. ValueMember and
            // DisplayMember must name properties of the listed objects, because btnMotorista_Click
            // reads the id through SelectedValue.
            Motorista mot = new Motorista();
            string comparar = "";
            string ordem = "order by nome";

            cboMotorista.DataSource = mot.listar(comparar, ordem);
            cboMotorista.ValueMember = "id";
            cboMotorista.DisplayMember = "nome";
        }
    }
}
