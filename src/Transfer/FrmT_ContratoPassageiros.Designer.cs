using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Transfer
{
    partial class FrmT_ContratoPassageiros
    {
        private Label label1;
        private TextBox txtPassagNome;
        private Label label2;
        private ComboBox cmbDocumentoTipo;
        private Label label3;
        private TextBox txtPassagRG;
        private Label label4;
        private TextBox txtPassagExpedidor;
        private Label label5;
        private MaskedTextBox txtPassagNascto;
        private Label label6;
        private TextBox txtPassagCelular;
        private Label label7;
        private TextBox txtObservacao;
        private Label label8;
        private ComboBox comboCarro;
        private CheckBox checkReservarPoltrona;
        private ComboBox comboPoltronaNumero;
        private Button btnGravar;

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
            label1 = new Label();
            txtPassagNome = new TextBox();
            label2 = new Label();
            cmbDocumentoTipo = new ComboBox();
            label3 = new Label();
            txtPassagRG = new TextBox();
            label4 = new Label();
            txtPassagExpedidor = new TextBox();
            label5 = new Label();
            txtPassagNascto = new MaskedTextBox();
            label6 = new Label();
            txtPassagCelular = new TextBox();
            label7 = new Label();
            txtObservacao = new TextBox();
            label8 = new Label();
            comboCarro = new ComboBox();
            checkReservarPoltrona = new CheckBox();
            comboPoltronaNumero = new ComboBox();
            btnGravar = new Button();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(6, 6);
            label1.Name = "label1";
            label1.Text = "Nome.";
            // txtPassagNome
            txtPassagNome.CharacterCasing = CharacterCasing.Upper;
            txtPassagNome.Location = new Point(6, 24);
            txtPassagNome.Name = "txtPassagNome";
            txtPassagNome.Size = new Size(300, 22);
            txtPassagNome.MaxLength = 150;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(6, 52);
            label2.Name = "label2";
            label2.Text = "Documento.";
            // cmbDocumentoTipo
            cmbDocumentoTipo.Items.AddRange(new object[] { "RG", "CNH", "PASSAPORTE", "CERTIDÃO" });
            cmbDocumentoTipo.Location = new Point(6, 70);
            cmbDocumentoTipo.Name = "cmbDocumentoTipo";
            cmbDocumentoTipo.Size = new Size(100, 24);
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(112, 52);
            label3.Name = "label3";
            label3.Text = "Número.";
            // txtPassagRG
            txtPassagRG.Location = new Point(112, 70);
            txtPassagRG.Name = "txtPassagRG";
            txtPassagRG.Size = new Size(110, 22);
            txtPassagRG.MaxLength = 20;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(228, 52);
            label4.Name = "label4";
            label4.Text = "Expedidor.";
            // txtPassagExpedidor
            txtPassagExpedidor.CharacterCasing = CharacterCasing.Upper;
            txtPassagExpedidor.Location = new Point(228, 70);
            txtPassagExpedidor.Name = "txtPassagExpedidor";
            txtPassagExpedidor.Size = new Size(78, 22);
            txtPassagExpedidor.MaxLength = 20;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(6, 98);
            label5.Name = "label5";
            label5.Text = "Nascimento.";
            // txtPassagNascto
            txtPassagNascto.Location = new Point(6, 116);
            txtPassagNascto.Name = "txtPassagNascto";
            txtPassagNascto.Size = new Size(90, 22);
            txtPassagNascto.Mask = "00/00/0000";
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(112, 98);
            label6.Name = "label6";
            label6.Text = "Celular.";
            // txtPassagCelular
            txtPassagCelular.Location = new Point(112, 116);
            txtPassagCelular.Name = "txtPassagCelular";
            txtPassagCelular.Size = new Size(110, 22);
            txtPassagCelular.MaxLength = 20;
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(6, 144);
            label7.Name = "label7";
            label7.Text = "Observação.";
            // txtObservacao
            txtObservacao.Location = new Point(6, 162);
            txtObservacao.Name = "txtObservacao";
            txtObservacao.Size = new Size(300, 22);
            txtObservacao.MaxLength = 200;
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(6, 190);
            label8.Name = "label8";
            label8.Text = "Carro.";
            // comboCarro
            comboCarro.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10" });
            comboCarro.Location = new Point(6, 208);
            comboCarro.Name = "comboCarro";
            comboCarro.Size = new Size(60, 24);
            // checkReservarPoltrona
            checkReservarPoltrona.AutoSize = true;
            checkReservarPoltrona.Location = new Point(76, 210);
            checkReservarPoltrona.Name = "checkReservarPoltrona";
            checkReservarPoltrona.Text = "Reservar Poltrona";
            checkReservarPoltrona.CheckedChanged += new System.EventHandler(checkReservarPoltrona_CheckedChanged);
            // comboPoltronaNumero
            comboPoltronaNumero.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50" });
            comboPoltronaNumero.Location = new Point(246, 208);
            comboPoltronaNumero.Name = "comboPoltronaNumero";
            comboPoltronaNumero.Size = new Size(60, 24);
            comboPoltronaNumero.Enabled = false;
            // btnGravar
            btnGravar.Cursor = Cursors.Hand;
            btnGravar.ForeColor = Color.FromArgb(128, 64, 0);
            btnGravar.Image = Properties.Resources._101;
            btnGravar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGravar.Location = new Point(206, 240);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(100, 24);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // FrmT_ContratoPassageiros
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(312, 270);
            Controls.Add(label1);
            Controls.Add(txtPassagNome);
            Controls.Add(label2);
            Controls.Add(cmbDocumentoTipo);
            Controls.Add(label3);
            Controls.Add(txtPassagRG);
            Controls.Add(label4);
            Controls.Add(txtPassagExpedidor);
            Controls.Add(label5);
            Controls.Add(txtPassagNascto);
            Controls.Add(label6);
            Controls.Add(txtPassagCelular);
            Controls.Add(label7);
            Controls.Add(txtObservacao);
            Controls.Add(label8);
            Controls.Add(comboCarro);
            Controls.Add(checkReservarPoltrona);
            Controls.Add(comboPoltronaNumero);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmT_ContratoPassageiros";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Passageiro do Contrato.";
            Load += new System.EventHandler(FrmT_ContratoPassageiros_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
