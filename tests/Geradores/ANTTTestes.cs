/*
 * Tests the ANTT certificate generator. Gerar builds an EntradaANTT with a fixed plate, owner and
 * a chosen number of tests, has Gerador fill a new LocalReport, and returns Leitor.Texto of that
 * report. Each test then checks that text for the report name, the values of a dataset field and
 * plain lines.
 */
using System.Linq;
using GeradorANTT;
using GeradorANTTDominio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class ANTTTestes
    {
        private static string Gerar(int testes)
        {
            var entrada = new EntradaANTT
            {
                Placa = "ABC1D23",
                Proprietario = "Transportes Zanetti Ltda",
                Testes = Enumerable.Range(1, testes).Select(i => new Teste { GrupoId = 3, GrupoNome = "Freios", TesteNome = "T" + i }).ToList()
            };
            var relatorio = new LocalReport();
            new Gerador().Gerar(relatorio, entrada);
            return Leitor.Texto(relatorio);
        }

        [Fact]
        public void CertificadoTrazOsDadosDaEntrada()
        {
            string texto = Gerar(2);
            Assert.Equal("rptANTT", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaANTT", "Placa"));
            Assert.Contains("Proprietario: Transportes Zanetti Ltda", texto);
            Assert.Equal(new[] { "T1", "T2" }, Leitor.Valores(texto, "bdsTestes", "TesteNome"));
        }

        [Fact]
        public void Primeiros46TestesNaPrimeiraTabelaEOsDemaisNaSegunda()
        {
            string texto = Gerar(47);
            // With 47 tests the cut falls after the 46th: T1 to T46 must all be in bdsTestes and
            // only T47 in bdTtestes2.
            Assert.Equal(Enumerable.Range(1, 46).Select(i => "T" + i), Leitor.Valores(texto, "bdsTestes", "TesteNome"));
            Assert.Equal(new[] { "T47" }, Leitor.Valores(texto, "bdTtestes2", "TesteNome"));
        }
    }
}
