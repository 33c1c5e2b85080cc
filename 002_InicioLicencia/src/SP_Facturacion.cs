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
            Carga_Facturacion_API resp = new Carga_Facturacion_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/facturacion/carga_inicial?id_session=" + Program.id_session + "&id_punto_venta=" + id_punto_venta;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Facturacion_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Cargando Facturacion: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Factura_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Facturando: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Validar_devolucion_comprobante_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Validando Comprobante: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Obtener_FE_A13_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos del Contribuyente: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Carga_Datos_FE_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos de Facturacion Electronica: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Carga_Datos_FE_API>(Respuesta.Content);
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
                resp = JsonConvert.DeserializeObject<Solicitar_CSR_FE_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Generando CSR: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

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
                resp = JsonConvert.DeserializeObject<Cargar_CRT_FE_API>(Respuesta.Content);
            }
            catch (Exception ex)
            {
                resp.error = "Error Cargando CRT: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>One entry of the voucher type lists: the text shown and the voucher code.</summary>
        internal Items_combobox ItemCmB(string texto, string valor)
        {
            return new Items_combobox { Text = texto, Value = valor };
        }
    }
}
