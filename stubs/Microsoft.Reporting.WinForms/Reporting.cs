// Plain stand-in for the ReportViewer renderer (Microsoft.Reporting.WinForms, not served here).
// It renders no report layout (.rdlc): the viewer shows the data sources it was given as plain
// text, and LocalReport.Render returns the bytes (UTF-8) of that same plain text for any format.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    // Imported with `using static` by part 002, none of its members is used.
    public sealed class Warning { }

    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public string ReportEmbeddedResource { get; set; }

        // Any format and device info give the same plain text rendering.
        public byte[] Render(string format, string deviceInfo) => Encoding.UTF8.GetBytes(ToText());

        // The report name, then each data source: its name and its rows, one line each.
        internal string ToText()
        {
            var sb = new StringBuilder();
            sb.AppendLine(ReportEmbeddedResource);
            foreach (ReportDataSource ds in DataSources)
            {
                sb.AppendLine().AppendLine("[" + ds.Name + "]");
                if (ds.Value is DataTable table) Rows(sb, table.DefaultView);
                else if (ds.Value is IEnumerable items && !(ds.Value is string)) Rows(sb, items);
                else if (ds.Value != null) Rows(sb, new[] { ds.Value });
            }
            return sb.ToString();
        }

        private static void Rows(StringBuilder sb, IEnumerable items)
        {
            foreach (object item in items)
            {
                var fields = new StringBuilder();
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item))
                    fields.Append(fields.Length > 0 ? " | " : "").Append(p.Name + ": " + p.GetValue(item));
                sb.AppendLine(fields.ToString());
            }
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    // The viewer: a read-only text box that shows the local report's data when refreshed.
    public class ReportViewer : UserControl
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public bool ShowBackButton { get; set; } = true;
        public bool ShowRefreshButton { get; set; } = true;
        public bool ShowStopButton { get; set; } = true;

        // Raised by a refresh button, which this viewer has not.
#pragma warning disable CS0067
        public event CancelEventHandler ReportRefresh;
#pragma warning restore CS0067
        public event EventHandler<EventArgs> StatusChanged;

        public void RefreshReport()
        {
            page.Text = LocalReport.ToText();
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SetDisplayMode(DisplayMode mode) => RefreshReport();

        public void Clear()
        {
            page.Text = "";
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
