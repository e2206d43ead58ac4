/*
 * Fills a Microsoft Reporting local report from an EntradaCSV and renders it as PDF. Gerar clears
 * the report's data sources and builds one BindingSource per section of the input. It then loads
 * the embedded main report definition and binds only the "Documento" dataset directly. Each
 * subreport gets its data later, through the SubreportProcessing handler, which reads the binding
 * sources stored in this instance's properties. Those properties are shared state, so the handler
 * serves whatever the latest Gerar call on this instance built, and rendering must come after
 * Gerar.
 */
using GeradorCsvDominio;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace GeradorCSV
{
    public class Gerador
    {
        /// <summary>
        /// Kept as instance state, not locals, because localReport_SubreportProcessing runs during
        /// rendering, after Gerar has returned, and needs these same lists.
        /// </summary>
        private BindingSource bdsDocumeto { get; set; }
        private BindingSource bdsCabecalho { get; set; }
        private BindingSource bdsCabecalhoNaoConforme { get; set; }
        private BindingSource bdsDadosEspecificos { get; set; }
        private BindingSource bdsDadosCadastrais { get; set; }
        private BindingSource bdsEscoposAprovados { get; set; }
        private BindingSource bdsImagensVeiculo { get; set; }
        private BindingSource bdsImagens282 { get; set; }
        private BindingSource bdsInspecao { get; set; }
        private BindingSource bdsProprietario { get; set; }
        private BindingSource bdsTestesReprovados { get; set; }
        private BindingSource bdsVeiculo { get; set; }
        private BindingSource bdsVeiculoDadosOriginais { get; set; }

        public void Gerar(LocalReport localReport, EntradaCSV entradaCSV)
        {
            // Clearing first keeps datasets from an earlier fill of the same report from being
            // rendered alongside the new ones.
            localReport.DataSources.Clear();

            bdsCabecalho = new BindingSource();
            bdsCabecalhoNaoConforme = new BindingSource();
            bdsDadosEspecificos = new BindingSource();
            bdsDocumeto = new BindingSource();
            bdsDadosCadastrais = new BindingSource();
            bdsEscoposAprovados = new BindingSource();
            bdsImagens282 = new BindingSource();
            bdsImagensVeiculo = new BindingSource();
            bdsInspecao = new BindingSource();
            bdsProprietario = new BindingSource();
            bdsTestesReprovados = new BindingSource();
            bdsVeiculo = new BindingSource();
            bdsVeiculoDadosOriginais = new BindingSource();

            // Assigning a Type gives each BindingSource an empty list of that item type, so the
            // report sees the schema even when no rows are added.
            bdsCabecalho.DataSource = typeof(Cabecalho);
            bdsCabecalhoNaoConforme.DataSource = typeof(CabecalhoNaoConforme);
            bdsDadosEspecificos.DataSource = typeof(DadoEspecifico);
            bdsDocumeto.DataSource = typeof(Documento);
            bdsDadosCadastrais.DataSource = typeof(DadosCadastrais);
            // bdsEscoposAprovados and bdsTestesReprovados share the ResultadoTeste type but are
            // separate lists, so approved and failed results never mix.
            bdsEscoposAprovados.DataSource = typeof(ResultadoTeste);
            bdsImagens282.DataSource = typeof(ImagensVeiculo);
            bdsImagensVeiculo.DataSource = typeof(ImagensVeiculo);
            bdsInspecao.DataSource = typeof(Inspecao);
            bdsProprietario.DataSource = typeof(Proprietario);
            bdsTestesReprovados.DataSource = typeof(ResultadoTeste);
            bdsVeiculo.DataSource = typeof(Veiculo);
            bdsVeiculoDadosOriginais.DataSource = typeof(Veiculo);

            // Single objects become one-row lists; for example, bdsCabecalho ends with exactly one
            // item, entradaCSV.Cabecalho.
            bdsCabecalho.Add(entradaCSV.Cabecalho);
            bdsCabecalhoNaoConforme.Add(entradaCSV.CabecalhoNaoConforme);
            bdsDocumeto.Add(entradaCSV.Documento);
            bdsDadosCadastrais.Add(entradaCSV.DadosCadastrais);
            bdsImagens282.Add(entradaCSV.Imagens282);
            bdsImagensVeiculo.Add(entradaCSV.ImagensVeiculo);
            bdsInspecao.Add(entradaCSV.Inspecao);
            bdsProprietario.Add(entradaCSV.Proprietario);
            bdsVeiculo.Add(entradaCSV.Veiculo);
            bdsVeiculoDadosOriginais.Add(entradaCSV.VeiculoDadosOriginais);

            // Collections are copied row by row. An empty collection leaves the list empty, while
            // a null one makes foreach throw before the report is loaded.
            foreach (DadoEspecifico item in entradaCSV.DadosEspecificos)
                bdsDadosEspecificos.Add(item);

            foreach (ResultadoTeste item in entradaCSV.EscoposAprovados)
                bdsEscoposAprovados.Add(item);

            foreach (ResultadoTeste item in entradaCSV.TestesReprovados)
                bdsTestesReprovados.Add(item);

            // Resource name of the main report definition embedded in the assembly; the subreport
            // names tested in the handler refer to subreports inside it.
            localReport.ReportEmbeddedResource = "GeradorCSV.Reports.rptPrincipalCSV.rdlc";

            // Without this handler the subreports would receive no data, since only "Documento" is
            // bound at the main level.
            localReport.SubreportProcessing += localReport_SubreportProcessing;
            localReport.Refresh();

            // The name "Documento" must match the dataset name declared in the main report
            // definition, or rendering will not find its data.
            localReport.DataSources.Add(new ReportDataSource("Documento", bdsDocumeto));
            localReport.Refresh();
        }

        /// <summary>
        /// Builds and fills a new LocalReport, then renders it; the encoding, MIME type, stream and
        /// warning outputs are discarded and only the bytes are returned.
        /// </summary>
        public byte[] GerarPDF(EntradaCSV entradaCSV)
        {
            Warning[] warnings;
            string[] streamIds;
            string mimeType;
            string encoding;
            string filenameExtension;

            LocalReport localReport = new LocalReport();

            Gerar(localReport, entradaCSV);

            byte[] bytes = localReport.Render(
                "PDF", null, out mimeType, out encoding, out filenameExtension,
                out streamIds, out warnings);

            return bytes;
        }

        /// <summary>
        /// Renders a report the caller has already prepared, for example through Gerar; the null
        /// device info leaves PDF settings at the renderer's defaults.
        /// </summary>
        public byte[] GerarPDF(LocalReport localReport)
        {
            Warning[] warnings;
            string[] streamIds;
            string mimeType;
            string encoding;
            string filenameExtension;

            byte[] bytes = localReport.Render(
                "PDF", null, out mimeType, out encoding, out filenameExtension,
                out streamIds, out warnings);

            return bytes;
        }

        /// <summary>
        /// Called once per subreport instance during rendering. Its data sources are cleared first,
        /// then the dataset is chosen by matching ReportPath; a path with no match is left with no
        /// data.
        /// </summary>
        private void localReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Clear();

            if (e.ReportPath == "rptCabecalho")
                e.DataSources.Add(new ReportDataSource("Cabecalho", bdsCabecalho));
            else if (e.ReportPath == "rptCabecalhoNaoConformidade")
                e.DataSources.Add(new ReportDataSource("CabecalhoNaoConforme", bdsCabecalhoNaoConforme));
            else if (e.ReportPath == "rptDadosCadastrais")
                e.DataSources.Add(new ReportDataSource("DadosCadastrais_1via", bdsDadosCadastrais));
            else if (e.ReportPath == "rptDadosCadastrais2Via")
                e.DataSources.Add(new ReportDataSource("DadosCadastrais_2via", bdsDadosCadastrais));
            else if (e.ReportPath == "rptDadosEspecificos")
                e.DataSources.Add(new ReportDataSource("DadosEspecificos", bdsDadosEspecificos));
            else if (e.ReportPath == "rptTestesAprovados")
                e.DataSources.Add(new ReportDataSource("EscoposAprovados", bdsEscoposAprovados));
            else if (e.ReportPath == "rptImagens282")
                e.DataSources.Add(new ReportDataSource("Imagens282", bdsImagens282));
            else if (e.ReportPath == "rptImagensVeiculo")
                e.DataSources.Add(new ReportDataSource("ImagensVeiculo", bdsImagensVeiculo));
            else if (e.ReportPath == "rptInformacoesPrincipais")
            {
                // This subreport needs four datasets. bdsInspecao is also served to rptObservacoes
                // under the name "Inspecao", and bdsDadosCadastrais is shared by the first and
                // second copy subreports under different dataset names.
                e.DataSources.Add(new ReportDataSource("DadosInspecao", bdsInspecao));
                e.DataSources.Add(new ReportDataSource("DadosProprietario", bdsProprietario));
                e.DataSources.Add(new ReportDataSource("DadosAtuaisVeiculo", bdsVeiculo));
                e.DataSources.Add(new ReportDataSource("DadosOriginaisVeiculo", bdsVeiculoDadosOriginais));
            }
            else if (e.ReportPath == "rptTestesReprovados")
                e.DataSources.Add(new ReportDataSource("TestesReprovados", bdsTestesReprovados));
            else if (e.ReportPath == "rptObservacoes")
                e.DataSources.Add(new ReportDataSource("Inspecao", bdsInspecao));
        }
    }
}
