using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmConexao
    {
        private Label label1;
        private TextBox txtServidor;
        private Label label2;
        private TextBox txtPorta;
        private Label label3;
        private TextBox txtBanco;
        private Label label4;
        private TextBox txtUsuario;
        private Label label5;
        private TextBox txtSenha;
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
            txtServidor = new TextBox();
            label2 = new Label();
            txtPorta = new TextBox();
            label3 = new Label();
            txtBanco = new TextBox();
            label4 = new Label();
            txtUsuario = new TextBox();
            label5 = new Label();
            txtSenha = new TextBox();
            btnGravar = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Text = "Servidor.";
            // 
            // txtServidor
            // 
            txtServidor.Location = new Point(12, 31);
            txtServidor.Name = "txtServidor";
            txtServidor.Size = new Size(240, 22);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 60);
            label2.Name = "label2";
            label2.Text = "Porta.";
            // 
            // txtPorta
            // 
            txtPorta.Location = new Point(12, 79);
            txtPorta.Name = "txtPorta";
            txtPorta.Size = new Size(80, 22);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 108);
            label3.Name = "label3";
            label3.Text = "Banco.";
            // 
            // txtBanco
            // 
            txtBanco.Location = new Point(12, 127);
            txtBanco.Name = "txtBanco";
            txtBanco.Size = new Size(240, 22);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 156);
            label4.Name = "label4";
            label4.Text = "Usuário.";
            // 
            // txtUsuario
            // 
            txtUsuario.Location = new Point(12, 175);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new Size(240, 22);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 204);
            label5.Name = "label5";
            label5.Text = "Senha.";
            // 
            // txtSenha
            // 
            txtSenha.Location = new Point(12, 223);
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.Size = new Size(150, 22);
            // 
            // btnGravar
            // 
            btnGravar.Cursor = Cursors.Hand;
            btnGravar.ForeColor = Color.FromArgb(128, 64, 0);
            btnGravar.Location = new Point(168, 222);
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new Size(84, 26);
            btnGravar.Text = "Gravar";
            btnGravar.UseVisualStyleBackColor = true;
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // FrmConexao
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(266, 280);
            Controls.Add(label1);
            Controls.Add(txtServidor);
            Controls.Add(label2);
            Controls.Add(txtPorta);
            Controls.Add(label3);
            Controls.Add(txtBanco);
            Controls.Add(label4);
            Controls.Add(txtUsuario);
            Controls.Add(label5);
            Controls.Add(txtSenha);
            Controls.Add(btnGravar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmConexao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Conexão Banco de Dados.";
            Load += new System.EventHandler(FrmConexao_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
