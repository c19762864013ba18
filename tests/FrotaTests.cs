/*
 * Runs the fleet screens from start to finish against the shared ServidorSql database. The tests
 * register a vehicle type, a vehicle with accessories and a driver through their forms, then edit
 * them, find them through the search windows and delete them. Each step fills controls by name
 * with Campo and Preencher and presses buttons with PerformClick. It then checks both the form's
 * grid and the rows read back through the entity classes. Later steps edit, find and delete what
 * earlier steps saved, so the steps in each test must keep their order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;
using Xunit;

namespace Turismo.Tests
{
    /// <summary>
    /// The ServidorSql fixture is created once and shared by every test in the class.
    /// </summary>
    public class FrotaTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// The fixture is taken only so xUnit builds the database before the tests run; nothing is
        /// stored.
        /// </summary>
        public FrotaTests(ServidorSql servidor) { }

        [Fact]
        public void CadastraTipoEVeiculoComAcessoriosAlteraELocaliza()
        {
            // The three accessories must exist before FrmCarro opens, because its checked list is
            // filled with them.
            new Acessorios().insert(new Acessorios { acessorio = "TV" });
            new Acessorios().insert(new Acessorios { acessorio = "AR CONDICIONADO" });
            new Acessorios().insert(new Acessorios { acessorio = "GELADEIRA" });
            // Mensagens receives the answers for the message boxes this test raises, and
            // msg.Ultima exposes the latest text. The final Yes is the answer the delete
            // confirmation gets.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                using (FrmCarroTipo tipos = new FrmCarroTipo())
                {
                    tipos.Show();
                    tipos.Campo<TextBox>("txtTipo").Text = "ÔNIBUS LEITO";
                    tipos.Campo<Button>("btnAdicionar").PerformClick();
                    // Column 1 of the type grid holds the type name, and only the type just added
                    // is listed.
                    Assert.Equal(new[] { "ÔNIBUS LEITO" }, tipos.Campo<DataGridView>("dataGridView1").Coluna(1));
                }

                using (FrmCarro form = new FrmCarro())
                {
                    form.Show();
                    DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                    CheckedListBox acessorios = form.Campo<CheckedListBox>("chkAcessorios");
                    form.Preencher("txtCarro", "12", "txtMarca", "MERCEDES", "txtModelo", "O500", "txtAno", "2015",
                        "txtLotacao", "46", "txtPlaca", "ABC1D23", "txtUf", "PR");
                    // Only one type is registered, so the combo already shows it without any
                    // selection.
                    Assert.Equal("ÔNIBUS LEITO", form.Campo<ComboBox>("comboTipo").Text);
                    acessorios.SetItemChecked(acessorios.Items.IndexOf("AR CONDICIONADO"), true);
                    acessorios.SetItemChecked(acessorios.Items.IndexOf("TV"), true);
                    form.Campo<Button>("btnGravar").PerformClick();
                    Assert.Equal("OK! Veículo gravado com sucesso...", msg.Ultima);

                    // Clicking a cell of row 0 loads that vehicle back into the fields and
                    // re-checks its saved accessories.
                    grid.ClicarCelula(1, 0);
                    Assert.Equal("O500", form.Campo<TextBox>("txtModelo").Text);
                    // The accessories are sorted before comparing, so the assert does not depend
                    // on their order in the list.
                    Assert.Equal(new[] { "AR CONDICIONADO", "TV" }, acessorios.CheckedItems.Cast<string>().OrderBy(a => a));
                    form.Campo<TextBox>("txtLotacao").Text = "44";
                    form.Campo<Button>("btnGravar").PerformClick();
                    // The vehicle is reread by fleet number 12 to prove the second save changed
                    // the row from 46 to 44 seats and kept the type.
                    Carro salvo = new Carro().listarCarro(12).Single();
                    Assert.Equal(44, salvo.lotacao);
                    Assert.Equal("ÔNIBUS LEITO", salvo.tipo);
                    // The grid still has a single row, so saving a loaded vehicle updates it
                    // rather than inserting a copy.
                    Assert.Equal(new[] { "12" }, grid.Coluna(1));
                    Assert.Equal(" *AR CONDICIONADO      *TV      ", new CarroAcessorios().listarStr(12));

                    using (FrmCarroLocalizar localizar = new FrmCarroLocalizar())
                    {
                        // Both ids are zeroed first, so the asserts below prove the double-click
                        // wrote them.
                        Global.id = Global.idCarro = 0;
                        localizar.Show();
                        // The lowercase fragment of the plate ABC1D23 is enough to find the
                        // vehicle.
                        localizar.Campo<TextBox>("txtLocalizar").Text = "abc1";
                        localizar.Campo<DataGridView>("dataGridView1").ClicarDuas(0);
                        Assert.Equal(salvo.id, Global.id);
                        Assert.Equal(salvo.id, Global.idCarro);
                    }

                    // After Novo, saving with only the make filled is rejected for the missing
                    // fleet number, and still only one vehicle exists.
                    form.Campo<Button>("btnNovo").PerformClick();
                    form.Preencher("txtMarca", "VOLVO");
                    form.Campo<Button>("btnGravar").PerformClick();
                    Assert.Equal("Necessário especificar o número da Frota...", msg.Ultima);
                    Assert.Single(new Carro().listar("", ""));

                    // Clicking the delete column of row 0 asks for confirmation, and the Yes
                    // answer removes the vehicle.
                    grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                    Assert.Equal("Confirma exclusão do veículo 12?", msg.Ultima);
                    Assert.Empty(grid.Coluna(1));
                    // The accessory string for vehicle 12 is down to a single space, so the
                    // accessory links went with the vehicle.
                    Assert.Equal(" ", new CarroAcessorios().listarStr(12));
                }
            }
        }

        [Fact]
        public void CadastraAlteraLocalizaEExcluiMotorista()
        {
            // The branch must exist before the form opens, so the branch combo can offer it.
            new Filial().insert(new Filial { filial = "ARAUCÁRIA" });
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmMotorista form = new FrmMotorista())
            {
                form.Show();
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                // The first save is made on an empty form to check that a missing name is rejected
                // before anything is stored.
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("Necessário especificar o Nome do Motorista...", msg.Ultima);

                form.Preencher("txtNome", "JOÃO DA SILVA", "txtCnh", "01234567890", "txtCategoria", "D", "txtFone", "41 3333-0000");
                form.Campo<DateTimePicker>("dtCnhVencto").Value = new DateTime(2028, 1, 31);
                form.Campo<DateTimePicker>("dtSaudeVencto").Value = new DateTime(2027, 6, 30);
                form.Campo<ComboBox>("comboFilial").Text = "ARAUCÁRIA";
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("OK! Motorista gravado com sucesso...", msg.Ultima);

                grid.ClicarCelula(1, 0);
                // Clicking row 0 reloads the saved record, which proves the dates and the branch
                // round-trip through the database.
                Assert.Equal(new DateTime(2028, 1, 31), form.Campo<DateTimePicker>("dtCnhVencto").Value);
                Assert.Equal("ARAUCÁRIA", form.Campo<ComboBox>("comboFilial").Text);
                form.Campo<TextBox>("txtFone").Text = "41 9999-0000";
                form.Campo<Button>("btnGravar").PerformClick();
                // Single works here because this is the only driver. The health date read back
                // shows that updating the phone left the other fields intact.
                Motorista salvo = new Motorista().listar("", "").Single();
                Assert.Equal("41 9999-0000", salvo.fone);
                Assert.Equal(new DateTime(2027, 6, 30), salvo.saudeVencto);

                using (FrmMotoristaLocalizar localizar = new FrmMotoristaLocalizar())
                {
                    Global.id = 0;
                    localizar.Show();
                    // A lowercase part of the name finds JOÃO DA SILVA, and the double-click puts
                    // his id in Global.id.
                    localizar.Campo<TextBox>("txtLocalizar").Text = "silva";
                    localizar.Campo<DataGridView>("dataGridView1").ClicarDuas(0);
                    Assert.Equal(salvo.id, Global.id);
                }

                // The delete column needs the confirmation, which is why the last dialog answer is
                // Yes; afterwards no driver remains.
                grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                Assert.Equal("Confirma exclusão do motorista JOÃO DA SILVA?", msg.Ultima);
                Assert.Empty(new Motorista().listar("", ""));
            }
        }
    }
}
