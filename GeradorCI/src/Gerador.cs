/*
 * Fills a set of WinForms binding sources from one inspection input, binds them to an embedded
 * RDLC report and renders that report as PDF bytes. Gerar is the entry point. It writes display
 * flags and the reinspection table image into the input, then clears and refills every binding
 * source. It also splits the flattened inspected items into three columns plus a list of items
 * with remarks, and registers the main report's data sources. Subreport data is handed over later,
 * during rendering, by localReport_SubreportProcessing, which reads the same binding sources, so
 * Gerar must run on a LocalReport before that report is rendered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using GeradorCI.Properties;
using static GeradorCIDominio.Enums;
using GeradorCIDominio;

namespace GeradorCI
{
    /// <summary>
    /// State lives in the binding source properties, which Gerar overwrites on each call. Subreport
    /// data is fetched through the event handler while rendering, so a report reads whatever the
    /// latest Gerar call on this instance left in these sources.
    /// </summary>
    public class Gerador
    {

        /// <summary>
        /// These private sources feed either the main report or its subreports. Most hold exactly
        /// one row; the sources for nonconformities, GNV components, cylinders, fuels and extra
        /// photos get one row per element.
        /// </summary>
        BindingSource bdsPropriedadesDocumento { get; set; }
        BindingSource bdsOrganismo { get; set; }
        BindingSource bdsProprietario { get; set; }
        BindingSource bdsVeiculoCRLV { get; set; }
        BindingSource bdsVeiculoAtual { get; set; }
        BindingSource bdsInspecao { get; set; }
        BindingSource bdsInconformidades { get; set; }
        BindingSource bdsGNV { get; set; }
        BindingSource bdsGNVComponente { get; set; }
        BindingSource bdsGNVCilindro { get; set; }

        BindingSource bdsMedicoesOpacidade { get; set; }
        BindingSource bdsMedicoesFrenometro { get; set; }
        BindingSource bdsEmissoesGasesPoluentes { get; set; }
        BindingSource bdsCombustiveis { get; set; }
        BindingSource bdsFrenagemMotocicleta { get; set; }
        BindingSource bdsLinhaInspecaoMecanizada { get; set; }
        BindingSource bdsFotosAdicionais { get; set; }

        /// <summary>
        /// The main report reads these as four columns: the first three split the flattened
        /// inspected items, and the fourth repeats every item that has a non-empty remark. Gerar
        /// replaces these objects on each call, so a reference taken before the call will not see
        /// the new rows.
        /// </summary>
        public BindingSource bdsItensInspecionados1 { get; set; }
        public BindingSource bdsItensInspecionados2 { get; set; }
        public BindingSource bdsItensInspecionados3 { get; set; }
        public BindingSource bdsItensInspecionados4 { get; set; }

        public Gerador()
        {
            // Setting DataSource to a Type gives each binding source an empty list shaped by that
            // type, so the schema exists before any row is added. Gerar later clears and fills
            // these same objects rather than replacing them.
            bdsPropriedadesDocumento = new BindingSource();
            bdsPropriedadesDocumento.DataSource = typeof(PropriedadesDocumento);

            bdsOrganismo = new BindingSource();
            bdsOrganismo.DataSource = typeof(Organismo);

            bdsProprietario = new BindingSource();
            bdsProprietario.DataSource = typeof(Proprietario);

            bdsVeiculoCRLV = new BindingSource();
            bdsVeiculoCRLV.DataSource = typeof(Veiculo);

            // Current vehicle data uses the same Veiculo shape as the registration data but is a
            // separate source, so the two subreports can show different values.
            bdsVeiculoAtual = new BindingSource();
            bdsVeiculoAtual.DataSource = typeof(Veiculo);

            bdsInspecao = new BindingSource();
            bdsInspecao.DataSource = typeof(Inspecao);

            bdsInconformidades = new BindingSource();
            bdsInconformidades.DataSource = typeof(ItemInspecao);

            bdsGNV = new BindingSource();
            bdsGNV.DataSource = typeof(GNV);

            bdsGNVComponente = new BindingSource();
            bdsGNVComponente.DataSource = typeof(GNVComponente);

            bdsGNVCilindro = new BindingSource();
            bdsGNVCilindro.DataSource = typeof(GNVCilindro);

            bdsMedicoesOpacidade = new BindingSource();
            bdsMedicoesOpacidade.DataSource = typeof(Opacidade);

            bdsMedicoesFrenometro = new BindingSource();
            bdsMedicoesFrenometro.DataSource = typeof(Frenometro);

            bdsFrenagemMotocicleta = new BindingSource();
            bdsFrenagemMotocicleta.DataSource = typeof(FrenagemMotocicleta);

            bdsEmissoesGasesPoluentes = new BindingSource();
            bdsEmissoesGasesPoluentes.DataSource = typeof(AnaliseGases);

            bdsCombustiveis = new BindingSource();
            bdsCombustiveis.DataSource = typeof(Combustivel);

            bdsLinhaInspecaoMecanizada = new BindingSource();
            bdsLinhaInspecaoMecanizada.DataSource = typeof(LinhaMecanizada);

            bdsFotosAdicionais = new BindingSource();
            bdsFotosAdicionais.DataSource = typeof(FotosAdicionais);


            // These four are non-null from construction on, but Gerar replaces them with fresh
            // sources typed as Inconformidade, not List<Inconformidade>, before filling them.
            bdsItensInspecionados1 = new BindingSource();
            bdsItensInspecionados1.DataSource = typeof(List<Inconformidade>);
            bdsItensInspecionados2 = new BindingSource();
            bdsItensInspecionados2.DataSource = typeof(List<Inconformidade>);
            bdsItensInspecionados3 = new BindingSource();
            bdsItensInspecionados3.DataSource = typeof(List<Inconformidade>);
            bdsItensInspecionados4 = new BindingSource();
            bdsItensInspecionados4.DataSource = typeof(List<Inconformidade>);
        }

        /// <summary>
        /// Encodes the image as JPEG into a memory buffer and returns the buffer's bytes. The
        /// stream is disposed on return, while the image stays with the caller. Gerar uses it to
        /// turn the embedded reinspection table images into bytes the report can show.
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
        /// Renders a report that is already set up, normally by Gerar, as PDF with default device
        /// settings. Mime type, encoding, extension, stream ids and warnings are discarded, so the
        /// caller gets only the bytes.
        /// </summary>
        public byte[] GerarPDF(LocalReport localReport)
        {
            Warning[] warnings;
            string[] streamIds;
            string mimeType;
            string encoding;
            string filenameExtension;
            return localReport.Render(
                "PDF", null, out mimeType, out encoding, out filenameExtension,
                out streamIds, out warnings);
        }
        /// <summary>
        /// Builds a new LocalReport, fills it through Gerar, renders it to PDF and then disposes
        /// it. Because the report is new, the subreport handler is attached to it exactly once.
        /// </summary>
        public byte[] GerarPDF(EntradaCI entradaLaudo)
        {
            Warning[] warnings;
            string[] streamIds;
            string mimeType;
            string encoding;
            string filenameExtension;
            var localReport = new LocalReport();
            Gerar(localReport, entradaLaudo);
            var ret = localReport.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamIds, out warnings);
            localReport.Dispose();
            return ret;
        }

        public static bool MostrarDeclaracaoRecebimento(VisualizacaoRNC e, bool status)
        {
            switch (e)
            {
                case VisualizacaoRNC.Aprovado:
                    if (status)
                        return true;
                    return false;
                case VisualizacaoRNC.Reprovado:
                    if (status)
                        return false;
                    return true;
                case VisualizacaoRNC.Todos:
                    return true;
                case VisualizacaoRNC.Desativar:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Este método determina a exibição das declarações de recebimento
        /// de acordo com as configurações do RNC, ou seja, as configurações
        /// que determinam quais laudos devem constar esta declaração já 
        /// externada.  
        /// </summary>
        /// <param name="entradaCi"></param>
        private static bool SuprimirDeclaracaoRecebimento(EntradaCI entradaCi)
        {
            // Casts the stored numeric setting to VisualizacaoRNC and passes the document's
            // approval flag. The result is true when the declaration should be shown, which is why
            // Gerar negates it.
            return MostrarDeclaracaoRecebimento((VisualizacaoRNC)entradaCi.PropriedadesDocumento.ExibirDeclaracaoRecebimento, entradaCi.PropriedadesDocumento.Aprovado);

        }

        /// <summary>
        /// Fills every binding source from entradaCi and points localReport at the embedded rptCI
        /// layout. It writes derived flags and the reinspection image back into entradaCi, so the
        /// input object is changed. PropriedadesDocumento, Inspecao, GNV and AnaliseGases are
        /// dereferenced without null checks and must be set.
        /// </summary>
        public void Gerar(LocalReport localReport, EntradaCI entradaCi)
        {
            // Only the four item lists are rebuilt on every call. The other binding sources
            // created in the constructor are emptied before the new rows are added.
            bdsItensInspecionados1 = new BindingSource();
            bdsItensInspecionados1.DataSource = typeof(Inconformidade);
            bdsItensInspecionados2 = new BindingSource();
            bdsItensInspecionados2.DataSource = typeof(Inconformidade);
            bdsItensInspecionados3 = new BindingSource();
            bdsItensInspecionados3.DataSource = typeof(Inconformidade);
            bdsItensInspecionados4 = new BindingSource();
            bdsItensInspecionados4.DataSource = typeof(Inconformidade);

            // The suppression flag is the negation of the show decision. For an approved document
            // with display mode Aprovado, show is true, so SuprimirDeclaracaoRecebimento becomes
            // false and the declaration appears.
            entradaCi.PropriedadesDocumento.SuprimirDeclaracaoRecebimento = !SuprimirDeclaracaoRecebimento(entradaCi);

            // The table image is re-encoded as JPEG bytes on each call. Any value other than the
            // SomenteInspetor and Parachoques tables, including Padrao, gets reinspecoes1.
            switch (entradaCi.PropriedadesDocumento.TabelaReinspecao)
            {
                case TabelaReinspecao.Padrao:
                    entradaCi.Inspecao.FotoTabelaReinspecao = GetBytesFromImage(Resources.reinspecoes1);
                    break;
                case TabelaReinspecao.SomenteInspetor:
                    entradaCi.Inspecao.FotoTabelaReinspecao = GetBytesFromImage(Resources.reinspecoes2);
                    break;
                case TabelaReinspecao.Parachoques:
                    entradaCi.Inspecao.FotoTabelaReinspecao = GetBytesFromImage(Resources.reinspecoes3);
                    break;
                default:
                    entradaCi.Inspecao.FotoTabelaReinspecao = GetBytesFromImage(Resources.reinspecoes1);
                    break;
            }

            // This only ever sets the flag to true. With one or more components, the flag keeps
            // the value the caller supplied.
            if (entradaCi.ComponentesGNV == null || entradaCi.ComponentesGNV.Count == 0)
                entradaCi.PropriedadesDocumento.SuprimirComponentesGNV = true;

            // The chassis photo is hidden by default and shown only when its bytes are non-null
            // and non-empty. Unlike the GNV flag, this replaces any value from the caller.
            entradaCi.PropriedadesDocumento.SuprimirFotoChassi = true;
            if (entradaCi.Inspecao.FotoChassi != null && entradaCi.Inspecao.FotoChassi.Length != 0)
                entradaCi.PropriedadesDocumento.SuprimirFotoChassi = false;
            // Clearing before adding lets one Gerador be reused. Without it, rows from a previous
            // call would stay in the sources and the report would mix two inspections.
            bdsPropriedadesDocumento.Clear();
            bdsOrganismo.Clear();
            bdsProprietario.Clear();
            bdsVeiculoCRLV.Clear();
            bdsVeiculoAtual.Clear();
            bdsInspecao.Clear();
            bdsInconformidades.Clear();
            bdsGNV.Clear();
            bdsGNVComponente.Clear();
            bdsGNVCilindro.Clear();
            bdsMedicoesOpacidade.Clear();
            bdsMedicoesFrenometro.Clear();
            bdsFrenagemMotocicleta.Clear();
            bdsEmissoesGasesPoluentes.Clear();
            bdsLinhaInspecaoMecanizada.Clear();
            bdsCombustiveis.Clear();
            bdsFotosAdicionais.Clear();
            // Each single object becomes the one row of its source, which is how the report reads
            // record-level fields.
            bdsPropriedadesDocumento.Add(entradaCi.PropriedadesDocumento);
            bdsOrganismo.Add(entradaCi.Organismo);
            bdsProprietario.Add(entradaCi.Proprietario);
            bdsVeiculoCRLV.Add(entradaCi.DadosOriginaisVeiculo);
            bdsVeiculoAtual.Add(entradaCi.DadosAtuaisVeiculo);
            bdsInspecao.Add(entradaCi.Inspecao);

            if (entradaCi.Inconformidades != null)
                foreach (ItemInspecao inconformidade in entradaCi.Inconformidades)
                    bdsInconformidades.Add(inconformidade);
            // GNV is added as one row and then dereferenced for its cylinders, so it must be
            // non-null. AnaliseGases below has the same requirement for its fuel list.
            bdsGNV.Add(entradaCi.GNV);
            if (entradaCi.ComponentesGNV != null)
                foreach (GNVComponente componente in entradaCi.ComponentesGNV)
                    bdsGNVComponente.Add(componente);
            if (entradaCi.GNV.Cilindros != null)
                foreach (GNVCilindro cilindro in entradaCi.GNV.Cilindros)
                    bdsGNVCilindro.Add(cilindro);
            bdsMedicoesOpacidade.Add(entradaCi.Opacidade);
            bdsMedicoesFrenometro.Add(entradaCi.Frenometro);
            bdsFrenagemMotocicleta.Add(entradaCi.FrenagemMotocicleta);
            bdsEmissoesGasesPoluentes.Add(entradaCi.AnaliseGases);
            bdsLinhaInspecaoMecanizada.Add(entradaCi.LinhaInspecaoMecanizada);

            if (entradaCi.AnaliseGases.Combustiveis != null)
                foreach (Combustivel combustivel in entradaCi.AnaliseGases.Combustiveis)
                    bdsCombustiveis.Add(combustivel);


            if (entradaCi.FotosAdicionais != null)
                foreach (var foto in entradaCi.FotosAdicionais)
                    bdsFotosAdicionais.Add(foto);


            // Items are flattened group by group in input order. The column an item lands in
            // therefore depends on its position across all groups, not within its own group.
            if (entradaCi.Inspecao.ItensInspecionados != null)
            {
                var inconformidades = ParseInconformidades(entradaCi.Inspecao.ItensInspecionados);
                var totalDeItens = ((List<Inconformidade>)inconformidades).Count;
                for (var x = 0; x < totalDeItens; x++)
                {
                    // itens is a third of the total, rounded down, and primeiraMetade is the total
                    // minus that third. Indices 0 through itens go to column one, the following
                    // indices up to primeiraMetade go to column two, and the rest go to column
                    // three. For 10 items, itens is 3 and primeiraMetade is 7, giving indices 0–3,
                    // 4–7 and 8–9, that is 4, 4 and 2 rows. For 2 items, columns one and two get
                    // one row each.
                    var itens = totalDeItens / 3;
                    var primeiraMetade = totalDeItens - itens;
                    if (x <= itens)
                        bdsItensInspecionados1.Add(((List<Inconformidade>)inconformidades)[x]);
                    else if (x == (itens + 1) || x <= primeiraMetade)
                        bdsItensInspecionados2.Add(((List<Inconformidade>)inconformidades)[x]);
                    else
                        bdsItensInspecionados3.Add(((List<Inconformidade>)inconformidades)[x]);
                }

                // Column four does not depend on the split: every item with a non-empty remark
                // appears here as well as in one of the first three columns.
                foreach (var item in (List<Inconformidade>)inconformidades)
                {
                    if (!string.IsNullOrEmpty(item.Observacao))
                        bdsItensInspecionados4.Add(item);
                }

            }
            // Old data sources are removed so a reused LocalReport drops the previous call's
            // bindings. The names given below must match the dataset names declared in the rptCI
            // layout.
            localReport.DataSources.Clear();
            localReport.ReportEmbeddedResource = "GeradorCI.Reports.rptCI.rdlc";
            // Subreport data is not registered here; the handler supplies it while the report
            // processes each subreport.
            localReport.SubreportProcessing += new SubreportProcessingEventHandler(localReport_SubreportProcessing);
            localReport.Refresh();
            // The main report receives only the document properties, organism, inspection,
            // nonconformities and the four item columns. The other sources reach the layout only
            // through subreports.
            localReport.DataSources.Add(new ReportDataSource("dtsPropriedadesDocumento", bdsPropriedadesDocumento));
            localReport.DataSources.Add(new ReportDataSource("dtsOrganismo", bdsOrganismo));
            localReport.DataSources.Add(new ReportDataSource("dtsInspecao", bdsInspecao));
            localReport.DataSources.Add(new ReportDataSource("dtsInconformidades", bdsInconformidades));
            localReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados1", bdsItensInspecionados1));
            localReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados2", bdsItensInspecionados2));
            localReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados3", bdsItensInspecionados3));
            localReport.DataSources.Add(new ReportDataSource("bdsItensInspecionados4", bdsItensInspecionados4));

            localReport.Refresh();


        }

        /// <summary>
        /// Attaches the binding sources each subreport needs, matched by its exact ReportPath.
        /// Clearing first leaves only the sources added below, and a path matching none of the
        /// names gets no data sources at all.
        /// </summary>
        private void localReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {

            e.DataSources.Clear();
            if (e.ReportPath == "rptCaractAtuaisVeic")
                e.DataSources.Add(new ReportDataSource("dtsCaractAtuaisVeiculo", bdsVeiculoAtual));

            if (e.ReportPath == "rptCRLV")
                e.DataSources.Add(new ReportDataSource("dtsDadosCRLV", bdsVeiculoCRLV));

            // The declaration subreport reads the inspection row under the same dataset name the
            // main report uses.
            if (e.ReportPath == "rptDeclaracaoRecebimento")
                e.DataSources.Add(new ReportDataSource("dtsInspecao", bdsInspecao));


            if (e.ReportPath == "rptEmissoesGasesPoluentes")
            {
                e.DataSources.Add(new ReportDataSource("dtsEmissaoGasesPoluentes", bdsEmissoesGasesPoluentes));
                e.DataSources.Add(new ReportDataSource("dtsCombustiveis", bdsCombustiveis));
            }

            if (e.ReportPath == "rptFotosAdicionais")
                e.DataSources.Add(new ReportDataSource("dtsFotosAdicionais", bdsFotosAdicionais));

            if (e.ReportPath == "rptFrenagemMotocicleta")
            {
                e.DataSources.Add(new ReportDataSource("dtsFrenagem", bdsFrenagemMotocicleta));
                // Several subreports also receive the document properties under the name
                // dtsPropsDocumento. It is the same source the main report reads as
                // dtsPropriedadesDocumento.
                e.DataSources.Add(new ReportDataSource("dtsPropsDocumento", bdsPropriedadesDocumento));
            }

            if (e.ReportPath == "rptGNV")
            {
                e.DataSources.Add(new ReportDataSource("dtsGNV", bdsGNV));
                e.DataSources.Add(new ReportDataSource("dtsGNVComponente", bdsGNVComponente));
                e.DataSources.Add(new ReportDataSource("dtsGNVCilindro", bdsGNVCilindro));
                e.DataSources.Add(new ReportDataSource("dtsPropsDocumento", bdsPropriedadesDocumento));
            }

            if (e.ReportPath == "rptInformacoesProprietario")
            {
                e.DataSources.Add(new ReportDataSource("dtsProprietario", bdsProprietario));
                e.DataSources.Add(new ReportDataSource("dtsPropsDocumento", bdsPropriedadesDocumento));
            }

            if (e.ReportPath == "rptInspecao")
            {
                e.DataSources.Add(new ReportDataSource("dtsInspecao", bdsInspecao));
                e.DataSources.Add(new ReportDataSource("dtsPropsDocumento", bdsPropriedadesDocumento));
            }

            if (e.ReportPath == "rptLinhaInspecaoMecanizada")
                e.DataSources.Add(new ReportDataSource("dtsLinhaInspecaoMec", bdsLinhaInspecaoMecanizada));

            if (e.ReportPath == "rptOpacidade")
                e.DataSources.Add(new ReportDataSource("dtsMedicoes", bdsMedicoesOpacidade));

            if (e.ReportPath == "rptFrenometro")
                e.DataSources.Add(new ReportDataSource("dtsFrenometro", bdsMedicoesFrenometro));

        }

        /// <summary>
        /// Flattens each group's items into one list and copies the group code and name onto every
        /// entry. Groups keep their list order, and items keep their order within a group. The list
        /// is returned as Object, which is why Gerar casts it back to List&lt;Inconformidade&gt;. A
        /// group whose Itens is null makes the inner loop throw.
        /// </summary>
        private Object ParseInconformidades(List<GrupoTeste> list)
        {
            var inconformidades = new List<Inconformidade>();
            foreach (var grupoTeste in list)
                foreach (var itemTeste in grupoTeste.Itens)
                    inconformidades.Add(new Inconformidade
                    {
                        CodGrupo = grupoTeste.CodGrupo,
                        NomeGrupo = grupoTeste.NomeGrupo,
                        NomeItem = itemTeste.NomeItem,
                        Observacao = itemTeste.Observacao,
                        Resultado = itemTeste.Resultado
                    });
            return inconformidades;
        }
    }
}
