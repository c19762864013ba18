/*
 * Checks the transfer registration forms for agency, ship, client, service, ticket and contract
 * item, all through one shared pattern. GravarEAlterar tries an empty save, then fills and saves,
 * then picks the saved row and saves a change. Excluir then deletes that row and expects an empty
 * grid. Each test reads the stored record back through its entity class to confirm what the form
 * wrote. The Mensagens answers follow the order in which the dialogs appear, so adding or removing
 * a save or a deletion means changing that list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Transfer;
using Xunit;

namespace Turismo.Tests
{
    public class TransferTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// The parameter only receives the class-wide ServidorSql shared by these tests.
        /// </summary>
        public TransferTests(ServidorSql servidor) { }

        // Grava vazio (recusado), preenche e grava, escolhe a linha, muda um campo e grava de novo.
        static DataGridView GravarEAlterar(Form form, Mensagens msg, string recusa, Action preencher, string campo, string novo)
        {
            form.Show();
            DataGridView grid = form.Campo<DataGridView>("dataGridView1");
            // The first save, with nothing filled in, must be refused with the given text.
            form.Clicar("btnGravar");
            Assert.Equal(recusa, msg.Ultima);
            preencher();
            form.Clicar("btnGravar");
            Assert.StartsWith("OK!", msg.Ultima);
            // Clicking column 1 of the first row loads the saved record back into the fields, so
            // the next save changes it instead of adding another; the callers' Single reads rely
            // on that.
            grid.ClicarCelula(1, 0);
            form.Campo<TextBox>(campo).Text = novo;
            form.Clicar("btnGravar");
            return grid;
        }

        static void Excluir(DataGridView grid, Mensagens msg, string pergunta)
        {
            // Deletes the first row and then expects an empty grid, so this suits only a grid
            // holding one row.
            grid.ClicarCelula(grid.Columns["ColumnDelete"].Index, 0);
            Assert.Equal(pergunta, msg.Ultima);
            Assert.Empty(grid.Coluna(1));
        }

        [Fact]
        public void AgenciaENavioDaAgencia()
        {
            // The six OK answers match the three saves of each GravarEAlterar call, and the two
            // Yes answers match the two deletion questions.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes))
            using (FrmT_Agencia agencia = new FrmT_Agencia())
            using (FrmT_Navio navio = new FrmT_Navio())
            {
                DataGridView agencias = GravarEAlterar(agencia, msg, "Necessário especificar o Nome da Agência...",
                    () => agencia.Preencher("txtNome", "MAR AZUL TURISMO", "txtCidade", "SANTOS", "txtUf", "SP", "txtComissao", "10"), "txtComissao", "12,5");
                T_Agencia salva = new T_Agencia().carregar(new T_Agencia().listar().Single().id);
                Assert.Equal(new object[] { "MAR AZUL TURISMO", "SANTOS", 12.5 }, new object[] { salva.nome, salva.cidade, salva.comissao });
                Assert.Equal(new[] { "MAR AZUL TURISMO" }, agencias.Coluna(1));

                DataGridView navios = GravarEAlterar(navio, msg, "Necessário especificar o Navio e a Agência...", () =>
                {
                    navio.Preencher("txtNavio", "COSTA FAVOLOSA", "txtHoraSaida", "10:00", "txtPorto", "SANTOS", "txtRoteiro", "SANTOS - BÚZIOS - SANTOS");
                    navio.Campo<ComboBox>("comboAgencia").Text = "MAR AZUL TURISMO";
                    navio.Campo<DateTimePicker>("dtSaida").Value = new DateTime(2027, 1, 20);
                    navio.Campo<DateTimePicker>("dtVolta").Value = new DateTime(2027, 1, 27);
                }, "txtHoraVolta", "08:00");
                T_Navio n = new T_Navio().listar("", "").Single();
                // The ship points at the saved agency through idAgencia and is stored as active
                // (1).
                Assert.Equal(new object[] { salva.id, new DateTime(2027, 1, 20), "10:00", new DateTime(2027, 1, 27), "08:00", 1 },
                    new object[] { n.idAgencia, n.data_saida, n.hora_saida, n.data_volta, n.hora_volta, n.ativo });
                Assert.Equal(new[] { "20/01/2027" }, navios.Coluna(2));

                // The ship is removed before the agency it refers to.
                Excluir(navios, msg, "Confirma exclusão do navio COSTA FAVOLOSA 20/01/2027?");
                Excluir(agencias, msg, "Confirma exclusão da agência MAR AZUL TURISMO?");
            }
        }

        [Fact]
        public void ContratanteLocalizadoPeloNome()
        {
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmT_Contratante form = new FrmT_Contratante())
            {
                DataGridView grid = GravarEAlterar(form, msg, "Necessário especificar o Nome do Contratante...",
                    () => form.Preencher("txtNome", "PAULO SOUZA", "txtCpf", "123.456.789-00", "txtFoneCelular", "41 99999-1111", "txtFoneResidencial", "41 3333-1111"),
                    "txtFoneCelular", "41 98888-2222");
                T_Contratante c = new T_Contratante().listar("", "").Single();
                // With a CPF entered, the client is stored as tipo 1, and only the changed cell
                // phone differs from the values typed.
                Assert.Equal(new object[] { 1, "123.456.789-00", "41 98888-2222", "41 3333-1111" }, new object[] { c.tipo, c.cpf_cnpj, c.fone_celular, c.fone_residencial });
                // The search box filters the grid: "maria" matches nothing, while lower-case
                // "souza" brings PAULO SOUZA back as the only row, which Excluir needs.
                form.Campo<TextBox>("txtLocalizar").Text = "maria";
                Assert.Empty(grid.Coluna(1));
                form.Campo<TextBox>("txtLocalizar").Text = "souza";
                Excluir(grid, msg, "Confirma exclusão do contratante PAULO SOUZA?");
            }
        }

        [Fact]
        public void ServicoEPassagem()
        {
            // Each form gets three OK answers and one Yes, in the order of its saves and its
            // deletion.
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes,
                DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                using (FrmT_Servicos form = new FrmT_Servicos())
                {
                    DataGridView grid = GravarEAlterar(form, msg, "Necessário especificar o Serviço...", () =>
                    {
                        form.Preencher("txtServico", "PORTO DE SANTOS", "txtEmbarqueLocal", "RODOFERROVIÁRIA", "txtEmbarqueApresenta", "04:30",
                            "txtEmbarqueSaida", "05:00", "txtRetornoLocal", "PORTO DE SANTOS", "txtRetornoSaida", "12:00");
                    }, "txtRetornoApresenta", "11:30");
                    T_Servico s = new T_Servico().carregar(new T_Servico().listar().Single().id);
                    // retornoApresentacao holds the changed value, and saidaLocal is stored as 1.
                    Assert.Equal(new object[] { "04:30", "05:00", "11:30", 1 }, new object[] { s.embarqueApresentacao, s.embarqueSaida, s.retornoApresentacao, s.saidaLocal });
                    Excluir(grid, msg, "Confirma exclusão do serviço PORTO DE SANTOS?");
                }
                using (FrmT_Passagem form = new FrmT_Passagem())
                {
                    DataGridView grid = GravarEAlterar(form, msg, "Necessário especificar a Descrição da Passagem...",
                        () => form.Preencher("txtDescricao", "IDA E VOLTA", "txtValor", "180,00"), "txtValor", "1.190,50");
                    // "1.190,50", with a thousands dot and a decimal comma, is shown as typed and
                    // stored as 1190.5.
                    Assert.Equal(new[] { "1.190,50" }, grid.Coluna(2));
                    Assert.Equal(1190.5, new T_Passagem().listar("", "").Single().valor);
                    Excluir(grid, msg, "Confirma exclusão da passagem IDA E VOLTA?");
                }
            }
        }

        [Fact]
        public void ItensDoContratoDeTransferFicamNaTabelaDoTransfer()
        {
            using (Mensagens msg = new Mensagens(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (FrmT_ContratoItens form = new FrmT_ContratoItens())
            {
                DataGridView grid = GravarEAlterar(form, msg, "Necessário especificar Título, Número e Texto do Item...", () =>
                {
                    form.Campo<ComboBox>("comboTitulo").Text = "DO EMBARQUE";
                    form.Preencher("txtNumero", "1", "txtItem", "Apresentar-se 30 minutos antes.");
                }, "txtItem", "Apresentar-se 40 minutos antes.");
                // The transfer contract-item form writes into T_ContratoItens and leaves the
                // ContratoItens table empty.
                Assert.Equal("Apresentar-se 40 minutos antes.", new T_ContratoItens().listar().Single().item);
                Assert.Empty(new ContratoItens().listar());
                Excluir(grid, msg, "Confirma exclusão do item DO EMBARQUE 1?");
            }
        }
    }
}
