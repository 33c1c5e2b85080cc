// Stand-in for the DYMO Label Software COM type library (the "Dymo" interop assembly), which
// cannot be had here. Only the two interfaces and the members part 002 calls
// (MiLibreria/IListToDataTable.cs) are declared; no COM class stands behind them, so creating one
// with Marshal.GetTypeFromCLSID fails as it does on a machine without the DYMO software.
using System.Runtime.InteropServices;

namespace Dymo
{
    [ComImport, Guid("CF5B8558-8C91-4510-BDF1-C1AEFE94E62A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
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

    [ComImport, Guid("C72AFE87-763D-49AB-8CBF-37C2AFDFF9FC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DymoLabels
    {
        bool SetField(string FieldName, string Value);
    }
}
