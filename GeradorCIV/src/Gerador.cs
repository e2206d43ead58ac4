/*
 * Builds the certificate reports by copying parts of an EntradaCIV into WinForms BindingSources
 * and binding them, by name, to a ReportViewer showing one of five embedded RDLC reports. Each
 * report method resets only the sources it uses and writes some values back into the input: the
 * CEP notice, page numbers, "X" marks, the reinspection image and ExibeDecalque. It then selects
 * the embedded report, adds the named data sources and refreshes the viewer. The sources are
 * instance state shared by all methods, so each call overwrites what the previous call left in
 * them. GerarPDF_RelInspecao reuses the inspection report path to render a PDF without a visible
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeradorCIV.Dominio;
using GeradorCIDominio;
using Microsoft.Reporting.WinForms;

namespace GeradorCIV
{
    public class Gerador
    {
        /// <summary>
        /// Each source holds the rows for one dataset of the embedded reports; the name passed to
        /// ReportDataSource must match the dataset name inside the .rdlc, which here equals the
        /// property name except for the two margin sources.
        /// </summary>
        public BindingSource bdsDadosOIVA { get; set; }
        public BindingSource bdsDadosProprietario { get; set; }
        public BindingSource bdsDadosVeiculo { get; set; }
        public BindingSource bdsDadosInspecao { get; set; }
        public BindingSource bdsDadosVerso { get; set; }
        public BindingSource bdsDadosEdicoes { get; set; }
        public BindingSource bdsDadosRNC { get; set; }
        public BindingSource bdsInconformidades { get; set; }
        public BindingSource bdsAnaliseGases { get; set; }
        public BindingSource bdsOpacidade { get; set; }
        public BindingSource bdsItensInspecionados1 { get; set; }
        public BindingSource bdsItensInspecionados2 { get; set; }
        public BindingSource bdsItensInspecionados3 { get; set; }
        public BindingSource bdsItensInspecionados4 { get; set; }
        public BindingSource bdsMargemTopoSegundaViaFrente { get; set; }
        public BindingSource bdsMargemTopoSegundaViaVerso { get; set; }


        /// <summary>
        /// Setting DataSource to a Type gives each source an empty, typed list whose schema comes
        /// from that type's properties, so Add later accepts instances and the report sees the
        /// expected fields even when no row is added.
        /// </summary>
        public Gerador()
        {
            bdsDadosOIVA = new BindingSource();
            bdsDadosOIVA.DataSource = typeof(DadosOIVA);

            bdsDadosProprietario = new BindingSource();
            bdsDadosProprietario.DataSource = typeof(DadosProprietario);

            bdsDadosVeiculo = new BindingSource();
            bdsDadosVeiculo.DataSource = typeof(DadosVeiculo);

            bdsDadosInspecao = new BindingSource();
            bdsDadosInspecao.DataSource = typeof(DadosInspecao);

            bdsDadosVerso = new BindingSource();
            bdsDadosVerso.DataSource = typeof(DadosVerso);

            bdsDadosEdicoes = new BindingSource();
            bdsDadosEdicoes.DataSource = typeof(DadosEdicao);

            bdsDadosRNC = new BindingSource();
            bdsDadosRNC.DataSource = typeof(DadosRNC);

            bdsInconformidades = new BindingSource();
            bdsInconformidades.DataSource = typeof(List<Inconformidade>);

            bdsAnaliseGases = new BindingSource();
            bdsAnaliseGases.DataSource = typeof(AnaliseGases);

            bdsOpacidade = new BindingSource();
            bdsOpacidade.DataSource = typeof(Opacidade);

            bdsItensInspecionados1 = new BindingSource();
            bdsItensInspecionados1.DataSource = typeof(List<Inconformidade>);

            bdsItensInspecionados2 = new BindingSource();
            bdsItensInspecionados2.DataSource = typeof(List<Inconformidade>);

            bdsItensInspecionados3 = new BindingSource();
            bdsItensInspecionados3.DataSource = typeof(List<Inconformidade>);

            bdsItensInspecionados4 = new BindingSource();
            bdsItensInspecionados4.DataSource = typeof(List<Inconformidade>);

            bdsMargemTopoSegundaViaFrente = new BindingSource();
            bdsMargemTopoSegundaViaFrente.DataSource = typeof(EspacoEntreVias);

            bdsMargemTopoSegundaViaVerso = new BindingSource();
            bdsMargemTopoSegundaViaVerso.DataSource = typeof(EspacoEntreVias);
        }

        /// <summary>
        /// Front of the certificate: one row each of OIVA, owner, vehicle and inspection data, plus
        /// spacer rows, with the page's left and top margins taken from the arguments.
        /// </summary>
        public void GeraCIV(ReportViewer report, EntradaCIV entrada, double marginLeft, double marginTop, int margemTopoSegundaVia)
        {
            // A null or empty CEP makes the inner test false, so the whole condition is true
            // before Equals runs. "00000-000", "     -" and eight spaces also qualify. In every
            // such case the owner's CEP is overwritten in the caller's object with a notice
            // containing line-break tags.
            if (!(!String.IsNullOrEmpty(entrada.DadosProprietario.CEP) && !entrada.DadosProprietario.CEP.Equals("00000-000") && !entrada.DadosProprietario.CEP.Equals("     -")) || entrada.DadosProprietario.CEP.Equals("        "))
                entrada.DadosProprietario.CEP = "PREENCHIMENTO NÃO NECESSÁRIO,<br />CONFORME ARTIGO 3º DA RESOLUÇÃO<br />CONTRAN Nº 310/2009";
            
            // Clearing first keeps each single-row source at exactly one row when the same Gerador
            // renders several certificates.
            bdsDadosOIVA.Clear();
            bdsDadosProprietario.Clear();
            bdsDadosVeiculo.Clear();
            bdsDadosInspecao.Clear();
            bdsMargemTopoSegundaViaFrente.Clear();
            bdsDadosOIVA.Add(entrada.DadosOIVA);
            bdsDadosProprietario.Add(entrada.DadosProprietario);
            bdsDadosVeiculo.Add(entrada.DadosVeiculo);
            bdsDadosInspecao.Add(entrada.DadosInspecao);

            // One placeholder row per unit of margemTopoSegundaVia; zero or a negative value adds
            // none.
            for (int i = 0; i < margemTopoSegundaVia; i++)
                bdsMargemTopoSegundaViaFrente.Add(new EspacoEntreVias("*********"));

            // Dropping the previous call's sources keeps only the names this report declares
            // before the new definition is loaded.
            report.LocalReport.DataSources.Clear();
            report.LocalReport.ReportEmbeddedResource = "GeradorCIV.Reports.rptCIV.rdlc";
            report.LocalReport.Refresh();

            //margens em polegadas pro componente de reports
            var pg = report.GetPageSettings();
            // Margins takes hundredths of an inch in (left, right, top, bottom) order. For
            // example, marginLeft 5 becomes 5 / 0.25 = 20, and 0.375 becomes 1.5, which Math.Round
            // rounds to the even value 2. Right and bottom are fixed at 0, and int.Parse throws if
            // the rounded value is outside the int range.
            pg.Margins = new Margins(int.Parse(Math.Round((marginLeft / 0.25)).ToString()), 0, int.Parse(Math.Round((marginTop / 0.25)).ToString()), 0);
            report.SetPageSettings(pg);
            
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosOIVA", bdsDadosOIVA));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosProprietario", bdsDadosProprietario));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosVeiculo", bdsDadosVeiculo));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosInspecao", bdsDadosInspecao));

            // The front report reads its spacer rows under the name "bdsEspacoEntreVias".
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsEspacoEntreVias", bdsMargemTopoSegundaViaFrente));
            
            report.Refresh();
        }

        /// <summary>
        /// Back of the certificate. It rebinds only inspection data and DadosVerso, which is added
        /// as is even when it is null, plus its own spacer source, so front and back spacer counts
        /// can differ.
        /// </summary>
        public void GeraCIVVerso(ReportViewer report, EntradaCIV entrada, double margemEsquerda, double margemTopo, int margemTopoSegundaVia)
        {
            bdsDadosInspecao.Clear();
            bdsDadosVerso.Clear();
            bdsMargemTopoSegundaViaVerso.Clear();
            bdsDadosInspecao.Add(entrada.DadosInspecao);
            bdsDadosVerso.Add(entrada.DadosVerso);


            for (int i = 0; i < margemTopoSegundaVia; i++)
                bdsMargemTopoSegundaViaVerso.Add(new EspacoEntreVias("*********"));

            report.LocalReport.DataSources.Clear();
            report.LocalReport.ReportEmbeddedResource = "GeradorCIV.Reports.rptCIVVerso.rdlc";
            report.LocalReport.Refresh();

            //margens em polegadas pro componente de reports
            var pg = report.GetPageSettings();
            pg.Margins = new Margins(int.Parse(Math.Round((margemEsquerda / 0.25)).ToString()), 0, int.Parse(Math.Round((margemTopo / 0.25)).ToString()), 0);
            report.SetPageSettings(pg);

            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosInspecao", bdsDadosInspecao));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosVerso", bdsDadosVerso));

            // The back report expects its spacer rows under "dtsMargemSuperiorSegundaVia", not the
            // name used by the front.
            report.LocalReport.DataSources.Add(new ReportDataSource("dtsMargemSuperiorSegundaVia", bdsMargemTopoSegundaViaVerso));

            report.Refresh();
        }

        /// <summary>
        /// Supplement pages, one row per edit. It sets no page margins, so the viewer keeps
        /// whatever page settings it already had.
        /// </summary>
        public void GerarCIVSuplementacao(ReportViewer report, EntradaCIV entrada)
        {
            bdsDadosOIVA.Clear();
            bdsDadosInspecao.Clear();
            bdsDadosEdicoes.Clear();
            bdsDadosOIVA.Add(entrada.DadosOIVA);
            bdsDadosInspecao.Add(entrada.DadosInspecao);

            foreach (var d in entrada.Edicoes)
            {
                // Page numbers start at 1 and follow the rows already in the source.
                d.Pagina = (bdsDadosEdicoes.Count + 1);

                // The flags become "X" text for the report. When a flag is false the existing text
                // is left as it is, so a value set on an earlier call stays.
                if (d.Acrescimo)
                    d.AcrescimoValor = "X";

                if (d.Correcao)
                    d.CorrecaoValor = "X";

                bdsDadosEdicoes.Add(d);
            }

            report.LocalReport.DataSources.Clear();
            report.LocalReport.ReportEmbeddedResource = "GeradorCIV.Reports.rptSuplemento.rdlc";
            report.LocalReport.Refresh();

            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosEdicoes", bdsDadosEdicoes));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosInspecao", bdsDadosInspecao));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosOIVA", bdsDadosOIVA));

            report.Refresh();
        }

        /// <summary>
        /// Re-encodes an image as JPEG bytes so it can travel through a data source as a byte array
        /// field.
        /// </summary>
        public static byte[] GetBytesFromImage(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// RNC report: picks the reinspection table image, binds the five single-row sources, and
        /// flattens the RNC groups into one row per item.
        /// </summary>
        public void GeraRNC(ReportViewer report, EntradaCIV entrada)
        {
            // Any value other than the three named cases falls back to the same image as Padrao.
            switch (entrada.DadosInspecao.TabelaReinspecao)
            {
                case TabelaReinspecao.Padrao:
                    entrada.DadosInspecao.FotoTabelaReinspecao = GetBytesFromImage(GeradorCIV.Properties.Resources.reinspecoes1);
                    break;
                case TabelaReinspecao.SomenteInspetor:
                    entrada.DadosInspecao.FotoTabelaReinspecao = GetBytesFromImage(GeradorCIV.Properties.Resources.reinspecoes2);
                    break;
                case TabelaReinspecao.Parachoques:
                    entrada.DadosInspecao.FotoTabelaReinspecao = GetBytesFromImage(GeradorCIV.Properties.Resources.reinspecoes3);
                    break;
                default:
                    entrada.DadosInspecao.FotoTabelaReinspecao = GetBytesFromImage(GeradorCIV.Properties.Resources.reinspecoes1);
                    break;
            }

            // Every source bound below is cleared first, so repeated calls keep one row per
            // source.
            bdsDadosOIVA.Clear();
            bdsDadosProprietario.Clear();
            bdsDadosVeiculo.Clear();
            bdsDadosInspecao.Clear();
            bdsDadosRNC.Clear();
            bdsDadosOIVA.Add(entrada.DadosOIVA);
            bdsDadosProprietario.Add(entrada.DadosProprietario);
            bdsDadosVeiculo.Add(entrada.DadosVeiculo);
            bdsDadosInspecao.Add(entrada.DadosInspecao);
            bdsDadosRNC.Add(entrada.DadosRNC);

            // Each item of each RNC group becomes one Inconformidade row carrying its group's code
            // and name.
            var itens = ParseInconformidades(entrada.DadosRNC.Inconformidades);
            // Replacing DataSource discards earlier rows, as the Clear calls above do.
            bdsInconformidades.DataSource = itens;

            report.LocalReport.DataSources.Clear();
            report.LocalReport.ReportEmbeddedResource = "GeradorCIV.Reports.rptCIVRNC.rdlc";
            report.LocalReport.Refresh();

            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosOIVA", bdsDadosOIVA));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosProprietario", bdsDadosProprietario));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosVeiculo", bdsDadosVeiculo));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosInspecao", bdsDadosInspecao));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosRNC", bdsDadosRNC));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsInconformidades", bdsInconformidades));

            report.Refresh();
        }

        /// <summary>
        /// Full inspection report. The opacity, gas, item, OIVA, inspection, vehicle and owner
        /// sources are recreated here, so repeated calls do not pile up rows in them.
        /// </summary>
        public void GeraRelatorioInspecao(ReportViewer report, EntradaCIV entrada)
        {
            // These assignments replace the public properties with new objects, so any code still
            // holding the old BindingSource instances no longer sees what this method fills.
            bdsOpacidade = new BindingSource();
            bdsOpacidade.DataSource = typeof(Opacidade);

            bdsItensInspecionados1 = new BindingSource();
            bdsItensInspecionados1.DataSource = typeof(Inconformidade);

            bdsItensInspecionados2 = new BindingSource();
            bdsItensInspecionados2.DataSource = typeof(Inconformidade);

            bdsItensInspecionados3 = new BindingSource();
            bdsItensInspecionados3.DataSource = typeof(Inconformidade);

            bdsItensInspecionados4 = new BindingSource();
            bdsItensInspecionados4.DataSource = typeof(Inconformidade);

            bdsDadosInspecao = new BindingSource();
            bdsDadosInspecao.DataSource = typeof(DadosInspecao);

            bdsDadosOIVA = new BindingSource();
            bdsDadosOIVA.DataSource = typeof(DadosOIVA);

            bdsDadosVeiculo = new BindingSource();
            bdsDadosVeiculo.DataSource = typeof(DadosVeiculo);

            bdsDadosProprietario = new BindingSource();
            bdsDadosProprietario.DataSource = typeof(DadosProprietario);

            bdsDadosInspecao.Add(entrada.DadosInspecao);
            bdsDadosOIVA.Add(entrada.DadosOIVA);
            bdsDadosVeiculo.Add(entrada.DadosVeiculo);
            // Opacity is a single row taken from the inspection data, while gas analyses can be
            // several rows or none when the list is null.
            bdsOpacidade.Add(entrada.DadosInspecao.Opacidade);
            bdsDadosProprietario.Add(entrada.DadosProprietario);

            bdsAnaliseGases = new BindingSource();
            bdsAnaliseGases.DataSource = typeof(AnaliseGases);
            if (entrada.DadosInspecao.AnalisesGases != null)
            {
                foreach (var item in entrada.DadosInspecao.AnalisesGases)
                {
                    bdsAnaliseGases.Add(item);
                }
            }

            // True when at least one item in any inspected group has Resultado "R". This assumes
            // ItensInspecionados and each group's Itens are non-null.
            entrada.DadosInspecao.ExibeDecalque = entrada.DadosInspecao.ItensInspecionados.Where(w => w.Itens.Where(i => i.Resultado.Equals("R")).Count() > 0).Count() > 0;

            // The cast works because ParseInconformidades always builds a List<Inconformidade>.
            var itens = (List<Inconformidade>)ParseInconformidades(entrada.DadosInspecao.ItensInspecionados);

            // Splits the flattened items over three columns. With total 10: meio = 3 and
            // proximomeio = 7, so indices 0-3 go to column 1, 4-7 to column 2 and 8-9 to column 3.
            // With total 9 the counts are 4, 3 and 2. With zero items the loop does not run and
            // all three columns stay empty.
            var total = itens.Count;
            for (int i = 0; i < total; i++)
            {
                int meio = total / 3;
                int proximomeio = total - meio;

                if (i <= meio)
                    bdsItensInspecionados1.Add(itens[i]);
                else if (i == meio + 1 || i <= proximomeio)
                    bdsItensInspecionados2.Add(itens[i]);
                else bdsItensInspecionados3.Add(itens[i]);
            }

            // The fourth source repeats, in the same order, only the items that have an
            // observation; those items also appear in columns 1-3.
            foreach (var item in itens)
            {
                if (!string.IsNullOrEmpty(item.Observacao))
                    bdsItensInspecionados4.Add(item);
            }


            report.LocalReport.DataSources.Clear();
            report.LocalReport.ReportEmbeddedResource = "GeradorCIV.Reports.rptRelatorioInspecao.rdlc";
            report.LocalReport.Refresh();

            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosInspecao", bdsDadosInspecao));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosOIVA", bdsDadosOIVA));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosVeiculo", bdsDadosVeiculo));
            // bdsDadosRNC is neither recreated nor filled here, so it carries whatever rows the
            // last GeraRNC call on this instance left, or none if GeraRNC was never called.
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosRNC", bdsDadosRNC));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsOpacidade", bdsOpacidade));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsDadosProprietario", bdsDadosProprietario));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsAnaliseGases", bdsAnaliseGases));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados1", bdsItensInspecionados1));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados2", bdsItensInspecionados2));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados3", bdsItensInspecionados3));
            report.LocalReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados4", bdsItensInspecionados4));

            report.Refresh();
        }

        /// <summary>
        /// Renders the inspection report to PDF using a new viewer that is never shown. Because it
        /// calls GeraRelatorioInspecao, it also replaces this instance's binding sources.
        /// </summary>
        public byte[] GerarPDF_RelInspecao(EntradaCIV entrada)
        {
            ReportViewer rptViewer = new ReportViewer();
            this.GeraRelatorioInspecao(rptViewer, entrada);
            Warning[] warnings;
            string[] streamIds;
            string mimeType;
            string encoding;
            string extension;
            // An empty device-info string uses the renderer's defaults. The MIME type, encoding,
            // extension, stream ids and warnings are received but not returned.
            byte[] bytes = rptViewer.LocalReport.Render("PDF", string.Empty,
                                                        out mimeType, out encoding,
                                                        out extension,
                                                        out streamIds, out warnings);

            return bytes;
        }

        /// <summary>
        /// Flattens groups into one row per item, group by group in list order, copying the group
        /// code and name into every row. An empty list yields an empty list.
        /// </summary>
        private object ParseInconformidades(List<GrupoTeste> list)
        {
            var itens = new List<Inconformidade>();
            foreach (var g in list)
            {
                foreach (var item in g.Itens)
                {
                    itens.Add(
                        new Inconformidade()
                        {
                            CodGrupo = g.CodGrupo,
                            NomeGrupo = g.NomeGrupo,
                            NomeItem = item.NomeItem,
                            Observacao = item.Observacao,
                            Resultado = item.Resultado
                        });
                }
            }

            // Returned as object, so GeraRNC can assign it straight to a DataSource while
            // GeraRelatorioInspecao casts it back to the list.
            return itens;
        }
    }
}
