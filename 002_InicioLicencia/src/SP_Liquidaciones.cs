using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Payroll endpoints (the replies are the Liquidacion* classes of MacLibliquidacion.cs): the
    /// employees with their salary and commission, the payroll of one employee for a period as it
    /// would be paid, saving it, and the payrolls made in a period. A connection or JSON failure
    /// comes back as the error text of the reply.
    /// </summary>
    class SP_Liquidaciones
    {
        /// <summary>
        /// On failure body is an empty list, never null.
        /// </summary>
        internal Liquidaciones_Obtener_empleados_API ObtenerEmpleados()
        {
            Liquidaciones_Obtener_empleados_API resp = new Liquidaciones_Obtener_empleados_API();
            resp.body = new List<Liquidaciones_Obtener_empleados_BODY>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/liquidaciones/empleados?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Liquidaciones_Obtener_empleados_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Empleados: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Nothing is preset in the reply, so on failure only error is set.
        /// </summary>
        internal Vista_Liquidacion_API VistaLiquidacion(long id_empleado, DateTime desde, DateTime hasta)
        {
            Vista_Liquidacion_API resp = new Vista_Liquidacion_API();
            try
            {
                // Only the date goes out, as yyyy-MM-dd. The time of day in desde and hasta is
                // dropped, so a hasta at 23:59 is sent as the bare day.
                string URL = Program.APIURL + "api/SATPLUS/liquidaciones/vista?id_session=" + Program.id_session + "&id_empleado=" + id_empleado + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd");
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Vista_Liquidacion_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Calculando Liquidacion: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The whole Liquidacion_Typo is posted as JSON. The reply replaces the preset object only
        /// when it deserializes to non-null, so a failure leaves error as the only member set.
        /// </summary>
        internal Liquidacion_Guardar_API GuardarLiquidacion(Liquidacion_Typo liquidacion)
        {
            Liquidacion_Guardar_API resp = new Liquidacion_Guardar_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/liquidaciones?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(liquidacion);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Liquidacion_Guardar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Liquidacion: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// On failure body is an empty list, never null.
        /// </summary>
        internal Liquidaciones_Obtener_API ObtenerLiquidaciones(DateTime desde, DateTime hasta)
        {
            Liquidaciones_Obtener_API resp = new Liquidaciones_Obtener_API();
            resp.body = new List<Liquidaciones_Obtener_BODY>();
            try
            {
                // desde and hasta lose their time of day here too.
                string URL = Program.APIURL + "api/SATPLUS/liquidaciones?id_session=" + Program.id_session + "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd");
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Liquidaciones_Obtener_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Liquidaciones: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
