/*
 * Renders the new and the old CITV forms into a ReportViewer and reads its LocalReport back as
 * text through Leitor. For each form it checks the report name, the Placa under the entry's data
 * source, and the owner name.
 */
using GeradorCITV;
using GeradorCITVDominio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class CITVTestes
    {
        [Fact]
        public void FormularioNovoTrazOsDadosDaEntrada()
        {
            var visualizador = new ReportViewer();
            new Gerador().GerarCITV(visualizador, new EntradaCITV { Placa = "ABC1D23", Nome = "Viação Zanetti Ltda" }, 1.1, 0.5);
            // The generator fills the viewer's LocalReport instead of returning bytes, so the text
            // is rendered from there.
            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal("rptCITV", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaCITV", "Placa"));
            Assert.Contains("Nome: Viação Zanetti Ltda", texto);
        }

        [Fact]
        public void FormularioAntigoTrazOsDadosDaEntrada()
        {
            var visualizador = new ReportViewer();
            // These are the same checks for the old form, whose owner property is NomeProprietario
            // rather than Nome.
            new GeradorAntigoCITV().GerarCITV(visualizador, new EntradaAntigoCITV { Placa = "ABC1D23", NomeProprietario = "Viação Zanetti Ltda" }, 1.1, 0.5);
            string texto = Leitor.Texto(visualizador.LocalReport);
            Assert.Equal("rptAntigoCITV", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaAntigoCITV", "Placa"));
            Assert.Contains("NomeProprietario: Viação Zanetti Ltda", texto);
        }
    }
}
