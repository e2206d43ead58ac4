// Stand-in for the report renderer (ReportViewer is not served here): the small types that travel
// with ReportViewer and LocalReport (data sources, event arguments, zoom mode, exception).
using System;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named data set handed to the report: Value is a BindingSource, a list or one object.</summary>
    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
        }

        /// <summary>The subreport name, as listed in the layout file.</summary>
        public string ReportPath { get; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class RenderingCompleteEventArgs : EventArgs { }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class Warning { }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class LocalProcessingException : Exception { }
}
