/*
 * Exercises the travel side of the application: the supply, expense, trip type and contract item
 * registers, the vehicle booking calendar with its overlap check, and the UPAX client register
 * with its trips. The form tests drive the screens and then confirm the stored rows through the
 * entity classes. ReservaConflitaSoQuandoOPeriodoSeSobrepoe and ViagensDoClienteVemPorData call
 * the entities directly instead. The Mensagens answers in each test follow the order in which its
 * saves and deletions raise dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;
using Turismo.UPAX;
using Xunit;

namespace Turismo.Tests
{
    public class ViagensTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// The parameter only receives the class-wide ServidorSql shared by these tests.
        /// </summary>
        public ViagensTests(ServidorSql servidor) { }

        /// <summary>
        /// Sets one text box and clicks a button, which is btnAdicionar unless another is named; it
        /// serves both for adding and for renaming.
        /// </summary>
        static void Adicionar(Form form, string campo, string texto, string botao = "btnAdicionar")
        {
            form.Campo<TextBox>(campo).Text = texto;
            form.Campo<Button>(botao).PerformClick();
        }

        [Fact]
        public void CadastraEExcluiSuprimentosEItensDeDespesa()
        {
            // For each form, the answers are OK for the refused empty add, OK for each of the two
            // adds and Yes for the deletion.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes,
                DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                using (FrmSuprimentos form = new FrmSuprimentos())
                {
                    form.Show();
                    DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                    form.Campo<Button>("btnAdicionar").PerformClick();
                    Assert.Equal("Necessário especificar o Suprimento...", msg.Ultima);
                    // The quantity is set before the first add, and the check below reads it on
                    // the ÁGUA MINERAL row.
                    form.Campo<TextBox>("txtQtde").Text = "24";
                    Adicionar(form, "txtSuprimento", "ÁGUA MINERAL");
                    // Index 1 of the type combo is stored as tipo 2, as the listing filtered on
                    // tipo = 2 shows.
                    form.Campo<ComboBox>("comboTipo").SelectedIndex = 1;
                    Adicionar(form, "txtSuprimento", "ADESIVO");
                    // The grid lists by name, so ADESIVO comes first and ÁGUA MINERAL, with its
                    // quantity of 24, sits in row 1.
                    Assert.Equal(new[] { "ADESIVO", "ÁGUA MINERAL" }, grid.Coluna(1));
                    Assert.Equal("24", grid.Coluna(2)[1]);
                    Assert.Equal(new[] { "ADESIVO" }, new Suprimentos().listar(" where tipo = 2").Select(s => s.suprimento));
                    // Row 0 is ADESIVO, so that is the one deleted.
                    grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                    Assert.Equal("Confirma exclusão do suprimento ADESIVO?", msg.Ultima);
                    Assert.Equal(new[] { "ÁGUA MINERAL" }, grid.Coluna(1));
                }
                using (FrmDespesasViagem form = new FrmDespesasViagem())
                {
                    form.Show();
                    DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                    form.Campo<Button>("btnAdicionar").PerformClick();
                    Assert.Equal("Necessário especificar o Item de Despesa...", msg.Ultima);
                    Adicionar(form, "txtDescricao", "PEDÁGIO");
                    Adicionar(form, "txtDescricao", "COMBUSTÍVEL");
                    // After sorting, row 1 is PEDÁGIO, so deleting it leaves only COMBUSTÍVEL in
                    // the table.
                    Assert.Equal(new[] { "COMBUSTÍVEL", "PEDÁGIO" }, grid.Coluna(1));
                    grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 1);
                    Assert.Equal(new[] { "COMBUSTÍVEL" }, new DespesasItens().listar().Select(d => d.descricao));
                }
            }
        }

        [Fact]
        public void CadastraRenomeiaEExcluiTipoEMotivoDeViagem()
        {
            // The answers are OK for adding, renaming and adding a motive, then Yes for each of
            // the two deletions.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes))
            using (FrmTipoViagem form = new FrmTipoViagem())
            {
                form.Show();
                DataGridView tipos = form.Campo<DataGridView>("gridTipos");
                DataGridView motivos = form.Campo<DataGridView>("gridMotivos");
                Adicionar(form, "txtTipo", "EXCURSÃO", "btnTipoGravar");
                // Selecting the row loads the type into the box, so the next save renames it
                // instead of adding a second type.
                tipos.ClicarCelula(1, 0);
                Assert.Equal("EXCURSÃO", form.Campo<TextBox>("txtTipo").Text);
                Adicionar(form, "txtTipo", "EXCURSÃO ESCOLAR", "btnTipoGravar");
                Assert.Equal("OK! Tipo de Viagem gravado com sucesso...", msg.Ultima);
                Assert.Equal(new[] { "EXCURSÃO ESCOLAR" }, new TipoViagem().listar("").Select(t => t.tipo));
                Adicionar(form, "txtMotivo", "FORMATURA", "btnMotivoAdicionar");
                Assert.Equal(new[] { "FORMATURA" }, motivos.Coluna(1));

                // After the type and then the motive are deleted, both the type grid and the
                // motive table are empty.
                tipos.ClicarCelula(tipos.Columns["ColumnTipoDelete"].Index, 0);
                Assert.Equal("Confirma exclusão do tipo EXCURSÃO ESCOLAR?", msg.Ultima);
                motivos.ClicarCelula(motivos.Columns["ColumnMotivoDelete"].Index, 0);
                Assert.Empty(tipos.Coluna(1));
                Assert.Empty(new MotivosViagem().listar(""));
            }
        }

        [Fact]
        public void CadastraAlteraEExcluiItemDoContrato()
        {
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmContratoItens form = new FrmContratoItens())
            {
                form.Show();
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                form.Campo<ComboBox>("comboTitulo").Text = "DO PAGAMENTO";
                // A title alone is refused, because number and text are also required.
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("Necessário especificar Título, Número e Texto do Item...", msg.Ultima);
                form.Preencher("txtNumero", "1", "txtItem", "O pagamento será feito na assinatura.");
                form.Campo<Button>("btnGravar").PerformClick();
                // After the save, the title list holds DO PAGAMENTO once.
                Assert.Equal(new[] { "DO PAGAMENTO" }, form.Campo<ComboBox>("comboTitulo").Items.Cast<string>());

                // Clicking the first row loads the item, so the next save changes it, and only one
                // item is stored afterwards.
                grid.ClicarCelula(1, 0);
                Assert.Equal("O pagamento será feito na assinatura.", form.Campo<TextBox>("txtItem").Text);
                form.Campo<TextBox>("txtItem").Text = "O pagamento será feito em duas parcelas.";
                form.Campo<Button>("btnGravar").PerformClick();
                ContratoItens item = new ContratoItens().listar().Single();
                // The item number is read back as the text "1".
                Assert.Equal(new[] { "DO PAGAMENTO", "1", "O pagamento será feito em duas parcelas." }, new[] { item.titulo, item.numero, item.item });

                grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                Assert.Equal("Confirma exclusão do item DO PAGAMENTO 1?", msg.Ultima);
                Assert.Empty(grid.Coluna(1));
            }
        }

        /// <summary>
        /// Chooses the client, destination and car through their search forms by the terms
        /// "exemplo", "foz" and "12", which match the records inserted at the start of the agenda
        /// test, then sets the dates and saves.
        /// </summary>
        static void Reservar(FrmAgenda form, DateTime saida, DateTime retorno)
        {
            form.Escolher<FrmClienteLocalizar>("btnCliente", "exemplo");
            form.Escolher<FrmDestinoLocalizar>("btnDestino", "foz");
            form.Escolher<FrmCarroLocalizar>("btnCarro", "12");
            form.Campo<DateTimePicker>("dtSaida").Value = saida;
            form.Campo<DateTimePicker>("dtRetorno").Value = retorno;
            form.Campo<Button>("btnGravar").PerformClick();
        }

        [Fact]
        public void AgendaReservaCarroEAvisaQuandoJaReservado()
        {
            // The client, destination, car type and car are inserted directly so the agenda's
            // search forms have something to find; the car takes the id of the only car type.
            new Cliente().insert(new Cliente { nome = "VIAÇÃO EXEMPLO LTDA", dataCad = DateTime.Now, nascto = DateTime.Today,
                responsavel1Nascto = DateTime.Today, responsavel2Nascto = DateTime.Today, cpf = "", cnpj = "", inscEstadual = "",
                endereco = "", numero = "", complemento = "", bairro = "", cidade = "", uf = "", cep = "", emailGeral = "",
                foneComercial = "", foneResidencial = "", foneCelular = "", responsavel1Nome = "", responsavel1Email = "",
                responsavel1Fone = "", responsavel2Nome = "", responsavel2Email = "", responsavel2Fone = "", observacoes = "",
                bloqueadoMotivo = "", modoContato = "" });
            new Destino().insert(new Destino { destino = "FOZ DO IGUAÇU", pais = "BRASIL", uf = "PR", kms = 640, observacao = "" });
            new CarroTipo().insert(new CarroTipo { tipo = "ÔNIBUS" });
            new Carro().insert(new Carro { carro = 12, idTipo = new CarroTipo().listar().Single().id, marca = "MERCEDES", modelo = "O500", placa = "ABC1D23", uf = "PR", carroceria = "" });
            using (Mensagens msg = new Mensagens())
            using (FrmAgenda form = new FrmAgenda())
            {
                form.Show();
                // The calendar range covers January 2027, where both bookings below fall.
                form.Campo<DateTimePicker>("dtInicio").Value = new DateTime(2027, 1, 1);
                form.Campo<DateTimePicker>("dtFim").Value = new DateTime(2027, 1, 31);
                // Saving before choosing client, destination and car is refused.
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("Necessário escolher Cliente, Destino e Carro...", msg.Ultima);

                Reservar(form, new DateTime(2027, 1, 10), new DateTime(2027, 1, 12));
                Assert.Equal("OK! Agendamento gravado com sucesso...", msg.Ultima);
                // 11 January lies within the 10–12 January booking of the same car, so the second
                // booking is refused.
                Reservar(form, new DateTime(2027, 1, 11), new DateTime(2027, 1, 11));
                Assert.Equal("Carro 12 já está reservado neste período, verifique...", msg.Ultima);

                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                // Only the first booking appears in the grid.
                Assert.Equal(new[] { "10/01/2027" }, grid.Coluna(1));
                Assert.Equal(new[] { "VIAÇÃO EXEMPLO LTDA", "FOZ DO IGUAÇU", "12" }, new[] { grid.Rows[0].Cells[3].Value, grid.Rows[0].Cells[4].Value, grid.Rows[0].Cells[5].Value.ToString() });
                // Selecting the booking loads the destination's 640 km and the stored return date.
                grid.ClicarCelula(1, 0);
                Assert.Equal("640", form.Campo<TextBox>("txtKms").Text);
                Assert.Equal(new DateTime(2027, 1, 12), form.Campo<DateTimePicker>("dtRetorno").Value);
            }
        }

        [Fact]
        public void ReservaConflitaSoQuandoOPeriodoSeSobrepoe()
        {
            Agenda agenda = new Agenda();
            agenda.insert(new Agenda { id = agenda.getId(), carro = 30, dataSolicitacao = DateTime.Today,
                dataSaida = new DateTime(2027, 3, 10), dataRetorno = new DateTime(2027, 3, 12) });
            // Builds the overlap filter: a stored booking clashes when it leaves on or before the
            // new return and comes back on or after the new departure. The yyyyMMdd text compares
            // in date order.
            Func<int, int, int> reservas = (saida, retorno) => agenda.reservaCarro("where carro = 30 and dataSaida <= '202703" + retorno.ToString("00")
                + "' and dataRetorno >= '202703" + saida.ToString("00") + "'");
            // Against the 10–12 March booking: 7–9 ends before it (0), 8–10 and 12–15 touch its
            // first and last day (1), 11–11 lies inside it (1), and 13–15 starts after it (0).
            Assert.Equal(new[] { 0, 1, 1, 1, 0 }, new[] { reservas(7, 9), reservas(8, 10), reservas(11, 11), reservas(12, 15), reservas(13, 15) });
        }

        [Fact]
        public void ClienteUpaxComViagensEHistorico()
        {
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmU_Clientes form = new FrmU_Clientes())
            {
                form.Show();
                DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                DataGridView viagens = form.Campo<DataGridView>("gridViagens");
                form.Preencher("txtNome", "CARLOS PEREIRA", "txtCpf", "123.456.789-00", "txtPassaporte", "FX123456", "txtCelular", "41 99999-0000");
                form.Campo<DateTimePicker>("dtPassaporteEmissao").Value = new DateTime(2020, 2, 10);
                form.Campo<DateTimePicker>("dtPassaporteValidade").Value = new DateTime(2030, 2, 9);
                form.Campo<Button>("btnGravar").PerformClick();
                Assert.Equal("OK! Cliente gravado com sucesso...", msg.Ultima);

                form.Preencher("txtViagemDestino", "LISBOA", "txtViagemValor", "3.500,00");
                form.Campo<DateTimePicker>("dtViagemData").Value = new DateTime(2027, 5, 5);
                form.Campo<Button>("btnViagemAdicionar").PerformClick();
                // Cells 1 to 3 of the trip row hold the date, destination and value as displayed.
                Assert.Equal(new[] { "05/05/2027", "LISBOA", "3.500,00" }, viagens.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Take(3).Select(c => c.Value));
                // The history text joins the date, destination and currency value with dashes.
                Assert.Equal("05/05/2027 - LISBOA - R$ 3.500,00", form.Campo<TextBox>("txtHistoricoViagens").Text);

                // The lower-case search finds CARLOS PEREIRA, and clicking the row loads the
                // record with its passport dates.
                form.Campo<TextBox>("txtLocalizar").Text = "carlos";
                grid.ClicarCelula(1, 0);
                Assert.Equal(new DateTime(2030, 2, 9), form.Campo<DateTimePicker>("dtPassaporteValidade").Value);
                form.Campo<TextBox>("txtCelular").Text = "41 98888-0000";
                form.Campo<Button>("btnGravar").PerformClick();
                U_Clientes salvo = new U_Clientes().listar("", "").Single();
                // Saving the changed phone keeps the passport number and issue date stored
                // earlier.
                Assert.Equal(new object[] { "41 98888-0000", "FX123456", new DateTime(2020, 2, 10) }, new object[] { salvo.celular, salvo.passaporte, salvo.passaporte_emissao });

                grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
                Assert.Equal("Confirma exclusão do cliente CARLOS PEREIRA?", msg.Ultima);
                Assert.Empty(grid.Coluna(1));
            }
        }

        [Fact]
        public void ViagensDoClienteVemPorData()
        {
            // sem passaporte: as datas do passaporte ficam vazias
            U_Clientes u = new U_Clientes { nome = "ANA", nascimento = DateTime.Today,
                endereco = "", cpf = "", rg = "", passaporte = "", celular = "", fone_emergencia = "", email = "", observacoes = "", historico = "" };
            Assert.True(u.insert(u));
            int id = u.listar(" where nome = 'ANA'", "").Single().id;
            // With no passport dates given, the validity reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, u.carregar(id).passaporte_validade);
            // Trips are inserted out of date order, and each destination name encodes the month.
            foreach (DateTime data in new[] { new DateTime(2027, 8, 1), new DateTime(2026, 12, 20), new DateTime(2027, 2, 3) })
            {
                new U_ClientesViagens().insert(new U_ClientesViagens { id_cliente = id, destino = "D" + data.Month, data = data, observacoes = "" });
            }
            // lista_viagens comes back by date: December 2026, then February and August 2027.
            Assert.Equal(new[] { "D12", "D2", "D8" }, u.carregar(id).lista_viagens.Select(v => v.destino));
        }
    }
}
