using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>Laudo DAER-RS: entrega ao gerador do laudo a entrada montada do laudo, para o visualizador.</summary>
    public class RelatorioLaudoDAERRS
    {
        /// <summary>O relatório do visualizador recebe o laudo já no construtor.</summary>
        public RelatorioLaudoDAERRS(InspecaoLaudoDAERRS inspecao, ReportViewer reportViewer)
        {
            new GeradorDAERRS.Gerador().GerarDAERRS(reportViewer.LocalReport, inspecao.Entrada());
        }
    }
}
