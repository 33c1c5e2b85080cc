/*
 * Declares the JSON envelopes for supplier data, one carrying a list and one a single record, each
 * pairing an error string with a body, plus the supplier record they hold.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    class Cargar_Proveedores_API
    {
        public string error { get; set; }
        public List<Proveedor_typo> body { get; set; }
    }
    class Cargar_Proveedor_API
    {
        public string error { get; set; }
        public Proveedor_typo body { get; set; }
    }
    /// <summary>
    /// Property names serve as the JSON keys when Json.NET maps these objects.
    /// </summary>
    public class Proveedor_typo
    {
        public long id { get; set; }
        public string razon_social { get; set; }
        public string responsable_iva { get; set; }
        public string tipo_documento { get; set; }
        public string numero_documento { get; set; }
        public string email { get; set; }
        public string codigo_pais { get; set; }
        public string telefono { get; set; }
        public string direccion { get; set; }
    }
}
