/*
 * Builds an EntradaSeloAcessibilidadeUrbano from the urban seal fields and hands it, with the
 * viewer and both margins, to the urban seal generator's Gerar. All of the work happens in the
 * constructor, and the object keeps no state afterwards.
 */
using GeradorSeloAcessibilidadeUrbanoDominio;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>Selo de acessibilidade urbano: preenche a entrada do gerador e o relatório do visualizador.</summary>
    public class RelatorioSeloUrbano
    {
        public RelatorioSeloUrbano(ReportViewer rptViewer, double margemEsquerda, double margemSuperior, string seloNumero,
            string dataInspecao, string placa, string numeroCSV, string oia, string adaptacaoTipo)
        {
            var entrada = new EntradaSeloAcessibilidadeUrbano
            {
                SeloNumero = seloNumero,
                DataInspecao = dataInspecao,
                PlacaVeiculo = placa,
                NumeroCSV = numeroCSV,
                OIA = oia,
                AdaptacaoTipo = adaptacaoTipo
            };
            // Margins are passed on as received. RelatorioSeloRodoviario divides them by 0.25
            // itself, but no conversion happens here, so any conversion is left to Gerar.
            new GeradorSeloAcessibilidadeUrbano.Gerador().Gerar(rptViewer, entrada, margemEsquerda, margemSuperior);
        }
    }
}
