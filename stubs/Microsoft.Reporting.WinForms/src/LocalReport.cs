// Stand-in for the report renderer (ReportViewer is not served here): LocalReport renders the
// report name and, for each data source (and each subreport listed in the report's embedded layout
// file), the public properties of every item as "Name: value" lines, into a plain text PDF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport : IDisposable
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Manifest name of the layout, e.g. "GeradorCI.Reports.rptCI.rdlc".</summary>
        public string ReportEmbeddedResource { get; set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Does nothing: the data sources are read when the report renders.</summary>
        public void Refresh() { }

        /// <summary>Renders the report as PDF, whatever the format and deviceInfo.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return Pdf.Gerar(ObterLinhas());
        }

        public void Dispose() { }

        public void ReleaseSandboxAppDomain() { }

        /// <summary>Last segment of ReportEmbeddedResource without ".rdlc" (e.g. "rptCI").</summary>
        internal string Nome
        {
            get
            {
                string nome = ReportEmbeddedResource ?? "";
                if (nome.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase))
                    nome = nome.Substring(0, nome.Length - 5);
                return nome.Substring(nome.LastIndexOf('.') + 1);
            }
        }

        /// <summary>The text lines of the report, as the PDF and the viewer show them.</summary>
        internal List<string> ObterLinhas()
        {
            var linhas = new List<string> { Nome };
            Escrever(linhas, DataSources);
            foreach (string subrelatorio in ObterSubrelatorios())
            {
                var e = new SubreportProcessingEventArgs(subrelatorio);
                SubreportProcessing?.Invoke(this, e);
                linhas.Add("");
                linhas.Add(subrelatorio);
                Escrever(linhas, e.DataSources);
            }
            return linhas;
        }

        /// <summary>Names in the &lt;Subreport&gt; elements of the embedded layout file, if one is loaded.</summary>
        private List<string> ObterSubrelatorios()
        {
            var nomes = new List<string>();
            if (string.IsNullOrEmpty(ReportEmbeddedResource))
                return nomes;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || Array.IndexOf(assembly.GetManifestResourceNames(), ReportEmbeddedResource) < 0)
                    continue;
                var layout = new XmlDocument();
                using (Stream stream = assembly.GetManifestResourceStream(ReportEmbeddedResource))
                    layout.Load(stream);
                foreach (XmlNode no in layout.GetElementsByTagName("Subreport"))
                    nomes.Add(no.InnerText.Trim());
                break;
            }
            return nomes;
        }

        private static void Escrever(List<string> linhas, ReportDataSourceCollection fontes)
        {
            foreach (ReportDataSource fonte in fontes)
            {
                linhas.Add("");
                linhas.Add(fonte.Name);
                foreach (object item in ObterItens(fonte.Value))
                {
                    foreach (PropertyInfo propriedade in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (propriedade.GetIndexParameters().Length > 0 || propriedade.PropertyType == typeof(byte[])
                            || typeof(Image).IsAssignableFrom(propriedade.PropertyType))
                            continue;
                        object valor;
                        try { valor = propriedade.GetValue(item, null); }
                        catch { valor = null; }
                        if (valor is byte[] || valor is Image)
                            continue;
                        foreach (string linha in (propriedade.Name + ": " + valor).Split('\n'))
                            linhas.Add(linha.TrimEnd('\r'));
                    }
                    linhas.Add("");
                }
            }
        }

        /// <summary>A BindingSource or other list gives its items; any other object is the one item.</summary>
        private static IEnumerable ObterItens(object valor)
        {
            if (valor == null)
                yield break;
            if (valor is IEnumerable lista && !(valor is string))
            {
                foreach (object item in lista)
                    if (item != null)
                        yield return item;
            }
            else
                yield return valor;
        }
    }
}
