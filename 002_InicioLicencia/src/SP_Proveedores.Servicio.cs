/*
 * Reads and writes supplier records either through a remote REST service or through a local SQLite
 * table proveedor. Program.SATPlus chooses the path for delete, add and edit, while listing,
 * detail and lookup by document always go to the service. Every method pre-builds a reply object
 * with an empty body and replaces it with the deserialized service reply on success. On any caught
 * exception it returns the pre-built object with error set to a prefixed message, so callers test
 * error rather than catching. Local steps share one connection per instance, opened and closed
 * around each command, and many exits set Program.msgsplash to "Listo...".
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;


namespace Inicio_Licencia
{
    class SP_Proveedores
    {
        /// <summary>
        /// Read once per process from the "RenraliaDB" entry; if that entry is missing, the type
        /// initializer fails and no instance can be created.
        /// </summary>
        static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        /// <summary>
        /// One connection per instance, used only by the local branches. Each local step opens it,
        /// runs one command and closes it. A statement that throws skips its Close, which is why
        /// each catch block that can follow a local step closes the connection too.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Used only for the internet check that guards the remote add and edit calls.
        /// </summary>
        Herramientas herra = new Herramientas();
        /// <summary>
        /// Fetches the full supplier list for the current session with a GET. On every failure path
        /// the caller gets a non-null body holding an empty list, so it can be iterated without a
        /// null check.
        /// </summary>
        internal Cargar_Proveedores_API CargarProveedores()
        {
            Cargar_Proveedores_API carga = new Cargar_Proveedores_API();
            carga.body = new List<Proveedor_typo>();
            try
            {
                // The path is appended straight after Program.APIURL, so that value must end with
                // a slash for the path to join correctly.
                string url = Program.APIURL + "api/SATPLUS/proveedores?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(RestSharp.Method.GET);
                // Execute reports transport failures through the response rather than by throwing.
                // Such a failure usually shows up as empty content, is caught by the null test
                // below, and response.ErrorMessage gives the reason.
                var response = client.Execute(request);
                var content = response.Content;
                // A successful call replaces the pre-built object, so body is whatever the service
                // sent. Empty content makes the deserializer return null, and the caller then
                // receives the pre-built object with error set.
                var resultado = JsonConvert.DeserializeObject<Cargar_Proveedores_API>(content);
                if (resultado == null)
                {
                    Program.msgsplash = "Listo...";
                    carga.error = "Error Obteniendo Datos de proveedor lista: " + response.ErrorMessage;
                    return carga;
                }
                carga = resultado;
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                carga.error = "Error Obteniendo Datos de proveedor lista: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
        /// <summary>
        /// Deletes one supplier by id. With SATPlus a DELETE is sent to the service; otherwise the
        /// local row is only flagged eliminado = '1' and stays in the table. A returned object with
        /// a null error means success, and the service reply's own body is not passed back.
        /// </summary>
        internal Eliminar_Clientes_API EliminarProveedores(int id_proveedor)
        {
            Program.msgsplash = "Agregando Cliente";
            Eliminar_Clientes_API eliminar = new Eliminar_Clientes_API();
            try
            {
                if (Program.SATPlus)
                {
                    string url = Program.APIURL + "api/SATPLUS/proveedores?id_session=" + Program.id_session + "&id_proveedor=" + id_proveedor;
                    var client = new RestClient(url);
                    var request = new RestRequest(RestSharp.Method.DELETE);
                    var response = client.Execute(request);
                    var content = response.Content;
                    Eliminar_Clientes_API eliminar_result = JsonConvert.DeserializeObject<Eliminar_Clientes_API>(content);

                    // Only the error field of the reply is looked at, and its text is wrapped as
                    // "Error interno: ..." on a fresh object.
                    if (!string.IsNullOrEmpty(eliminar_result.error))
                    {
                        Program.msgsplash = "Listo...";
                        eliminar.error = "Error interno: " + eliminar_result.error;
                        return eliminar;
                    }
                }
                else
                {
                    ConLOC.Open();
                    // This statement matches on column idproveedor, like the other local statements.
                    SQLiteCommand cmds = new SQLiteCommand("UPDATE proveedor set eliminado = '1' where idproveedor = @id", ConLOC);
                    cmds.Parameters.AddWithValue("@id", id_proveedor);
                    cmds.ExecuteNonQuery();
                    ConLOC.Close();
                    cmds.Dispose();
                }
            }
            catch (Exception e)
            {
                // Closes the connection if the local UPDATE threw while it was open.
                ConLOC.Close();

                Program.msgsplash = "Listo...";
                eliminar.error = "Error eliminando Proveedor: " + e.Message;
                return eliminar;
            }

            return eliminar;
        }
        /// <summary>
        /// Loads one supplier by id from the service's detail endpoint, whatever SATPlus says. Null
        /// and exception handling match the list call, with a single empty Proveedor_typo as the
        /// fallback body.
        /// </summary>
        internal Cargar_Proveedor_API CargarProveedor(long id_proveedor)
        {
            Cargar_Proveedor_API carga = new Cargar_Proveedor_API();
            carga.body = new Proveedor_typo();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/proveedores/detalle?id_session=" + Program.id_session + "&id_proveedor=" + id_proveedor;
                var client = new RestClient(url);
                var request = new RestRequest(RestSharp.Method.GET);
                var response = client.Execute(request);
                var content = response.Content;
                var resultado = JsonConvert.DeserializeObject<Cargar_Proveedor_API>(content);
                if (resultado == null)
                {
                    Program.msgsplash = "Listo...";
                    carga.error = "Error Obteniendo Datos de proveedor: " + response.ErrorMessage;
                    return carga;
                }
                carga = resultado;
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                carga.error = "Error Obteniendo Datos de proveedor: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
        /// <summary>
        /// Creates a supplier and returns it as stored. The remote branch posts proveedor_data as
        /// JSON and returns the service's reply. The local branch inserts a row, then reads back
        /// the newest row so body carries the id the table assigned.
        /// </summary>
        internal Cargar_Proveedor_API AgregarProveedor(Proveedor_typo proveedor_data)
        {
            Cargar_Proveedor_API carga = new Cargar_Proveedor_API();
            carga.body = new Proveedor_typo();

            try
            {
                if (Program.SATPlus)
                {
                    // Without a connection the method returns at once with an error, before any
                    // request and without touching Program.msgsplash.
                    if (!herra.HayInternet())
                    {
                        carga.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";

                        return carga;
                    }
                    string url = Program.APIURL + "api/SATPLUS/proveedores?id_session=" + Program.id_session;
                    var client = new RestClient(url);
                    var request = new RestRequest(RestSharp.Method.POST);
                    request.AddJsonBody(proveedor_data);
                    var response = client.Execute(request);
                    var content = response.Content;
                    // A null reply is turned into an exception so the catch below sets error.
                    // Because the assignment never completes, carga is still the pre-built object
                    // at that point.
                    carga = JsonConvert.DeserializeObject<Cargar_Proveedor_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                }
                else
                {
                    ConLOC.Open();
                    // Values go in as parameters, and the property numero_documento feeds the
                    // column num_documento. No id column is inserted.
                    SQLiteCommand cmds = new SQLiteCommand("INSERT INTO proveedor (razon_social, tipo_documento, num_documento, email, telefono, direccion, responsable_iva, codigo_pais) values (@razon_social,@tipo_documento,@num_documento,@email,@telefono,@direccion,@responsable_iva,@codigo_pais)", ConLOC);
                    cmds.Parameters.AddWithValue("@razon_social", proveedor_data.razon_social);
                    cmds.Parameters.AddWithValue("@tipo_documento", proveedor_data.tipo_documento);
                    cmds.Parameters.AddWithValue("@num_documento", proveedor_data.numero_documento);
                    cmds.Parameters.AddWithValue("@email", proveedor_data.email);
                    cmds.Parameters.AddWithValue("@telefono", proveedor_data.telefono);
                    cmds.Parameters.AddWithValue("@direccion", proveedor_data.direccion);
                    cmds.Parameters.AddWithValue("@responsable_iva", proveedor_data.responsable_iva);
                    cmds.Parameters.AddWithValue("@codigo_pais", proveedor_data.codigo_pais);
                    cmds.ExecuteNonQuery();
                    cmds.Dispose();
                    ConLOC.Close();

                    // Reads back the row with the highest idproveedor and takes it to be the one
                    // just inserted. For example, if the highest id before the insert was 9 and
                    // the new row got 10, row 10 is returned.
                    ConLOC.Open();
                    // Aliases rename idproveedor to id and num_documento to numero_documento, so
                    // the row's column names match the properties filled below.
                    SQLiteCommand cmdl = new SQLiteCommand("Select idproveedor as id, razon_social, tipo_documento, num_documento as numero_documento, email, telefono, direccion, responsable_iva, codigo_pais FROM proveedor ORDER BY idproveedor desc limit 1", ConLOC);
                    var da = new SQLiteDataAdapter(cmdl);
                    DataTable dlista = new DataTable();
                    da.Fill(dlista);
                    cmdl.Dispose();
                    ConLOC.Close();

                    // The query returns at most one row because of limit 1. If it returns none,
                    // body stays the empty Proveedor_typo and error stays null.
                    foreach (DataRow w in dlista.Rows)
                    {
                        Proveedor_typo proveedor_typo = new Proveedor_typo();
                        // The id passes through its string form. A value that does not parse as an
                        // int throws, and the catch reports it as a save error.
                        proveedor_typo.id = Convert.ToInt32(w["id"].ToString());
                        proveedor_typo.razon_social = w["razon_social"].ToString();
                        proveedor_typo.tipo_documento = w["tipo_documento"].ToString();
                        proveedor_typo.numero_documento = w["numero_documento"].ToString();
                        proveedor_typo.email = w["email"].ToString();
                        proveedor_typo.telefono = w["telefono"].ToString();
                        proveedor_typo.direccion = w["direccion"].ToString();
                        proveedor_typo.codigo_pais = w["codigo_pais"].ToString();
                        proveedor_typo.responsable_iva = w["responsable_iva"].ToString();
                        carga.body = proveedor_typo;
                    }
                }
            }
            catch (Exception e)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                carga.error = "Error Guardando datos de proveedor: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
        /// <summary>
        /// Updates the supplier identified by proveedor_data.id. Remotely it sends a PUT carrying
        /// the whole object; locally it runs an UPDATE of all eight fields followed by a re-read of
        /// that same row.
        /// </summary>
        internal Cargar_Proveedor_API EditarProveedor(Proveedor_typo proveedor_data)
        {
            Cargar_Proveedor_API carga = new Cargar_Proveedor_API();
            carga.body = new Proveedor_typo();
            try
            {
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        carga.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";

                        return carga;
                    }
                    string url = Program.APIURL + "api/SATPLUS/proveedores?id_session=" + Program.id_session;
                    var client = new RestClient(url);
                    var request = new RestRequest(RestSharp.Method.PUT);
                    request.AddJsonBody(proveedor_data);
                    var response = client.Execute(request);
                    var content = response.Content;
                    carga = JsonConvert.DeserializeObject<Cargar_Proveedor_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                }
                else
                {
                    ConLOC.Open();
                    // The WHERE uses proveedor_data.id, so an id that matches no row changes
                    // nothing and raises no error.
                    SQLiteCommand cmds = new SQLiteCommand("UPDATE proveedor SET razon_social = @razon_social, tipo_documento = @tipo_documento, num_documento = @num_documento, email = @email, telefono = @telefono, direccion = @direccion, responsable_iva = @responsable_iva, codigo_pais = @codigo_pais where idproveedor = @id_proveedor", ConLOC);
                    cmds.Parameters.AddWithValue("@razon_social", proveedor_data.razon_social);
                    cmds.Parameters.AddWithValue("@tipo_documento", proveedor_data.tipo_documento);
                    cmds.Parameters.AddWithValue("@num_documento", proveedor_data.numero_documento);
                    cmds.Parameters.AddWithValue("@email", proveedor_data.email);
                    cmds.Parameters.AddWithValue("@telefono", proveedor_data.telefono);
                    cmds.Parameters.AddWithValue("@direccion", proveedor_data.direccion);
                    cmds.Parameters.AddWithValue("@responsable_iva", proveedor_data.responsable_iva);
                    cmds.Parameters.AddWithValue("@codigo_pais", proveedor_data.codigo_pais);
                    cmds.Parameters.AddWithValue("@id_proveedor", proveedor_data.id);
                    cmds.ExecuteNonQuery();
                    cmds.Dispose();
                    ConLOC.Close();

                    ConLOC.Open();
                    // Re-reads by the same id so body shows what the table now holds. With no
                    // matching row the loop does not run, and the empty pre-built body is returned
                    // with error null.
                    SQLiteCommand cmdl = new SQLiteCommand("Select idproveedor as id, razon_social, tipo_documento, num_documento as numero_documento, email, telefono, direccion, responsable_iva, codigo_pais FROM proveedor where idproveedor = @id_proveedor limit 1", ConLOC);
                    cmdl.Parameters.AddWithValue("@id_proveedor", proveedor_data.id);
                    var da = new SQLiteDataAdapter(cmdl);
                    DataTable dlista = new DataTable();
                    da.Fill(dlista);
                    cmdl.Dispose();
                    ConLOC.Close();

                    foreach (DataRow w in dlista.Rows)
                    {
                        Proveedor_typo proveedor_typo = new Proveedor_typo();
                        proveedor_typo.id = Convert.ToInt32(w["id"].ToString());
                        proveedor_typo.razon_social = w["razon_social"].ToString();
                        proveedor_typo.tipo_documento = w["tipo_documento"].ToString();
                        proveedor_typo.numero_documento = w["numero_documento"].ToString();
                        proveedor_typo.email = w["email"].ToString();
                        proveedor_typo.telefono = w["telefono"].ToString();
                        proveedor_typo.direccion = w["direccion"].ToString();
                        proveedor_typo.codigo_pais = w["codigo_pais"].ToString();
                        proveedor_typo.responsable_iva = w["responsable_iva"].ToString();
                        carga.body = proveedor_typo;
                    }
                }
            }
            catch (Exception e)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                carga.error = "Error editando Datos de proveedor: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
        /// <summary>
        /// Looks a supplier up by posting the whole proveedor_data to the document endpoint, always
        /// remotely. A null reply or an exception yields the pre-built object with error set.
        /// </summary>
        internal Cargar_Proveedor_API CargarProveedorDocumento(Proveedor_typo proveedor_data)
        {
            Cargar_Proveedor_API carga = new Cargar_Proveedor_API();
            carga.body = new Proveedor_typo();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/proveedores/detalle/documento?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(RestSharp.Method.POST);
                request.AddJsonBody(proveedor_data);
                var response = client.Execute(request);
                var content = response.Content;
                carga = JsonConvert.DeserializeObject<Cargar_Proveedor_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                carga.error = "Error Obteniendo Datos de proveedor: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
    }
}
