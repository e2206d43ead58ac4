/*
 * Loads an embedded RDLC report into a ReportViewer and binds it to a single EntradaCITV record
 * held in a reusable BindingSource. It then applies left and top page margins and refreshes the
 * report. The constructor prepares the BindingSource, GerarCITV fills it and wires up the report,
 * data and page settings, and SetMargins converts the margin values.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GeradorCITVDominio;
using Microsoft.Reporting.WinForms;

namespace GeradorCITV
{
    public class Gerador
    {

        public BindingSource bdsEntradaCITV { get; set; }

        public Gerador()
        {
            bdsEntradaCITV = new BindingSource();
            // Setting a type as DataSource gives the BindingSource the EntradaCITV item schema
            // while it is still empty.
            bdsEntradaCITV.DataSource = typeof(EntradaCITV);
        }

        public void GerarCITV(ReportViewer ReportViewer, EntradaCITV entradaCITV, double marginLeft, double marginTop)
        {
            ReportViewer.LocalReport.DataSources.Clear();

            // The BindingSource is kept across calls, so it is emptied first and holds only the
            // latest record.
            bdsEntradaCITV.Clear();
            bdsEntradaCITV.Add(entradaCITV);

            ReportViewer.LocalReport.DataSources.Clear();
            ReportViewer.LocalReport.ReportEmbeddedResource = "GeradorCITV.Reports.rptCITV.rdlc";
            ReportViewer.LocalReport.Refresh();

            ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("bdsEntradaCITV", bdsEntradaCITV));

            PageSettings pageSetings = SetMargins(ReportViewer.GetPageSettings(), marginLeft, marginTop);
            ReportViewer.SetPageSettings(pageSetings);

            ReportViewer.LocalReport.Refresh();
        }

        private PageSettings SetMargins(PageSettings settings, double marginLeft, double marginTop)
        {
            PageSettings newSettings = settings;
            var margins = new Margins();

            // Dividing by 0.25 scales the value by four and rounds to a whole number. For example,
            // 10.1 gives 40.4, stored as 40. Math.Round sends exact halves to the even neighbour.
            margins.Left = int.Parse(Math.Round(marginLeft / 0.25).ToString());
            margins.Right = 0;

            margins.Top = int.Parse(Math.Round(marginTop / 0.25).ToString());
            margins.Bottom = 0;

            newSettings.Margins = margins;

            return settings;
        }

        /// <summary>
        /// Releases a COM reference, swallows any exception from the release, and then forces a
        /// garbage collection in every case.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }
    }
}
