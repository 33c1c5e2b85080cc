using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Sales point (cash register) endpoints: list, one register, the next free number and saving.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Puntos_Venta
    {
        /// <summary>
        /// On failure body is an empty list, never null.
        /// </summary>
        internal Carga_Cajas_API CargarCajas()
        {
            Carga_Cajas_API resp = new Carga_Cajas_API();
            resp.body = new List<Carga_Cajas_body>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Cajas_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Cajas: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Loads the single register id_caja. On failure body is an empty Listar_Puntos_Venta_body.
        /// </summary>
        internal Cargar_Punto_Venta_API CargarPuntosVenta(int id_caja)
        {
            Cargar_Punto_Venta_API resp = new Cargar_Punto_Venta_API();
            resp.body = new Listar_Puntos_Venta_body();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta/" + id_caja + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Cargar_Punto_Venta_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Caja: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Loads the initial data for adding a register. On failure body is an empty
        /// Carga_Agregrar_Cajas_body.
        /// </summary>
        internal Carga_Agregrar_Cajas_API CargaInicialAgregar()
        {
            Carga_Agregrar_Cajas_API resp = new Carga_Agregrar_Cajas_API();
            resp.body = new Carga_Agregrar_Cajas_body();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta/carga_inicial?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Agregrar_Cajas_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos Iniciales de Cajas: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// This is always a POST, with id_caja inside the body and not in the address; the same
        /// request is built whatever value id_caja holds.
        /// </summary>
        internal Guardar_Caja_API GuardarCaja(string descripcion, int punto_venta, int id_caja, int horas_cierre)
        {
            Guardar_Caja_API resp = new Guardar_Caja_API();
            // On failure body is an empty Guardar_Caja_body.
            resp.body = new Guardar_Caja_body();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                // The body is built from the four arguments only, so any other field of
                // Guardar_Caja_body is sent at its default.
                request.AddJsonBody(new Guardar_Caja_body { id = id_caja, descripcion = descripcion, punto_venta = punto_venta, horas_cierre = horas_cierre });
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Guardar_Caja_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Caja: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    
        /// <summary>
        /// POST with no body: the register id and the session in the address are all the call
        /// carries. Nothing is preset, so on failure only error is set.
        /// </summary>
        internal Asignar_Caja_API AsignarCaja(int id_caja)
        {
            Asignar_Caja_API resp = new Asignar_Caja_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta/" + id_caja + "/asignar?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Asignar_Caja_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Asignando Caja: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// monto travels in the JSON body, so it is written with a dot as the decimal separator
        /// whatever the machine's culture.
        /// </summary>
        internal Iniciando_Punto_Venta_API IniciarPuntoVenta(int id_caja, double monto)
        {
            Iniciando_Punto_Venta_API resp = new Iniciando_Punto_Venta_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta/" + id_caja + "/iniciar?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new Iniciando_Punto_Venta_SOL { monto = monto });
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Iniciando_Punto_Venta_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Iniciando Punto de Venta: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Nothing is preset, so on failure only error is set.
        /// </summary>
        internal Reporte_Punto_Venta_API ReportePuntoVenta(int id_caja)
        {
            Reporte_Punto_Venta_API resp = new Reporte_Punto_Venta_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta/" + id_caja + "/reporte?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Reporte_Punto_Venta_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Reporte de Caja: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// POST with no body, like AsignarCaja; only the address says which register.
        /// </summary>
        internal Cerrar_Punto_Venta_API CerrarPuntoVenta(int id_caja)
        {
            Cerrar_Punto_Venta_API resp = new Cerrar_Punto_Venta_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta/" + id_caja + "/cerrar?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Cerrar_Punto_Venta_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Cerrando Punto de Venta: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Shares Gastos_API with CargarGastos. Nothing is preset, so on failure body is null, not
        /// an empty list.
        /// </summary>
        internal Gastos_API GuardarGasto(Guardar_Gasto_Caja_SOL gasto)
        {
            Gastos_API resp = new Gastos_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/gastos?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(gasto);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Gastos_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Gasto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// id_caja filters the expenses in the query. On failure body is null, not an empty list.
        /// </summary>
        internal Gastos_API CargarGastos(int id_caja)
        {
            Gastos_API resp = new Gastos_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/gastos?id_session=" + Program.id_session + "&id_caja=" + id_caja;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Gastos_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Gastos: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }

    /// <summary>
    /// Expense posted by GuardarGasto. The property names become the JSON keys exactly as written,
    /// so renaming one changes what the server receives.
    /// </summary>
    class Guardar_Gasto_Caja_SOL
    {
        public string descripcion { get; set; }
        public double monto { get; set; }
        public int id_forma_pago { get; set; }
        public int id_caja { get; set; }
        public int id_empleado { get; set; }
    }

    /// <summary>
    /// Reply of both expense calls; error is the only member set when a call fails.
    /// </summary>
    class Gastos_API
    {
        public string error { get; set; }
        public List<Obtener_Gastos_body> body { get; set; }
    }
}
