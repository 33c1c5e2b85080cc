/*
 * Fetches current-account data from the remote service over HTTP GET and turns the raw status
 * codes into display text before returning it. Each of the three loaders builds a URL from
 * Program.APIURL and Program.id_session and deserializes the JSON with Newtonsoft. Only when the
 * response's error is null or empty does it map estado and dias_atrasados to estado_string and
 * dias_atrasados_string and rewrite fecha_vencimiento as text. Any exception is caught and becomes
 * a message in the returned object's error, so callers must check error rather than expect a
 * throw. Every path ends by setting Program.msgsplash to "Listo...".
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using RestSharp;
using Newtonsoft.Json;
using Inicio_Licencia;


namespace Inicio_Licencia
{
    class SP_Cuentas_Corrientes
    {

        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// Read once at type initialization from the RenraliaDB connection string; if that entry is
        /// missing, ToString on null throws and the class cannot be used at all.
        /// </summary>
        static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        /// <summary>
        /// Created per instance but not opened by any method here.
        /// </summary>
        System.Data.SQLite.SQLiteConnection ConLOC = new System.Data.SQLite.SQLiteConnection(Conlocal);

        /// <summary>
        /// esCompras only adds esCompras=true to the query; when false the parameter is left out
        /// rather than sent as false.
        /// </summary>
        internal Listar_Cuentas_Corrientes_API ObtenerCuentasCorrientes(bool esCompras)
        {
            Listar_Cuentas_Corrientes_API cuentas = new Listar_Cuentas_Corrientes_API();
            // The deserialized object below replaces this empty result, so it only survives if an
            // exception is thrown before that assignment.
            cuentas.body = new List<Listar_Cuentas_Corrientes_body>();

            try
            {

                string URLPost = Program.APIURL + "api/SATPLUS/cuentas_corrientes/todas?id_session=" + Program.id_session;
                if (esCompras)
                {
                    URLPost += "&esCompras=true";
                }

                var client = new RestClient(URLPost);
                var request = new RestRequest(Method.GET);

                // RestSharp's Execute reports transport failures in the response instead of
                // throwing, so a failed call shows up here as empty or non-JSON content.
                IRestResponse response = client.Execute(request);
                var raw = response.Content;

                // Empty content deserializes to null, so the error check below throws a
                // NullReferenceException and the catch builds a fresh result; malformed content
                // throws here directly.
                cuentas = JsonConvert.DeserializeObject<Listar_Cuentas_Corrientes_API>(raw);

                if (string.IsNullOrEmpty(cuentas.error))
                {
                    foreach (var item in cuentas.body)
                    {
                        // Defaults for any estado other than 0, 1 or 2: a blank status and "Sin
                        // Vencer".
                        item.estado_string = "";
                        item.dias_atrasados_string = "Sin Vencer";

                        if (item.estado == 2)
                        {
                            item.estado_string = "Vencido";
                        }
                        if (item.estado == 1)
                        {
                            item.estado_string = "Sin Pagar";
                        }

                        // Example: estado 2 with dias_atrasados 5 gives "Vencido" and "5 dias";
                        // with 1 it gives "1 dia"; with 0 this loader shows "No Vence".
                        if (item.estado == 1 || item.estado == 2)
                        {

                            item.dias_atrasados_string = item.dias_atrasados.ToString() + " dias";
                            if (item.dias_atrasados == 1)
                            {
                                item.dias_atrasados_string = item.dias_atrasados.ToString() + " dia";
                            }
                            if (item.dias_atrasados == 0)
                            {
                                item.dias_atrasados_string = "No Vence";
                            }
                        }
                        // Runs after the estado 1/2 branch, so a negative count such as -3 ends as
                        // "Sin Vencer" instead of "-3 dias"; the estado 0 check below still
                        // overrides it.
                        if (item.dias_atrasados < 0)
                        {
                            item.dias_atrasados_string = "Sin Vencer";
                        }

                        // Placed last so a paid invoice shows "Pagada" in both fields whatever its
                        // day count.
                        if (item.estado == 0)
                        {
                            item.estado_string = "Pagada";
                            item.dias_atrasados_string = "Pagada";
                        }

                        if (!string.IsNullOrEmpty(item.fecha_vencimiento))
                        {
                            // Overwrites the raw date with culture-formatted text. An unparsable
                            // value makes Convert.ToDateTime throw, and the items already
                            // rewritten stay changed in the returned object.
                            item.fecha_vencimiento = "Vence el: " + Convert.ToDateTime(item.fecha_vencimiento).ToShortDateString();
                        }
                        else {
                            item.fecha_vencimiento = "Sin vencimiento";
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // cuentas is null here only when deserialization returned null.
                if (cuentas == null)
                {
                    cuentas = new Listar_Cuentas_Corrientes_API();
                }
                cuentas.error = "Error Procesando datos de Cuentas Corrientes: " + ex.Message;
            }
            // Set on success and failure alike.
            Program.msgsplash = "Listo...";
            return cuentas;
        }

        /// <summary>
        /// Same processing as ObtenerCuentasCorrientes for one client's invoices, with two
        /// differences: a zero day count yields an empty dias_atrasados_string, and negative counts
        /// are not reset, so estado 1 with -3 shows "-3 dias".
        /// </summary>
        internal Listar_Cuentas_Corrientes_API ObtenerCuentasCorrientesCliente(long id_cliente)
        {
            Listar_Cuentas_Corrientes_API cuentas = new Listar_Cuentas_Corrientes_API();
            cuentas.body = new List<Listar_Cuentas_Corrientes_body>();
            try
            {

                string URLPost = Program.APIURL + "api/SATPLUS/cuentas_corrientes/cliente?id_session=" + Program.id_session + "&id_cliente=" + id_cliente.ToString();

                var client = new RestClient(URLPost);
                var request = new RestRequest(Method.GET);

                IRestResponse response = client.Execute(request);
                var raw = response.Content;

                cuentas = JsonConvert.DeserializeObject<Listar_Cuentas_Corrientes_API>(raw);

                if (string.IsNullOrEmpty(cuentas.error))
                {
                    foreach (var item in cuentas.body)
                    {
                        item.estado_string = "";
                        item.dias_atrasados_string = "Sin Vencer";

                        if (item.estado == 2)
                        {
                            item.estado_string = "Vencido";
                        }
                        if (item.estado == 1)
                        {
                            item.estado_string = "Sin Pagar";
                        }

                        if (item.estado == 1 || item.estado == 2)
                        {

                            item.dias_atrasados_string = item.dias_atrasados.ToString() + " dias";
                            if (item.dias_atrasados == 1)
                            {
                                item.dias_atrasados_string = item.dias_atrasados.ToString() + " dia";
                            }
                            if (item.dias_atrasados == 0)
                            {
                                item.dias_atrasados_string = "";
                            }
                        }

                        if (item.estado == 0)
                        {
                            item.estado_string = "Pagada";
                            item.dias_atrasados_string = "Pagada";
                        }

                        if (!string.IsNullOrEmpty(item.fecha_vencimiento))
                        {
                            item.fecha_vencimiento = "Vence el: " + Convert.ToDateTime(item.fecha_vencimiento).ToShortDateString();
                        }
                        else
                        {
                            item.fecha_vencimiento = "Sin vencimiento";
                        }


                    }
                }
            }
            catch (System.Exception ex)
            {
                if (cuentas == null)
                {
                    cuentas = new Listar_Cuentas_Corrientes_API();
                }
                // Its prefix differs from the general listing's, which tells the two failures
                // apart in the shown text.
                cuentas.error = "Error Procesando datos de Cuentas Corrientes Cliente: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return cuentas;
        }

        /// <summary>
        /// Loads a single account by id_cc and applies the same status mapping to its body alone;
        /// comprobantes and pagos are returned as deserialized.
        /// </summary>
        internal Detalle_Cuenta_Corriente_API ObtenerCuentaCorriente(long id_cc, bool esCompras)
        {
            Detalle_Cuenta_Corriente_API cc = new Detalle_Cuenta_Corriente_API();
            // The deserialized response replaces this. A response with no error but no body makes
            // the cc.body accesses below throw, and the catch reports that as an error.
            cc.body = new Detalle_Cuenta_Corriente_body();
            try
            {
                string URLPost = Program.APIURL + "api/SATPLUS/cuentas_corrientes/detalle?id_session=" + Program.id_session + "&id_cuenta_corriente=" + id_cc.ToString();
                if (esCompras)
                {
                    URLPost += "&esCompras=true";
                }

                var client = new RestClient(URLPost);
                var request = new RestRequest(Method.GET);

                IRestResponse response = client.Execute(request);
                var raw = response.Content;

                cc = JsonConvert.DeserializeObject<Detalle_Cuenta_Corriente_API>(raw);



                if (string.IsNullOrEmpty(cc.error))
                {

                    cc.body.estado_string = "";
                    cc.body.dias_atrasados_string = "Sin Vencer";

                    if (cc.body.estado == 2)
                    {
                        cc.body.estado_string = "Vencido";
                    }
                    if (cc.body.estado == 1)
                    {
                        cc.body.estado_string = "Sin Pagar";
                    }

                    if (cc.body.estado == 1 || cc.body.estado == 2) { 

                        cc.body.dias_atrasados_string = cc.body.dias_atrasados.ToString() + " dias";
                        if (cc.body.dias_atrasados == 1)
                        {
                            cc.body.dias_atrasados_string = cc.body.dias_atrasados.ToString() + " dia";
                        }
                        // As in the client loader, zero days gives an empty string, and a negative
                        // count under estado 1 or 2 is shown as is.
                        if (cc.body.dias_atrasados == 0)
                        {
                            cc.body.dias_atrasados_string = "";
                        }
                    }

                    if (cc.body.estado == 0)
                    {
                        cc.body.estado_string = "Pagada";
                        cc.body.dias_atrasados_string = "Pagada";
                    }

                    // Only the body's due date is rewritten; the voucher and payment lines keep
                    // their DateTime values.
                    if (!string.IsNullOrEmpty(cc.body.fecha_vencimiento))
                    {
                        cc.body.fecha_vencimiento = "Vence el: " + Convert.ToDateTime(cc.body.fecha_vencimiento).ToShortDateString();
                    }
                    else
                    {
                        cc.body.fecha_vencimiento = "Sin vencimiento";
                    }

                }
            }
            catch (Exception ex)
            {
                if (cc == null)
                {
                    cc = new Detalle_Cuenta_Corriente_API();
                }
                cc.error = "Error Procesando datos de Cuentas Corrientes: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return cc;
        }

    }
}
