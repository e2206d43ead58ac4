/*
 * Builds a PDF inspection report from one inspection entry using a local RDLC report. The
 * constructor creates six binding sources, one for the entry and one for each of its sub-sections,
 * and these are reused across calls. Gerar sets the result's logo, label and colour on the entry,
 * reloads every source with just that entry, then binds them to the embedded report definition by
 * name. GerarPDF renders whatever report it is given, so Gerar must run on that report first.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeradorLinhaInspecaoDominio;
using GeradorLinhaInspecao.Properties;
using Microsoft.Reporting.WinForms;

namespace GeradorLinhaInspecao
{
    public class Gerador
    {
        public BindingSource bdsEntrada { get; set; }
        public BindingSource bdsEntradaAlinhameto { get; set; }
        public BindingSource bdsEntradaFreioEstacionamento { get; set; }
        public BindingSource bdsEntradaFreioServico { get; set; }
        public BindingSource bdsEntradaSuspensao { get; set; }
        public BindingSource bdsEntradaEquipamento { get; set; }

	    public Gerador()
	    {
		    bdsEntrada = new BindingSource();
		    bdsEntradaAlinhameto = new BindingSource();
		    bdsEntradaFreioEstacionamento = new BindingSource();
		    bdsEntradaFreioServico = new BindingSource();
		    bdsEntradaSuspensao = new BindingSource();
		    bdsEntradaEquipamento = new BindingSource();

		    // Setting DataSource to a type gives each source an empty list of that item type, so
		    // the Add calls in Gerar have a list to fill before any data exists.
		    bdsEntrada.DataSource = typeof(Entrada);
		    bdsEntradaAlinhameto.DataSource = typeof(EntradaAlinhamento);
		    bdsEntradaFreioEstacionamento.DataSource = typeof(EntradaFreioEstacionamento);
		    bdsEntradaFreioServico.DataSource = typeof(EntradaFreioServico);
		    bdsEntradaSuspensao.DataSource = typeof(EntradaSuspensao);
		    bdsEntradaEquipamento.DataSource = typeof(Equipamento);

	    }

		public byte[] GerarPDF(LocalReport localReport)
		{
			string mimeType, ecoding, fileNameExtension;
			Warning[] warnings;
			string[] streamIDs;
			// Renders with null device info; the MIME type, encoding, extension, stream IDs and
			// warnings are all thrown away, and only the PDF bytes are returned.
			return localReport.Render("PDF", null, out mimeType, out ecoding, out fileNameExtension, out streamIDs, out warnings);
		}

	    public void Gerar(LocalReport localReport, Entrada entradaLinhaInspecao)
	    {
			    localReport.DataSources.Clear();
			    // A Resultado value outside these three cases leaves the logo, description and
			    // colour as the entry already had them.
			    switch (entradaLinhaInspecao.Resultado)
			    {
				    case Resultado.Aprovado:
					    // For example, Aprovado stores the approved image as PNG bytes, the label
					    // "APROVADO" and the colour "#4caf50" on the entry for the report to show.
					    entradaLinhaInspecao.LogoResultado = ImageToByte2(Resources.aprovado);
					    entradaLinhaInspecao.DescricaoResultado = "APROVADO";
					    entradaLinhaInspecao.CorResultado = "#4caf50";
					    break;
				    case Resultado.Reprovado:
					    entradaLinhaInspecao.LogoResultado = ImageToByte2(Resources.reprovado);
					    entradaLinhaInspecao.DescricaoResultado = "REPROVADO";
					    entradaLinhaInspecao.CorResultado = "#F44336";
					    break;
				    case Resultado.Restricao:
					    entradaLinhaInspecao.LogoResultado = ImageToByte2(Resources.restricao);
					    entradaLinhaInspecao.DescricaoResultado = "APROVADO RESTRIÇÕES";
					    entradaLinhaInspecao.CorResultado = "#ffc107";
					    break;
			    }

			    // Each source is emptied first, so the report sees only the entry passed to this call.
			    bdsEntrada.Clear();
			    bdsEntradaAlinhameto.Clear();
			    bdsEntradaEquipamento.Clear();
			    bdsEntradaFreioEstacionamento.Clear();
			    bdsEntradaFreioServico.Clear();
			    bdsEntradaSuspensao.Clear();
			    bdsEntrada.Add(entradaLinhaInspecao);
			    // Each sub-section goes into its own source as a single item, matching the single
			    // entry in bdsEntrada.
			    bdsEntradaAlinhameto.Add((entradaLinhaInspecao).Alinhamento);
			    bdsEntradaEquipamento.Add((entradaLinhaInspecao).Equipamento);
			    bdsEntradaFreioEstacionamento.Add((entradaLinhaInspecao).FreioEstacionamento);
			    bdsEntradaFreioServico.Add((entradaLinhaInspecao).FreioServico);
			    bdsEntradaSuspensao.Add((entradaLinhaInspecao).Suspensao);

				    
			    localReport.DataSources.Clear();
			    // The report looks up sources by the names given below, not by the property names,
			    // so "bdsEntradaAlinhamento" must stay spelled as the report definition expects.
			    localReport.ReportEmbeddedResource = "GeradorLinhaInspecao.LinhaInspecao.rdlc";
			    localReport.Refresh();
			    localReport.DataSources.Add(new ReportDataSource("bdsEntrada", bdsEntrada));
			    localReport.DataSources.Add(new ReportDataSource("bdsEntradaAlinhamento", bdsEntradaAlinhameto));
			    localReport.DataSources.Add(new ReportDataSource("bdsEntradaEquipamento", bdsEntradaEquipamento));
			    localReport.DataSources.Add(new ReportDataSource("bdsEntradaFreioEstacionamento", bdsEntradaFreioEstacionamento));
			    localReport.DataSources.Add(new ReportDataSource("bdsEntradaFreioServico", bdsEntradaFreioServico));
			    localReport.DataSources.Add(new ReportDataSource("bdsEntradaSuspensao", bdsEntradaSuspensao));

			    localReport.Refresh();

		    }

	    public static byte[] ImageToByte2(Image img)
	    {
		    byte[] bytes = new byte[0];
		    using (var ms = new MemoryStream())
		    {
			    img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
			    ms.Close();
			    // ToArray still returns the written bytes after Close, and the empty array set
			    // earlier is always replaced here.
			    bytes = ms.ToArray();
		    }
		    return bytes;
	    }
    }
}
