/*
 * Binds one EntradaANTT record and its Testes to an embedded RDLC report, splitting the tests
 * between two binding sources. Gerar clears earlier data, refills the sources, sets the report
 * definition and then registers the three datasets.
 */
using GeradorANTTDominio;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace GeradorANTT
{
    public class Gerador
    {

        public BindingSource bdsANTT { get; set; }
        public BindingSource bdsTestes { get; set; }
        public BindingSource bdsTestes2 { get; set; }

        public Gerador()
        {
            bdsANTT = new BindingSource();
            bdsANTT.DataSource = typeof(EntradaANTT);
            bdsTestes = new BindingSource();
            bdsTestes.DataSource = typeof(Teste);
            bdsTestes2 = new BindingSource();
            bdsTestes2.DataSource = typeof(Teste);
        }

        public void Gerar(LocalReport localReport, EntradaANTT entrada)
        {
            //Limpa as fontes de Dados do Relatório
            localReport.DataSources.Clear();

            // Clearing lets the same instance be reused, so a later call does not accumulate
            // earlier rows.
            bdsANTT.Clear();
            bdsTestes.Clear();
            bdsTestes2.Clear();

            bdsANTT.Add(entrada);

            int i = 0;
            foreach (var item in entrada.Testes)
            {
                // Indexes 0–45 go to bdsTestes, the rest to bdsTestes2; 50 tests give 46 and 4.
                if (i < 46)
                    bdsTestes.Add(item);
                else
                    bdsTestes2.Add(item);

                i++;
            }

            localReport.ReportEmbeddedResource = "GeradorANTT.Reports.rptANTT.rdlc";

            localReport.Refresh();


            // Dataset names must match those in the report definition, including "bdTtestes2".
            localReport.DataSources.Add(new ReportDataSource("bdsEntradaANTT", bdsANTT));
            localReport.DataSources.Add(new ReportDataSource("bdsTestes", bdsTestes));
            localReport.DataSources.Add(new ReportDataSource("bdTtestes2", bdsTestes2));

            localReport.Refresh();
        }

    }
}
