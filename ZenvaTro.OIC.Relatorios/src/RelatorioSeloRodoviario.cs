using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using GeradorSeloAcessibilidadeRodoviarioDominio;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Selo de acessibilidade rodoviário: não há gerador para ele, então monta o relatório no visualizador
    /// como os geradores dos outros selos fazem.
    /// </summary>
    public class RelatorioSeloRodoviario
    {
        public RelatorioSeloRodoviario(ReportViewer rptViewer, double margemEsquerda, double margemSuperior,
            string dataInspecao, string placa, string numeroCSV, string oia)
        {
            var bdsSeloAcessibilidadeRodoviario = new BindingSource { DataSource = typeof(EntradaSeloAcessibilidadeRodoviario) };
            bdsSeloAcessibilidadeRodoviario.Add(new EntradaSeloAcessibilidadeRodoviario
            {
                DataInspecao = dataInspecao,
                PlacaVeiculo = placa,
                NumeroCSV = numeroCSV,
                OIA = oia
            });

            rptViewer.LocalReport.DataSources.Clear();
            rptViewer.LocalReport.ReportEmbeddedResource = "ZenvaTro.OIC.Relatorios.Reports.rptSeloAcessibilidadeRodoviario.rdlc";
            rptViewer.LocalReport.DataSources.Add(new ReportDataSource("bdsEntradaSeloAcessibilidadeRodoviario", bdsSeloAcessibilidadeRodoviario));

            // Margens em centésimos de polegada, como nos geradores dos selos: o valor dividido por 0,25.
            PageSettings pagina = rptViewer.GetPageSettings();
            pagina.Margins = new Margins((int)Math.Round(margemEsquerda / 0.25), 0, (int)Math.Round(margemSuperior / 0.25), 0);
            rptViewer.SetPageSettings(pagina);
        }
    }
}
