using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Salary endpoints: list, one salary, create, edit and assigning a salary to an employee.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Sueldos
    {
        internal Sueldos_Obtener_API ObtenerSueldos()
        {
            Sueldos_Obtener_API resp = new Sueldos_Obtener_API();
            // The empty list stays in the reply if the call or the parsing fails, so callers can
            // bind the body without a null check and read error instead.
            resp.body = new List<Sueldo_Type>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/sueldos?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                // Only transport failures are raised here. The status code is not checked, so an
                // error reply that has a body is still parsed below.
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                // If parsing throws or yields null, this assignment never runs and the catch
                // writes into the reply preset above.
                resp = JsonConvert.DeserializeObject<Sueldos_Obtener_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Sueldos: " + ex.Message;
            }
            // This is set on success and on failure alike, so the splash text never stays on a
            // loading message.
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Sueldo_Obtener_API ObtenerSueldo(long id_sueldo)
        {
            Sueldo_Obtener_API resp = new Sueldo_Obtener_API();
            resp.body = new Sueldo_Type();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/sueldos/" + id_sueldo + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Sueldo_Obtener_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Sueldo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Sueldo_Guardar_API GuardarSueldo(Sueldo_Type sueldo)
        {
            // No body is preset here, so on failure the body is whatever the reply type starts
            // with. Check error first.
            Sueldo_Guardar_API resp = new Sueldo_Guardar_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/sueldos?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(sueldo);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Sueldo_Guardar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Sueldo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Sueldo_Guardar_API EditarSueldo(Sueldo_Type sueldo)
        {
            Sueldo_Guardar_API resp = new Sueldo_Guardar_API();
            try
            {
                // The record is addressed by sueldo.id, so it must already hold the id of an
                // existing salary. The same object is also sent as the JSON body.
                string URL = Program.APIURL + "api/SATPLUS/sueldos/" + sueldo.id + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(sueldo);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Sueldo_Guardar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Editando Sueldo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Sueldo_empleado_asignar_API GuardarSueldoEmpleado(long id_empleado, long id_sueldo)
        {
            Sueldo_empleado_asignar_API resp = new Sueldo_empleado_asignar_API();
            try
            {
                // Nothing goes in the request body. Both ids travel in the URL: the salary in the
                // path and the employee in the query.
                string URL = Program.APIURL + "api/SATPLUS/sueldos/" + id_sueldo + "/empleado?id_session=" + Program.id_session + "&id_empleado=" + id_empleado;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Sueldo_empleado_asignar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Asignando Sueldo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
