using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Turismo.Interface
{
    partial class FrmTipoViagem
    {
        private Label label1;
        private DataGridView gridTipos;
        private DataGridViewTextBoxColumn ColumnTipoID;
        private DataGridViewTextBoxColumn ColumnTipo;
        private DataGridViewImageColumn ColumnTipoDelete;
        private TextBox txtTipo;
        private Button btnTipoGravar;
        private Label label2;
        private DataGridView gridMotivos;
        private DataGridViewTextBoxColumn ColumnMotivoID;
        private DataGridViewTextBoxColumn ColumnMotivo;
        private DataGridViewImageColumn ColumnMotivoDelete;
        private TextBox txtMotivo;
        private Button btnMotivoAdicionar;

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
            gridTipos = new DataGridView();
            ColumnTipoID = new DataGridViewTextBoxColumn();
            ColumnTipo = new DataGridViewTextBoxColumn();
            ColumnTipoDelete = new DataGridViewImageColumn();
            txtTipo = new TextBox();
            btnTipoGravar = new Button();
            label2 = new Label();
            gridMotivos = new DataGridView();
            ColumnMotivoID = new DataGridViewTextBoxColumn();
            ColumnMotivo = new DataGridViewTextBoxColumn();
            ColumnMotivoDelete = new DataGridViewImageColumn();
            txtMotivo = new TextBox();
            btnMotivoAdicionar = new Button();
            ((ISupportInitialize)gridTipos).BeginInit();
            ((ISupportInitialize)gridMotivos).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(3, 2);
            label1.Name = "label1";
            label1.Text = "Tipos de Viagem.";
            // 
            // gridTipos
            // 
            gridTipos.AllowUserToAddRows = false;
            gridTipos.AllowUserToDeleteRows = false;
            gridTipos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridTipos.Columns.AddRange(new DataGridViewColumn[] { ColumnTipoID, ColumnTipo, ColumnTipoDelete });
            gridTipos.Cursor = Cursors.Hand;
            gridTipos.Location = new Point(6, 24);
            gridTipos.Name = "gridTipos";
            gridTipos.ReadOnly = true;
            gridTipos.RowHeadersVisible = false;
            gridTipos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridTipos.Size = new Size(286, 249);
            gridTipos.CellClick += new DataGridViewCellEventHandler(gridTipos_CellClick);
            // 
            // ColumnTipoID
            // 
            ColumnTipoID.HeaderText = "Id";
            ColumnTipoID.Name = "ColumnTipoID";
            ColumnTipoID.Visible = false;
            // 
            // ColumnTipo
            // 
            ColumnTipo.HeaderText = "Tipo.";
            ColumnTipo.Name = "ColumnTipo";
            ColumnTipo.Width = 220;
            // 
            // ColumnTipoDelete
            // 
            ColumnTipoDelete.HeaderText = "Excluir";
            ColumnTipoDelete.Image = Properties.Resources._excluir;
            ColumnTipoDelete.Name = "ColumnTipoDelete";
            ColumnTipoDelete.Width = 40;
            // 
            // txtTipo
            // 
            txtTipo.CharacterCasing = CharacterCasing.Upper;
            txtTipo.Location = new Point(6, 280);
            txtTipo.MaxLength = 100;
            txtTipo.Name = "txtTipo";
            txtTipo.Size = new Size(180, 22);
            // 
            // btnTipoGravar
            // 
            btnTipoGravar.Cursor = Cursors.Hand;
            btnTipoGravar.ForeColor = Color.FromArgb(128, 64, 0);
            btnTipoGravar.Image = Properties.Resources._101;
            btnTipoGravar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTipoGravar.Location = new Point(192, 279);
            btnTipoGravar.Name = "btnTipoGravar";
            btnTipoGravar.Size = new Size(100, 24);
            btnTipoGravar.Text = "Gravar";
            btnTipoGravar.UseVisualStyleBackColor = true;
            btnTipoGravar.Click += new System.EventHandler(btnTipoGravar_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(303, 2);
            label2.Name = "label2";
            label2.Text = "Motivos de Viagem.";
            // 
            // gridMotivos
            // 
            gridMotivos.AllowUserToAddRows = false;
            gridMotivos.AllowUserToDeleteRows = false;
            gridMotivos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridMotivos.Columns.AddRange(new DataGridViewColumn[] { ColumnMotivoID, ColumnMotivo, ColumnMotivoDelete });
            gridMotivos.Cursor = Cursors.Hand;
            gridMotivos.Location = new Point(306, 24);
            gridMotivos.Name = "gridMotivos";
            gridMotivos.ReadOnly = true;
            gridMotivos.RowHeadersVisible = false;
            gridMotivos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridMotivos.Size = new Size(286, 249);
            gridMotivos.CellClick += new DataGridViewCellEventHandler(gridMotivos_CellClick);
            // 
            // ColumnMotivoID
            // 
            ColumnMotivoID.HeaderText = "Id";
            ColumnMotivoID.Name = "ColumnMotivoID";
            ColumnMotivoID.Visible = false;
            // 
            // ColumnMotivo
            // 
            ColumnMotivo.HeaderText = "Motivo.";
            ColumnMotivo.Name = "ColumnMotivo";
            ColumnMotivo.Width = 220;
            // 
            // ColumnMotivoDelete
            // 
            ColumnMotivoDelete.HeaderText = "Excluir";
            ColumnMotivoDelete.Image = Properties.Resources._excluir;
            ColumnMotivoDelete.Name = "ColumnMotivoDelete";
            ColumnMotivoDelete.Width = 40;
            // 
            // txtMotivo
            // 
            txtMotivo.CharacterCasing = CharacterCasing.Upper;
            txtMotivo.Location = new Point(306, 280);
            txtMotivo.MaxLength = 100;
            txtMotivo.Name = "txtMotivo";
            txtMotivo.Size = new Size(180, 22);
            // 
            // btnMotivoAdicionar
            // 
            btnMotivoAdicionar.Cursor = Cursors.Hand;
            btnMotivoAdicionar.ForeColor = Color.FromArgb(128, 64, 0);
            btnMotivoAdicionar.Image = Properties.Resources._101;
            btnMotivoAdicionar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMotivoAdicionar.Location = new Point(492, 279);
            btnMotivoAdicionar.Name = "btnMotivoAdicionar";
            btnMotivoAdicionar.Size = new Size(100, 24);
            btnMotivoAdicionar.Text = "Adicionar";
            btnMotivoAdicionar.UseVisualStyleBackColor = true;
            btnMotivoAdicionar.Click += new System.EventHandler(btnMotivoAdicionar_Click);
            // 
            // FrmTipoViagem
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(598, 310);
            Controls.Add(label1);
            Controls.Add(gridTipos);
            Controls.Add(txtTipo);
            Controls.Add(btnTipoGravar);
            Controls.Add(label2);
            Controls.Add(gridMotivos);
            Controls.Add(txtMotivo);
            Controls.Add(btnMotivoAdicionar);
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.FromArgb(0, 64, 128);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmTipoViagem";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tipos e Motivos de Viagem.";
            Load += new System.EventHandler(FrmTipoViagem_Load);
            ((ISupportInitialize)gridTipos).EndInit();
            ((ISupportInitialize)gridMotivos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
