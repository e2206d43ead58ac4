/*
 * Checks the CIV generator on three outputs: the inspection report rendered to PDF, the
 * certificate drawn into a ReportViewer, and the table image picked for the nonconformity report.
 * Values are read back from the "Name: value" text that Leitor extracts per data source. Images
 * are identified through the width-marked bitmaps of ImagensMarcadas.
 */
using System.Collections.Generic;
using GeradorCIDominio;
using GeradorCIV;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class CIVTestes
    {
        /// <summary>
        /// One item with result R is enough to turn ExibeDecalque on; when every item is A it stays
        /// False.
        /// </summary>
        [Theory]
        [InlineData("R", "True")]
        [InlineData("A", "False")]
        public void RelatorioDeInspecaoListaOsItensEMostraDecalqueSeAlgumReprovou(string resultado, string decalque)
        {
            var entrada = new EntradaCIV();
            // Media is a string with a decimal comma and must reach the text unchanged.
            entrada.DadosInspecao.Opacidade = new Opacidade { Media = "0,42" };
            entrada.DadosInspecao.ItensInspecionados = new List<GrupoTeste>
            {
                new GrupoTeste { CodGrupo = 7, NomeGrupo = "Tanque GLP", Itens = new List<ItemTeste>
                {
                    new ItemTeste { NomeItem = "Válvula de alívio", Resultado = "A" },
                    new ItemTeste { NomeItem = "Suporte do tanque", Resultado = resultado, Observacao = "trinca na solda" }
                } }
            };

            string texto = Leitor.Texto(new Gerador().GerarPDF_RelInspecao(entrada));

            Assert.Equal("rptRelatorioInspecao", Leitor.Relatorio(texto));
            Assert.Equal(new[] { decalque }, Leitor.Valores(texto, "bdsDadosInspecao", "ExibeDecalque"));
            Assert.Equal(new[] { "0,42" }, Leitor.Valores(texto, "bdsOpacidade", "Media"));
            // With two items, the first lands in the first column source and the second in the
            // second. The observation shows up under the fourth source.
            Assert.Equal(new[] { "Válvula de alívio" }, Leitor.Valores(texto, "bdsItensInspecionados1", "NomeItem"));
            Assert.Equal(new[] { "Suporte do tanque" }, Leitor.Valores(texto, "bdsItensInspecionados2", "NomeItem"));
            Assert.Equal(new[] { "trinca na solda" }, Leitor.Valores(texto, "bdsItensInspecionados4", "Observacao"));
        }

        /// <summary>
        /// A null CEP, an all-zero CEP, one with only the mask characters, or one with only spaces
        /// all count as empty and are replaced by the waiver text. StartsWith is used because more
        /// text follows the line break tag.
        /// </summary>
        [Theory]
        [InlineData("90010-150", "90010-150")]
        [InlineData(null, "PREENCHIMENTO NÃO NECESSÁRIO,<br />")]
        [InlineData("00000-000", "PREENCHIMENTO NÃO NECESSÁRIO,<br />")]
        [InlineData("     -", "PREENCHIMENTO NÃO NECESSÁRIO,<br />")]
        [InlineData("        ", "PREENCHIMENTO NÃO NECESSÁRIO,<br />")]
        public void CertificadoTrocaCEPVazioPeloTextoDeDispensa(string cep, string impresso)
        {
            var entrada = new EntradaCIV();
            entrada.DadosProprietario.CEP = cep;
            var visualizador = new ReportViewer();
            // The last argument, 3, matches the three UnidadeMedida values expected under
            // bdsEspacoEntreVias.
            new Gerador().GeraCIV(visualizador, entrada, 1, 1, 3);
            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal("rptCIV", Leitor.Relatorio(texto));
            Assert.StartsWith(impresso, Leitor.Valores(texto, "bdsDadosProprietario", "CEP")[0]);
            Assert.Equal(3, Leitor.Valores(texto, "bdsEspacoEntreVias", "UnidadeMedida").Count);
        }

        [Theory]
        [InlineData(TabelaReinspecao.Padrao, "reinspecoes1")]
        [InlineData(TabelaReinspecao.SomenteInspetor, "reinspecoes2")]
        [InlineData(TabelaReinspecao.Parachoques, "reinspecoes3")]
        [InlineData((TabelaReinspecao)0, "reinspecoes1")]
        public void RNCComTabelaDeReinspecaoConformeConfiguracao(TabelaReinspecao tabela, string imagem)
        {
            var entrada = new EntradaCIV();
            entrada.DadosInspecao.TabelaReinspecao = tabela;
            // The RNC gets an empty list of nonconformities; only the table image it picks is
            // checked.
            entrada.DadosRNC.Inconformidades = new List<GrupoTeste>();
            using (var imagens = new ImagensMarcadas(typeof(Gerador)))
            {
                // The viewer is discarded; the result is read from
                // DadosInspecao.FotoTabelaReinspecao on the entry.
                new Gerador().GeraRNC(new ReportViewer(), entrada);
                Assert.Equal(imagem, imagens.Nome(entrada.DadosInspecao.FotoTabelaReinspecao));
            }
        }
    }
}
