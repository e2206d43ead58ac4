using System;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>Preparação e liberação dos visualizadores de relatório das telas de impressão.</summary>
    public static class Viewer
    {
        /// <summary>Mostra o relatório com a página inteira na tela (renderiza de novo o que ele tem agora).</summary>
        public static void Show(ReportViewer visualizador)
        {
            visualizador.ZoomMode = ZoomMode.FullPage;
            visualizador.RefreshReport();
        }

        /// <summary>Como Show, com as margens da página de impressão em milímetros.</summary>
        public static void Show(ReportViewer visualizador, double esquerda, int direita, double superior, int inferior)
        {
            PageSettings pagina = visualizador.GetPageSettings();
            pagina.Margins = new Margins(Centesimos(esquerda), Centesimos(direita), Centesimos(superior), Centesimos(inferior));
            visualizador.SetPageSettings(pagina);
            Show(visualizador);
        }

        /// <summary>Libera os recursos do relatório ao fechar a tela.</summary>
        public static void Close(ReportViewer visualizador)
        {
            visualizador.LocalReport.ReleaseSandboxAppDomain();
            visualizador.LocalReport.Dispose();
        }

        // Margins usa centésimos de polegada.
        private static int Centesimos(double milimetros)
        {
            return (int)Math.Round(milimetros / 25.4 * 100);
        }
    }
}
