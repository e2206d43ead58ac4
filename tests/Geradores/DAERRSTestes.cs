/*
 * Builds a DAERRS report entry with a chosen number of inspection tests. It checks the data shown
 * and how the tests are split between the report's two test sources. Gerar is the shared helper:
 * it fills every block, renders the PDF with the arguments 14 and 21, and returns the text.
 */
using System.Collections.Generic;
using System.Linq;
using GeradorDAERRS;
using GeradorDAERRSDominio;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class DAERRSTestes
    {
        /// <summary>
        /// Tests are numbered from 1 and named T1, T2 and so on, so the names listed under each
        /// source show which tests it received.
        /// </summary>
        private static string Gerar(int testes) => Leitor.Texto(new Gerador().GerarPDF(new EntradaDAERRS
        {
            Organismo = new Organismo { NomeOrganismo = "Inspeções Sul Ltda" },
            VeiculoProprietario = new VeiculoProprietario { NomeProprietario = "Viação Zanetti Ltda" },
            Veiculo = new Veiculo { Placa = "ABC1D23" },
            VeiculoFotos = new VeiculoFotos(),
            VeiculoCaracteristicas = new List<VeiculoCaracteristicas> { new VeiculoCaracteristicas { Descricao = "Elevador para cadeirantes" } },
            Inspecao = new Inspecao { NumeroCertificado = "DAE-0099" },
            InspecaoTeste = Enumerable.Range(1, testes).Select(i => new InspecaoTeste { CodTeste = i, CodGrupo = 2, NomeGrupo = "Freios", NomeTeste = "T" + i }).ToList()
        }, 14, 21));

        [Fact]
        public void LaudoTrazOsDadosDaEntrada()
        {
            string texto = Gerar(2);
            Assert.Equal("rptDAERRS", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsVeiculo", "Placa"));
            Assert.Equal(new[] { "Viação Zanetti Ltda" }, Leitor.Valores(texto, "bdsVeiculoProprietario", "NomeProprietario"));
            Assert.Equal(new[] { "DAE-0099" }, Leitor.Valores(texto, "bdsInspecao", "NumeroCertificado"));
            Assert.Equal(new[] { "Inspeções Sul Ltda" }, Leitor.Valores(texto, "bdsOrganismo", "NomeOrganismo"));
            Assert.Equal(new[] { "Elevador para cadeirantes" }, Leitor.Valores(texto, "bdsVeiculoCaracteristicas", "Descricao"));
            Assert.Equal(new[] { "T1", "T2" }, Leitor.Valores(texto, "bdsInspecaoTeste", "NomeTeste"));
            // With two tests, the second test source is still present but lists nothing; Valores
            // would fail if the source name were missing.
            Assert.Empty(Leitor.Valores(texto, "bdsInspecaoTeste2", "NomeTeste"));
        }

        [Fact]
        public void Primeiros40TestesNaPaginaUmEOsDemaisNaDois()
        {
            string texto = Gerar(41);
            Assert.Equal(Enumerable.Range(1, 40).Select(i => "T" + i), Leitor.Valores(texto, "bdsInspecaoTeste", "NomeTeste"));
            Assert.Equal(new[] { "T41" }, Leitor.Valores(texto, "bdsInspecaoTeste2", "NomeTeste"));
        }
    }
}
