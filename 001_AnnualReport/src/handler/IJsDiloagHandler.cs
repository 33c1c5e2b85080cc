/*
 * Delegate types for CefSharp JavaScript dialogs: one returns a bool, and one receives the
 * WinForms DialogResult.
 */
using CefSharp;
using System.Windows.Forms;

namespace AnnualReport.handler
{
    public delegate bool processJsDialog(string originUrl, CefJsDialogType dialogType, string messageText);
    public delegate void processJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result);
}
