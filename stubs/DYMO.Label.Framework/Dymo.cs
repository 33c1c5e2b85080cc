// Plain stand-in for the DYMO label printer's COM interface (namespace Dymo of the DYMO SDK, not
// served here): the two interfaces part 002 declares, with the members it calls, and one label
// printer behind them (DymoAddInClass, DymoLabelsClass). The older helper (MiLibreria) creates them
// through COM by CLSID, which this machine kind has not (Mono throws PlatformNotSupportedException);
// Herramientas.ImprimirEtiquetasRecepcion creates them by class. The printer prints nothing: it keeps
// each label it was given (its file and fields) in Impresas.
using System.Collections.Generic;
using System.IO;

namespace Dymo
{
    public interface DymoAddIn
    {
        bool Open(string FileName);
        bool StartPrintJob();
        bool Print2(int Copies, bool ShowDialog, int Tray);
        bool EndPrintJob();
        string GetDymoPrinters();
        bool IsPrinterOnline(string PrinterName);
        string GetCurrentPrinterName();
    }

    public interface DymoLabels
    {
        bool SetField(string FieldName, string FieldValue);
    }

    /// <summary>The add-in with the one label printer of this machine, always online.</summary>
    public class DymoAddInClass : DymoAddIn
    {
        public const string Impresora = "DYMO LabelWriter";
        /// <summary>Every label printed: its fields, plus "archivo" (the label file) and "impresora".</summary>
        public static readonly List<Dictionary<string, string>> Impresas = new List<Dictionary<string, string>>();
        internal static string etiqueta;
        internal static Dictionary<string, string> campos;
        bool trabajo;

        public bool Open(string FileName)
        {
            if (!File.Exists(FileName)) return false;
            etiqueta = File.ReadAllText(FileName);
            campos = new Dictionary<string, string> { ["archivo"] = FileName, ["impresora"] = Impresora };
            return true;
        }

        public bool StartPrintJob() => trabajo = campos != null;

        public bool Print2(int Copies, bool ShowDialog, int Tray)
        {
            if (!trabajo) return false;
            for (int i = 0; i < Copies; i++)
                Impresas.Add(new Dictionary<string, string>(campos));
            return true;
        }

        public bool EndPrintJob() => !(trabajo = false);
        public string GetDymoPrinters() => Impresora;
        public bool IsPrinterOnline(string PrinterName) => PrinterName == Impresora;
        public string GetCurrentPrinterName() => Impresora;
    }

    /// <summary>The fields of the label the add-in opened: only those the label file names are set.</summary>
    public class DymoLabelsClass : DymoLabels
    {
        public bool SetField(string FieldName, string FieldValue)
        {
            if (DymoAddInClass.campos == null || !DymoAddInClass.etiqueta.Contains("\"" + FieldName + "\"")) return false;
            DymoAddInClass.campos[FieldName] = FieldValue;
            return true;
        }
    }
}
