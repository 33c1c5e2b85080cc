using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// A detailed report: the header and the rows of the report asked for (the other lists stay
    /// empty). Each list is one data source of the report's RDLC.
    /// </summary>
    internal class Reporte_Detalles_body
    {
        /// <summary>
        /// Names match the JSON keys without regard to case. A list the reply leaves out stays
        /// null, not empty, and a report bound to it gets no data source rows.
        /// </summary>
        public Reporte_Detalles_encabezado encabezado { get; set; }
        public List<Reporte_Ventas_1> reporte_ventas_1 { get; set; }
        public List<Reporte_Ventas_2> reporte_ventas_2 { get; set; }
        public List<Reporte_Ventas_3> reporte_ventas_3 { get; set; }
        public List<Reporte_Ventas_4> reporte_ventas_4 { get; set; }
        public List<Reporte_Ventas_5> reporte_ventas_5 { get; set; }
        public List<Reporte_Ventas_6> reporte_ventas_6 { get; set; }
        public List<Reporte_Ventas_7> reporte_ventas_7 { get; set; }
        public List<Reporte_Reparaciones_1> reporte_reparaciones_1 { get; set; }
        public List<Reporte_Reparaciones_2> reporte_reparaciones_2 { get; set; }
        public List<Reporte_Reparaciones_3> reporte_reparaciones_3 { get; set; }
        public List<Reporte_Reparaciones_4> reporte_reparaciones_4 { get; set; }
        public List<Reporte_Stock_1> reporte_stock_1 { get; set; }
        public List<Reporte_Stock_2> reporte_stock_2 { get; set; }
        public List<Reporte_Stock_3> reporte_stock_3 { get; set; }
        public List<Reporte_Stock_4> reporte_stock_4 { get; set; }
        public List<Reporte_Tecnico_1> reporte_tecnico_1 { get; set; }
        public List<Reporte_Tecnico_2> reporte_tecnico_2 { get; set; }
        public List<Reporte_Tecnico_3> reporte_tecnico_3 { get; set; }
        public List<Reporte_Tecnico_4> reporte_tecnico_4 { get; set; }
        public List<Reporte_Ejecutivo_1> reporte_ejecutivo_1 { get; set; }
        public List<Reporte_Compras_1> reporte_compras_1 { get; set; }
        public List<Reporte_Compras_2> reporte_compras_2 { get; set; }
        public List<Reporte_Compras_3> reporte_compras_3 { get; set; }
        public List<Reporte_Compras_4> reporte_compras_4 { get; set; }
        public List<Reporte_Clientes_1> reporte_clientes_1 { get; set; }
        public List<Reporte_Clientes_2> reporte_clientes_2 { get; set; }
        public List<Reporte_Clientes_3> reporte_clientes_3 { get; set; }
    }

    /// <summary>A product row of a stock report.</summary>
    internal class Reporte_Stock_1
    {
        /// <summary>
        /// Reporte_Stock_1 to Reporte_Stock_4 have identical fields but are separate types, one per
        /// list of Reporte_Detalles_body. A change to one does not carry over to the others.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string categoria { get; set; }
        public string color { get; set; }
        /// <summary>
        /// cantidad is an int: a fractional number in the reply makes the whole deserialization
        /// fail, and the call returns only an error.
        /// </summary>
        public int cantidad { get; set; }
        public double costo { get; set; }
        public double precio { get; set; }
    }

    /// <summary>A product row of a stock report.</summary>
    internal class Reporte_Stock_2
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string categoria { get; set; }
        public string color { get; set; }
        public int cantidad { get; set; }
        public double costo { get; set; }
        public double precio { get; set; }
    }

    /// <summary>A product row of a stock report.</summary>
    internal class Reporte_Stock_3
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string categoria { get; set; }
        public string color { get; set; }
        public int cantidad { get; set; }
        public double costo { get; set; }
        public double precio { get; set; }
    }

    /// <summary>A product row of a stock report.</summary>
    internal class Reporte_Stock_4
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string categoria { get; set; }
        public string color { get; set; }
        public int cantidad { get; set; }
        public double costo { get; set; }
        public double precio { get; set; }
    }

    /// <summary>A voucher row of a sales report.</summary>
    internal class Reporte_Ventas_5
    {
        /// <summary>
        /// Same fields as Reporte_Ventas_6, Reporte_Ventas_7, Reporte_Clientes_2 and
        /// Reporte_Clientes_3. Each is its own type, so a field added to one must be added to every
        /// list that needs it.
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// A null fecha in the reply fails the deserialization, since DateTime is not nullable; a
        /// missing fecha stays DateTime.MinValue.
        /// </summary>
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        public double total { get; set; }
    }

    /// <summary>A voucher row of a sales report.</summary>
    internal class Reporte_Ventas_6
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        public double total { get; set; }
    }

    /// <summary>A voucher row of a sales report.</summary>
    internal class Reporte_Ventas_7
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        public double total { get; set; }
    }

    /// <summary>A voucher row of a client report.</summary>
    internal class Reporte_Clientes_2
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        public double total { get; set; }
    }

    /// <summary>A voucher row of a client report.</summary>
    internal class Reporte_Clientes_3
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        public double total { get; set; }
    }

    /// <summary>
    /// Report endpoints: the summary cards of each report (general, sales, repairs, stock, technician, executive, purchases, clients) and the detailed report to print. lapso is the period kind chosen (day, month, year, custom) and deEmpresa asks for every branch of the company.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Reportes
    {
        /// <summary>
        /// Nothing is preset in any report reply, so on failure only error is set and every other
        /// member keeps its default.
        /// </summary>
        internal Reporte_General_API ReporteGeneral(DateTime desde, DateTime hasta, long id_punto_venta, int lapso, bool deEmpresa)
        {
            Reporte_General_API resp = new Reporte_General_API();
            try
            {
                // Dates go as yyyy-MM-dd with the time dropped. deEmpresa is joined with
                // bool.ToString, so the query reads &empresa=True or &empresa=False.
                string URL = Program.APIURL + "api/SATPLUS/reportes/general?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa + "&id_punto_venta=" + id_punto_venta;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_General_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte General: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Same query as the general report, plus id_forma_pago. The ids go as plain numbers, so 0
        /// is sent as id_forma_pago=0.
        /// </summary>
        internal Reporte_Ventas_API ReporteVentas(DateTime desde, DateTime hasta, long id_punto_venta, int lapso, bool deEmpresa, long id_forma_pago)
        {
            Reporte_Ventas_API resp = new Reporte_Ventas_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/reportes/ventas?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa + "&id_punto_venta=" + id_punto_venta + "&id_forma_pago=" + id_forma_pago;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Ventas_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Ventas: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The repairs, stock and purchases calls take no sales point: only the period, lapso and
        /// deEmpresa.
        /// </summary>
        internal Reporte_Reparaciones_API ReporteReparaciones(DateTime desde, DateTime hasta, int lapso, bool deEmpresa)
        {
            Reporte_Reparaciones_API resp = new Reporte_Reparaciones_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/reportes/reparaciones?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Reparaciones_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Reparaciones: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Same query as the repairs call, sent to the stock endpoint.
        /// </summary>
        internal Reporte_Stock_API ReporteStock(DateTime desde, DateTime hasta, int lapso, bool deEmpresa)
        {
            Reporte_Stock_API resp = new Reporte_Stock_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/reportes/stock?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Stock_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Stock: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Same query as the repairs call, plus id_tecnico.
        /// </summary>
        internal Reporte_Tecnico_API ReporteTecnico(DateTime desde, DateTime hasta, int lapso, bool deEmpresa, long id_tecnico)
        {
            Reporte_Tecnico_API resp = new Reporte_Tecnico_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/reportes/tecnico?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa + "&id_tecnico=" + id_tecnico;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Tecnico_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Tecnico: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Filters by executive and by sales point. Both are long ids next to each other, so a swap
        /// still compiles.
        /// </summary>
        internal Reporte_Ejecutivo_API ReporteEjecutivo(DateTime desde, DateTime hasta, int lapso, bool deEmpresa, long id_ejecutivo, long id_punto_venta)
        {
            Reporte_Ejecutivo_API resp = new Reporte_Ejecutivo_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/reportes/ejecutivo?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa + "&id_ejecutivo=" + id_ejecutivo + "&id_punto_venta=" + id_punto_venta;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Ejecutivo_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Ejecutivo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Same query as the repairs call, sent to the purchases endpoint.
        /// </summary>
        internal Reporte_Compras_API ReporteCompras(DateTime desde, DateTime hasta, int lapso, bool deEmpresa)
        {
            Reporte_Compras_API resp = new Reporte_Compras_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/reportes/compras?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Compras_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Compras: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The order differs here: id_cliente comes before deEmpresa, unlike every other method in
        /// this class. Arguments cannot be copied across by position.
        /// </summary>
        internal Reporte_Clientes_API ReporteClientes(DateTime desde, DateTime hasta, int lapso, long id_cliente, bool deEmpresa)
        {
            Reporte_Clientes_API resp = new Reporte_Clientes_API();
            try
            {
                // id_cliente goes last in the query, after the shared period filters.
                string URL = Program.APIURL + "api/SATPLUS/reportes/clientes?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa + "&id_cliente=" + id_cliente;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Clientes_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Clientes: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Every filter is sent whatever id_reporte is. The reply fills the header and the list of
        /// the report asked for.
        /// </summary>
        internal Reporte_Detalles_API ImprimirReporte(int id_reporte, int lapso, bool deEmpresa, DateTime desde, DateTime hasta, long id_usuario, long id_punto_venta, long id_forma_pago, long id_cliente)
        {
            Reporte_Detalles_API resp = new Reporte_Detalles_API();
            try
            {
                // Nine arguments of mixed int, long and bool: swapping two longs such as
                // id_usuario and id_punto_venta still compiles. Each query name follows its
                // parameter name, so checking this line shows which value goes where.
                string URL = Program.APIURL + "api/SATPLUS/reportes/detalles?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&lapso=" + lapso + "&empresa=" + deEmpresa + "&id_reporte=" + id_reporte + "&id_usuario=" + id_usuario + "&id_punto_venta=" + id_punto_venta + "&id_forma_pago=" + id_forma_pago + "&id_cliente=" + id_cliente;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                // An empty or null reply becomes an error, so the caller never receives a null
                // Reporte_Detalles_API.
                resp = JsonConvert.DeserializeObject<Reporte_Detalles_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
