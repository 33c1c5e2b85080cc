/*
 * Plain data holder for a QR order, with a reference, a notification URL, a sponsor id, a total
 * amount, a list of items and an error text, and no logic of its own.
 */
using System.Collections.Generic;
using RestSharp;
using System.Windows.Forms;
using MetroFramework;
using System.Data.SQLite;
using DYMO.Label.Framework;
using Humanizer;
using GenCode128;
using System.IO.Ports;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Policy;
using System.Web;

namespace Inicio_Licencia
{
    public class CrearOrdenQR
    {
        public string external_reference { get; set; }
        public string notification_url { get; set; }
        public int sponsor_id { get; set; }
        public double total_amount { get; set; }
        /// <summary>
        /// This is a public field rather than a property, and it starts as an empty list so items
        /// can be added without a null check.
        /// </summary>
        public List<ItemOrdenQR> items = new List<ItemOrdenQR>();
        public string error { get; set; }
    }
}
