using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Prints a local report straight to a printer chosen by name (the ticket printer), with no
    /// preview. The report is rendered and its lines are printed page after page.
    /// </summary>
    public static class PrintReport
    {
        public static void PrintToPrinter(LocalReport report, string printer, bool silencioso)
        {
            bool instalada = false;
            foreach (string nombre in PrinterSettings.InstalledPrinters)
            {
                if (nombre == printer) { instalada = true; }
            }
            if (!instalada)
            {
                MessageBox.Show("La impresora " + printer + " no esta disponible...", "SAT - Imprimir", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string[] lineas = Encoding.UTF8.GetString(report.Render("TEXT", null)).Split('\n');
            using (PrintDocument doc = new PrintDocument())
            using (Font fuente = new Font(FontFamily.GenericMonospace, 8F))
            {
                doc.PrinterSettings.PrinterName = printer;
                // Silent printing shows no "printing page" window.
                if (silencioso) doc.PrintController = new StandardPrintController();
                doc.DocumentName = report.ReportEmbeddedResource;
                doc.DefaultPageSettings.Margins = new Margins(10, 10, 10, 10);
                int linea = 0;
                doc.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float alto = fuente.GetHeight(e.Graphics);
                    while (linea < lineas.Length && y + alto <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lineas[linea++].TrimEnd('\r'), fuente, Brushes.Black, e.MarginBounds.Left, y);
                        y += alto;
                    }
                    e.HasMorePages = linea < lineas.Length;
                };
                doc.Print();
            }
        }
    }
}
