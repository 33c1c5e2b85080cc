/*
 * Declares plain classes that Json.NET fills from, or writes to, the JSON of an order service: the
 * reply to creating an order, a paged order search with its elements, and the payer and item parts
 * inside them. Property names are lower-case with underscores so they match the JSON keys by name
 * without attributes. The classes carry no logic. Amounts are float in the reply shapes and double
 * in ItemOrdenQR.
 */
using Inicio_Licencia.Properties;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Humanizer;


namespace Inicio_Licencia
{
    internal class PagarQR
    {
        
       
        
    }

    public class RespCrearOrdenQR
    {
        public string error { get; set; }
        public string id { get; set; }
        public List<Item> items { get; set; }
        public int collector_id { get; set; }
        public float total_amount { get; set; }
        public float amount { get; set; }
        public string external_reference { get; set; }
        public string operation_type { get; set; }
        public int sponsor_id { get; set; }
        public DateTime expiration_date_to { get; set; }
        public bool expires { get; set; }
        public string additional_info { get; set; }
        public string site_id { get; set; }
        public long client_id { get; set; }
    }


    public class BuscarOrdenQR
    {
        /// <summary>
        /// The getter hands out the _elements list, which starts empty, so reading elements gives
        /// no null unless _elements is replaced. Json.NET's default object-creation handling reuses
        /// such an existing list and adds the JSON array's items to it.
        /// </summary>
        public List<Element> elements { get { return _elements; } set { value = _elements;  } } // Valor por default Inicializa OK
        public int next_offset { get; set; }
        public int total { get; set; }
        /// <summary>
        /// Because this is a public field, Json.NET also reads and writes it under its own key,
        /// _elements.
        /// </summary>
        public List<Element> _elements = new List<Element>(); //inicializa correctamente
    }
    public class Collector
    {
        public int id { get; set; }
        public string email { get; set; }
        public string nickname { get; set; }
    }

    public class Payer
    {
        public int id { get; set; }
        /// <summary>
        /// Typed as object so any JSON token, including null, is accepted. Json.NET stores
        /// primitives as their .NET value and stores objects or arrays as JToken.
        /// </summary>
        public object email { get; set; }
    }

    public class Item
    {
        public string id { get; set; }
        public object category_id { get; set; }
        public string currency_id { get; set; }
        public string description { get; set; }
        public string picture_url { get; set; }
        public string title { get; set; }
        public float quantity { get; set; }
        public float unit_price { get; set; }
    }

    public class Element
    {
        public long id { get; set; }
        public string status { get; set; }
        public string external_reference { get; set; }
        public string preference_id { get; set; }
        public string marketplace { get; set; }
        public string notification_url { get; set; }
        public DateTime date_created { get; set; }
        public DateTime last_updated { get; set; }
        public float total_amount { get; set; }
        public float paid_amount { get; set; }
        public float refunded_amount { get; set; }
        public Payer payer { get; set; }
        public List<Item> items { get; set; }
        public List<Payment> payments { get; set; }
        public bool cancelled { get; set; }
        public string additional_info { get; set; }
        public object application_id { get; set; }
        public string order_status { get; set; }
    }

    /// <summary>
    /// A separate item shape with an int quantity and double prices, unlike Item, whose quantity
    /// and unit_price are float.
    /// </summary>
    public class ItemOrdenQR
    {
        public string id { get; set; }
        public string title { get; set; }
        public string currency_id { get; set; }
        public double unit_price { get; set; }
        public double total_amount { get; set; }
        public int quantity { get; set; }
        public string description { get; set; }
        public string picture_url { get; set; }
    }
}
