using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmUsuariosSenhas
    {
        private Label lblUsuario;
        private Label label1;
        private TextBox txtSenha;
        private Label label2;
        private TextBox txtConfirma;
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
            lblUsuario = new Label();
            label1 = new Label();
            txtSenha = new TextBox();
            label2 = new Label();
            txtConfirma = new TextBox();
            btnGravar = new Button();
            SuspendLayout();
            // 
            // lblUsuario
            // 
            lblUsuario.AutoSize = true;
            lblUsuario.Location = new Point(12, 12);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Text = "Usuário:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 40);
            label1.Name = "label1";
            label1.Text = "Nova senha.";
            // 
            // txtSenha
            // 
            txtSenha.Location = new Point(12, 59);
            txtSenha.MaxLength = 50;
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.Size = new Size(200, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 88);
            label2.Name = "label2";
            label2.Text = "Repita a nova senha.";
            // 
            // txtConfirma
            // 
            txtConfirma.Location = new Point(12, 107);
            txtConfirma.MaxLength = 50;
            txtConfirma.Name = "txtConfirma";
            txtConfirma.PasswordChar = '*';
            txtConfirma.Size = new Size(200, 22);
            // 
            // btnGravar
            // 
            btnGravar.Cursor = Cursors.Hand;
            btnGravar.ForeColor = Color.FromArgb(128, 64, 0);
            btnGravar.Location = new Point(116, 142);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(96, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmUsuariosSenhas
            // 
            AcceptButton = btnGravar;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(226, 180);
            Controls.Add(lblUsuario);
            Controls.Add(label1);
            Controls.Add(txtSenha);
            Controls.Add(label2);
            Controls.Add(txtConfirma);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmUsuariosSenhas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Alterar Senha de Usuário.";
            Load += new System.EventHandler(FrmUsuariosSenhas_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
