/*
 * Declares the data classes for Mercado Pago store, point-of-sale and order calls, and for the
 * records of stores and cash registers saved through the app's own API. The classes have no
 * methods. CrearSucursal and Location fix their JSON names with JsonProperty, and the other
 * classes use Newtonsoft's default name matching. Several classes describe the same concept with
 * different field types, such as Resultcajas and ResulCrearCaja, so values must be converted when
 * moved from one to the other.
 */
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// All seven fields are strings, including the user id, and every field has a _mp suffix or an
    /// external-id name.
    /// </summary>
    public class mercadopago_request_body
    {
        public string user_id_mp { get; set; }
        public string token_mp { get; set; }
        public string sucursal_mp { get; set; }
        public string caja_mp { get; set; }
        public string publickey_mp { get; set; }
        public string caja_externalid { get; set; }
        public string sucursal_external_id_mp { get; set; }
    }


    public class CrearSucursal
    {
        /// <summary>
        /// The JsonProperty names match the property names, so the JSON is unchanged today; the
        /// attributes keep the JSON names fixed if the C# properties are renamed.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string name { get; set; }
        [Newtonsoft.Json.JsonProperty("business_hours")]
        public BusinessHours business_hours { get; set; }
        [Newtonsoft.Json.JsonProperty("location")]
        public Location location { get; set; }
        [Newtonsoft.Json.JsonProperty("external_id")]
        public string external_id { get; set; }
    }

    /// <summary>
    /// The store id comes back as a string here.
    /// </summary>
    public class RespCrearSucursal
    {
        public string id { get; set; }
        public string name { get; set; }
        public string external_id { get; set; }
    }
    public class Location
    {
        [Newtonsoft.Json.JsonProperty("street_number")]
        public string street_number { get; set; }
        [Newtonsoft.Json.JsonProperty("street_name")]
        public string street_name { get; set; }
        [Newtonsoft.Json.JsonProperty("city_name")]
        public string city_name { get; set; }
        [Newtonsoft.Json.JsonProperty("state_name")]
        public string state_name { get; set; }
        /// <summary>
        /// latitude and longitude are strings in this outgoing type but doubles in
        /// Locationsucursales; parsing between them with double.Parse depends on the current
        /// culture's decimal separator.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("latitude")]
        public string latitude { get; set; }
        [Newtonsoft.Json.JsonProperty("longitude")]
        public string longitude { get; set; }
        [Newtonsoft.Json.JsonProperty("reference")]
        public string reference { get; set; }
    }

    public class Locationsucursales
    {
        public string address_line { get; set; }
        public string reference { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    /// <summary>
    /// Wraps the store list under results, and results stays null if the reply lacks that key.
    /// </summary>
    public class RespVerSucursales
    {
        public List<Resultsucursales_MP> results { get; set; }
    }

    public class Qr
    {
        public string image { get; set; }
        public string template_document { get; set; }
        public string template_image { get; set; }
    }

    /// <summary>
    /// id, user_id and category are ints here but strings in ResulCrearCaja. A number outside the
    /// Int32 range makes Newtonsoft throw when it fills this class.
    /// </summary>
    public class Resultcajas
    {
        public int id { get; set; }
        public Qr qr { get; set; }
        public string status { get; set; }
        /// <summary>
        /// date_created and date_last_updated are non-nullable, so a missing value leaves
        /// default(DateTime).
        /// </summary>
        public System.DateTime date_created { get; set; }
        public System.DateTime date_last_updated { get; set; }
        public string uuid { get; set; }
        public int user_id { get; set; }
        public string name { get; set; }
        public bool fixed_amount { get; set; }
        public int category { get; set; }
        public string store_id { get; set; }
        public string external_id { get; set; }
    }

    public class ResulCrearCaja
    {
        public string id { get; set; }
        public Qr qr { get; set; }
        public string status { get; set; }
        public System.DateTime date_created { get; set; }
        public System.DateTime date_last_updated { get; set; }
        public string uuid { get; set; }
        public string user_id { get; set; }
        public string name { get; set; }
        public bool fixed_amount { get; set; }
        public string category { get; set; }
        public string store_id { get; set; }
        public string external_store_id { get; set; }
        public string url { get; set; }
        public string external_id { get; set; }
    }

    /// <summary>
    /// The fields here are PascalCase (SucursalExternalID, CajaExternalID), while ResultGCAPI uses
    /// snake_case names for the same data, so the two cannot be read into each other without
    /// mapping.
    /// </summary>
    public class GuardarCajaAPI
    {
        public string Status { get; set; }
        public string id { get; set; }
        public string token { get; set; }
        public string SucursalExternalID { get; set; }
        public string CajaExternalID { get; set; }
        public string cajaid { get; set; }
        public string sucursalid { get; set; }

    }

    public class ResultGCAPI
    {
        public int id { get; set; }
        public string caja_external_id { get; set; }
        public string caja_id { get; set; }
        public string sucursal_external_id { get; set; }
        public string sucursal_id { get; set; }
        public string token { get; set; }
        public System.DateTime fecha { get; set; }
    }
    /// <summary>
    /// Status sits beside the list of saved cash-register records, and results stays null if the
    /// reply has no such key.
    /// </summary>
    public class ResulGuardarCajaAPI
    {
        public string Status { get; set; }
        public List<ResultGCAPI> results { get; set; }

    }

    /// <summary>
    /// Describes one order element of a search result; total_amount, paid_amount and
    /// refunded_amount are doubles that default to 0 when absent.
    /// </summary>
    public class Element_MP
    {
        public long id { get; set; }
        public string status { get; set; }
        public string external_reference { get; set; }
        public string preference_id { get; set; }
        /// <summary>
        /// payments and shipments are typed as List&lt;object&gt;, so Newtonsoft fills them with
        /// JToken values that callers must read dynamically.
        /// </summary>
        public List<object> payments { get; set; }
        public List<object> shipments { get; set; }
        public Collector collector { get; set; }
        public string marketplace { get; set; }
        public string notification_url { get; set; }
        public System.DateTime date_created { get; set; }
        public System.DateTime last_updated { get; set; }
        public double shipping_cost { get; set; }
        public double total_amount { get; set; }
        public string site_id { get; set; }
        public double paid_amount { get; set; }
        public double refunded_amount { get; set; }
        public Payer payer { get; set; }
        public List<Item> items { get; set; }
        public bool cancelled { get; set; }
        public string additional_info { get; set; }

        public string order_status { get; set; }
    }

    /// <summary>
    /// next_offset and total are plain ints copied from the response; nothing in this class
    /// requests the next page.
    /// </summary>
    public class MPBuscarOrden
    {
        public List<Element_MP> elements { get; set; }
        public int next_offset { get; set; }
        public int total { get; set; }
    }
}
