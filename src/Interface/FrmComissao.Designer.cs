using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmComissao
    {
        private Label label1;
        private TextBox txtTT;
        private Label label2;
        private TextBox txtTTTransfer;
        private Label label3;
        private TextBox txtTransfer;
        private Label label4;
        private TextBox txtCoordenador;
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
            txtTT = new TextBox();
            label2 = new Label();
            txtTTTransfer = new TextBox();
            label3 = new Label();
            txtTransfer = new TextBox();
            label4 = new Label();
            txtCoordenador = new TextBox();
            btnGravar = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Text = "Comissão Turismo (%).";
            // 
            // txtTT
            // 
            txtTT.CharacterCasing = CharacterCasing.Upper;
            txtTT.Location = new Point(12, 31);
            txtTT.Name = "txtTT";
            txtTT.Size = new Size(120, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 60);
            label2.Name = "label2";
            label2.Text = "Comissão Turismo Transfer (%).";
            // 
            // txtTTTransfer
            // 
            txtTTTransfer.CharacterCasing = CharacterCasing.Upper;
            txtTTTransfer.Location = new Point(12, 79);
            txtTTTransfer.Name = "txtTTTransfer";
            txtTTTransfer.Size = new Size(120, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 108);
            label3.Name = "label3";
            label3.Text = "Comissão Transfer (%).";
            // 
            // txtTransfer
            // 
            txtTransfer.CharacterCasing = CharacterCasing.Upper;
            txtTransfer.Location = new Point(12, 127);
            txtTransfer.Name = "txtTransfer";
            txtTransfer.Size = new Size(120, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 156);
            label4.Name = "label4";
            label4.Text = "Coordenador (multiplicador).";
            // 
            // txtCoordenador
            // 
            txtCoordenador.CharacterCasing = CharacterCasing.Upper;
            txtCoordenador.Location = new Point(12, 175);
            txtCoordenador.Name = "txtCoordenador";
            txtCoordenador.Size = new Size(120, 22);
            // 
            // btnGravar
            // 
            btnGravar.Cursor = Cursors.Hand;
            btnGravar.ForeColor = Color.FromArgb(128, 64, 0);
            btnGravar.Image = Properties.Resources._101;
            btnGravar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGravar.Location = new Point(168, 174);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(84, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmComissao
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(266, 230);
            Controls.Add(label1);
            Controls.Add(txtTT);
            Controls.Add(label2);
            Controls.Add(txtTTTransfer);
            Controls.Add(label3);
            Controls.Add(txtTransfer);
            Controls.Add(label4);
            Controls.Add(txtCoordenador);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmComissao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Valor de Comissões.";
            Load += new System.EventHandler(FrmComissao_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
