/*
 * Fills an embedded RDLC report with one EntradaSeloGNV record, then shows it in a ReportViewer or
 * renders it to PDF bytes. Gerar binds the record through the shared BindingSource, loads the
 * report and applies printer margins. The first GerarPDF builds its own viewer and calls Gerar,
 * while the second renders a viewer the caller has already filled.
 */
using GeradorSeloGNVDominio;
using Microsoft.Reporting.WinForms;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GeradorSeloGNVNovo
{
    public class Gerador
    {

        public BindingSource bdsSeloGNV { get; set; }
        public Gerador()
        {
            this.bdsSeloGNV = new BindingSource();            
            // Setting a type as DataSource makes the list typed to EntradaSeloGNV before any
            // record is added, so the report's fields are known.
            this.bdsSeloGNV.DataSource = typeof(EntradaSeloGNV);            
        }

        public void Gerar(ReportViewer ReportViewer, EntradaSeloGNV entrada, double marginLeft, double marginTop)
        {

            ReportViewer.LocalReport.DataSources.Clear();            

            // The source is cleared first, so each call binds only the record passed in.
            this.bdsSeloGNV.Clear();
            this.bdsSeloGNV.Add(entrada);

            ReportViewer.LocalReport.ReportEmbeddedResource = "GeradorSeloGNVNovo.Reports.rptSeloGNV.rdlc";
            ReportViewer.LocalReport.Refresh();
            // This name must match the dataset name declared in the RDLC, or the report gets no
            // data.
            ReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("bdsEntradaSeloGNV", this.bdsSeloGNV));            
            PageSettings pageSettings = this.SetMargins(ReportViewer.GetPageSettings(), marginLeft, marginTop);
            ReportViewer.SetPageSettings(pageSettings);
            ReportViewer.Refresh();
        }

        private PageSettings SetMargins(PageSettings settings, double marginLeft, double marginTop)
        {
            // Margins are in hundredths of an inch; each input is divided by 0.25 and rounded, so
            // 10 becomes 40. Math.Round rounds halves to even, so 0.375 gives 2 and 0.125 gives 0.
            settings.Margins = new Margins
            {
                Left = int.Parse(Math.Round(marginLeft / 0.25).ToString()),
                Right = 0,
                Top = int.Parse(Math.Round(marginTop / 0.25).ToString()),
                Bottom = 0
            };
            return settings;
        }

        public byte[] GerarPDF(EntradaSeloGNV entrada, double margemEsquerda, double margemTopo)
        {
            Warning[] warnings;
            string[] streamids;
            string mimeType;
            string encoding;
            string extension;
            ReportViewer ReportViewer = new ReportViewer();

            // The page is fixed at A4 size, and margins are the inputs divided by 7 in
            // centimetres, so margemTopo 14 gives 2cm.
            string deviceInfo =
         "<DeviceInfo>" +                
         " <OutputFormat>PDF</OutputFormat>" +
         " <PageWidth>21cm</PageWidth>" +
         " <PageHeight>29.7cm</PageHeight>" +
         " <MarginTop>"
         + ((margemTopo / 7.0)).ToString()
         + "cm</MarginTop>" +
         " <MarginLeft>"
         + (margemEsquerda / 7.0).ToString()
         + "cm</MarginLeft>" +
         " <MarginRight>0,5cm</MarginRight>" +
         " <MarginBottom>0,5cm</MarginBottom>" +
         "</DeviceInfo>";

            // Gerar must run before Render so the new viewer has its report and data loaded.
            Gerar(ReportViewer, entrada, margemEsquerda, margemTopo);
            return ReportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
        }

        /// <summary>
        /// Renders whatever the viewer already holds, so Gerar must have been run on it first.
        /// </summary>
        public byte[] GerarPDF(ReportViewer ReportViewer, double margemEsquerda, double margemTopo)
        {
            string encoding;
            string mimeType;
            string[] streamids;
            Warning[] warnings;
            string extension;

            string deviceInfo =
            "<DeviceInfo>" +
            " <OutputFormat>PDF</OutputFormat>" +
            " <PageWidth>21cm</PageWidth>" +
            " <PageHeight>29.7cm</PageHeight>" +
            " <MarginTop>"
            + ((margemTopo / 7.0)).ToString()
            + "cm</MarginTop>" +
            " <MarginLeft>"
            + (margemEsquerda / 7.0).ToString()
            + "cm</MarginLeft>" +
            " <MarginRight>0,5cm</MarginRight>" +
            " <MarginBottom>0,5cm</MarginBottom>" +
            "</DeviceInfo>";
            return ReportViewer.LocalReport.Render("PDF", deviceInfo, out encoding, out mimeType, out extension, out streamids, out warnings);
        }


    }
}
