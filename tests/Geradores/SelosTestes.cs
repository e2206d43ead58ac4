/*
 * Renders three seal reports, urban accessibility, LPG for CIV and GNV, each with the arguments 14
 * and 21. Each check covers the report name, the plate under the entry's source, and one more
 * field found anywhere in the text. The generators are written with their full namespace because
 * all three classes are named Gerador.
 */
using GeradorSeloAcessibilidadeUrbanoDominio;
using GeradorSeloGLPCIVDominio;
using GeradorSeloGNVDominio;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class SelosTestes
    {
        [Fact]
        public void SeloAcessibilidadeUrbanoTrazOsDadosDaEntrada()
        {
            string texto = Leitor.Texto(new GeradorSeloAcessibilidadeUrbano.Gerador().GerarPDF(
                new EntradaSeloAcessibilidadeUrbano { PlacaVeiculo = "ABC1D23", SeloNumero = "SAU-1201" }, 14, 21));
            Assert.Equal("rptSeloAcessibilidadeUrbano", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaSeloAcessibilidadeUrbano", "PlacaVeiculo"));
            Assert.Contains("SeloNumero: SAU-1201", texto);
        }

        [Fact]
        public void SeloGLPCIVTrazOsDadosDaEntrada()
        {
            string texto = Leitor.Texto(new GeradorSeloGLPCIV.Gerador().GerarPDF(
                new EntradaSeloGLPCIV { PlacaVeiculo = "ABC1D23", RazaoSocial_NomeProprietario = "Gás Zanetti Ltda" }, 14, 21));
            Assert.Equal("rptSeloGLPCIV", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaSeloGLPCIV", "PlacaVeiculo"));
            Assert.Contains("RazaoSocial_NomeProprietario: Gás Zanetti Ltda", texto);
        }

        [Fact]
        public void SeloGNVTrazOsDadosDaEntrada()
        {
            // The GNV seal generator lives in GeradorSeloGNVNovo while its entry type comes from
            // GeradorSeloGNVDominio, and its report is named rptSeloGNV.
            string texto = Leitor.Texto(new GeradorSeloGNVNovo.Gerador().GerarPDF(
                new EntradaSeloGNV { PlacaVeiculo = "ABC1D23", Instalador = "Conversões Zanetti" }, 14, 21));
            Assert.Equal("rptSeloGNV", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaSeloGNV", "PlacaVeiculo"));
            Assert.Contains("Instalador: Conversões Zanetti", texto);
        }
    }
}
