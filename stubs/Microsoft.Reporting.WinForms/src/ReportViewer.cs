// Stand-in for the report renderer (ReportViewer is not served here): a plain Control that shows the
// text lines of its LocalReport in a read-only text box after RefreshReport(), and whose
// PrintDialog() stands in for the printer by writing the rendered PDF into the folder named by the
// appSettings key PastaImpressora (default: the temporary folder's "impressora").
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly TextBox txtRelatorio = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            WordWrap = false,
            ScrollBars = ScrollBars.Both,
            Dock = DockStyle.Fill
        };
        private PageSettings pageSettings;

        public ReportViewer()
        {
            Controls.Add(txtRelatorio);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ZoomMode ZoomMode { get; set; } = ZoomMode.Percent;

        public bool ShowBackButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowContextMenu { get; set; }
        public bool ShowCredentialPrompts { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowProgress { get; set; }
        public bool ShowPromptAreaButton { get; set; }
        public bool ShowDocumentMapButton { get; set; }

        public event CancelEventHandler RenderingBegin;

        public event RenderingCompleteEventHandler RenderingComplete;

        /// <summary>Raises RenderingBegin, shows the report's lines, then raises RenderingComplete.</summary>
        public void RefreshReport()
        {
            var e = new CancelEventArgs();
            RenderingBegin?.Invoke(this, e);
            if (e.Cancel)
                return;
            txtRelatorio.Lines = LocalReport.ObterLinhas().ToArray();
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs());
        }

        /// <summary>Writes the rendered PDF as a new file into the printer folder; always OK.</summary>
        public DialogResult PrintDialog()
        {
            string pasta = ConfigurationManager.AppSettings["PastaImpressora"];
            if (string.IsNullOrEmpty(pasta))
                pasta = Path.Combine(Path.GetTempPath(), "impressora");
            Directory.CreateDirectory(pasta);
            string nome = (LocalReport.Nome == "" ? "relatorio" : LocalReport.Nome) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string arquivo = Path.Combine(pasta, nome + ".pdf");
            for (int i = 1; File.Exists(arquivo); i++)
                arquivo = Path.Combine(pasta, nome + "_" + i + ".pdf");
            File.WriteAllBytes(arquivo, Pdf.Gerar(LocalReport.ObterLinhas()));
            return DialogResult.OK;
        }

        public PageSettings GetPageSettings()
        {
            return pageSettings ?? (pageSettings = new PageSettings());
        }

        public void SetPageSettings(PageSettings pageSettings)
        {
            this.pageSettings = pageSettings;
        }
    }
}
