using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Turismo.Interface
{
    partial class FrmImpressao
    {
        private ReportViewer reportViewer1;
        private BindingSource DadosBindingSource;
        private Panel panelPeriodo;
        private Label label1;
        private DateTimePicker txtDataInicial;
        private DateTimePicker txtDataFinal;
        private Button btnRelatorio;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            reportViewer1 = new ReportViewer();
            DadosBindingSource = new BindingSource(components);
            panelPeriodo = new Panel();
            label1 = new Label();
            txtDataInicial = new DateTimePicker();
            txtDataFinal = new DateTimePicker();
            btnRelatorio = new Button();
            ((ISupportInitialize)DadosBindingSource).BeginInit();
            panelPeriodo.SuspendLayout();
            SuspendLayout();
            // 
            // reportViewer1
            // 
            reportViewer1.BackColor = Color.WhiteSmoke;
            reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = DadosBindingSource;
            reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer1.Name = "reportViewer1";
            // 
            // panelPeriodo
            // 
            panelPeriodo.Controls.Add(label1);
            panelPeriodo.Controls.Add(txtDataInicial);
            panelPeriodo.Controls.Add(txtDataFinal);
            panelPeriodo.Controls.Add(btnRelatorio);
            panelPeriodo.Dock = DockStyle.Top;
            panelPeriodo.Name = "panelPeriodo";
            panelPeriodo.Size = new Size(784, 36);
            panelPeriodo.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 10);
            label1.Name = "label1";
            label1.Text = "Período.";
            // 
            // txtDataInicial
            // 
            txtDataInicial.Format = DateTimePickerFormat.Short;
            txtDataInicial.Location = new Point(70, 7);
            txtDataInicial.Name = "txtDataInicial";
            txtDataInicial.Size = new Size(110, 22);
            // 
            // txtDataFinal
            // 
            txtDataFinal.Format = DateTimePickerFormat.Short;
            txtDataFinal.Location = new Point(186, 7);
            txtDataFinal.Name = "txtDataFinal";
            txtDataFinal.Size = new Size(110, 22);
            // 
            // btnRelatorio
            // 
            btnRelatorio.Cursor = Cursors.Hand;
            btnRelatorio.ForeColor = Color.FromArgb(128, 64, 0);
            btnRelatorio.Image = Properties.Resources.impressora9;
            btnRelatorio.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRelatorio.Location = new Point(302, 6);
            btnRelatorio.Name = "btnRelatorio";
            btnRelatorio.Size = new Size(160, 24);
            btnRelatorio.Text = "Atualizar Relatório";
            btnRelatorio.UseVisualStyleBackColor = true;
            btnRelatorio.Click += new System.EventHandler(btnRelatorio_Click);
            // 
            // FrmImpressao
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(reportViewer1);
            Controls.Add(panelPeriodo);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            Name = "FrmImpressao";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new FormClosingEventHandler(FrmImpressao_FormClosing);
            ((ISupportInitialize)DadosBindingSource).EndInit();
            panelPeriodo.ResumeLayout(false);
            panelPeriodo.PerformLayout();
            ResumeLayout(false);
        }
    }
}
