/*
 * Fills an embedded RDLC report with one Declaracao and renders it, either into a caller's
 * LocalReport or as PDF bytes. A single binding source, typed in the constructor, is reused across
 * calls and holds only the latest input.
 */
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

using GeradorDeclaracaoGNVDominio;

namespace GeradorDeclaracaoGNV
{
    public class Gerador
    {
        public BindingSource BdsDeclaracao { get; set; }

        public Gerador()
        {
            BdsDeclaracao = new BindingSource();
            // Setting the type lets the source expose Declaracao's properties before any item is
            // added.
            BdsDeclaracao.DataSource = typeof(Declaracao);
        }
        public void Gerar(LocalReport localReport, Declaracao entrada)
        {
            localReport.DataSources.Clear();
            // Clearing first leaves exactly one record, so the report shows one declaration.
            BdsDeclaracao.Clear();
            BdsDeclaracao.Add(entrada);
            localReport.ReportEmbeddedResource = "GeradorDeclaracaoGNV.Reports.rptDeclaracaoSeloGNV.rdlc";
            localReport.Refresh();
            
            // The name must match the dataset name inside the rdlc file.
            localReport.DataSources.Add(new ReportDataSource($"BdsDeclaracao", BdsDeclaracao));
            localReport.Refresh();
        }
        public byte[] GerarPDF(Declaracao entrada)
        {
            LocalReport localReport = new LocalReport();
            Gerar(localReport,entrada);

            string[] streamids;
            Warning[] warnings;
            string mimeType;
            string encoding;
            string extension;

            // Empty device info keeps the PDF defaults, and the out values are discarded.
            return localReport.Render("PDF", "", out mimeType, out encoding, out extension, out streamids, out warnings);
        }

    }
}
