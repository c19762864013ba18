/*
 * Drives the transfer contract form end to end against the shared database fixture. Each test
 * first builds a saved contract through NovoContrato, then works one tab (passengers, receipts,
 * tickets) or one dialog. It checks both the on-screen fields and what the entity classes read
 * back. xUnit creates a new instance per test, so every test starts after Cenario.Transfer() with
 * the VENDEDOR profile. Forms opened by a button are answered by callbacks registered with
 * Tela.AoAbrir before the click, and message texts are read through msg.Ultima.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Transfer;
using Xunit;

namespace Turismo.Tests
{
    public class TransferContratoTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// The servidor parameter is not used here; it only receives the ServidorSql instance
        /// shared by every test of the class.
        /// </summary>
        public TransferContratoTests(ServidorSql servidor)
        {
            Cenario.Transfer();
            Perfil.usuario = "VENDEDOR";
        }

        // Contrato novo de 05/01 para PAULO SOUZA na saída de 20/01 do COSTA FAVOLOSA, 3 passageiros a 180,00, depósito, saindo de Curitiba.
        static FrmT_Contrato NovoContrato(Mensagens msg)
        {
            FrmT_Contrato form = new FrmT_Contrato();
            form.Show();
            form.Clicar("btnNovo");
            form.Campo<MaskedTextBox>("txtData").Text = "05/01/2027";
            form.Campo<ComboBox>("cboContratante").Text = "PAULO SOUZA";
            form.Campo<ComboBox>("comboNavios").Text = "COSTA FAVOLOSA";
            // Index 0 picks the first sailing listed for the chosen ship; the later checks expect
            // it to be the one of 20/01/2027.
            form.Campo<ComboBox>("cboNavioSaida").SelectedIndex = 0;
            form.Preencher("txtPassageiros", "3", "txtValorPassag", "180");
            // The value field is validated right after it is filled, and the tests then expect
            // txtValorAgencia to read 540,00, that is 3 passengers × 180,00.
            form.Campo<TextBox>("txtValorPassag").Validar();
            form.Campo<RadioButton>("rbtDeposito").Checked = true;
            form.Campo<RadioButton>("rbtCuritiba").Checked = true;
            form.Clicar("btnSalvar");
            // Every caller depends on this save succeeding; if it fails, the helper stops the test
            // here instead of handing back an unsaved form.
            Assert.Equal("OK! Novo registrado gravado com sucesso...", msg.Ultima);
            // The form is returned open and in the saved state, and callers dispose of it through
            // their using block.
            return form;
        }

        [Fact]
        public void NovoContratoComNavioEAgenciaLocalizado()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                // 540,00 is 3 passengers × 180,00.
                Assert.Equal("540,00", form.Campo<TextBox>("txtValorAgencia").Text);
                // The commission of 54,00 is ten percent of the 540,00 agency value, and the
                // sailing date comes from the sailing picked at index 0.
                Assert.Equal(new[] { "MAR AZUL TURISMO", "54,00", "20/01/2027", "PAULO SOUZA" },
                    new[] { "txtAgenciaNome", "txtAgenciaComissaoValor", "txtNavioDataSaida", "txtContratanteNome" }.Select(c => form.Campo<TextBox>(c).Text));
                int numero = int.Parse(form.Campo<TextBox>("txtContrato").Text);
                T_Contrato salvo = new T_Contrato().carregar(int.Parse(form.Campo<TextBox>("txtId").Text));
                // The stored record keeps the deposit choice as pagtoTipo 3, the Curitiba
                // departure as saidaLocal 1 and the total as 540.0.
                Assert.Equal(new object[] { numero, 3, 540.0, 3, 1, "MAR AZUL TURISMO", new DateTime(2027, 1, 5) },
                    new object[] { salvo.contrato, salvo.passageiros, salvo.valor, salvo.pagtoTipo, salvo.saidaLocal, salvo.agenciaNome, salvo.data });
                // The new contract carries the highest number of all contracts listed with an
                // empty filter.
                Assert.Equal(new T_Contrato().listar("").Max(c => c.contrato), numero);
                Assert.True(numero > 0);

                // Starting and then cancelling a new contract leaves the saved one unloaded, so
                // the fields checked below can only come back through the search.
                form.Clicar("btnNovo");
                form.Clicar("btnCancelar");
                // The callback is registered before btnLocalizar is clicked so that it is in place
                // when the search form opens; it filters by the contract number and double-clicks
                // the first row.
                Tela.AoAbrir<FrmT_ContratoLocalizar>(f =>
                {
                    f.Campo<TextBox>("txtLocalizar").Text = numero.ToString();
                    f.Campo<DataGridView>("dataGridView1").ClicarDuas(0);
                });
                form.Clicar("btnLocalizar");
                Assert.Equal(new[] { numero.ToString(), "PAULO SOUZA", "COSTA FAVOLOSA" },
                    new[] { "txtContrato", "txtContratanteNome", "txtNavioNome" }.Select(c => form.Campo<TextBox>(c).Text));
                // The payment radio button is restored from the stored record as well.
                Assert.True(form.Campo<RadioButton>("rbtDeposito").Checked);
            }
        }

        [Fact]
        public void ContratoNaoGravadoNaoImprimeNemGanhaNumero()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmT_Contrato form = new FrmT_Contrato())
            {
                form.Show();
                form.Clicar("btnNovo");
                // Printing is refused while the contract has not been saved.
                form.Clicar("btnContratosImp");
                Assert.Equal("Necessário selecionar contrato...", msg.Ultima);

                // o banco recusa a gravação: o contrato continua sem número e sem registro
                form.Campo<MaskedTextBox>("txtData").Text = "05/01/2027";
                // The trigger aborts every insert into T_Contratos with its own text, so the save
                // fails inside the database.
                ServidorSql.Executar("create trigger recusar before insert on T_Contratos begin select raise(abort, 'gravação recusada'); end");
                try
                {
                    form.Clicar("btnSalvar");
                }
                finally
                {
                    // The trigger is dropped in finally so it cannot outlive this test and block
                    // inserts in the other tests that share the same fixture.
                    ServidorSql.Executar("drop trigger recusar");
                }
                // The database error text reaches the user message.
                Assert.Contains("gravação recusada", msg.Ultima);
                // After the failed save, the id stays empty and the number stays 0.
                Assert.Equal(new[] { "", "0" }, new[] { "txtId", "txtContrato" }.Select(c => form.Campo<TextBox>(c).Text));
            }
        }

        [Fact]
        public void ServicoEscolhidoPreencheEmbarqueERetorno()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                form.Clicar("btnEditar");
                // The departure is switched to Santos before the service is chosen.
                form.Campo<RadioButton>("rbtSantos").Checked = true;
                // Searching for "santos" and double-clicking the first row chooses the PORTO DE
                // SANTOS service.
                Tela.AoAbrir<FrmT_ContratoServicos>(f =>
                {
                    f.Campo<TextBox>("txtLocalizar").Text = "santos";
                    f.Campo<DataGridView>("dataGridView1").ClicarDuas(0);
                });
                form.Clicar("btnServicos");
                // The service's boarding and return times, its boarding place and its presentation
                // time are copied into the contract fields.
                Assert.Equal(new[] { "PORTO DE SANTOS", "05:00", "12:00" }, new[] { "txtServico", "txtEmbarqueHora", "txtRetornoHora" }.Select(c => form.Campo<TextBox>(c).Text));
                Assert.Equal(new[] { "RODOFERROVIÁRIA", "04:30" }, new[] { form.Campo<ComboBox>("cmbEmbarqueLocal").Text, form.Campo<MaskedTextBox>("txtEmbarqueApresenta").Text });
                // Choosing the service puts the departure back on Curitiba, overriding the Santos
                // choice made above.
                Assert.True(form.Campo<RadioButton>("rbtCuritiba").Checked);
            }
        }

        /// <summary>
        /// Adds one passenger with a fixed RG and birth date. A seat of 0 unticks the reservation
        /// box, and the seat is written with two digits, so 7 becomes "07" and 0 becomes "00".
        /// </summary>
        static void Passageiro(FrmT_Contrato form, string nome, int poltrona)
        {
            form.Preencher("txtPassagNome", nome, "txtPassagRG", "12345");
            form.Campo<MaskedTextBox>("txtPassagNascto").Text = "10/05/1980";
            form.Campo<CheckBox>("checkReservarPoltrona").Checked = poltrona > 0;
            form.Campo<ComboBox>("comboCarro").Text = "01";
            form.Campo<ComboBox>("comboPoltronaNumero").Text = poltrona.ToString("00");
            form.Clicar("btnAdicionarPassag");
        }

        [Fact]
        public void PassageirosComPoltronaAlteradosEExcluidos()
        {
            // The answers line up with the dialogs in order: OK for the save in NovoContrato, OK
            // for the seat-taken error and Yes for the deletion.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                form.Aba("tabPassageiros");
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                // a grade de carros conta os passageiros e reservas de todos os contratos da saída
                Func<int[]> carro1 = () => form.Campo<DataGridView>("dataGridCarros").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value.ToString() == "1")
                    .Select(r => new[] { Convert.ToInt32(r.Cells[2].Value), Convert.ToInt32(r.Cells[3].Value) }).SingleOrDefault() ?? new[] { 0, 0 };
                // The same counts are read from the database before anyone is added, so the check
                // below holds whatever other contracts on this sailing already hold.
                T_ContratosCarros carro = new T_ContratosCarros().listar(" where n.data_saida='20270120'", "").SingleOrDefault(c => c.carro == 1);
                int[] antes = carro == null ? new[] { 0, 0 } : new[] { carro.passageiros, carro.reservas };
                Passageiro(form, "ANA SOUZA", 25);
                Passageiro(form, "JOSÉ SOUZA", 0);
                // Seat 25 is already taken by ANA, so PEDRO is refused and never reaches the grid.
                Passageiro(form, "PEDRO SOUZA", 25);
                Assert.StartsWith("ERRO! Carro: 1, Poltrona: 25", msg.Ultima);
                Assert.Equal(new[] { "ANA SOUZA", "JOSÉ SOUZA" }, grid.Coluna(1));
                // ANA and JOSÉ add two passengers and only ANA holds a seat, so the counts rise by
                // 2 and 1; starting from nothing, the grid shows {2, 1}.
                Assert.Equal(new[] { antes[0] + 2, antes[1] + 1 }, carro1());

                // The edit form is answered by changing the cell phone and saving.
                Tela.AoAbrir<FrmT_ContratoPassageiros>(f =>
                {
                    f.Campo<TextBox>("txtPassagCelular").Text = "41 98888-0000";
                    f.Campo<Button>("btnGravar").PerformClick();
                });
                // Row 1 is JOSÉ SOUZA, and after the edit his grid cell 6 shows the new phone.
                grid.ClicarCelula(grid.Columns["ColumnEditar"].Index, 1);
                Assert.Equal("41 98888-0000", grid.Rows[1].Cells[6].Value);

                // Deleting row 0 removes ANA after the confirmation, leaving only JOSÉ.
                grid.ClicarCelula(grid.Columns["ColumnExcluir"].Index, 0);
                Assert.Equal("Confirma exclusão do passageiro ANA SOUZA?", msg.Ultima);
                Assert.Equal(new[] { "JOSÉ SOUZA" }, grid.Coluna(1));
            }
        }

        [Fact]
        public void ColunasDosPassageirosCabemNaGrade()
        {
            using (FrmT_Contrato form = new FrmT_Contrato())
            {
                form.Show();
                form.Aba("tabPassageiros");
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                // The visible column widths must add up to no more than the client width less a
                // vertical scroll bar, so the columns fit without horizontal scrolling even when
                // that bar appears.
                Assert.InRange(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width), 0, grid.ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
            }
        }

        [Fact]
        public void PoltronaDeOutroPassageiroRecusadaNaAlteracao()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                form.Aba("tabPassageiros");
                Passageiro(form, "MARIA LIMA", 7);
                Passageiro(form, "LUCAS LIMA", 8);
                // LUCAS's id is found by name among the passengers of this contract number.
                int lucas = new T_Passageiros().listar(int.Parse(form.Campo<TextBox>("txtContrato").Text)).Single(p => p.nome == "LUCAS LIMA").id;
                // The passenger form is opened directly with the passenger id and the sailing
                // date.
                using (FrmT_ContratoPassageiros dialogo = new FrmT_ContratoPassageiros(lucas, "20/01/2027"))
                {
                    dialogo.Show();
                    dialogo.Campo<ComboBox>("comboPoltronaNumero").Text = "07";
                    dialogo.Clicar("btnGravar");
                    // Seat 7 belongs to MARIA, so moving LUCAS onto it is refused.
                    Assert.StartsWith("ERRO! Carro: 1, Poltrona: 7 já reservada", msg.Ultima);
                    // Seat 8 is LUCAS's own seat, so it does not conflict, and the renamed record
                    // is saved.
                    dialogo.Campo<ComboBox>("comboPoltronaNumero").Text = "08";
                    dialogo.Campo<TextBox>("txtPassagNome").Text = "LUCAS LIMA JR";
                    dialogo.Clicar("btnGravar");
                }
                Assert.Equal("LUCAS LIMA JR", new T_Passageiros().carregar(lucas).nome);
            }
        }

        [Fact]
        public void ReciboComExtensoImpressoEExcluido()
        {
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.Yes, DialogResult.Yes))
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                form.Aba("tabRecibos");
                DataGridView grid = form.Campo<DataGridView>("dataGridRecibos");
                form.Campo<DateTimePicker>("dtReciboData").Value = new DateTime(2027, 1, 6);
                // Validating the date builds txtReciboDataExtenso from 6 January 2027.
                form.Campo<DateTimePicker>("dtReciboData").Validar();
                form.Preencher("txtReciboValor", "300", "txtReciboFormaPagto", "DEPÓSITO", "txtReciboReferente", "SINAL");
                // Validating the value spells 300 as "trezentos reais".
                form.Campo<TextBox>("txtReciboValor").Validar();
                Assert.Equal(new[] { "trezentos reais", "Araucária, 6 de janeiro de 2027" }, new[] { "txtReciboValorExtenso", "txtReciboDataExtenso" }.Select(c => form.Campo<TextBox>(c).Text));
                form.Clicar("btnRecibosAdicionar");
                Assert.Equal(new[] { "SINAL" }, grid.Coluna(3));
                // The paid total reflects the single receipt of 300,00.
                Assert.Equal("R$ 300,00", form.Campo<TextBox>("txtValorPagoRecibos").Text);
                // The print cell opens FrmT_Recibos, which is then taken from the open forms;
                // Single fails if none or more than one is open.
                grid.ClicarCelula(grid.Columns["ColumnRecibosPrint"].Index, 0);
                using (FrmT_Recibos recibo = Application.OpenForms.OfType<FrmT_Recibos>().Single())
                {
                    // The report data holds the receipt value 300, and the parameters carry the
                    // contract's client and the spelled-out value.
                    Assert.Equal(new[] { "300" }, recibo.Grade("DataSet1").Coluna(3));
                    Assert.Contains("contratante: PAULO SOUZA", recibo.Parametros());
                    Assert.Contains("valorExtenso: trezentos reais", recibo.Parametros());
                }
                // Deleting the only receipt empties the grid and brings the paid total back to R$
                // 0,00.
                grid.ClicarCelula(grid.Columns["ColumnRecibosDelete"].Index, 0);
                Assert.Empty(grid.Rows);
                Assert.Equal("R$ 0,00", form.Campo<TextBox>("txtValorPago").Text);
            }
        }

        [Fact]
        public void ContratoEVoucherImpressosComNavioEPassageiros()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                form.Aba("tabPassageiros");
                // One passenger without a seat is enough to fill the printed passenger lists.
                Passageiro(form, "CARLA DIAS", 0);
                form.Clicar("btnContratosImp");
                using (FrmT_ContratoRelatorio contrato = Application.OpenForms.OfType<FrmT_ContratoRelatorio>().Single())
                {
                    Assert.Contains("navioNome: COSTA FAVOLOSA", contrato.Parametros());
                    // This is the 540,00 contract value written out in words.
                    Assert.Contains("valorExtenso1: quinhentos e quarenta reais", contrato.Parametros());
                    Assert.Equal(new[] { "CARLA DIAS" }, contrato.Grade("DataSetPassageiros").Coluna(0));
                }
                form.Clicar("btnVoucher");
                using (FrmT_ContratoVoucher voucher = Application.OpenForms.OfType<FrmT_ContratoVoucher>().Single())
                {
                    Assert.Equal(new[] { "PAULO SOUZA" }, voucher.Grade("DataSet1").Coluna(1));
                    // The voucher shows the ship's route.
                    Assert.Equal(new[] { "SANTOS - BÚZIOS - SANTOS" }, voucher.Grade("DataSet1").Coluna(3));
                    Assert.Equal(new[] { "CARLA DIAS" }, voucher.Grade("DataSetPassageiros").Coluna(0));
                }
            }
        }

        [Fact]
        public void PassagensVendidasDefinemOValorDaAgenciaEAComissao()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmT_Contrato form = NovoContrato(msg))
            {
                form.Aba("tabPassagens");
                form.Campo<ComboBox>("cboPassagem").Text = "IDA E VOLTA";
                form.Campo<NumericUpDown>("numericQtdade").Value = 2;
                form.Campo<NumericUpDown>("numericDesconto").Value = 10;
                // The ticket line totals 350,00 for 2 IDA E VOLTA tickets with a discount of 10.
                form.Clicar("btnPassagemAdicionar");
                Assert.Equal(new[] { "350,00" }, form.Campo<DataGridView>("dataGridView2").Coluna(5));
                // Once a ticket is sold, the agency value follows the ticket total instead of
                // passengers × value, and the commission is ten percent of it: 35,00.
                Assert.Equal(new[] { "350,00", "35,00" }, new[] { "txtValorAgencia", "txtAgenciaComissaoValor" }.Select(c => form.Campo<TextBox>(c).Text));
                // Revalidating the per-passenger value does not bring back the 540,00 of 3 ×
                // 180,00.
                form.Campo<TextBox>("txtValorPassag").Validar();
                Assert.Equal("350,00", form.Campo<TextBox>("txtValorAgencia").Text);
            }
        }
    }
}
