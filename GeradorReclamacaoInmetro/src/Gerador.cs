/*
 * Fills a local RDLC report from one complaint entry and can render it to PDF bytes. Gerar binds
 * the entry and its history rows to two BindingSources that belong to the instance. GerarPDF runs
 * Gerar on a new LocalReport, renders it, then releases that report.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GeradorReclamacaoInmetro.Dominio;
using Microsoft.Reporting.WinForms;

namespace GeradorReclamacaoInmetro
{
    public class Gerador
    {
        public BindingSource bdsReclamacaoInmetro { get; set; }
        public BindingSource bdsHistorico { get; set; }

        public Gerador()
        {
            bdsReclamacaoInmetro = new BindingSource();
            bdsHistorico = new BindingSource();

            // Setting a type as DataSource gives an empty, typed list, so the report knows each
            // row's shape before any row is added.
            bdsReclamacaoInmetro.DataSource = typeof(EntradaReclamacaoInmetro);
            bdsHistorico.DataSource = typeof(ReclamacaoInmetroHistorico);
        }

        public void Gerar(LocalReport localReport, EntradaReclamacaoInmetro entrada)
        {
            localReport.DataSources.Clear();

            // The flag is only set to true here and never reset, so an entry with null or empty
            // history keeps whatever value it arrived with.
            if (entrada.Historico != null && entrada.Historico.Count > 0)
            {
                entrada.ExibirHistorico = true;
            }

            // BindingSource items are cleared first, so a second Gerar on the same instance only
            // holds the rows of the current entry.
            bdsReclamacaoInmetro.Clear();
            bdsHistorico.Clear();
            bdsReclamacaoInmetro.Add(entrada);

            // With null history, the history data source is still registered below but holds no
            // rows.
            if (entrada.Historico != null)
            {
                foreach (var voucher in entrada.Historico)
                {
                    bdsHistorico.Add(voucher);
                }
            }

            localReport.ReportEmbeddedResource = "GeradorReclamacaoInmetro.Reports.rptReclamacaoInmetro.rdlc";

            // These names must match the data set names declared in the embedded report
            // definition.
            localReport.DataSources.Add(new ReportDataSource("dtsReclamacaoInmetro", bdsReclamacaoInmetro));
            localReport.DataSources.Add(new ReportDataSource("dtsReclamacaoInmetroHistorico", bdsHistorico));

            localReport.Refresh();
        }

        public byte[] GerarPDF(EntradaReclamacaoInmetro entradaReclamacaoInmetro)
        {
            byte[] retorno;
            string mimeType;
            string encoding;
            string filenameExtension;
            string[] streamids;
            Warning[] warnings;

            var reportViewer = new LocalReport();

            Gerar(reportViewer, entradaReclamacaoInmetro);

            // Null device info renders with default PDF settings; the out values are not used.
            retorno = reportViewer.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);

            reportViewer.DataSources.Clear();
            reportViewer.ReleaseSandboxAppDomain();
            reportViewer.Dispose();

            return retorno;
        }
    }
}
