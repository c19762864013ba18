/*
 * Checks the accessories screen through its own controls. An add with an empty box is refused, two
 * names are saved, and the grid lists them in alphabetical order. Clicking the delete cell of the
 * second row asks for confirmation and then removes that row.
 */
using System.Windows.Forms;
using Turismo.Interface;
using Xunit;

namespace Turismo.Tests
{
    [Collection("banco")]
    public class AcessoriosTests
    {
        [Fact]
        public void CadastraListaOrdenadoEExcluiAcessorios()
        {
            // The four queued answers match the four boxes in order: the refusal, the two save
            // confirmations, and Yes for the delete question.
            using (FrmAcessorios form = new FrmAcessorios())
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                form.Show();
                TextBox txt = form.Campo<TextBox>("txtAcessorio");
                Button adicionar = form.Campo<Button>("btnAdicionar");
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");

                adicionar.PerformClick();
                Assert.Equal("Necessário especificar Acessório...", msg.Ultima);

                txt.Text = "TV";
                adicionar.PerformClick();
                txt.Text = "AR CONDICIONADO";
                adicionar.PerformClick();
                Assert.Equal("OK! Novo registrado gravado com sucesso...", msg.Ultima);
                Assert.Equal(new[] { "AR CONDICIONADO", "TV" }, grid.Coluna(1));

                // Row 1 holds "TV" because the grid is sorted with "AR CONDICIONADO" first.
                grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 1);
                Assert.Equal("Confirma exclusão do acessório TV?", msg.Ultima);
                Assert.Equal(new[] { "AR CONDICIONADO" }, grid.Coluna(1));
                form.Close();
            }
        }
    }
}
