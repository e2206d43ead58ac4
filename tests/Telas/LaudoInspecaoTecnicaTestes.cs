/*
 * Tests technical inspection reports (LIT) through the search form, the edit, cancel and print
 * dialogs, and the report generator. Emitir inserts a report row into the portal. For body 10 it
 * loads the row back and saves an owner, a modality, three tests (one failed) and one
 * characteristic. The screen tests search that data, edit it, cancel it and print it, then check
 * the grid, the portal row and the printed PDF. The last two theories build an InspecaoLIT in
 * memory, render it through RelatorioLIT into a ReportViewer, and read dataset fields from its
 * text with Leitor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Testes.Geradores;
using InspecaoLIT = ZenvaTro.OIC.Negocio.InspecaoLIT;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Laudos de inspeção técnica: consulta, edição, cancelamento e impressão, pelas telas.</summary>
    public class LaudoInspecaoTecnicaTestes
    {
        public LaudoInspecaoTecnicaTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
        }

        /// <summary>
        /// Each test gets its own ItemRTQ copy with the same code and name, so the saved tests do
        /// not share item instances.
        /// </summary>
        private static InspecaoTeste Teste(ItemRTQ item, string descricao, ResultadoTeste resultado, string observacao = null)
        {
            return new InspecaoTeste { Teste = new TesteRTQ { Descricao = descricao, Item = new ItemRTQ { Codigo = item.Codigo, Nome = item.Nome } }, Resultado = resultado, Observacao = observacao };
        }

        /// <summary>Laudo emitido pelo organismo, como o portal o guarda (freios reprovados); devolve o código.</summary>
        private static int Emitir(int numero, string placa, int modalidade = 6, int orgao = 10)
        {
            // The row is inserted first and its id read with SQLite's last_insert_rowid, so the
            // report can be loaded back through the web service below.
            int codigo;
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoLIT (CodOrgao, NumeroLIT, DataInspecao) VALUES (@p0, @p1, @p2); SELECT last_insert_rowid();",
                orgao, numero, DateTime.Today.ToString("yyyy-MM-dd 00:00:00")))
                codigo = Convert.ToInt32(comando.ExecuteScalar());
            // Rows for another body stay bare; the first test uses one to check that the search
            // leaves it out.
            if (orgao != 10)
                return codigo;
            var freios = new ItemRTQ { Codigo = 1, Nome = "Freios" };
            var luzes = new ItemRTQ { Codigo = 2, Nome = "Iluminação" };
            // The inserted row is loaded back and wrapped, then filled and saved with Grava, the
            // same way an issued report is stored.
            var laudo = new InspecaoLIT(WSEnvioUGC.ObterInspecaoLIT(codigo))
            {
                Proprietario = "Transportes Silva",
                Modalidade = new ModalidadeLIT { Codigo = modalidade, Nome = "LIV" },
                TituloAprovado = "APROVADO",
                TituloReprovado = "REPROVADO",
                Todos = new List<InspecaoTeste>
                {
                    Teste(freios, "Pedal", ResultadoTeste.Conforme),
                    Teste(freios, "Fluido", ResultadoTeste.Reprovado, "Vazamento"),
                    Teste(luzes, "Farol", ResultadoTeste.Conforme)
                },
                Caracteristicas = new List<CaracteristicaLIT> { new CaracteristicaLIT { Caracteristica = "Taxímetro", Detalhe = "Aferido" } }
            };
            laudo.Veiculo.Placa = placa;
            // The last chassis digit comes from the number: 41 gives "9BWZZZ377VT004251" and 42
            // gives "9BWZZZ377VT004252", so two reports never share a chassis.
            laudo.Veiculo.Chassi = "9BWZZZ377VT00425" + numero % 10;
            laudo.Grava();
            return codigo;
        }

        [Fact]
        public void PesquisaSemFiltroTrazOsLaudosDoOrganismoEPlacaInvalidaERecusada()
        {
            Emitir(41, "ABC1D23");
            Emitir(42, "XYZ9876");
            Emitir(43, "ABC1D23", orgao: 11);
            using (var tela = new FormRelatorioLIT(false))
            {
                tela.Show();
                // An empty plate searches without a filter; the new-row placeholder is skipped and
                // column 0 holds the report number, so only 41 and 42 from body 10 remain.
                var grade = Apoio.Pesquisar(tela, "");
                Assert.Equal(new object[] { 41, 42 }, grade.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow).Select(l => l.Cells[0].Value));

                grade = Apoio.Pesquisar(tela, "XYZ9876");
                Assert.Equal(42, Apoio.Celula(grade, "Número"));
                Assert.Equal("LIV", Apoio.Celula(grade, "Modalidade"));

                // "AB12" is not a full plate, so the search is refused with the validation
                // message.
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = "AB12";
                Assert.Equal("Verifique o preenchimento do formulário!", Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar")).Single());
            }
        }

        [Fact]
        public void EdicaoGravaNoPortalEAPesquisaMostraAAlteracao()
        {
            int codigo = Emitir(41, "ABC1D23");
            using (var tela = new FormRelatorioLIT(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Editar"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormCadastrarLIT>(janela);
                    Apoio.Campo<TextBox>(janela, "txtProprietario").Text = "Maria Souza";
                    Apoio.Campo<TextBox>(janela, "txtNumeroLaudo").Text = "ESP-9";
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal("LIT alterado com sucesso!", mensagens.Single());
                Assert.Equal("Maria Souza", Apoio.Celula(grade, "Proprietário"));
                Assert.Equal("ESP-9", Apoio.Celula(grade, "Num. Especial"));
                // The edit must keep all three saved tests on the report, not just the fields
                // typed on screen.
                Assert.Equal(3, new InspecaoLIT(InspecaoLIT.Obter(codigo)).Todos.Count);
            }
        }

        [Fact]
        public void CancelamentoMudaASituacaoETiraEditarECancelar()
        {
            Apoio.CadastrarUsuarioPortal("rt", "senha", "Rita Tavares", rt: true);
            int codigo = Emitir(41, "ABC1D23");
            using (var tela = new FormRelatorioLIT(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Cancelar"), DialogResult.OK, janela =>
                {
                    // The first save runs with nothing chosen and must be refused before the
                    // fields are filled; this gives the two messages checked below, in order.
                    Apoio.Clicar(janela, "btnSalvar");
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 1;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Impresso torto";
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal(new[] { "Verifique o preenchimento do formulário!", "LIT cancelado com sucesso!" }, mensagens);
                // After cancelling, the Editar and Cancelar cells are emptied and only printing
                // stays available.
                Assert.Null(Apoio.Celula(grade, "Editar"));
                Assert.Null(Apoio.Celula(grade, "Cancelar"));
                Assert.Equal("Imprimir", Apoio.Celula(grade, "Imprimir"));
                using (var conexao = Portal.Abrir())
                using (var comando = Portal.Comando(conexao, "SELECT Situacao || '|' || MotivoCancelamento || '|' || ObservacaoCancelamento || '|' || u.Nome FROM InspecaoLIT l JOIN UsuarioPortal u ON u.Codigo = l.CodUsuarioCancelamento WHERE l.Codigo = @p0", codigo))
                    Assert.Equal("2|2|Impresso torto|Rita Tavares", comando.ExecuteScalar());
            }
        }

        [Fact]
        public void ImpressaoLevaItensInconformidadesECaracteristicasParaAImpressora()
        {
            Emitir(41, "ABC1D23");
            // Printed output lands as rptLIT_*.pdf in this temp folder. The start time is one
            // second earlier to allow for timestamp rounding and to skip older files.
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            using (var tela = new FormRelatorioLIT(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormImprimirLIT>(janela);
                    Apoio.Clicar(janela, "btnImprimir");
                });
            }
            string pdf = Directory.GetFiles(impressora, "rptLIT_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            string texto = Leitor.Texto(File.ReadAllBytes(pdf));
            // Only the failed Fluido test reaches the nonconformities; both items and the one
            // characteristic detail are printed.
            Assert.Equal(new[] { "Nº: 41" }, Leitor.Valores(texto, "dbsEntradaLIT", "NumeroLaudo"));
            Assert.Equal(new[] { "Freios", "Iluminação" }, Leitor.Valores(texto, "dbsItemInspecao", "Descricao"));
            Assert.Equal(new[] { "Aferido" }, Leitor.Valores(texto, "dbsCaracteristicas", "Descricao"));
            Assert.Equal(new[] { "Fluido" }, Leitor.Valores(texto, "dbsInconformidades", "NomeItem"));
        }

        /// <summary>O item é reprovado quando um teste dele é; cada item reprovado é um grupo de inconformidades só com os testes reprovados.</summary>
        [Theory]
        [InlineData(ResultadoTeste.Conforme, ResultadoTeste.NaoSeAplica, "Aprovado|Aprovado", "", "True")]
        [InlineData(ResultadoTeste.Reprovado, ResultadoTeste.Conforme, "Reprovado|Aprovado", "1 Freios Fluido Vazou", "True")]
        [InlineData(ResultadoTeste.Reprovado, ResultadoTeste.Reprovado, "Reprovado|Reprovado", "1 Freios Fluido Vazou|2 Iluminação Farol", "True")]
        public void ResultadoDosItensEGruposDeInconformidades(ResultadoTeste fluido, ResultadoTeste farol, string itens, string inconformidades, string exibirItens)
        {
            var freios = new ItemRTQ { Codigo = 1, Nome = "Freios" };
            var luzes = new ItemRTQ { Codigo = 2, Nome = "Iluminação" };
            var laudo = new InspecaoLIT { NumeroLIT = 7, TituloAprovado = "APROVADO", TituloReprovado = "REPROVADO" };
            laudo.Todos = new List<InspecaoTeste>
            {
                new InspecaoTeste { Teste = new TesteRTQ { Descricao = "Pedal", Item = freios }, Resultado = ResultadoTeste.Conforme },
                new InspecaoTeste { Teste = new TesteRTQ { Descricao = "Fluido", Item = freios }, Resultado = fluido, Observacao = "Vazou" },
                new InspecaoTeste { Teste = new TesteRTQ { Descricao = "Farol", Item = luzes }, Resultado = farol }
            };
            var visualizador = new ReportViewer();
            // The constructor fills the viewer's LocalReport; the RelatorioLIT object itself is
            // not kept.
            new RelatorioLIT(laudo, visualizador);

            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal(itens, string.Join("|", Leitor.Valores(texto, "dbsItemInspecao", "ResultadoIten")));
            // The four nonconformity columns are read separately and paired by index, so each must
            // list the same number of values.
            var grupos = Leitor.Valores(texto, "dbsInconformidades", "CodGrupo").Select((c, i) => c + " " + Leitor.Valores(texto, "dbsInconformidades", "NomeGrupo")[i] + " "
                + Leitor.Valores(texto, "dbsInconformidades", "NomeItem")[i] + " " + Leitor.Valores(texto, "dbsInconformidades", "Observacao")[i]);
            // The farol test has no note, so its group ends with a trailing space that TrimEnd
            // removes before comparing.
            Assert.Equal(inconformidades, string.Join("|", grupos).TrimEnd());
            Assert.Equal(new[] { exibirItens }, Leitor.Valores(texto, "dbsEntradaLIT", "ExibirItensInspecionados"));
        }

        /// <summary>Cada código de modalidade chega ao gerador com o nome dele; o gerador não desenha cabeçalho para esses nomes.</summary>
        [Theory]
        [InlineData(1, "AMB")]
        [InlineData(10, "NAT")]
        [InlineData(16, "LIR")]
        public void ModalidadeDoLaudoChegaAoCabecalho(int codigo, string tipo)
        {
            // The names are generic, "Modalidade 1" and so on, so the expected types AMB, NAT and
            // LIR can only come from the code.
            var laudo = new InspecaoLIT { Modalidade = new ModalidadeLIT { Codigo = codigo, Nome = "Modalidade " + codigo } };
            var visualizador = new ReportViewer();
            new RelatorioLIT(laudo, visualizador);

            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal(new[] { tipo }, Leitor.Valores(texto, "dbsEntradaLIT", "TipoModalidade"));
            // The Modalidade field stays empty for these codes, so no header text is drawn.
            Assert.Equal(new[] { "" }, Leitor.Valores(texto, "dbsEntradaLIT", "Modalidade"));
        }
    }
}
