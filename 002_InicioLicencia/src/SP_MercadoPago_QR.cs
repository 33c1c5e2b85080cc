using Newtonsoft.Json;
using RestSharp;
using System;

namespace Inicio_Licencia
{
    class Crear_Orden_MPQR_API
    {
        public string error { get; set; }
        public RespCrearOrdenQR body { get; set; }
    }

    class Buscar_Orden_MPQR_API
    {
        public string error { get; set; }
        public BuscarOrdenQR body { get; set; }
    }

    class Configuracion_MPQR_API
    {
        public string error { get; set; }
        public mercadopago_request_body body { get; set; }
    }

    /// <summary>
    /// Mercado Pago QR through the cloud API: the branch's Mercado Pago settings, a QR order for an
    /// amount and the search of that order by its reference (to see whether it was paid).
    /// </summary>
    class SP_mercadopago
    {
        internal Crear_Orden_MPQR_API CrearOrdenQR(Crear_Orden_MPQR_SOL orden)
        {
            return Llamar<Crear_Orden_MPQR_API>("api/SATPLUS/mercadopago/orden?id_session=" + Program.id_session, Method.POST, orden, "Error Creando Orden QR");
        }

        internal Buscar_Orden_MPQR_API BuscarOrdenQR(string external_reference)
        {
            // EscapeDataString keeps a reference containing & or = as one query value. It runs
            // before Llamar, outside its try, so a null reference throws to the caller instead of
            // coming back as error.
            return Llamar<Buscar_Orden_MPQR_API>("api/SATPLUS/mercadopago/orden?id_session=" + Program.id_session + "&external_reference=" + Uri.EscapeDataString(external_reference), Method.GET, null, "Error Buscando Orden QR");
        }

        internal Configuracion_MPQR_API CargarConfiguracion()
        {
            return Llamar<Configuracion_MPQR_API>("api/SATPLUS/mercadopago/configuracion?id_session=" + Program.id_session, Method.GET, null, "Error Obteniendo Configuracion de Mercadopago");
        }

        internal Configuracion_MPQR_API GuardarConfiguracion(mercadopago_request_body config)
        {
            return Llamar<Configuracion_MPQR_API>("api/SATPLUS/mercadopago/configuracion?id_session=" + Program.id_session, Method.POST, config, "Error Guardando Configuracion de Mercadopago");
        }

        /// <summary>
        /// T must have a public settable string property named error. The catch sets it by
        /// reflection; without it, GetProperty returns null and the catch itself throws.
        /// </summary>
        T Llamar<T>(string ruta, Method metodo, object cuerpo, string error) where T : new()
        {
            try
            {
                var client = new RestClient(Program.APIURL + ruta);
                var request = new RestRequest(metodo);
                if (cuerpo != null)
                    request.AddJsonBody(cuerpo);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                // There is no null check here: empty content or a literal null is returned as
                // null, not as an error.
                return JsonConvert.DeserializeObject<T>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                // The fresh T has only error set; body stays null.
                T resp = new T();
                typeof(T).GetProperty("error").SetValue(resp, error + ": " + ex.Message);
                return resp;
            }
            finally
            {
                // This is in finally, so the splash text is reset even when the catch throws.
                Program.msgsplash = "Listo...";
            }
        }
    }
}
