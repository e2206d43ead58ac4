/*
 * Checks the inspection line report for each result type: the description text, colour code and
 * logo chosen for the result. It also checks measurement values passed through from the equipment,
 * alignment and service brake blocks. Generation takes two steps, Gerar filling a LocalReport and
 * GerarPDF rendering it, and both run while ImagensMarcadas is active.
 */
using GeradorLinhaInspecao;
using GeradorLinhaInspecaoDominio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class LinhaInspecaoTestes
    {
        [Theory]
        [InlineData(Resultado.Aprovado, "APROVADO", "#4caf50", "aprovado")]
        [InlineData(Resultado.Reprovado, "REPROVADO", "#F44336", "reprovado")]
        [InlineData(Resultado.Restricao, "APROVADO RESTRIÇÕES", "#ffc107", "restricao")]
        public void RelatorioTrazAsMedicoesEOResultadoConformeTipo(Resultado resultado, string descricao, string cor, string logo)
        {
            // The parking brake and suspension blocks are given empty objects; only values set on
            // the other blocks are checked.
            var entrada = new Entrada
            {
                Resultado = resultado,
                Equipamento = new Equipamento { CodEquipamento = "EQ-77", VersaoSoftware = "4.2.1" },
                Alinhamento = new EntradaAlinhamento { AlinhamentoEixoLimite = "5 m/km" },
                FreioServico = new EntradaFreioServico { EficienciaTotalFrenagem = "63 %" },
                FreioEstacionamento = new EntradaFreioEstacionamento(),
                Suspensao = new EntradaSuspensao()
            };
            var gerador = new Gerador();
            var relatorio = new LocalReport();
            string texto;
            using (var imagens = new ImagensMarcadas(typeof(Gerador)))
            {
                gerador.Gerar(relatorio, entrada);
                texto = Leitor.Texto(gerador.GerarPDF(relatorio));
                // Gerar stores the chosen logo in LogoResultado on the entry, and its bitmap width
                // tells which resource name it came from.
                Assert.Equal(logo, imagens.Nome(entrada.LogoResultado));
            }
            // Unlike the other reports, this report's first line is LinhaInspecao, with no rpt
            // prefix.
            Assert.Equal("LinhaInspecao", Leitor.Relatorio(texto));
            Assert.Equal(new[] { descricao }, Leitor.Valores(texto, "bdsEntrada", "DescricaoResultado"));
            Assert.Equal(new[] { cor }, Leitor.Valores(texto, "bdsEntrada", "CorResultado"));
            Assert.Equal(new[] { "EQ-77" }, Leitor.Valores(texto, "bdsEntradaEquipamento", "CodEquipamento"));
            Assert.Equal(new[] { "5 m/km" }, Leitor.Valores(texto, "bdsEntradaAlinhamento", "AlinhamentoEixoLimite"));
            Assert.Equal(new[] { "63 %" }, Leitor.Valores(texto, "bdsEntradaFreioServico", "EficienciaTotalFrenagem"));
        }
    }
}
