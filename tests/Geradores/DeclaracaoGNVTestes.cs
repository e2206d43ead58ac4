/*
 * Renders the GNV seal declaration. It checks the report name and the plate under BdsDeclaracao,
 * and that the driver name and the reason appear anywhere in the text.
 */
using GeradorDeclaracaoGNV;
using GeradorDeclaracaoGNVDominio;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class DeclaracaoGNVTestes
    {
        [Fact]
        public void DeclaracaoTrazOsDadosDaEntrada()
        {
            string texto = Leitor.Texto(new Gerador().GerarPDF(new Declaracao
            {
                NomeCondutor = "João Zanetti", Placa = "ABC1D23", Motivo = "Selo extraviado"
            }));
            Assert.Equal("rptDeclaracaoSeloGNV", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "BdsDeclaracao", "Placa"));
            Assert.Contains("NomeCondutor: João Zanetti", texto);
            Assert.Contains("Motivo: Selo extraviado", texto);
        }
    }
}
