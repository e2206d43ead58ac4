/*
 * Renders an Inmetro complaint with and without history. It checks the protocol, the complainant's
 * name, the ExibirHistorico flag and the history lines.
 */
using System.Collections.Generic;
using GeradorReclamacaoInmetro;
using GeradorReclamacaoInmetro.Dominio;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class ReclamacaoInmetroTestes
    {
        [Theory]
        [InlineData(true, "True")]
        [InlineData(false, "False")]
        public void ReclamacaoTrazOsDadosEMostraHistoricoSeHouver(bool comHistorico, string exibir)
        {
            var entrada = new EntradaReclamacaoInmetro
            {
                NumeroProtocolo = "INM-2024-0077", NomeReclamante = "João Zanetti",
                Historico = comHistorico ? new List<ReclamacaoInmetroHistorico> { new ReclamacaoInmetroHistorico { Protocolo = "INM-2024-0077", Descricao = "Cliente contatado" } } : null
            };

            string texto = Leitor.Texto(new Gerador().GerarPDF(entrada));

            Assert.Equal("rptReclamacaoInmetro", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "INM-2024-0077" }, Leitor.Valores(texto, "dtsReclamacaoInmetro", "NumeroProtocolo"));
            Assert.Contains("NomeReclamante: João Zanetti", texto);
            Assert.Equal(new[] { exibir }, Leitor.Valores(texto, "dtsReclamacaoInmetro", "ExibirHistorico"));
            // Even without history, the history source must be present with no entries; Valores
            // fails when the source name is missing.
            Assert.Equal(comHistorico ? new[] { "Cliente contatado" } : new string[0], Leitor.Valores(texto, "dtsReclamacaoInmetroHistorico", "Descricao"));
        }
    }
}
