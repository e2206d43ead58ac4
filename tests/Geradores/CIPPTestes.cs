/*
 * Tests the CIPP generator's three outputs: the RNC from GerarPDF, and the front and back pages
 * that GeraCIPPFrente and GeraCIPPVerso load into a ReportViewer. Entrada builds one fixed
 * inspection (plate, CIPP number, OIAPP name, one nonconformity) with whatever reinspections are
 * passed. Each test reads the report text through Leitor and checks which report definition was
 * used and what values reached each dataset.
 */
using System.Collections.Generic;
using GeradorCIPP;
using GeradorCIPPDominio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class CIPPTestes
    {
        /// <summary>
        /// Expected value of a second-inspection result box that is struck out.
        /// </summary>
        private const string Riscado = "*****************************";

        /// <summary>
        /// With no reinspection passed the list is empty, which is how the front and back tests
        /// call it.
        /// </summary>
        private static EntradaCIPP Entrada(params ReinspecaoCIPP[] reinspecoes) => new EntradaCIPP
        {
            Inspecao = new InspecaoCIPP { Placa = "ABC1D23", NumeroCIPP = "CIPP-7781", Reisnpecoes = new List<ReinspecaoCIPP>(reinspecoes) },
            OIAPP = new OIAPP { OIAPPRazaoSocial = "Inspeções Sul Ltda" },
            RNC = new RNC_CIPP { NaoConformidades = new List<NaoConformidadeCIPP> { new NaoConformidadeCIPP { Item = "Costado amassado" } } }
        };

        [Fact]
        public void RNCTrazOsDadosDaEntrada()
        {
            string texto = Leitor.Texto(new Gerador().GerarPDF(Entrada(new ReinspecaoCIPP { PrimeiraInspecao1 = true, DataInspecao1 = "03/2025" })));
            Assert.Equal("rptRNCFrente", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsInspecaoCIPP", "Placa"));
            Assert.Equal(new[] { "Costado amassado" }, Leitor.Valores(texto, "bdsNaoConformidadeCIPP", "Item"));
            Assert.Equal(new[] { "Inspeções Sul Ltda" }, Leitor.Valores(texto, "bdsOIAPP", "OIAPPRazaoSocial"));
            // With PrimeiraInspecao1 set the title is INSPEÇÃO; the theory below leaves that flag
            // unset and expects REINSPEÇÃO.
            Assert.Equal(new[] { "INSPEÇÃO" }, Leitor.Valores(texto, "bdsReinspecaoCIPP", "Tiulo"));
        }

        // Sem segunda data, ela sai riscada (a máscara passa pelo setter da data, que corta dois caracteres).
        [Theory]
        [InlineData(null, false, Riscado, Riscado, "*-*-*-*-*-*-*-*-*-*-*")]
        [InlineData("04/2025", true, "", Riscado, "04/25")]
        [InlineData("04/2025", false, Riscado, "", "04/25")]
        public void SegundaInspecaoDaRNCRiscadaConformeDataEResultado(string data, bool aprovada, string aprovado, string reprovado, string dataImpressa)
        {
            var reinspecao = new ReinspecaoCIPP { DataInspecao1 = "03/2025", InspecaoAprovado2 = aprovada };
            // In the null case DataInspecao2 is never assigned, so the property keeps its default
            // and the dashed mask is expected in print.
            if (data != null)
                reinspecao.DataInspecao2 = data;
            string texto = Leitor.Texto(new Gerador().GerarPDF(Entrada(reinspecao)));
            Assert.Equal(new[] { "REINSPEÇÃO" }, Leitor.Valores(texto, "bdsReinspecaoCIPP", "Tiulo"));
            // Only the box that matches the result is left blank: approved gives an empty
            // TextoAprovado2 and a struck TextoReprovado2, reproved gives the reverse, and with no
            // second date both are struck, whatever InspecaoAprovado2 holds.
            Assert.Equal(new[] { aprovado }, Leitor.Valores(texto, "bdsReinspecaoCIPP", "TextoAprovado2"));
            Assert.Equal(new[] { reprovado }, Leitor.Valores(texto, "bdsReinspecaoCIPP", "TextoReprovado2"));
            Assert.Equal(new[] { dataImpressa }, Leitor.Valores(texto, "bdsReinspecaoCIPP", "DataInspecao2"));
        }

        [Theory]
        [InlineData(true, "rptCIPP2020Frente")]
        [InlineData(false, "rptCIPPFrente")]
        public void FrenteConformeModelo2020ComLinhasDeMargemDaSegundaVia(bool cipp2020, string relatorio)
        {
            var entrada = Entrada();
            // This flag alone picks the front definition: true gives rptCIPP2020Frente, false
            // gives rptCIPPFrente.
            entrada.Inspecao.CIPP2020 = cipp2020;
            var visualizador = new ReportViewer();
            // From the arguments 2.5, 1 and 2 the test checks only that
            // dtsMargemSuperiorSegundaVia gets exactly two rows, each with UnidadeMedida "-".
            new Gerador().GeraCIPPFrente(visualizador, entrada, 2.5, 1, 2);
            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal(relatorio, Leitor.Relatorio(texto));
            Assert.Equal(new[] { "CIPP-7781" }, Leitor.Valores(texto, "bdsInspecaoCIPP", "NumeroCIPP"));
            Assert.Equal(new[] { "-", "-" }, Leitor.Valores(texto, "dtsMargemSuperiorSegundaVia", "UnidadeMedida"));
        }

        [Theory]
        [InlineData(false, true, "rptCIPPVerso")]
        [InlineData(true, false, "rptCIPPVersoRT")]
        [InlineData(false, false, "rptCIPPVersoSemAss")]
        [InlineData(true, true, "rptCIPPVersoAssERT")]
        public void VersoConformeAssinaturas(bool responsavelTecnico, bool inspetor, string relatorio)
        {
            var entrada = Entrada();
            // The two signature flags pick one of four back definitions: inspector only gives
            // rptCIPPVerso, RT only rptCIPPVersoRT, neither rptCIPPVersoSemAss, and both
            // rptCIPPVersoAssERT.
            entrada.Inspecao.MostrarAssinaturaRTVersoCIPP = responsavelTecnico;
            entrada.Inspecao.MostrarAssinaturaInspetorVersoCIPP = inspetor;
            var visualizador = new ReportViewer();
            // The numeric arguments are zero because only the chosen definition and the plate are
            // checked.
            new Gerador().GeraCIPPVerso(visualizador, entrada, 0, 0, 0);
            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal(relatorio, Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsInspecaoCIPP", "Placa"));
        }
    }
}
