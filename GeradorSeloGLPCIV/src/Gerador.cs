/*
 * Fills a ReportViewer local report with a single EntradaSeloGLPCIV object and either shows it or
 * renders it as PDF bytes. Gerar clears the viewer's data sources, refills the shared
 * BindingSource with the one entry, loads the embedded rdlc report, attaches the data, and applies
 * left and top margins. One GerarPDF builds a new viewer through Gerar; the other renders a viewer
 * the caller has already prepared. Both render on a fixed 21 x 29.7 cm page.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using GeradorSeloGLPCIV;
using GeradorSeloGLPCIVDominio;
using System.Drawing.Printing;
namespace GeradorSeloGLPCIV
{
    public class Gerador
    {
        /// <summary>
        /// Shared by every Gerar call; each call replaces its contents, so it holds only the latest
        /// entry.
        /// </summary>
        public BindingSource bdsSeloGLPCIV { get; set; }

        public Gerador()
        {
            bdsSeloGLPCIV = new BindingSource();
            // Giving a type as DataSource sets the list's schema before any object is added.
            bdsSeloGLPCIV.DataSource = typeof(EntradaSeloGLPCIV); // faz o bind entre a classe em EntradaSeloGLP e o Source de dados
        }

        public void Gerar(ReportViewer ReportViewer, GeradorSeloGLPCIVDominio.EntradaSeloGLPCIV entrada, double marginLeft, double marginTop)
        {
            // Clearing first keeps repeated calls on the same viewer from stacking data sources.
            ReportViewer.LocalReport.DataSources.Clear();
            // atribui um objeto ao bindingSourse que representa minha classe
            bdsSeloGLPCIV.Clear();
            // Clear then Add leaves exactly one record, so the report renders one seal.
            bdsSeloGLPCIV.Add(entrada);
            // atribui o BindingSource no ReportViewer com o objeto EntradaSeloGLP
            ReportDataSource datasource = new ReportDataSource("bdsEntradaSeloGLPCIV", bdsSeloGLPCIV);

            ReportViewer.LocalReport.ReportEmbeddedResource = "GeradorSeloGLPCIV.Reports.rptSeloGLPCIV.rdlc";

            ReportViewer.LocalReport.Refresh();
            // Faz o bind do BindingSourse com o que esta na classe EntradaSeloGLP
            ReportViewer.LocalReport.DataSources.Add(datasource);

            // The viewer's current page settings are reused, with only their margins replaced.
            PageSettings pageSettings = this.SetMargins(ReportViewer.GetPageSettings(), marginLeft, marginTop);
            ReportViewer.SetPageSettings(pageSettings);
            ReportViewer.Refresh();
        }

        private PageSettings SetMargins(PageSettings settings, double marginLeft, double marginTop)
        {
            // Margins take hundredths of an inch, so dividing by 0.25 multiplies by 4. For
            // example, marginLeft 10 becomes 40 (0.4 inch). The right and bottom margins are zero.
            settings.Margins = new Margins(
              int.Parse(Math.Round(marginLeft / 0.25d).ToString()),
              0,
              int.Parse(Math.Round(marginTop / 0.25d).ToString()),
              0);
            return settings;
        }

        public byte[] GerarPDF(EntradaSeloGLPCIV entrada, double margemEsquerda, double margemTopo)
        {
            ReportViewer reportViewer = new ReportViewer();
            this.Gerar(reportViewer, entrada, margemEsquerda, margemTopo);


            string mimeType, encoding, extension;
            string[] streamids;
            Warning[] warnings;
            // The top and left values are divided by 7 and written in centimetres, so margemTopo
            // 14 becomes "2cm". The number is formatted with the current culture.
            string deviceInfo =
                "<DeviceInfo>" +
                " <OutputFormat>PDF</OutputFormat>" +

                " <PageWidth>21cm</PageWidth>" +
                " <PageHeight>29.7cm</PageHeight>" +

                " <MarginTop>" + margemTopo / 7.0 + "cm" + "</MarginTop>" +
                " <MarginLeft>" + margemEsquerda / 7.0 + "cm" + "</MarginLeft>" +
                " <MarginRight>0,5cm</MarginRight>" +
                " <MarginBottom>0,5cm</MarginBottom>" +
                "</DeviceInfo>";
            // The report is rendered to PDF with the device info above. Mime type, encoding,
            // extension, stream ids and warnings are discarded.
            byte[] bytes = reportViewer.LocalReport.Render(
                                                "PDF", deviceInfo,
                                                 out mimeType,
                                                 out encoding,
                                                 out extension,
                                                 out streamids,
                                                 out warnings);

            return bytes;
        }
        /// <summary>
        /// Renders the viewer as given. It sets no data source or report, so the caller must first
        /// fill the viewer, for example through Gerar.
        /// </summary>
        public byte[] GerarPDF(ReportViewer ReportViewer, double margemEsquerda, double margemTopo)
        {
            string mimeType, encoding, extension;
            string[] streamids;
            Warning[] warnings;
            string deviceInfo =
                "<DeviceInfo>" +
                " <OutputFormat>PDF</OutputFormat>" +

                " <PageWidth>21cm</PageWidth>" +
                " <PageHeight>29.7cm</PageHeight>" +

                " <MarginTop>" + margemTopo / 7.0 + "cm" + "</MarginTop>" +
                " <MarginLeft>" + margemEsquerda / 7.0 + "cm" + "</MarginLeft>" +
                " <MarginRight>0,5cm</MarginRight>" +
                " <MarginBottom>0,5cm</MarginBottom>" +
                "</DeviceInfo>";
            byte[] bytes = ReportViewer.LocalReport.Render(
                                                "PDF", deviceInfo,
                                                 out mimeType,
                                                 out encoding,
                                                 out extension,
                                                 out streamids,
                                                 out warnings);

            return bytes;
        }
    }
}
