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
                resp = JsonConvert.DeserializeObject<Carga_Cajas_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Cajas: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Cargar_Punto_Venta_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Caja: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Carga_Agregrar_Cajas_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos Iniciales de Cajas: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Guardar_Caja_API GuardarCaja(string descripcion, int punto_venta, int id_caja, int horas_cierre)
        {
            Guardar_Caja_API resp = new Guardar_Caja_API();
            resp.body = new Guardar_Caja_body();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/puntos_venta?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new Guardar_Caja_body { id = id_caja, descripcion = descripcion, punto_venta = punto_venta, horas_cierre = horas_cierre });
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Guardar_Caja_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Caja: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
