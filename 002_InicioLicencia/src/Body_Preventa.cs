/*
 * Data shapes that Newtonsoft.Json fills from the preventa endpoints' JSON replies, plus one class
 * that is also sent as a request. Each reply wrapper pairs an error string with a body, and
 * SP_Preventa writes its own failure messages into that same error field.
 * Body_Preventa_Buscar_codigo carries a searched code out and a single product detail back.
 * Producto_Preventa_detalle holds a product's preventa stock, three prices, cost and currency
 * quote.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class Body_Preventa_Buscar
    {
        public string error { get; set; }
        public List<Body_Preventa_orden> body { get; set; }

    }
    class Body_Preventa
    {
        public string error { get; set; }
        public Producto_Preventa body { get; set; }
    }
    class Eliminar_Preventa_API
    {
        public string error { get; set; }
        public Eliminar_Preventa_body body { get; set; }
    }
    class Eliminar_Preventa_body
    {
        public string message { get; set; }
    }
    class Body_Preventa_Buscar_codigo
    {
        public string error { get; set; }
        public string codigo { get; set; }
        public Producto_Preventa_detalle body { get; set; }
    }
    class Producto_Preventa
    {
        public string id_orden { get; set; }
        public List<Producto_Preventa_detalle> detalles { get; set; }
    }
    public class Producto_Preventa_detalle
    {
        public int id_producto { get; set; }
        /// <summary>
        /// Units available for preventa. In VerificarCantidadPreventa's query the same name is the
        /// product's summed Cant minus the quantities already in Preventa.
        /// </summary>
        public int stock_preventa { get; set; }

        public string codigo_producto { get; set; }
        public string descripcion { get; set; }
        public string color { get; set; }
        public double precio1 { get; set; }
        public double precio2 { get; set; }
        public double precio3 { get; set; }
        public double costo { get; set; }
        public string tipo { get; set; }
        public DateTime multimoneda_ult_cotizacion { get; set; }
        public double multimoneda_precio_cotizacion { get; set; }
        public int multimoneda_server_cotizacion { get; set; }
    }
}
