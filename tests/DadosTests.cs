/*
 * Checks data handling below the screens: a driver written and read back with accents, dates and a
 * leap day, commission values stored to two decimals, and date ranges that include the last day.
 * It also checks that an image can be removed from a grid cell, and how a failing command or an
 * unreachable server is reported without breaking later saves.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Turismo.Entidades;
using Turismo.Negocio;
using Xunit;

namespace Turismo.Tests
{
    /// <summary>
    /// The class joins the xUnit collection named banco, so its tests do not run in parallel with
    /// other classes in that collection.
    /// </summary>
    [Collection("banco")]
    public class DadosTests
    {
        static Motorista NovoMotorista(string nome, DateTime vencto)
        {
            // The admission date is a leap day, 29 February 2020, and the health expiry is one day
            // after the licence expiry.
            return new Motorista { nome = nome, cnh = "123", cnhCategoria = "D", cnhVencto = vencto, escala = "A",
                chapa = 7, saudeVencto = vencto.AddDays(1), admissao = new DateTime(2020, 2, 29), observacao = "ÔNIBUS LEITO" };
        }

        [Fact]
        public void ValoresGravadosVoltamComoForamEscritos()
        {
            Motorista m = new Motorista();
            Assert.True(m.insert(NovoMotorista("JOÃO DA CONCEIÇÃO", new DateTime(2027, 5, 31))));
            // The lowercase name in the condition still finds the uppercase record.
            Motorista lido = m.listar("where nome = 'joão da conceição'", "").Single();
            Assert.Equal("JOÃO DA CONCEIÇÃO", lido.nome);
            Assert.Equal("ÔNIBUS LEITO", lido.observacao);
            Assert.Equal(new DateTime(2027, 5, 31), lido.cnhVencto);
            Assert.Equal(new DateTime(2020, 2, 29), lido.admissao);

            ComissaoValor valor = new ComissaoValor { tt = 2.5, tt_transfer = 1.256, transfer = 10, coordenador = 0.75 };
            Assert.True(valor.update(valor));
            ComissaoValor salvo = valor.carregar();
            // tt_transfer 1.256 comes back as 1.26, while the other values keep their written
            // form.
            Assert.Equal(new[] { 2.5, 1.26, 10, 0.75 }, new[] { salvo.tt, salvo.tt_transfer, salvo.transfer, salvo.coordenador });
        }

        [Fact]
        public void PeriodoDeDatasIncluiOUltimoDia()
        {
            Motorista m = new Motorista();
            m.insert(NovoMotorista("PERIODO ANTES", new DateTime(2026, 2, 28)));
            m.insert(NovoMotorista("PERIODO PRIMEIRO", new DateTime(2026, 3, 1)));
            m.insert(NovoMotorista("PERIODO ULTIMO", new DateTime(2026, 3, 31)));
            m.insert(NovoMotorista("PERIODO DEPOIS", new DateTime(2026, 4, 1)));
            // Validacoes.dataBD converts the dd/MM/yyyy dates for SQL. Between keeps both 1 and 31
            // March, while 28 February and 1 April stay out.
            string condicao = "where nome like 'periodo%' and cnhvencto between '" + Validacoes.dataBD("01/03/2026")
                + "' and '" + Validacoes.dataBD("31/03/2026") + "'";
            Assert.Equal(new[] { "PERIODO PRIMEIRO", "PERIODO ULTIMO" }, m.listar(condicao, "order by nome").Select(x => x.nome));
        }
    }

    /// <summary>
    /// A plain DataGridView is enough here, so this class uses no database fixture.
    /// </summary>
    public class CelulaComImagemTests
    {
        [Fact]
        public void ImagemDaCelulaPodeSerRetirada()
        {
            using (System.Windows.Forms.DataGridView grade = new System.Windows.Forms.DataGridView())
            {
                TextAndImageColumn coluna = new TextAndImageColumn();
                grade.Columns.Add(coluna);
                grade.Rows.Add("ÔNIBUS");
                TextAndImageCell celula = (TextAndImageCell)grade.Rows[0].Cells[0];
                coluna.Image = new System.Drawing.Bitmap(16, 16);
                celula.Image = new System.Drawing.Bitmap(20, 20);
                // Clearing the cell image and then the column image must leave no image and no
                // left padding reserved for one.
                celula.Image = null;
                coluna.Image = null;
                Assert.Null(celula.Image);
                Assert.Equal(0, celula.Style.Padding.Left);
            }
        }
    }

    public class ErroDoBancoTests : IClassFixture<ServidorSql>
    {
        readonly ServidorSql servidor;

        public ErroDoBancoTests(ServidorSql servidor) => this.servidor = servidor;

        [Fact]
        public void ComandoQueFalhaChegaAoGlobalMsg()
        {
            // Dropping the table makes the insert fail. Global.msg is emptied first so the
            // Contains check proves this call set it.
            ServidorSql.Executar("drop table acessoriosFrota");
            Global.msg = "";
            Assert.False(new Acessorios().insert(new Acessorios { acessorio = "TV" }));
            Assert.Contains("acessoriosFrota", Global.msg);
        }

        [Fact]
        public void ConexaoQueNaoAbreFalhaAGravacaoSemDerrubarAsSeguintes()
        {
            string conexao = Perfil.conexaoaccess;
            DespesasItens item = new DespesasItens();
            using (Mensagens msg = new Mensagens())
            {
                // Port 1 on the local machine makes the connection fail to open.
                Perfil.conexaoaccess = new SqlConnectionStringBuilder(conexao) { DataSource = "127.0.0.1,1" }.ConnectionString;
                try
                {
                    Assert.False(item.insert(new DespesasItens { descricao = "PEDÁGIO" }));
                }
                finally
                {
                    // Restoring the connection in finally keeps later saves working even if the
                    // assert fails.
                    Perfil.conexaoaccess = conexao;
                }
                Assert.Equal("ERRO! Na abertura da conexão: ", msg.Ultima);
            }
            // The same instance saves again normally. The list holds a single PEDÁGIO, so the
            // failed attempt stored nothing.
            Assert.True(item.insert(new DespesasItens { descricao = "PEDÁGIO" }));
            Assert.Equal(new[] { "PEDÁGIO" }, item.listar().Select(d => d.descricao));
        }
    }
}
