using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// An employee with the sign-in name, role, custom permissions (comma separated), price and
    /// cost rights, assigned repairs, salary and commission, and the branches denied to them.
    /// </summary>
    public class Usuario_Typo
    {
        public long id { get; set; }
        public string nombre { get; set; }
        public string documento { get; set; }
        public string usuario { get; set; }
        public string cargo { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
        public string codigo_pais { get; set; }
        public string direccion { get; set; }
        public string permisos { get; set; }
        public bool precios_modificar { get; set; }
        public bool costos_modificar { get; set; }
        public string reparaciones_asignadas { get; set; }
        public long id_sueldo { get; set; }
        public long id_comision { get; set; }
        /// <summary>
        /// fecha is not nullable, so if the JSON has no fecha value it keeps DateTime.MinValue.
        /// </summary>
        public DateTime fecha { get; set; }
        public string sucursales_negadas { get; set; }
    }

    /// <summary>One branch of the licence and whether the employee may sign in to it.</summary>
    class Permisos_Sucursales_Typo
    {
        public long id { get; set; }
        /// <summary>
        /// The branch id is held as text, unlike the numeric id above, so compare it as a string.
        /// </summary>
        public string id_sucursal { get; set; }
        public string nombre_sucursal { get; set; }
        public bool permitido { get; set; }
    }

    class Carga_Usuarios_API
    {
        public string error { get; set; }
        public List<Usuario_Typo> body { get; set; }
    }

    class Carga_Usuarios_Editar_API
    {
        public string error { get; set; }
        public Usuario_Typo body { get; set; }
    }

    class Carga_Permisos_Sucursales_API
    {
        public string error { get; set; }
        public List<Permisos_Sucursales_Typo> body { get; set; }
    }

    class Validar_Username_API
    {
        public string error { get; set; }
        public Validar_Username_body body { get; set; }
    }

    class Validar_Username_body
    {
        /// <summary>
        /// Json.NET matches property names without regard to case when reading, so a lower-case key
        /// also fills this.
        /// </summary>
        public bool Disponible { get; set; }
    }

    /// <summary>
    /// Employee (user) endpoints: list, one for editing, its branch permissions, create, edit and the username check.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Usuarios
    {
        internal Carga_Usuarios_API CargarUsuarios()
        {
            Carga_Usuarios_API resp = new Carga_Usuarios_API();
            // The empty list stays in the reply if the call or the parsing fails, so a grid can
            // bind the body and show error instead.
            resp.body = new List<Usuario_Typo>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/usuarios?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                // Only transport failures are raised. The status code is not checked, so an error
                // reply with a body is still parsed below.
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                // If parsing throws or yields null, this assignment never runs and the catch
                // writes into the reply preset above.
                resp = JsonConvert.DeserializeObject<Carga_Usuarios_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Usuarios: " + ex.Message;
            }
            // This is set on both paths, so the splash never stays on a loading message.
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Carga_Usuarios_Editar_API CargarUsuariosEditar(long id_usuario)
        {
            Carga_Usuarios_Editar_API resp = new Carga_Usuarios_Editar_API();
            // An empty user is preset so an edit form can read its fields even when loading fails.
            // On success the whole reply is replaced by the parsed one.
            resp.body = new Usuario_Typo();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/usuarios/" + id_usuario + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Usuarios_Editar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Usuario: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Carga_Permisos_Sucursales_API CargarPermisosSucursalesUsuarios(long id_usuario)
        {
            Carga_Permisos_Sucursales_API resp = new Carga_Permisos_Sucursales_API();
            // This is an empty list on failure, so every branch simply shows no permission row
            // rather than a null.
            resp.body = new List<Permisos_Sucursales_Typo>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/usuarios/" + id_usuario + "/sucursales?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Permisos_Sucursales_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Sucursales del Usuario: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Carga_Usuarios_Editar_API GuardarUsuario(Usuario_Typo usuario)
        {
            // No body is preset here, so on failure the body is whatever Carga_Usuarios_Editar_API
            // starts with (null). Check error first.
            Carga_Usuarios_Editar_API resp = new Carga_Usuarios_Editar_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/usuarios?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(usuario);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Usuarios_Editar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Usuario: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Carga_Usuarios_Editar_API EditarUsuario(Usuario_Typo usuario)
        {
            Carga_Usuarios_Editar_API resp = new Carga_Usuarios_Editar_API();
            try
            {
                // usuario.id addresses the record, so it must be the id of an existing employee.
                // The same object, id included, is sent as the JSON body.
                string URL = Program.APIURL + "api/SATPLUS/usuarios/" + usuario.id + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(usuario);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Carga_Usuarios_Editar_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Editando Usuario: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Validar_Username_API ValidarUsername(string username)
        {
            // The body is never preset, so on failure it is null and Disponible cannot be read.
            // Check error before using body.
            Validar_Username_API resp = new Validar_Username_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/usuarios/validar_username?id_session=" + Program.id_session + "&username=" + username;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Validar_Username_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Validando Nombre de Usuario: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
