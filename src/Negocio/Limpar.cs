using System;
using System.Windows.Forms;

namespace Turismo.Negocio
{
    // Das telas de contrato (novo / editar / salvar / cancelar): limpa os campos e troca os botões.
    public class Limpar
    {
        // Limpa os campos de entrada da tela e dos grupos dentro dela; as grades sem DataSource esvaziam.
        public void LimparControles(Form tela) => limparControles(tela);

        void limparControles(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is TextBoxBase)
                {
                    c.Text = "";
                }
                else if (c is ComboBox combo)
                {
                    combo.SelectedIndex = -1;
                    combo.Text = "";
                }
                else if (c is CheckBox chk)
                {
                    chk.Checked = false;
                }
                else if (c is DateTimePicker data)
                {
                    data.Value = DateTime.Today;
                }
                else if (c is DataGridView grade && grade.DataSource == null)
                {
                    grade.Rows.Clear();
                }
                limparControles(c);
            }
        }

        // consulta = true: Novo, Editar, Localizar e Finalizar ativos; false (edição): Salvar e Cancelar.
        public void MudarButton(Form tela, bool consulta)
        {
            foreach (string nome in new[] { "btnNovo", "btnEditar", "btnLocalizar", "btnFinalizar" })
            {
                habilitar(tela, nome, consulta);
            }
            habilitar(tela, "btnSalvar", !consulta);
            habilitar(tela, "btnCancelar", !consulta);
        }

        static void habilitar(Form tela, string nome, bool ativo)
        {
            foreach (Control botao in tela.Controls.Find(nome, true))
            {
                botao.Enabled = ativo;
            }
        }
    }
}
