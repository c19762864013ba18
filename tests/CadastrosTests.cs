/*
 * Drives the client, destination, bank-account and branch registration screens through their
 * WinForms controls against the SQL server fixture. It checks both the message texts shown and the
 * records the entity classes read back from the database. Each test opens a form, fills controls
 * by name, and presses buttons through Gravar or PerformClick. It then compares grid columns and
 * reloaded records with the expected values. Prompts are answered by a Mensagens scope built with
 * dialog results listed in the order the test raises its messages.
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
    /// The fixture is shared by every test of this class, so records saved by one test can be seen
    /// by the others.
    /// </summary>
    public class CadastrosTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// Asking for the fixture in the constructor is what makes xUnit build it. The instance is
        /// not kept afterwards.
        /// </summary>
        public CadastrosTests(ServidorSql servidor) { }

        /// <summary>
        /// Every save in this class goes through the form's btnGravar button.
        /// </summary>
        static void Gravar(Form form) => form.Campo<Button>("btnGravar").PerformClick();

        [Fact]
        public void CadastraLocalizaAlteraBloqueiaEExcluiCliente()
        {
            // The four answers line up with the empty-name warning, the first save, the save after
            // editing and the delete confirmation. The delete confirmation is the one that needs
            // Yes.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmCliente form = new FrmCliente())
            {
                form.Show();
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                // Saving with every field empty must be refused with the name warning and leave
                // the grid with no rows.
                Gravar(form);
                Assert.Equal("Necessário especificar o Nome do Cliente...", msg.Ultima);
                Assert.Empty(grid.Coluna(1));

                // Checking rbJuridica is what later reads back as tipo 2 in the reload below.
                form.Campo<RadioButton>("rbJuridica").Checked = true;
                form.Preencher("txtNome", "VIAÇÃO EXEMPLO LTDA", "txtCnpj", "12.345.678/0001-90", "txtEndereco", "RUA DAS FLORES",
                    "txtNumero", "100", "txtCidade", "ARAUCÁRIA", "txtUf", "PR", "txtResponsavel1Nome", "ANA", "txtFoneComercial", "41 3333-1111");
                form.Campo<DateTimePicker>("dtResponsavel1Nascto").Value = new DateTime(1980, 3, 15);
                form.Campo<ComboBox>("comboModoContato").Text = "E-MAIL";
                Gravar(form);
                Assert.Equal("OK! Cliente gravado com sucesso...", msg.Ultima);
                // os textos opcionais que ficam sem valor (null) também gravam
                Assert.True(new Cliente().insert(new Cliente { nome = "OUTRO CLIENTE", dataCad = DateTime.Now, nascto = DateTime.Today,
                    responsavel1Nascto = DateTime.Today, responsavel2Nascto = DateTime.Today }));

                // Lowercase "exemplo" must narrow the grid to the single matching client. This
                // shows that the filter ignores case and matches part of the name, while OUTRO
                // CLIENTE drops out.
                form.Campo<TextBox>("txtLocalizar").Text = "exemplo";
                Assert.Equal(new[] { "VIAÇÃO EXEMPLO LTDA" }, grid.Coluna(1));
                // Clicking column 1 of the first row loads that client into the form. The next two
                // asserts prove that the birth date and the person type survived the round trip.
                grid.ClicarCelula(1, 0);
                Assert.Equal(new DateTime(1980, 3, 15), form.Campo<DateTimePicker>("dtResponsavel1Nascto").Value);
                Assert.True(form.Campo<RadioButton>("rbJuridica").Checked);
                form.Campo<TextBox>("txtFoneComercial").Text = "41 3333-2222";
                form.Campo<CheckBox>("chkBloqueado").Checked = true;
                form.Campo<TextBox>("txtBloqueadoMotivo").Text = "Pagamento em atraso";
                Gravar(form);
                // The id comes from column 0 of the grid row. The checked chkBloqueado box is
                // expected back as bloqueado 1.
                Cliente salvo = new Cliente().carregar(Convert.ToInt32(grid.Rows[0].Cells[0].Value));
                Assert.Equal(new object[] { "41 3333-2222", 1, "Pagamento em atraso", "ANA", "E-MAIL", 2 },
                    new object[] { salvo.foneComercial, salvo.bloqueado, salvo.bloqueadoMotivo, salvo.responsavel1Nome, salvo.modoContato, salvo.tipo });
                // listarid must return exactly one record that agrees with carregar on the blocked
                // flag, its reason and nascto.
                Cliente listado = new Cliente().listarid(salvo.id).Single();
                Assert.Equal(new object[] { 1, "Pagamento em atraso", salvo.nascto }, new object[] { listado.bloqueado, listado.bloqueadoMotivo, listado.nascto });

                using (FrmClienteLocalizar localizar = new FrmClienteLocalizar())
                {
                    // Resetting Global.id to 0 makes the assert prove that the double-click in the
                    // search screen set it, not a value left from earlier.
                    Global.id = 0;
                    localizar.Show();
                    localizar.Campo<TextBox>("txtLocalizar").Text = "viação";
                    localizar.Campo<DataGridView>("dataGridView1").ClicarDuas(0);
                    Assert.Equal(salvo.id, Global.id);
                }

                // Clicking the delete column asks for confirmation by name. After that, only the
                // directly inserted client remains in the table.
                grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                Assert.Equal("Confirma exclusão do cliente VIAÇÃO EXEMPLO LTDA?", msg.Ultima);
                Assert.Equal(new[] { "OUTRO CLIENTE" }, new Cliente().listar("order by nome", "").Select(c => c.nome));
            }
        }

        [Fact]
        public void CadastraDestinoComItinerarioOrdenado()
        {
            // The answers match the itinerary-before-save warning, the save message and the Yes
            // for the stop deletion.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmDestino form = new FrmDestino())
            {
                form.Show();
                DataGridView itinerario = form.Campo<DataGridView>("gridItinerario");
                form.Campo<TextBox>("txtItinerario").Text = "CURITIBA";
                // A stop cannot be added while the destination has no saved record.
                form.Campo<Button>("btnItinerario").PerformClick();
                Assert.Equal("Necessário gravar o Destino antes do itinerário...", msg.Ultima);

                form.Preencher("txtDestino", "FOZ DO IGUAÇU", "txtUf", "PR", "txtPais", "BRASIL", "txtKms", "640");
                Gravar(form);
                Assert.Equal("OK! Destino gravado com sucesso...", msg.Ultima);
                // With numSequencia left alone, each stop goes after the previous ones.
                foreach (string local in new[] { "CURITIBA", "CASCAVEL", "FOZ DO IGUAÇU" })
                {
                    form.Campo<TextBox>("txtItinerario").Text = local;
                    form.Campo<Button>("btnItinerario").PerformClick();
                }
                // With numSequencia at 2 the new stop takes position 2 and the later ones move
                // down, so column 2 reads CURITIBA, GUARAPUAVA, CASCAVEL, FOZ DO IGUAÇU.
                form.Campo<NumericUpDown>("numSequencia").Value = 2;
                form.Campo<TextBox>("txtItinerario").Text = "GUARAPUAVA";
                form.Campo<Button>("btnItinerario").PerformClick();
                Assert.Equal(new[] { "CURITIBA", "GUARAPUAVA", "CASCAVEL", "FOZ DO IGUAÇU" }, itinerario.Coluna(2));

                // Row index 2 is CASCAVEL. The remaining order must persist in what carregar
                // returns.
                itinerario.ClicarCelula(itinerario.Columns["ColumnItinerarioDelete"].Index, 2);
                Assert.Equal("Confirma exclusão do local CASCAVEL do itinerário?", msg.Ultima);
                // The lowercase filter finds the one destination, and the kms typed as "640" comes
                // back as the number 640.
                Destino salvo = new Destino().listarDestino("iguaçu").Single();
                Assert.Equal(640, salvo.kms);
                Assert.Equal(new[] { "CURITIBA", "GUARAPUAVA", "FOZ DO IGUAÇU" }, new Destino().carregar(salvo.id).itinerarios.Select(i => i.itinerario));

                using (FrmDestinoLocalizar localizar = new FrmDestinoLocalizar())
                {
                    Global.id = 0;
                    localizar.Show();
                    localizar.Campo<TextBox>("txtLocalizar").Text = "foz";
                    localizar.Campo<DataGridView>("dataGridView1").ClicarDuas(0);
                    Assert.Equal(salvo.id, Global.id);
                }
            }
        }

        [Fact]
        public void CadastraContaBancariaEFilial()
        {
            // Yes is second, matching the bank-account delete confirmation. The OKs cover the
            // other messages.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.OK))
            {
                using (FrmContaBanco form = new FrmContaBanco())
                {
                    form.Show();
                    DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                    form.Campo<TextBox>("txtConta").Text = "BANCO DO BRASIL AG 1234 CC 5678-9";
                    form.Campo<Button>("btnAdicionar").PerformClick();
                    Assert.Equal(new[] { "BANCO DO BRASIL AG 1234 CC 5678-9" }, grid.Coluna(1));
                    grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                    // The delete click must remove the account from the table, not only from the
                    // grid.
                    Assert.Empty(new ContaBanco().listar());
                }
                using (FrmFilial form = new FrmFilial())
                {
                    form.Show();
                    // The commission is typed with a decimal comma, "2,5".
                    form.Preencher("txtFilial", "ARAUCÁRIA", "txtCnpj", "98.765.432/0001-10", "txtEndereco", "AV. DAS ARAUCÁRIAS",
                        "txtNumero", "2000", "txtCidade", "ARAUCÁRIA", "txtUf", "PR", "txtFone", "41 3642-0000", "txtComissao", "2,5");
                    Gravar(form);
                    Assert.Equal("OK! Filial gravada com sucesso...", msg.Ultima);
                    form.Campo<DataGridView>("dataGridView1").ClicarCelula(1, 0);
                    Assert.Equal("2,50", form.Campo<TextBox>("txtComissao").Text);
                    form.Campo<TextBox>("txtFone").Text = "41 3642-1111";
                    Gravar(form);
                    // Single proves that the second save updated the branch instead of inserting
                    // another one.
                    Filial salva = new Filial().carregar(new Filial().listar().Single().id);
                    Assert.Equal(new object[] { "ARAUCÁRIA", "41 3642-1111", 2.5, "AV. DAS ARAUCÁRIAS" }, new object[] { salva.filial, salva.fone, salva.comissao, salva.endereco });
                }
            }
        }
    }
}
