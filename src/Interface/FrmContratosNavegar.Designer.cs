using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmContratosNavegar
    {
        private Label lblRegistro;
        private Button btnAnterior;
        private Button btnProximo;
        private Button btnMontagem;
        private Button btnFinanceiro;
        private Button btnTrafego;
        private Button btnAtualizarConferencias;
        private Button btnFechar;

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
            lblRegistro = new Label();
            btnAnterior = new Button();
            btnProximo = new Button();
            btnMontagem = new Button();
            btnFinanceiro = new Button();
            btnTrafego = new Button();
            btnAtualizarConferencias = new Button();
            btnFechar = new Button();
            SuspendLayout();
            // lblRegistro
            lblRegistro.AutoSize = true;
            lblRegistro.Location = new Point(6, 8);
            lblRegistro.Name = "lblRegistro";
            lblRegistro.Text = "Registro.";
            // btnAnterior
            btnAnterior.Cursor = Cursors.Hand;
            btnAnterior.ForeColor = Color.FromArgb(128, 64, 0);
            btnAnterior.Location = new Point(6, 32);
            btnAnterior.Name = "btnAnterior";
            btnAnterior.Size = new Size(150, 24);
            btnAnterior.Text = "<< Anterior";
            btnAnterior.UseVisualStyleBackColor = true;
            btnAnterior.Click += new System.EventHandler(btnAnterior_Click);
            // btnProximo
            btnProximo.Cursor = Cursors.Hand;
            btnProximo.ForeColor = Color.FromArgb(128, 64, 0);
            btnProximo.Location = new Point(162, 32);
            btnProximo.Name = "btnProximo";
            btnProximo.Size = new Size(150, 24);
            btnProximo.Text = "Próximo >>";
            btnProximo.UseVisualStyleBackColor = true;
            btnProximo.Click += new System.EventHandler(btnProximo_Click);
            // btnMontagem
            btnMontagem.Cursor = Cursors.Hand;
            btnMontagem.ForeColor = Color.FromArgb(128, 64, 0);
            btnMontagem.Location = new Point(6, 62);
            btnMontagem.Name = "btnMontagem";
            btnMontagem.Size = new Size(306, 24);
            btnMontagem.Text = "Enviar p/ Montagem";
            btnMontagem.UseVisualStyleBackColor = true;
            btnMontagem.Click += new System.EventHandler(btnMontagem_Click);
            // btnFinanceiro
            btnFinanceiro.Cursor = Cursors.Hand;
            btnFinanceiro.ForeColor = Color.FromArgb(128, 64, 0);
            btnFinanceiro.Location = new Point(6, 92);
            btnFinanceiro.Name = "btnFinanceiro";
            btnFinanceiro.Size = new Size(306, 24);
            btnFinanceiro.Text = "Enviar p/ Financeiro";
            btnFinanceiro.UseVisualStyleBackColor = true;
            btnFinanceiro.Click += new System.EventHandler(btnFinanceiro_Click);
            // btnTrafego
            btnTrafego.Cursor = Cursors.Hand;
            btnTrafego.ForeColor = Color.FromArgb(128, 64, 0);
            btnTrafego.Location = new Point(6, 122);
            btnTrafego.Name = "btnTrafego";
            btnTrafego.Size = new Size(306, 24);
            btnTrafego.Text = "Enviar p/ Tráfego";
            btnTrafego.UseVisualStyleBackColor = true;
            btnTrafego.Click += new System.EventHandler(btnTrafego_Click);
            // btnAtualizarConferencias
            btnAtualizarConferencias.Cursor = Cursors.Hand;
            btnAtualizarConferencias.ForeColor = Color.FromArgb(128, 64, 0);
            btnAtualizarConferencias.Location = new Point(6, 152);
            btnAtualizarConferencias.Name = "btnAtualizarConferencias";
            btnAtualizarConferencias.Size = new Size(306, 24);
            btnAtualizarConferencias.Text = "Atualizar Conferências";
            btnAtualizarConferencias.UseVisualStyleBackColor = true;
            btnAtualizarConferencias.Click += new System.EventHandler(btnAtualizarConferencias_Click);
            // btnFechar
            btnFechar.Cursor = Cursors.Hand;
            btnFechar.ForeColor = Color.FromArgb(128, 64, 0);
            btnFechar.Location = new Point(212, 186);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(100, 24);
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = true;
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // FrmContratosNavegar
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(318, 216);
            Controls.Add(lblRegistro);
            Controls.Add(btnAnterior);
            Controls.Add(btnProximo);
            Controls.Add(btnMontagem);
            Controls.Add(btnFinanceiro);
            Controls.Add(btnTrafego);
            Controls.Add(btnAtualizarConferencias);
            Controls.Add(btnFechar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmContratosNavegar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Navegar Contratos.";
            Load += new System.EventHandler(FrmContratosNavegar_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
