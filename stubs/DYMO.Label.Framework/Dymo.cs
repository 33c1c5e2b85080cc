// Plain stand-in for the DYMO label printer's COM interface (namespace Dymo of the DYMO SDK, not
// served here): the two interfaces part 002 declares, with the members it calls. The code creates
// them through COM by CLSID, which this machine kind has not (Mono throws
// PlatformNotSupportedException), so no label printer is ever found.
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
}
