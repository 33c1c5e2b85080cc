/*
 * Handles order reception against either a remote REST service or a local SQLite database. When
 * Program.SATPlus is set, lookups are GET, POST or DELETE calls to Program.APIURL with
 * Program.id_session in the query string; otherwise some of them read the local tables through the
 * shared ConLOC connection. JSON replies are turned into wrapper objects that pair an error string
 * with a body. Some methods return failures in that error field and others show a MessageBox. The
 * API methods reset Program.msgsplash to "Listo..." before they return.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;
using System.Data;
using MetroFramework.Forms;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Inicio_Licencia
{
    class SP_Recepcion
    {
        /// <summary>
        /// Read once when the type is first used, from the "RenraliaDB" entry of the app config. If
        /// that entry is missing, the first use of this class throws.
        /// </summary>
        static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        /// <summary>
        /// One connection per SP_Recepcion instance, built from Conlocal and shared by every
        /// local-database method here; each of them opens it at the start and closes it before the
        /// normal return, so it is closed between calls.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        private string id_mov_new;
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// Used only by EliminarImagenes to remove the images linked to an order.
        /// </summary>
        Herramientas herra = new Herramientas();
        /// <summary>
        /// Sends the whole order as a JSON POST body and returns the server's reply object in place
        /// of the pre-built one. RestSharp's Execute reports network failures through ErrorMessage
        /// rather than by throwing. An empty reply therefore deserializes to null and reaches the
        /// throw on the assignment line, which is why ErrorMessage is appended to that text. A
        /// non-JSON reply makes Json.NET throw and is caught the same way.
        /// </summary>
        public Body_Enviar_Orden GuardarOrden(Orden_typo orden)
        {
            Body_Enviar_Orden result = new Body_Enviar_Orden();
            // Because result is only reassigned when deserialization yields an object, any failure
            // returns this instance with a non-null empty body and the error text set.
            result.body = new Orden_typo();
            try
            {
                var URL = Program.APIURL + "api/SATPLUS/ordenes/orden?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(orden);
                IRestResponse response = client.Execute(request);
                string content = response.Content;
                result = JsonConvert.DeserializeObject<Body_Enviar_Orden>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                result.error = "Error Guardando Orden General: " + ex.Message;
            }
            // Runs after both the success and the catch path, so the status is "Listo..." either
            // way.
            Program.msgsplash = "Listo...";
            return result;
        }
        private bool ActualizarOrdenExterno(int id_orden, string localizador)
        {
            try
            {
                ConLOC.Open();
                string Register = "UPDATE Movimientos SET Localizador = @localizador Where id_orden = @id_orden";
                SQLiteCommand CMDINGRESO = new SQLiteCommand(Register, ConLOC);
                CMDINGRESO.Parameters.AddWithValue("@localizador", localizador);
                CMDINGRESO.Parameters.AddWithValue("@id_orden", id_orden);
                CMDINGRESO.ExecuteNonQuery();
                CMDINGRESO.Dispose();
                ConLOC.Close();
                return true;
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                MessageBox.Show("Error Guardando Localizador Externo: " + ex.Message, "SAT - Externos - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }       
        public bool BorrarOrdenMovimiento(Orden_typo orden)
        {
            ConLOC.Open();
            string Consulta = "DELETE FROM Ordenes WHERE id = @Orden; DELETE FROM Movimientos WHERE id_orden = @Orden; DELETE FROM Preventa WHERE id_orden = @Orden;";
            SQLiteCommand CMD = new SQLiteCommand(Consulta, ConLOC);
            CMD.Parameters.AddWithValue("@Orden", orden.id);
            int row = CMD.ExecuteNonQuery();
            CMD.Dispose();
            ConLOC.Close();
            // Images are removed only after the rows are deleted, and only when the order says it
            // has them, keyed by preid_mov.
            if (orden.hayimagenes)
            {
                EliminarImagenes(orden.preid_mov);
            }
            if (row > 0)
                return false;
            return true;
        }
        /// <summary>
        /// Passes an empty first argument and the order's pre id to
        /// Herramientas.EliminarImagenSubida.
        /// </summary>
        private void EliminarImagenes(string pre_id_mov)
        {
            herra.EliminarImagenSubida("", pre_id_mov);
        }
        private bool EliminarBD(string sql)
        {
            ConLOC.Open();
            SQLiteCommand CMD = new SQLiteCommand(sql, ConLOC);
            int row = CMD.ExecuteNonQuery();
            CMD.Dispose();
            ConLOC.Close();
            if (row > 0)
                return true;

            return false;
        }
        /// <summary>
        /// Looks up an executive by document number. The Trim call sits inside the try, so a null
        /// dni_ejecutivo ends up as a NullReferenceException text in result.error rather than
        /// escaping. The error text also carries the stack trace.
        /// </summary>
        public Body_Ejecutivo BuscarEjecutivo(string dni_ejecutivo)
        {
            Body_Ejecutivo result = new Body_Ejecutivo();
            result.body = new Ejecutivo_Typo();
            try
            {
                var URL = Program.APIURL + "api/SATPLUS/recepcion/buscarejecutivo?id_session=" + Program.id_session + "&dni=" + dni_ejecutivo.Trim();
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string content = response.Content;
                result = JsonConvert.DeserializeObject<Body_Ejecutivo>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                result.error = "Error Obteniendo Datos de Ejecutivo: " + ex.Message + " - - " + ex.StackTrace;
            }
            Program.msgsplash = "Listo...";
            return result;
        }
        /// <summary>
        /// Has no try block, so a malformed reply throws to the caller. An empty reply yields a new
        /// wrapper that keeps the empty list as body and puts the RestSharp error message in error.
        /// </summary>
        public Body_Tipos_Reparaciones BuscarTipoReparacionesAPI()
        {
            Body_Tipos_Reparaciones result = new Body_Tipos_Reparaciones();
            result.body = new List<Tipo_Reparaciones_Typo>();
            var URL = Program.APIURL + "api/SATPLUS/recepcion/tipo_reparaciones?id_session=" + Program.id_session;
            var client = new RestClient(URL);
            var request = new RestRequest(Method.GET);
            IRestResponse response = client.Execute(request);
            string content = response.Content;
            result = JsonConvert.DeserializeObject<Body_Tipos_Reparaciones>(content) ?? new Body_Tipos_Reparaciones { body = result.body, error = "Respuesta vacia del servidor " + response.ErrorMessage };
            return result;
        }
        /// <summary>
        /// Returns a default Equipo_Typo when nothing is found or when any step fails. Failures are
        /// shown in a MessageBox instead of being returned.
        /// </summary>
        internal Equipo_Typo BuscarEquipo(string serial)
        {
            var result = new Equipo_Typo();
            try
            {
                #region Código Actualizado 10/01/2022
                if (Program.SATPlus)
                {
                    var URL = Program.APIURL + "api/SATPLUS/recepcion/buscarequipo?id_session=" + Program.id_session + "&serial=" + serial;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    string content = response.Content;
                    // An empty reply makes body null, so reading body.error throws and the catch
                    // shows the generic "Error Obteniendo Datos de Equipo" box.
                    Body_Equipos body = JsonConvert.DeserializeObject<Body_Equipos>(content);
                    if (string.IsNullOrEmpty(body.error))
                    {
                        result = body.body;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        MessageBox.Show("Error interno: " + body.error, "Error Buscando Equipos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    ConLOC.Open();
                    // Ordering by Fecha descending with LIMIT 1 keeps only the newest order for
                    // that serial, so the loop below runs at most once. With no match, result
                    // keeps its default values.
                    String consulta = "SELECT * From Ordenes where Serial = @Serial order by Fecha DESC LIMIT 1";
                    SQLiteCommand CMD = new SQLiteCommand(consulta, ConLOC);
                    CMD.Parameters.AddWithValue("@Serial", serial);
                    DataTable DT = new DataTable();
                    SQLiteDataAdapter DATA = new SQLiteDataAdapter(CMD);
                    DATA.Fill(DT);
                    CMD.Dispose();
                    ConLOC.Close();
                    foreach (DataRow dr in DT.Rows)
                    {
                        // The same Id column fills both id and id_orden. Convert.ToInt32 on an
                        // empty or non-numeric column throws FormatException, which lands in the
                        // catch.
                        result.id = Convert.ToInt32(dr["Id"].ToString());
                        result.serial = dr["Serial"].ToString();
                        result.marca = dr["Marca"].ToString();
                        result.modelo = dr["Modelo"].ToString();
                        result.color = dr["Color"].ToString();
                        result.clave = dr["Clave"].ToString();
                        result.email_acc = dr["EmailAcc"].ToString();
                        result.clave_acc = dr["ClaveAcc"].ToString();
                        result.id_orden = Convert.ToInt32(dr["Id"].ToString());
                        result.n_orden = Convert.ToInt32(dr["Orden"].ToString());
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Obteniendo Datos de Equipo: " + ex.Message, "Error SAT-Plus");
            }
            Program.msgsplash = "Listo...";
            return result;
        }

        /// <summary>
        /// Only the SATPlus branch exists, so in local mode the method returns an empty list with
        /// no query made.
        /// </summary>
        internal List<Checklist_Pregunta> BuscarChecklistID(long id_checklist)
        {
            var result = new List<Checklist_Pregunta>();
            try
            {
                #region Código Actualizado 10/01/2022
                if (Program.SATPlus)
                {
                    var URL = Program.APIURL + "api/SATPLUS/recepcion/checklist/id/?id_session=" + Program.id_session + "&id=" + id_checklist.ToString();
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    string content = response.Content;
                    Body_Checklist body = JsonConvert.DeserializeObject<Body_Checklist>(content);
                    if (string.IsNullOrEmpty(body.error))
                    {
                        result = body.body;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        MessageBox.Show("Error interno: " + body.error, "Error Buscando Checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Obteniendo Checklist: " + ex.Message, "Error SAT");
            }
            Program.msgsplash = "Listo...";
            return result;
        }
        /// <summary>
        /// Fetches the checklist questions for a repair type, from the API or from the local
        /// Checklist table.
        /// </summary>
        internal List<Checklist_Pregunta> BuscarChecklist(string id_Tipo_Reparacion)
        {
            var result = new List<Checklist_Pregunta>();
            try
            {
                #region Código Actualizado 10/01/2022
                if (Program.SATPlus)
                {
                    var URL = Program.APIURL + "api/SATPLUS/recepcion/checklist?id_session=" + Program.id_session + "&id_tipo_reparacion=" + id_Tipo_Reparacion;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    string content = response.Content;
                    Body_Checklist body = JsonConvert.DeserializeObject<Body_Checklist>(content);
                    if (string.IsNullOrEmpty(body.error))
                    {
                        result = body.body;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        MessageBox.Show("Error interno: " + body.error, "Error Buscando Checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    ConLOC.Open();
                    // The subquery turns the repair type id into its Nombre, and Checklist rows
                    // are matched on that name. An id with no Tiposdereparacion row gives a NULL
                    // comparison, so the list comes back empty.
                    SQLiteCommand CMD = new SQLiteCommand("Select * FROM Checklist where TipoReparacion = (select Nombre from Tiposdereparacion where Id = @rep)", ConLOC);
                    CMD.Parameters.AddWithValue("@rep", id_Tipo_Reparacion);
                    SQLiteDataAdapter DATA = new SQLiteDataAdapter(CMD);
                    DataTable DT = new DataTable();
                    DATA.Fill(DT);
                    ConLOC.Close();
                    CMD.Dispose();
                    foreach (DataRow dr in DT.Rows)
                    {
                        // Each row becomes one question whose three answer options come from Rep1,
                        // Rep2 and Rep3.
                        Checklist_Pregunta checklist = new Checklist_Pregunta();
                        Checklist_Respuestas respuestas = new Checklist_Respuestas();
                        checklist.id = Convert.ToInt32(dr["Id"].ToString());
                        checklist.pregunta = dr["_Check"].ToString();
                        respuestas.rep1 = dr["Rep1"].ToString();
                        respuestas.rep2 = dr["Rep2"].ToString();
                        respuestas.rep3 = dr["Rep3"].ToString();
                        checklist.respuestas = respuestas;
                        result.Add(checklist);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Obteniendo Checklist: " + ex.Message, "Error SAT");
            }
            Program.msgsplash = "Listo...";
            return result;
        }
        /// <summary>
        /// Deletes an order remotely through the API or locally through BorrarOrdenMovimiento.
        /// </summary>
        internal Body_eliminar_Orden EliminarOrden(Orden_typo orden, string motivo)
        {
            Program.msgsplash = "Eliminando Orden";
            var result = new Body_eliminar_Orden();
            // The reason for deletion travels to the server in the error field of the DELETE
            // request's JSON body, so it is set before the request is built.
            result.error = motivo;
            try
            {
                #region Código Actualizado 10/01/2022 - Función Mejorada (Borrar Orden Servidor SAT-Plus API)
                if (Program.SATPlus)
                {
                    // preid_mov is sent as pre_id_img alongside the order id.
                    var URL = Program.APIURL + "api/SATPLUS/recepcion/orden?id_session=" + Program.id_session + "&id_orden=" + orden.id.ToString() + "&pre_id_img=" + orden.preid_mov;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.DELETE);
                    request.AddJsonBody(result);
                    IRestResponse response = client.Execute(request);
                    string content = response.Content;
                    Body_eliminar_Orden body = JsonConvert.DeserializeObject<Body_eliminar_Orden>(content);
                    // A reply with an empty error replaces result entirely. Otherwise the server's
                    // error is prefixed and returned at once.
                    if (string.IsNullOrEmpty(body.error))
                    {
                        result = body;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        result.error = "Error interno eliminando Orden: " + body.error;
                        return result;
                    }
                }
                else
                {
                    // In local mode result is returned as it stands, with error still holding
                    // motivo.
                    BorrarOrdenMovimiento(orden);
                }        
                #endregion
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                result.error = "Error Eliminando Orden: " + ex.Message;
                return result;
            }
            Program.msgsplash = "Listo...";
            return result;
        }
        /// <summary>
        /// Follows the same pattern as GuardarOrden: an empty reply throws inside the try, and the
        /// caught message goes into error on the pre-built result with an empty body.
        /// </summary>
        internal Random_Serial_API RandomSerial()
        {
            Program.msgsplash = "Generando Serial Random";
            var result = new Random_Serial_API();
            result.body = new Random_Serial_body();
            try
            {
                var URL = Program.APIURL + "api/SATPLUS/recepcion/randomserial?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string content = response.Content;
                result = JsonConvert.DeserializeObject<Random_Serial_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                result.error = "Error buscando random serial: " + ex.Message;
                return result;
            }
            Program.msgsplash = "Listo...";
            return result;

        }
    }
}
