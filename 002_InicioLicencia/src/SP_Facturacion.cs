using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Invoicing endpoints: the sales point start-up data, invoicing, credit-note checks, taxpayer lookup and the electronic invoicing set-up (data, CSR, CRT).
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Facturacion
    {
        internal Carga_Facturacion_API CargaInicial(int id_punto_venta)
        {
            // Nothing presets body, so after a failure it is null and only error is set. The same
            // holds for every call below.
            Carga_Facturacion_API resp = new Carga_Facturacion_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/carga_inicial?id_session=" + Program.id_session + "&id_punto_venta=" + id_punto_venta;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Facturacion_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Cargando Facturacion: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The whole invoice goes as the JSON body. A failure reading the reply shows only as error
        /// text, and the result then does not tell whether the server stored the invoice.
        /// </summary>
        internal Factura_API Facturar(Factura_body factura)
        {
            Factura_API resp = new Factura_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(factura);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Factura_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Facturando: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// punto_venta and numero go in the query. The associated voucher type goes in a JSON body,
        /// so this check is sent as a POST.
        /// </summary>
        internal Validar_devolucion_comprobante_API ValidarDevolucionComprobante(int punto_venta, int numero, string tipo_comprobante_asociado)
        {
            Validar_devolucion_comprobante_API resp = new Validar_devolucion_comprobante_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/validar_devolucion?id_session=" + Program.id_session + "&punto_venta=" + punto_venta + "&numero=" + numero;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new Validar_devolucion_comprobante_SOL { tipo_comprobante_asociado = tipo_comprobante_asociado });
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Validar_devolucion_comprobante_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Validando Comprobante: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The request object is posted as it is. The failure text names the taxpayer data this
        /// lookup returns.
        /// </summary>
        internal Obtener_FE_A13_API ObtenerA13FE(Obtener_FE_A13_SOL sol)
        {
            Obtener_FE_A13_API resp = new Obtener_FE_A13_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/a13?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(sol);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_FE_A13_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos del Contribuyente: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Read by cash register id. GuardandoFE posts to the same path.
        /// </summary>
        internal Carga_Datos_FE_API Datos_FE(int id_caja)
        {
            Carga_Datos_FE_API resp = new Carga_Datos_FE_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/fe?id_session=" + Program.id_session + "&id_caja=" + id_caja;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Datos_FE_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos de Facturacion Electronica: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Same path as Datos_FE, with POST and the whole data set as body. The reply has the same
        /// shape as the read.
        /// </summary>
        internal Carga_Datos_FE_API GuardandoFE(Carga_Datos_FE_body data)
        {
            Carga_Datos_FE_API resp = new Carga_Datos_FE_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/fe?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(data);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Datos_FE_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Facturacion Electronica: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Solicitar_CSR_FE_API SolicitarCSR_FE(int id_punto_venta)
        {
            Solicitar_CSR_FE_API resp = new Solicitar_CSR_FE_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/fe/csr?id_session=" + Program.id_session + "&id_punto_venta=" + id_punto_venta;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Solicitar_CSR_FE_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Generando CSR: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The three values are wrapped in Subir_CRT_FE_API so they go as one JSON body.
        /// </summary>
        internal Cargar_CRT_FE_API CargarCRT(string crt, int punto_venta, long cuit)
        {
            Cargar_CRT_FE_API resp = new Cargar_CRT_FE_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/fe/crt?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new Subir_CRT_FE_API { crt = crt, punto_venta = punto_venta, cuit = cuit });
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Cargar_CRT_FE_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Cargando CRT: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Numero_Remito_API NumeroRemito(int id_caja, int tipo_comprobante)
        {
            Numero_Remito_API resp = new Numero_Remito_API();
            try
            {
                // id_caja is sent under the query name id_punto_venta.
                string URL = Program.APIURL + "api/SATPLUS/facturacion/numero?id_session=" + Program.id_session + "&id_punto_venta=" + id_caja + "&tipo_comprobante=" + tipo_comprobante;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Numero_Remito_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Numero de Comprobante: " + ex.Message;
            }
            // Unlike the other calls here, this one leaves Program.msgsplash as it was.
            return resp;
        }

        /// <summary>A voucher by id, or by point of sale, number and voucher code.</summary>
        internal Cargar_Comprobante_API CargarComprobante(long id_comprobante, int punto_venta, int numero, int afip_codigo)
        {
            Cargar_Comprobante_API resp = new Cargar_Comprobante_API();
            try
            {
                // All four keys are always sent, including the ones not used for a given lookup,
                // and afip_codigo travels as tipo_comprobante.
                string URL = Program.APIURL + "api/SATPLUS/facturacion/comprobante?id_session=" + Program.id_session + "&id_comprobante=" + id_comprobante + "&punto_venta=" + punto_venta + "&numero=" + numero + "&tipo_comprobante=" + afip_codigo;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Cargar_Comprobante_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Comprobante: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>One entry of the voucher type lists: the text shown and the voucher code.</summary>
        internal Items_combobox ItemCmB(string texto, string valor)
        {
            return new Items_combobox { Text = texto, Value = valor };
        }

        internal Buscar_Comprobante_API BuscarComprobantes(int tipo_comprobante, string criterio, DateTime desde, DateTime hasta, long id_cliente)
        {
            Buscar_Comprobante_API resp = new Buscar_Comprobante_API();
            try
            {
                // A null criterio is sent as empty. criterio is escaped so spaces, & or = cannot
                // split the query. Dates keep only the day, so a hasta at 18:30 goes as that day
                // with the time dropped.
                string URL = Program.APIURL + "api/SATPLUS/facturacion/buscar?id_session=" + Program.id_session + "&tipo_comprobante=" + tipo_comprobante + "&criterio=" + Uri.EscapeDataString(criterio ?? "") + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd") + "&id_cliente=" + id_cliente;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Buscar_Comprobante_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Buscando Comprobantes: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }

    /// <summary>
    /// error holds the failure text. body is null then, because nothing presets it.
    /// </summary>
    class Cargar_Comprobante_API
    {
        public string error { get; set; }
        public Cargar_Comprobante_body body { get; set; }
    }

    /// <summary>A stored voucher with its customer and lines, as a return or a quote to bill reads it.</summary>
    class Cargar_Comprobante_body
    {
        public Comprobante_cargado_typo comprobante { get; set; }
        public Clientes_Typo cliente { get; set; }
        public List<Detalle_Factura> productos { get; set; }
    }

    class Comprobante_cargado_typo
    {
        public int id { get; set; }
        public int tipo_comprobante { get; set; }
        public DateTime fecha { get; set; }
        public int presupuesto_dias_vencimiento { get; set; }
        public int punto_venta { get; set; }
        public int numero { get; set; }
        public long id_orden_asociada { get; set; }
        public string orden_asociada { get; set; }
    }
}
