/*
 * Builds a GNV seal by copying the constructor's arguments into the generator's entry and having
 * the generator fill the viewer's report.
 */
using GeradorSeloGNVDominio;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>Selo GNV: preenche a entrada do gerador e o relatório do visualizador.</summary>
    public class RelatorioSeloGNV
    {
        public RelatorioSeloGNV(ReportViewer rptViewer, double margemEsquerda, double margemSuperior, string dataValidade,
            string placa, string numeroCSV, string oia, string instalador, string serieCilindros, string serieRedutores)
        {
            var entrada = new EntradaSeloGNV
            {
                DataValidade = dataValidade,
                PlacaVeiculo = placa,
                NumeroCSV = numeroCSV,
                OIA = oia,
                Instalador = instalador,
                SerieCilindros = serieCilindros,
                SerieRedutoresPressao = serieRedutores
            };
            // The margins go to the generator unchanged. Building this object is what fills
            // rptViewer.
            new GeradorSeloGNVNovo.Gerador().Gerar(rptViewer, entrada, margemEsquerda, margemSuperior);
        }
    }
}
