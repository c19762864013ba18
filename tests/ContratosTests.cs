/*
 * Exercises the contract screen FrmContratos and the screens it opens, against the SQL server
 * fixture seeded by Cenario.ContratosDeJaneiro plus one branch and a PEDÁGIO expense item. Tests
 * reach a stored contract through Abrir, which shows the form and selects the contract on the
 * search screen via Localizar. Tela.AoAbrir supplies the actions to perform on the search or
 * navigation screen that the next button click opens. The checks cover saving, search filters,
 * copying, expenses limited to the trip period, receipts, conference history and the print
 * screens. Results are read back through Contrato and through the parameters of the report forms
 * that open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Interface;
using Xunit;

namespace Turismo.Tests
{
    public class ContratosTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// </summary>
        public ContratosTests(ServidorSql servidor)
        {
            Cenario.ContratosDeJaneiro();
            // The branch and the PEDÁGIO item are added only when no branch exists yet. Repeated
            // constructor runs therefore do not duplicate them.
            if (new Filial().listar().Count == 0)
            {
                new Filial().insert(new Filial { filial = "ARAUCÁRIA", cnpj = "98.765.432/0001-10", endereco = "AV. DAS ARAUCÁRIAS", numero = "2000",
                    cidade = "ARAUCÁRIA", uf = "PR", fone = "41 3642-0000", bairro = "", cep = "", inscEstadual = "", email = "" });
                new DespesasItens().insert(new DespesasItens { descricao = "PEDÁGIO" });
            }
            // The emissor of new and copied contracts is expected to be this user name.
            Perfil.usuario = "VENDEDOR";
        }

        // Localizar: filtra na tela de busca, escolhe o registro id e fecha; devolve quantas linhas o filtro deixou.
        static int Localizar(FrmContratos form, int id, Action<Form> filtrar = null)
        {
            int linhas = 0;
            // The callback fills linhas, which is returned after the button click below has opened
            // the search screen.
            Tela.AoAbrir<FrmContratosLocalizar>(f =>
            {
                // A null filter leaves the search screen as it opened.
                filtrar?.Invoke(f);
                DataGridView grid = f.Campo<DataGridView>("dataGridView1");
                // The row count is taken after filtering and before the choice. It is the value
                // the tests compare.
                linhas = grid.Rows.Count;
                // First throws if the filter left no row with this id. Otherwise column 1 of that
                // row becomes the current cell before the screen closes.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == id).Cells[1];
                f.Close();
            });
            form.Clicar("btnLocalizar");
            // This confirms that the contract form loaded the chosen record.
            Assert.Equal(id.ToString(), form.Campo<TextBox>("txtId").Text);
            return linhas;
        }

        /// <summary>
        /// The caller owns the returned form and disposes it in its using block.
        /// </summary>
        static FrmContratos Abrir(int id)
        {
            FrmContratos form = new FrmContratos();
            form.Show();
            Localizar(form, id);
            return form;
        }

        [Fact]
        public void NovoContratoSalvoELocalizadoPorClienteDestinoDataENumero()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmContratos form = new FrmContratos())
            {
                form.Show();
                form.Clicar("btnNovo");
                // Saving a new contract with no client or destination is refused.
                form.Clicar("btnSalvar");
                Assert.Equal("Necessário informar Cliente e Destino...", msg.Ultima);
                form.Escolher<FrmClienteLocalizar>("btnCliente", "exemplo");
                form.Escolher<FrmDestinoLocalizar>("btnDestino", "foz");
                form.Escolher<FrmCarroLocalizar>("btnCarro", "12");
                form.Escolher<FrmMotoristaLocalizar>("btnMotorista1", "joão");
                form.Escolher<FrmMotoristaLocalizar>("btnMotorista2", "pedro");
                form.Campo<ComboBox>("cboFilial").Text = "ARAUCÁRIA";
                form.Campo<DateTimePicker>("dtDataSaida").Value = new DateTime(2027, 1, 10);
                form.Campo<DateTimePicker>("dtDataRetorno").Value = new DateTime(2027, 1, 12);
                form.Campo<ComboBox>("txtSituacao").Text = "CONFIRMADA";
                // The value is typed in Brazilian format and is expected back as "R$ 5.000,00".
                form.Preencher("txtValorCombinado", "5.000,00");
                form.Clicar("btnSalvar");
                Assert.Equal("OK! Contrato gravado com sucesso...", msg.Ultima);
                // The km, vehicle and responsible fields are filled from the chosen destination,
                // vehicle and client.
                Assert.Equal(new[] { "R$ 5.000,00", "640", "ÔNIBUS - ABC1D23", "MARIA LIMA" },
                    new[] { "txtValorCombinado", "txtKmsProgramado", "txtCarroDesc", "txtResponsavel" }.Select(c => form.Campo<TextBox>(c).Text));
                int id = int.Parse(form.Campo<TextBox>("txtId").Text);
                Contrato salvo = new Contrato().carregar(id);
                // The stored record is expected to have contract number 3, vehicle 12, the second
                // driver, the only branch's id, the current user and the chosen situation.
                Assert.Equal(new object[] { 3, 12, "PEDRO COSTA", new Filial().listar().Single().id, "VENDEDOR", "CONFIRMADA" },
                    new object[] { salvo.contrato, salvo.carro, salvo.motorista2, salvo.idFilial, salvo.emissor, salvo.situacao });

                form.Clicar("btnNovo");
                // Novo then Cancelar leaves the form, so the searches below must load the contract
                // again.
                form.Clicar("btnCancelar");
                // The same contract is found with the client filter (3 rows), the destination
                // filter (2), the trip date (2) and its number (1). The date and number fields are
                // also run through Validar before the rows are counted.
                Assert.Equal(3, Localizar(form, id, f => f.Campo<TextBox>("txtCliente").Text = "exemplo"));
                Assert.Equal("FOZ DO IGUAÇU", form.Campo<TextBox>("txtDestino").Text);
                Assert.Equal(2, Localizar(form, id, f => f.Campo<TextBox>("txtDestino").Text = "foz"));
                Assert.Equal(2, Localizar(form, id, f =>
                {
                    f.Campo<DateTimePicker>("dtDataViagem").Value = new DateTime(2027, 1, 10);
                    f.Campo<DateTimePicker>("dtDataViagem").Validar();
                }));
                Assert.Equal(1, Localizar(form, id, f =>
                {
                    f.Campo<TextBox>("txtContrato").Text = "3";
                    f.Campo<TextBox>("txtContrato").Validar();
                }));
            }
        }

        [Fact]
        public void BuscaPeloNumeroCarregaOContratoDoDuploClique()
        {
            using (FrmContratos form = new FrmContratos())
            {
                form.Show();
                Tela.AoAbrir<FrmContratosLocalizar>(f =>
                {
                    // The rbtContrato button switches the search to the contract number field.
                    f.Campo<RadioButton>("rbtContrato").PerformClick();
                    f.Campo<TextBox>("txtContrato").Text = "2";
                    f.Campo<TextBox>("txtContrato").Validar();
                    DataGridView grid = f.Campo<DataGridView>("dataGridView1");
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    // OnDoubleClick is protected on Control, so it is called through reflection to
                    // raise the grid's DoubleClick handlers as a real double-click would.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
                });
                form.Clicar("btnLocalizar");
                Assert.Equal("2", form.Campo<TextBox>("txtId").Text);
            }
        }

        [Fact]
        public void CopiaViraNovaSolicitacaoDoUsuario()
        {
            // Yes answers the copy confirmation.
            using (Mensagens msg = new Mensagens(DialogResult.Yes))
            using (FrmContratos form = Abrir(1))
            {
                form.Clicar("btnCopiar");
                Assert.Equal("Ok, Nova solicitação foi criada a partir do Registro Nº 1", msg.Ultima);
                // The copy is unsaved (id 0), carries the current user and a note naming record 1.
                // It starts with viagem1 unchecked and no expenses.
                Assert.Equal("Solicitação criada a partir do Registro: 1 - Contrato: 1", form.Campo<TextBox>("txtObservacoes").Text);
                Assert.Equal(new[] { "0", "VENDEDOR", "VIAÇÃO EXEMPLO LTDA" }, new[] { "txtId", "txtEmissor", "txtNome" }.Select(c => form.Campo<TextBox>(c).Text));
                Assert.False(form.Campo<CheckBox>("chkViagem1").Checked);
                Assert.Empty(form.Campo<DataGridView>("dataGridDespesas").Rows);
                form.Clicar("btnSalvar");
                Contrato copia = new Contrato().carregar(int.Parse(form.Campo<TextBox>("txtId").Text));
                // Saving the copy gives it a new id, while the source contract keeps viagem1 at 1.
                Assert.NotEqual(1, copia.id);
                Assert.Equal(new object[] { 5000.0, "JOÃO SILVA", "VENDEDOR", 0, "Solicitação criada a partir do Registro: 1 - Contrato: 1" },
                    new object[] { copia.valorCombinado, copia.motorista1, copia.emissor, copia.viagem1, copia.observacoes });
                Assert.Equal(1, new Contrato().carregar(1).viagem1);
            }
        }

        /// <summary>
        /// The helper switches to the expenses tab, fills a PEDÁGIO entry for the given date, value
        /// and driver, and presses add.
        /// </summary>
        static void Despesa(FrmContratos form, DateTime data, string valor, string motorista = "PEDRO COSTA")
        {
            form.Aba("tabDespesas");
            form.Campo<ComboBox>("cboDespesasItens").Text = "PEDÁGIO";
            form.Campo<DateTimePicker>("txtDespData").Value = data;
            form.Campo<ComboBox>("cboDespMotoristas").Text = motorista;
            form.Preencher("txtDescricaoDespesa", "BR-376", "txtDespValor", valor);
            form.Clicar("btnDespAdicionar");
        }

        [Fact]
        public void DespesasDoMotoristaSomadasEExcluidas()
        {
            // The answers match the out-of-period error, the missing-field warning and the Yes for
            // the expense deletion.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmContratos form = Abrir(2))
            {
                DataGridView grid = form.Campo<DataGridView>("dataGridDespesas");
                Despesa(form, new DateTime(2027, 1, 20), "45,50");
                // Contract 2 already has one PEDÁGIO expense, so adding one gives two rows.
                Assert.Equal(new[] { "PEDÁGIO", "PEDÁGIO" }, grid.Coluna(2));
                // 20 already recorded plus 45,50 gives 65,5, shown without a trailing zero.
                Assert.Equal("65,5", form.Campo<TextBox>("txtDespesaTotal1").Text);
                // The 21st is outside the trip period and is refused.
                Despesa(form, new DateTime(2027, 1, 21), "10");
                Assert.Equal("ERRO! Data da Despesa não esta no Período da Viagem...", msg.Ultima);
                // An empty value is refused with the missing-field warning.
                Despesa(form, new DateTime(2027, 1, 20), "");
                Assert.Equal("Necessário informar DESCRIÇÃO, VALOR e MOTORISTA...", msg.Ultima);
                // Row 1 is the expense just added. Deleting it brings the total back to 20 and
                // leaves one stored expense.
                grid.ClicarCelula(grid.Columns["ColumnDespExcluir"].Index, 1);
                Assert.Equal("20", form.Campo<TextBox>("txtDespesaTotal1").Text);
                Assert.Single(new Despesas().listar(2));
            }
        }

        [Fact]
        public void DespesaSoNoPeriodoDaViagemConfirmada()
        {
            using (Mensagens msg = new Mensagens())
            {
                using (FrmContratos form = Abrir(1))
                {
                    List<string> respostas = new List<string>();
                    // Message counts after each day are 1, 1, 1 and 2. Days 9 and 13 each raise a
                    // message, while days 10 and 12 are accepted silently.
                    foreach (int dia in new[] { 9, 10, 12, 13 })
                    {
                        Despesa(form, new DateTime(2027, 1, dia), "1", "JOÃO SILVA");
                        respostas.Add(msg.Textos.Count.ToString());
                    }
                    Assert.Equal(new[] { "1", "1", "1", "2" }, respostas);
                    // The total includes the two one-real entries accepted for days 10 and 12.
                    Assert.Equal("347,5", form.Campo<TextBox>("txtDespesaTotal1").Text);
                }
                using (FrmContratos form = Abrir(3))
                {
                    // Contract 3 is not confirmed, so any expense is refused regardless of date.
                    Despesa(form, new DateTime(2027, 1, 25), "1");
                    Assert.Equal("Viagem precisa estar confirmada para receber despesas.", msg.Ultima);
                }
            }
        }
    
        [Fact]
        public void ReciboComExtensoSomaOPagoImprimeEExclui()
        {
            // The last Yes answers the receipt delete confirmation asserted below.
            using (Mensagens msg = new Mensagens(DialogResult.Yes, DialogResult.Yes))
            using (FrmContratos form = Abrir(2))
            {
                DataGridView grid = form.Campo<DataGridView>("dataGridRecibos");
                form.Aba("tabRecibos");
                form.Campo<DateTimePicker>("dtReciboData").Value = new DateTime(2027, 1, 20);
                // Validar on the date and the value fills the formatted value and both written-out
                // texts: 2000 becomes "R$ 2.000,00", "dois mil reais", and the date sentence
                // prefixed with Araucária.
                form.Campo<DateTimePicker>("dtReciboData").Validar();
                form.Preencher("txtReciboValor", "2000", "txtReciboFormaPagto", "PIX", "txtReciboReferente", "ENTRADA");
                form.Campo<TextBox>("txtReciboValor").Validar();
                Assert.Equal(new[] { "R$ 2.000,00", "dois mil reais", "Araucária, 20 de janeiro de 2027" },
                    new[] { "txtReciboValor", "txtReciboValorExtenso", "txtReciboDataExtenso" }.Select(c => form.Campo<TextBox>(c).Text));
                form.Clicar("btnRecibosAdicionar");
                Assert.Equal(new[] { "ENTRADA" }, grid.Coluna(3));
                // Adding the receipt raises the paid amount on screen and in the stored contract.
                Assert.Equal("R$ 2.000,00", form.Campo<TextBox>("txtValorPago").Text);
                Assert.Equal(2000, new Contrato().carregar(2).valorPago);

                grid.ClicarCelula(grid.Columns["ColumnRecibosPrint"].Index, 0);
                // The print click opens a single FrmRecibos. Its data set holds the raw value
                // "2000" and a recebedor parameter.
                using (FrmRecibos recibo = Application.OpenForms.OfType<FrmRecibos>().Single())
                {
                    Assert.Equal(new[] { "2000" }, recibo.Grade("DataSet1").Coluna(3));
                    Assert.Contains("recebedor: ANA SOUZA", recibo.Parametros());
                }
                grid.ClicarCelula(grid.Columns["ColumnRecibosDelete"].Index, 0);
                Assert.Equal("Confirma exclusão do recibo ENTRADA?", msg.Ultima);
                Assert.Empty(grid.Rows);
                // Deleting the only receipt brings the stored paid amount back to 0.
                Assert.Equal(0, new Contrato().carregar(2).valorPago);
            }
        }

        [Fact]
        public void EnviosParaConferenciaNoTopoDoHistorico()
        {
            using (FrmContratos form = Abrir(1))
            {
                form.Aba("tabConferencias");
                foreach (string setor in new[] { "Montagem", "Financeiro", "Trafego" })
                {
                    // Each button is pressed twice, so each history box holds two entries.
                    form.Clicar("btn" + setor);
                    form.Clicar("btn" + setor);
                    // Each entry ends in '\n', so two entries split into three pieces with an
                    // empty last one. linhas[1] is the second entry.
                    string[] linhas = form.Campo<TextBox>("txt" + setor).Text.Split('\n');
                    Assert.Equal(3, linhas.Length);
                    // The Trafego button writes the accented word Tráfego.
                    Assert.StartsWith("ENVIADO p/ " + (setor == "Trafego" ? "Tráfego" : setor) + " - ", linhas[1]);
                    Assert.False(form.Campo<CheckBox>("chk" + setor).Checked);
                }
                // Sending clears all three check flags, and the stored traffic history equals what
                // the box shows.
                Contrato salvo = new Contrato().getConferencias(1);
                Assert.Equal(new object[] { 0, 0, 0, form.Campo<TextBox>("txtTrafego").Text },
                    new object[] { salvo.checkMontagem, salvo.checkFinanceiro, salvo.checkTrafego, salvo.Trafego });
            }
        }

        [Fact]
        public void ConferenciaFicaNaLinhaDoContratoConferido()
        {
            // Contracts 2 and 3 are seeded as sent to traffic, so both appear on the conference
            // screen.
            new Contrato().GravaTrafego(0, "ENVIADO p/ Tráfego, \n", 2);
            new Contrato().GravaTrafego(0, "ENVIADO p/ Tráfego, \n", 3);
            // Perfil.trafego is static, so the finally block resets it for the other tests.
            Perfil.trafego = true;
            try
            {
                using (FrmConferencia form = new FrmConferencia())
                {
                    form.Show();
                    DataGridView grid = form.Campo<DataGridView>("dataGridView1");
                    // The row is located by the id in column 0 instead of assuming an order.
                    int linha = grid.Coluna(0).IndexOf("3");
                    grid.CurrentCell = grid.Rows[linha].Cells[1];
                    grid.ClicarCelula(1, linha);
                    form.Clicar("btnTrafego");
                    // After the traffic check is recorded, the current row must still be contract
                    // 3.
                    Assert.Equal("3", grid.CurrentRow.Cells[0].Value.ToString());
                    Assert.StartsWith("CONFERIDO Tráfego", form.Campo<TextBox>("txtTrafego").Text);
                }
            }
            finally
            {
                Perfil.trafego = false;
            }
        }

        // A impressão que o botão abriu: os parâmetros que ela mostra; fecha a janela.
        static string Aberto<T>() where T : Form
        {
            // SingleOrDefault also throws if two forms of the type are open. Closing each one
            // below keeps consecutive calls for the same type, such as FrmContratosViagContrato,
            // working.
            T form = Application.OpenForms.OfType<T>().SingleOrDefault() ?? throw new InvalidOperationException(typeof(T).Name + " não abriu");
            string parametros = form.Parametros();
            form.Close();
            return parametros;
        }

        [Fact]
        public void ImpressoesSoDaViagemConfirmada()
        {
            using (Mensagens msg = new Mensagens())
            {
                // Contract 3 is not confirmed, so all four print buttons are refused with the same
                // message.
                using (FrmContratos form = Abrir(3))
                {
                    form.Aba("tabImpressoes");
                    foreach (string botao in new[] { "btnContrato", "btnContratoAgencia", "btnRelatorioViagem", "btnRelatorioAgencia" })
                    {
                        form.Clicar(botao);
                        Assert.Equal("Viagem não foi confirmada...", msg.Ultima);
                    }
                }
                using (FrmContratos form = Abrir(1))
                {
                    form.Aba("tabImpressoes");
                    form.Clicar("btnContrato");
                    // Contract 1 starts without a branch, so printing the contract is refused
                    // until one is chosen and saved.
                    Assert.Equal("Necessário selecionar filial...", msg.Ultima);
                    form.Clicar("btnEditar");
                    form.Aba("tabDados");
                    form.Campo<ComboBox>("cboFilial").Text = "ARAUCÁRIA";
                    form.Clicar("btnSalvar");
                    form.Aba("tabImpressoes");
                    form.Clicar("btnContrato");
                    Assert.Contains("empresa: ARAUCÁRIA", Aberto<FrmContratosViagContrato>());
                    form.Clicar("btnContratoAgencia");
                    Assert.Contains("valor: R$ 0,00", Aberto<FrmContratosViagContrato>());
                    form.Clicar("btnRelatorioViagem");
                    Assert.Contains("motorista1: JOÃO SILVA", Aberto<FrmContratosViagRelatorio>());
                    form.Clicar("btnRelatorioAgencia");
                    Assert.Contains("cliente: VIAÇÃO EXEMPLO LTDA", Aberto<FrmContratosViagRelatorio>());
                    form.Aba("tabDespesas");
                    form.Clicar("btnAcertoRel");
                    // The settlement report must carry the same total the expenses tab shows.
                    Assert.Contains("valorTotal1: " + form.Campo<TextBox>("txtDespesaTotal1").Text, Aberto<FrmContratosAcertoV>());
                    form.Aba("tabImpressoes");
                    form.Clicar("brnRelDestino");
                    // For these reports the test only checks that the form opened, then closes it.
                    Aberto<FrmContratosRelatorio01>();
                    form.Clicar("btnRelatorios02");
                    Aberto<FrmContratosRelatorio02>();
                    form.Clicar("btnRelatorios03");
                    Aberto<FrmContratosRelatorio03>();
                    form.Clicar("btnOrdemServico");
                    Aberto<FrmContratosRelOrdem>();
                    form.Clicar("btnAniversariantes");
                    Aberto<FrmContratosAniver>();
                }
            }
        }

        [Fact]
        public void NavegarMoveATelaEEnvia()
        {
            using (Mensagens msg = new Mensagens())
            using (FrmContratos form = Abrir(2))
            {
                // From contract 2, Proximo shows record 3 with contract number 0. Two Anterior
                // presses reach record 1, which is then sent to Montagem.
                Tela.AoAbrir<FrmContratosNavegar>(n =>
                {
                    n.Clicar("btnProximo");
                    Assert.StartsWith("Registro: 3 - Contrato: 0", n.Campo<Label>("lblRegistro").Text);
                    n.Clicar("btnAnterior");
                    n.Clicar("btnAnterior");
                    n.Clicar("btnMontagem");
                    n.Close();
                });
                form.Clicar("btnNavegar");
                // Closing the navigation screen leaves the contract form on record 1 with the send
                // in its history.
                Assert.Equal("1", form.Campo<TextBox>("txtId").Text);
                Assert.StartsWith("ENVIADO p/ Montagem", form.Campo<TextBox>("txtMontagem").Text);
            }
        }
    }
}
