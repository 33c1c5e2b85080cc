/*
 * Relays a named event and its payload to EventArrived subscribers; with no subscriber attached,
 * RaiseEvent does nothing.
 */
using AnnualReport.bean;
using CefSharp;
using CefSharp.WinForms;
using System;

namespace AnnualReport.utils
{
    internal class ScriptedMethodsBoundObject
    {
        public event Action<string, object> EventArrived;

        public void RaiseEvent(string eventName, object eventData = null)
        {
            EventArrived?.Invoke(eventName, eventData);
        }
    }
}
