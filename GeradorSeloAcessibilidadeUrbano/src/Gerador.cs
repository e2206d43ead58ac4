/*
 * Loads an embedded RDLC report into a ReportViewer, feeds it one entry, and either leaves it for
 * display or renders it to PDF bytes. Gerar refills a BindingSource that the instance keeps across
 * calls, binds it to the report and sets page margins. The first GerarPDF runs Gerar on a new
 * viewer and renders it, while the second only renders a viewer the caller has already filled.
 * Both PDF paths request an A4 page.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using GeradorSeloAcessibilidadeUrbanoDominio;
using Microsoft.Reporting.WinForms;


namespace GeradorSeloAcessibilidadeUrbano
{
    public class Gerador
    {
        /// <summary>
        /// Setting a Type as DataSource gives the list its item type before any entry exists, so
        /// the report schema is known even while empty.
        /// </summary>
        public BindingSource bdsSeloAcessibilidadeUrbano { get; set; }

        public Gerador()
        {
            bdsSeloAcessibilidadeUrbano = new BindingSource();
            bdsSeloAcessibilidadeUrbano.DataSource = typeof(EntradaSeloAcessibilidadeUrbano);
        }

        public void Gerar(ReportViewer ReportViewer, EntradaSeloAcessibilidadeUrbano entrada, double marginLeft, double marginTop)
        {
            // Clearing first stops sources from earlier calls piling up when Gerar is called again
            // on the same viewer.
            ReportViewer.LocalReport.DataSources.Clear();
            // Each call replaces the previous entries, so the binding source holds only this entry.
            bdsSeloAcessibilidadeUrbano.Clear();
            bdsSeloAcessibilidadeUrbano.Add(entrada);

            ReportViewer.LocalReport.ReportEmbeddedResource = "GeradorSeloAcessibilidadeUrbano.Reports.rptSeloAcessibilidadeUrbano.rdlc";
            ReportViewer.LocalReport.Refresh();

            // The name must match the dataset name declared inside the embedded report, or the
            // report finds no data.
            ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("bdsEntradaSeloAcessibilidadeUrbano", bdsSeloAcessibilidadeUrbano));

            PageSettings p = SetMargins(ReportViewer.GetPageSettings(), marginLeft, marginTop);
            ReportViewer.SetPageSettings(p);
            
            ReportViewer.Refresh();

        }
        PageSettings SetMargins(PageSettings settings, double marginLeft, double marginTop)
        {
            Margins m = new Margins();

            // Margins are in hundredths of an inch, so dividing by 0.25 multiplies by 4; for
            // example 2.6 gives 10.4, rounded to 10.
            m.Left = int.Parse(Math.Round(marginLeft/0.25).ToString());
            // Only left and top come from the caller; right and bottom are zero.
            m.Right = 0;
            m.Top = int.Parse(Math.Round(marginTop/0.25).ToString());
            m.Bottom = 0;
            settings.Margins = m;
            return settings;
        }

        public byte[] GerarPDF(EntradaSeloAcessibilidadeUrbano entrada, double margemEsquerda, double margemTopo)
        {
            string mimeType;
            string encoding;
            string extension;
            ReportViewer ReportViewer = new ReportViewer();
            Warning[] warnings;
            string[] streamids;
            byte[] b;
            // PageWidth/PageHeight 21cmX29.7cm  => A4

            string deviceInfo = "<DeviceInfo> <OutputFormat>PDF</OutputFormat> <PageWidth>21cm</PageWidth> <PageHeight>29.7cm</PageHeight> " +
                                "<MarginTop>" + (margemTopo / 7) + "cm</MarginTop> <MarginLeft>" + (margemEsquerda / 7) + "cm</MarginLeft> <MarginRight>0,5cm</MarginRight> <MarginBottom>0,5cm</MarginBottom></DeviceInfo>";
            // The PDF margins use the inputs divided by 7 as centimetres, for example margemTopo
            // 14 gives MarginTop 2cm, while Gerar sets the viewer's own margins separately.
            Gerar(ReportViewer, entrada, margemEsquerda, margemTopo);

            // Only the bytes are returned; the MIME type, warnings and stream ids are discarded.
            b = ReportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
            return b;

        }
        /// <summary>
        /// Does not call Gerar, so the viewer must already hold the report and its data.
        /// </summary>
        public byte[] GerarPDF(ReportViewer ReportViewer, double margemEsquerda, double margemTopo)
        {
            string mimeType;
            string encoding;
            string extension;
            Warning[] warnings;
            string[] streamids;
            byte[] b;
            // PageWidth/PageHeight 21cmX29.7cm  => A4

            string deviceInfo = "<DeviceInfo> <OutputFormat>PDF</OutputFormat> <PageWidth>21cm</PageWidth> <PageHeight>29.7cm</PageHeight> " +
                                "<MarginTop>" + (margemTopo / 7) + "cm</MarginTop> <MarginLeft>" + (margemEsquerda / 7) + "cm</MarginLeft> <MarginRight>0,5cm</MarginRight> <MarginBottom>0,5cm</MarginBottom></DeviceInfo>";

            b = ReportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
            return b;

        }
    }
}
