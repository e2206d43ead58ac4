/*
 * Exercises the CI certificate generator in four ways. A full PDF render is checked through the
 * per-source "Name: value" lines that Leitor reads. The static rule that decides whether the
 * receipt declaration appears is tested case by case. The choice of reinspection table image is
 * tested, and so is the split of inspected items across the report's columns. The image test swaps
 * the generator's resource manager for ImagensMarcadas, so the chosen image is identified by the
 * width of the bitmap it got.
 */
using System.Collections.Generic;
using System.Linq;
using GeradorCI;
using GeradorCIDominio;
using Microsoft.Reporting.WinForms;
using Xunit;
using static GeradorCIDominio.Enums;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class CITestes
    {
        [Fact]
        public void CertificadoTrazOsDadosDaEntradaNosSubrelatorios()
        {
            // Each block is set on a default EntradaCI, so the test relies on the constructor
            // creating the sub-objects; a null one would throw here, before any rendering.
            var entrada = new EntradaCI();
            entrada.Proprietario.Proprietariov = "Maria Zanetti";
            entrada.DadosAtuaisVeiculo.Placa = "ABC1D23";
            entrada.DadosOriginaisVeiculo.Placa = "XYZ9K87";
            entrada.Inspecao.NumeroCI = "CI-2024-0042";
            entrada.PropriedadesDocumento.Aprovado = true;
            // The setting is stored as the enum's int value, while MostrarDeclaracaoRecebimento
            // takes the enum itself.
            entrada.PropriedadesDocumento.ExibirDeclaracaoRecebimento = (int)VisualizacaoRNC.Reprovado;

            string texto = Leitor.Texto(new Gerador().GerarPDF(entrada));

            Assert.Equal("rptCI", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "CI-2024-0042" }, Leitor.Valores(texto, "dtsInspecao", "NumeroCI"));
            Assert.Equal(new[] { "Maria Zanetti" }, Leitor.Valores(texto, "dtsProprietario", "Proprietariov"));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "dtsCaractAtuaisVeiculo", "Placa"));
            // Current and original plates differ, so they show that the current data lands in
            // dtsCaractAtuaisVeiculo and the original data in dtsDadosCRLV.
            Assert.Equal(new[] { "XYZ9K87" }, Leitor.Valores(texto, "dtsDadosCRLV", "Placa"));
            // Aprovado com a declaração configurada só para reprovados: o documento a suprime.
            Assert.Equal(new[] { "True" }, Leitor.Valores(texto, "dtsPropriedadesDocumento", "SuprimirDeclaracaoRecebimento"));
        }

        [Theory]
        [InlineData(VisualizacaoRNC.Aprovado, true, true)]
        [InlineData(VisualizacaoRNC.Aprovado, false, false)]
        [InlineData(VisualizacaoRNC.Reprovado, true, false)]
        [InlineData(VisualizacaoRNC.Reprovado, false, true)]
        [InlineData(VisualizacaoRNC.Todos, true, true)]
        [InlineData(VisualizacaoRNC.Todos, false, true)]
        [InlineData(VisualizacaoRNC.Desativar, false, false)]
        [InlineData((VisualizacaoRNC)0, false, false)]
        public void DeclaracaoDeRecebimentoConformeConfiguracaoEResultado(VisualizacaoRNC configuracao, bool aprovado, bool mostrar)
        {
            Assert.Equal(mostrar, Gerador.MostrarDeclaracaoRecebimento(configuracao, aprovado));
        }

        /// <summary>
        /// The cast value 0 must fall back to reinspecoes1, the same image as Padrao.
        /// </summary>
        [Theory]
        [InlineData(TabelaReinspecao.Padrao, "reinspecoes1")]
        [InlineData(TabelaReinspecao.SomenteInspetor, "reinspecoes2")]
        [InlineData(TabelaReinspecao.Parachoques, "reinspecoes3")]
        [InlineData((TabelaReinspecao)0, "reinspecoes1")]
        public void TabelaDeReinspecaoConformeConfiguracao(TabelaReinspecao tabela, string imagem)
        {
            var entrada = new EntradaCI();
            entrada.PropriedadesDocumento.TabelaReinspecao = tabela;
            // Gerar must run inside the using block. Names are recorded in the order the generator
            // asks for them, and Dispose puts the original resource manager back.
            using (var imagens = new ImagensMarcadas(typeof(Gerador)))
            {
                // Only Gerar is called on a fresh LocalReport, with no rendering; the check reads
                // FotoTabelaReinspecao, which it sets on the entry.
                new Gerador().Gerar(new LocalReport(), entrada);
                Assert.Equal(imagem, imagens.Nome(entrada.Inspecao.FotoTabelaReinspecao));
            }
        }

        [Fact]
        public void ItensInspecionadosEmTresColunasEOsComObservacaoNaQuarta()
        {
            var entrada = new EntradaCI();
            // Ten items, where only i % 6 == 3 gets an observation: that gives I3 and I9.
            entrada.Inspecao.ItensInspecionados = new List<GrupoTeste>
            {
                new GrupoTeste { CodGrupo = 1, NomeGrupo = "Freios", Itens = Enumerable.Range(1, 10)
                    .Select(i => new ItemTeste { NomeItem = "I" + i, Resultado = "A", Observacao = i % 6 == 3 ? "folga" : null }).ToList() }
            };

            string texto = Leitor.Texto(new Gerador().GerarPDF(entrada));

            // Items are placed four per column: I1 to I4, then I5 to I8, then the remaining I9 and
            // I10. The fourth source repeats only the items with an observation.
            Assert.Equal(new[] { "I1", "I2", "I3", "I4" }, Leitor.Valores(texto, "bdsItensInspecionados1", "NomeItem"));
            Assert.Equal(new[] { "I5", "I6", "I7", "I8" }, Leitor.Valores(texto, "bdsItensInspecionados2", "NomeItem"));
            Assert.Equal(new[] { "I9", "I10" }, Leitor.Valores(texto, "bdsItensInspecionados3", "NomeItem"));
            Assert.Equal(new[] { "I3", "I9" }, Leitor.Valores(texto, "bdsItensInspecionados4", "NomeItem"));
        }
    }
}
