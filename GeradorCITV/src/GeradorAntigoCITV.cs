/*
 * Renders the older CITV layout from an embedded RDLC report in a ReportViewer, bound to one
 * EntradaAntigoCITV record through a reusable BindingSource. Left and top margins are applied
 * before the final refresh. The flow and margin conversion match Gerador and differ only in record
 * type, report resource and data source name.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using GeradorCITVDominio;
using Microsoft.Reporting.WinForms;

namespace GeradorCITV
{
    public class GeradorAntigoCITV
    {

        public BindingSource bdsEntradaAntigoCITV { get; set; }

        public GeradorAntigoCITV()
        {
            bdsEntradaAntigoCITV = new BindingSource();
            bdsEntradaAntigoCITV.DataSource = typeof(EntradaAntigoCITV);
        }

        public void GerarCITV(ReportViewer ReportViewer, EntradaAntigoCITV entradaCITV, double marginLeft, double marginTop)
        {
            ReportViewer.LocalReport.DataSources.Clear();

            bdsEntradaAntigoCITV.Clear();
            bdsEntradaAntigoCITV.Add(entradaCITV);

            ReportViewer.LocalReport.DataSources.Clear();
            ReportViewer.LocalReport.ReportEmbeddedResource = "GeradorCITV.Reports.rptAntigoCITV.rdlc";
            // The report is set and refreshed before its data source is added, then refreshed
            // again after the page settings change.
            ReportViewer.LocalReport.Refresh();

            ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("bdsEntradaAntigoCITV", bdsEntradaAntigoCITV));

            PageSettings pageSetings = SetMargins(ReportViewer.GetPageSettings(), marginLeft, marginTop);
            ReportViewer.SetPageSettings(pageSetings);

            ReportViewer.LocalReport.Refresh();
        }
        
        private PageSettings SetMargins(PageSettings settings, double marginLeft, double marginTop)
        {
            // newSettings is the same object as settings, so returning settings still carries the
            // new margins. Right and bottom margins are forced to zero.
            PageSettings newSettings = settings;
            var margins = new Margins();

            margins.Left = int.Parse(Math.Round(marginLeft / 0.25).ToString());
            margins.Right = 0;

            margins.Top = int.Parse(Math.Round(marginTop / 0.25).ToString());
            margins.Bottom = 0;

            newSettings.Margins = margins;

            return settings;
        }
    }
}
