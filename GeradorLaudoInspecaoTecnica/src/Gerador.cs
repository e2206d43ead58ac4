/*
 * Builds an inspection report from one EntradaLIT and can render it to PDF bytes. Gerar first
 * rewrites fields of the entrada in place: colours become hex strings, the number gets a prefix,
 * and the modality label, logo and result fields are filled. It then loads the entrada and its
 * lists into the BindingSource properties and binds them by name to the embedded report. GerarPDF
 * runs Gerar on a fresh LocalReport and renders it, and the report reads only what Gerar bound.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using GeradorLaudoInspecaoTecnica.Properties;
using System.Windows.Forms;
using GeradorLaudoInspecaoTecnicaDominio;

namespace GeradorLaudoInspecaoTecnica
{
    /// <summary>
    /// Holds one BindingSource per report dataset; the same sources are reused and refilled on
    /// every Gerar call.
    /// </summary>
    public class Gerador
    {
        public BindingSource BdsLIT { get; set; }
        public BindingSource BdsCaracteristica { get; set; }
        public BindingSource BdsFotoLinha { get; set; }
        public BindingSource BdsItemInspecao { get; set; }
        public BindingSource BdsUtil { get; set; }
        public BindingSource BdsInconformidades { get; set; }

        public Gerador()
        {
            // Each source starts typed but empty, so its item shape is known before any data is
            // added.
            BdsLIT = new BindingSource() { DataSource = typeof(EntradaLIT) };
            BdsCaracteristica = new BindingSource() { DataSource = typeof(Caracteristica) };
            BdsFotoLinha = new BindingSource() { DataSource = typeof(FotoLinha) };
            BdsItemInspecao = new BindingSource() { DataSource = typeof(ItenInspecao) };
            BdsInconformidades = new BindingSource() { DataSource = typeof(Inconformidade) };
        }

        /// <summary>
        /// Flattens the groups into one Inconformidade row per ItemTeste, copying the group code
        /// and name onto every row; for example, two groups with 3 and 1 items give 4 rows, and an
        /// empty list gives an empty list.
        /// </summary>
        private object ParseInconformidades(List<GrupoTeste> list)
        {
            List<Inconformidade> listResult = new List<Inconformidade>();

            foreach (GrupoTeste item in list)
            {
                foreach (ItemTeste itemTeste in item.Itens)
                {
                    listResult.Add(new Inconformidade() { CodGrupo = item.CodGrupo, NomeGrupo = item.NomeGrupo, NomeItem = itemTeste.NomeItem, Observacao = itemTeste.Observacao, Resultado = itemTeste.Resultado });
                }
            }

            return listResult;
        }

        /// <summary>
        /// Mutates the entrada before binding it, so the report sees the converted colours, labels
        /// and logos rather than the raw input.
        /// </summary>
        public void Gerar(LocalReport localReport, EntradaLIT entrada)
        {
            // GetHEX expects the comma form "R,G,B", so these fields must still hold that form
            // when Gerar is called.
            entrada.CorFonteTituloLaudo = GetHEX(entrada.CorFonteTituloLaudo);
            entrada.CorFonteTitulos = GetHEX(entrada.CorFonteTitulos);
            entrada.CorFundoTitulos = GetHEX(entrada.CorFundoTitulos);

            entrada.NumeroLaudo = "Nº: " + entrada.NumeroLaudo;

            // Maps the modality name to its display label and, for some names and only when
            // ExibirLogoModalidade is set, a logo as JPEG bytes; INSPECAOTECNICA, SEGURADORA, the
            // VISTORIA and OPACIDADE cases leave LogoModalidade as it was.
            if (entrada.TipoModalidade.ToString() == "ESCOLAR")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.ESCOLAR_Logos_15);
                }
                entrada.Modalidade = entrada.TipoModalidade.ToString();
            }
            else if (entrada.TipoModalidade.ToString() == "INSPECAOTECNICA")
            {
                entrada.Modalidade = "INSPEÇÃO TÉCNICA";
            }
            else if (entrada.TipoModalidade.ToString() == "LOTACAO")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.LOTACAO_Logos_06);
                }
                entrada.Modalidade = "LOTAÇÃO";
            }
            else if (entrada.TipoModalidade.ToString() == "MOTOFRETE")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.Header___Moto);
                }
                entrada.Modalidade = "MOTO-FRETE";
            }
            else if (entrada.TipoModalidade.ToString() == "RURAIS")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.RURAIS_Logos_11);
                }
                entrada.Modalidade = "RURAIS";
            }
            else if (entrada.TipoModalidade.ToString() == "SEGURADORA")
            {
                entrada.Modalidade = "SEGURADORA";
            }
            else if (entrada.TipoModalidade.ToString() == "TAXI")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.TAXI_Logos_05);
                }
                entrada.Modalidade = entrada.TipoModalidade.ToString();
            }
            else if (entrada.TipoModalidade.ToString() == "URBANO")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.Header___Urbano);
                }
                entrada.Modalidade = "URBANO";
            }
            else if (entrada.TipoModalidade.ToString() == "VISTORIAQUALIDADE")
            {
                entrada.Modalidade = "VISTORIA DE QUALIDADE";
            }
            else if (entrada.TipoModalidade.ToString() == "OPACIDADE")
            {
                entrada.Modalidade = "OPACIDADE";
            }
            else if (entrada.TipoModalidade.ToString() == "OPACIDADE_RUIDO")
            {
                entrada.Modalidade = "OPACIDADE e RUÍDO";
            }
            else if (entrada.TipoModalidade.ToString() == "FRETAMENTO")
            {
                entrada.LogoModalidade = null;
                entrada.Modalidade = "FRETAMENTO";
            }
            else if (entrada.TipoModalidade.ToString() == "APLICATIVO")
            {
                entrada.LogoModalidade = null;
                entrada.Modalidade = "APLICATIVO";
            }
            else if (entrada.TipoModalidade.ToString() == "LAUDOTECNICO")
            {
                if (entrada.ExibirLogoModalidade)
                {
                    entrada.LogoModalidade = GetBytesFromImage(Resources.LAUDOTECNICO_Logos);
                }
                entrada.Modalidade = "LAUDO TÉCNICO";
            }
            else if (entrada.TipoModalidade.ToString() == "EXECUTIVO")
            {
                entrada.LogoModalidade = null;
                entrada.Modalidade = "EXECUTIVO";
            }
            else
            {
                // An unmatched name clears the logo but leaves Modalidade unchanged.
                entrada.LogoModalidade = null;
            }

            // Only Aprovado and Reprovado set the logo, label and colour; any other result leaves
            // those fields as they came in.
            if (entrada.resultado == TipoResultado.Aprovado)
            {
                entrada.LogoResultado = GetBytesFromImage(Resources.aprovado);
                entrada.Resultado = entrada.RotuloAprovacao;
                entrada.CorResultado = "#4caf50";
            }

            if (entrada.resultado == TipoResultado.Reprovado)
            {
                entrada.LogoResultado = GetBytesFromImage(Resources.reprovado);
                entrada.Resultado = entrada.RotuloReprovacao;
                entrada.CorResultado = "#F44336";
            }

            // Drops data sources left from an earlier call before the new ones are added below.
            localReport.DataSources.Clear();

            // These sources are emptied first, so a second call binds only its own entrada.
            BdsLIT.Clear();
            BdsCaracteristica.Clear();
            BdsFotoLinha.Clear();
            BdsItemInspecao.Clear();
            BdsLIT.Add(entrada);
            foreach (Caracteristica caracteristica in entrada.Caracteristicas)
            {
                BdsCaracteristica.Add(caracteristica);
            }
            foreach (FotoLinha fotoLinha in entrada.FotosVeiculo)
            {
                BdsFotoLinha.Add(fotoLinha);
            }
            foreach (ItenInspecao itenInspecao in entrada.ItensInspecionados)
            {
                BdsItemInspecao.Add(itenInspecao);
            }


            // Needed for the flattening.
            if (entrada.Inconformidades == null)
                entrada.Inconformidades = new List<GrupoTeste>();

            object listaInconformidades = ParseInconformidades(entrada.Inconformidades);

            // Inconformidades is replaced through DataSource rather than cleared, so each call
            // binds a new list.
            BdsInconformidades.DataSource = listaInconformidades;

            localReport.ReportEmbeddedResource = "GeradorLaudoInspecaoTecnica.Reports.rptLIT.rdlc";

            localReport.Refresh();

            // Sections are shown only if requested and non-empty; for example, a true flag with
            // zero Caracteristicas becomes false.
            entrada.ExibirCaracteristicas = entrada.ExibirCaracteristicas && entrada.Caracteristicas.Count > 0;
            entrada.ExibirItensInspecionados = entrada.ExibirItensInspecionados && entrada.ItensInspecionados.Count > 0;


            // These dataset names must match the datasets declared in rptLIT.rdlc, or the report
            // cannot bind them.
            localReport.DataSources.Add(new ReportDataSource("dbsEntradaLIT", BdsLIT));
            localReport.DataSources.Add(new ReportDataSource("dbsCaracteristicas", BdsCaracteristica));
            localReport.DataSources.Add(new ReportDataSource("dbsFotoLinha", BdsFotoLinha));
            localReport.DataSources.Add(new ReportDataSource("dbsItemInspecao", BdsItemInspecao));
            localReport.DataSources.Add(new ReportDataSource("dbsInconformidades", BdsInconformidades));
            localReport.Refresh();
        }

        /// <summary>
        /// Parses the first three comma-separated parts as red, green and blue and ignores any
        /// further parts; for example, "76,175,80" gives "#4CAF50". Non-numeric text, fewer than
        /// three parts or a value outside 0–255 throws.
        /// </summary>
        public static string GetHEX(string RGB)
        {
            string[] splitCorFonteTituloLaudo = RGB.Split(',');
            Color c = Color.FromArgb(int.Parse(splitCorFonteTituloLaudo[0]), int.Parse(splitCorFonteTituloLaudo[1]), int.Parse(splitCorFonteTituloLaudo[2]));
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Encodes the image as JPEG into memory and returns the bytes, which the report embeds as
        /// logo data.
        /// </summary>
        public static byte[] GetBytesFromImage(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, ImageFormat.Jpeg);
            return ms.ToArray();
        }

        /// <summary>
        /// Uses a new LocalReport per call, so PDF output does not depend on any viewer's report
        /// state.
        /// </summary>
        public byte[] GerarPDF(EntradaLIT entrada)
        {
            string[] streams;
            string mimeType, encoding, extension;
            Warning[] warning;

            LocalReport localReport = new LocalReport();

            Gerar(localReport, entrada);
            // Renders with empty device info; the MIME type, encoding, extension, stream names and
            // warnings are discarded.
            return localReport.Render("PDF", "", out mimeType, out encoding, out extension, out streams, out warning);
        }
    }
}
