/*
 * Sends customer notifications for a repair-service desktop app and fetches or saves notification
 * data through a remote API. Three methods render a sale receipt, an order-reception sheet or a
 * delivery receipt into a PDF under the relative "Facturas" folder, then hand that file to the
 * shared email helper as an attachment. EnviarNotificacion fills a stored HTML or plain-text
 * template for one of five order events and sends it by email and, optionally, WhatsApp, adding a
 * tracking-pixel URL. The remaining methods make synchronous RestSharp calls and return wrapper
 * objects whose error string is empty on success. Most public paths set the shared
 * Program.msgsplash to "Listo..." before returning.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Microsoft.Reporting.WinForms;
using System.Threading.Tasks;
using System.Linq;

namespace Inicio_Licencia
{
    public class SP_Notificaciones
    {

        /// <summary>
        /// Shared helper used for email templates, sending, address validation, URL shortening and
        /// report data conversion; each instance of this class gets its own.
        /// </summary>
        Herramientas herra = new Herramientas();
        /// <summary>
        /// Used only by EnviarComprobanteMAIL, to load receipt data when the caller passes none.
        /// </summary>
        SP_Imprimir_reportes sp_imprimir = new SP_Imprimir_reportes();
        /// <summary>
        /// Used only by ObtenerMailCheckerEmail_API to register the email-open tracker for a
        /// movement.
        /// </summary>
        SP_Ordenes sp_ordenes = new SP_Ordenes();


        /// <summary>
        /// Renders the receipt with the given id to a PDF and emails it to the receipt's customer.
        /// Callers that already hold the print data pass it in data_imprimir to skip the fetch. On
        /// success error stays unset and body carries "OK" plus the customer's contact details; on
        /// any failure error is filled and body keeps whatever was set before the failure.
        /// </summary>
        public async Task<Respuesta_Notificacion> EnviarComprobanteMAIL(int id_comprobante, Imprimir_comprobantes_body data_imprimir)
        {
            Respuesta_Notificacion resp = new Respuesta_Notificacion();
            resp.body = new Respuesta_Notificacion_body();
            // A null data_imprimir means "load it", so the id is only used on this path.
            if(data_imprimir == null)
            {
                Imprimir_comprobantes_API res = await sp_imprimir.ImprimirComprobantes(id_comprobante);
                // A fetch error ends the method before any report or file is created.
                if(!string.IsNullOrEmpty(res.error))
                {
                    resp.error = "Error recuperando info del comprobante: " + res.error;
                    Program.msgsplash = "Listo...";
                    return resp;
                }
                data_imprimir = res.body;
            }
            
            
            try
            {


                #region Imprimir Reporte y Eviar EMAIL
                // The string passed to the form selects its report mode; the form is only used
                // here as a host for its LocalReport and is never shown.
                Imprimir_Reportes frmimpresion = new Imprimir_Reportes("comp-venta");
                // Clearing first ensures that exactly the seven sources added below are bound,
                // each under the dataset name the Factura report definition expects.
                frmimpresion.reportViewer1.LocalReport.DataSources.Clear();
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSSucursalComprobante", Herramientas.ObjectToData(data_imprimir.sucursal)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSComprobante", Herramientas.ObjectToData(data_imprimir.comprobante)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCliente", Herramientas.ObjectToData(data_imprimir.cliente)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSComprobanteAsociado", Herramientas.ObjectToData(data_imprimir.comprobante_asociado)));
                // Lists go through ToDataTable so each payment or product becomes a row; single
                // objects above go through ObjectToData.
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSPagos", Herramientas.ToDataTable<Detalle_Pagos>(data_imprimir.pagos)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSProductosComprobante", Herramientas.ToDataTable<Detalle_Factura>(data_imprimir.productos)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSAfip", Herramientas.ObjectToData(data_imprimir.afip)));
                // Embedded resource names take the form default namespace + "." + file name, so
                // renaming or moving the rdlc requires changing this string.
                frmimpresion.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Factura.rdlc";

                // Tells the PDF renderer not to embed fonts.
                string deviceInfo =
                @"<DeviceInfo>
                <EmbedFonts>None</EmbedFonts>
                </DeviceInfo>";
                // The path is relative to the process's current directory, and the "Facturas"
                // folder must already exist or WriteAllBytes throws and the catch returns an
                // error. For cuit 20123 and comprobante id 45 the file is Facturas\FE20123-45.pdf;
                // an existing file of that name is overwritten.
                System.IO.File.WriteAllBytes("Facturas\\FE" + data_imprimir.sucursal.cuit + "-" + data_imprimir.comprobante.id.ToString() + ".pdf",
                frmimpresion.reportViewer1.LocalReport.Render("PDF", deviceInfo));

                #region Enviando Comprobante x Email
                    // CrearTemplate takes its arguments by position; this template uses only the
                    // customer name and the receipt title.
                    string body = herra.CrearTemplate("EmailComprobante", data_imprimir.cliente.nombre, null, null, data_imprimir.comprobante.titulo, null, null, null);
                    // The attachment name must stay identical to the file name written above,
                    // minus the folder prefix.
                    herra.EnviarEmailsAsync(data_imprimir.cliente.nombre, data_imprimir.cliente.email, "Su Comprobante Electronico", Program.nomempresa, body, "FE" + data_imprimir.sucursal.cuit + "-" + data_imprimir.comprobante.id.ToString() + ".pdf");
                #endregion

                #endregion


                resp.body.message = "OK";
                // Country code and number are joined with a dash, e.g. "54" and "111" give
                // "54-111".
                resp.body.telefono = data_imprimir.cliente.codigo_pais + "-" + data_imprimir.cliente.telefono;
                resp.body.email = data_imprimir.cliente.email;
                resp.body.nombre = data_imprimir.cliente.nombre;

                
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                // Any exception from rendering, writing the file, templating or reading a null
                // customer field lands here, and the message includes the stack trace.
                resp.error = "Error recolectando datos del Mail: " + e.Message + " -- " + e.StackTrace;
                return resp;
            }

            // The splash text is reset on every exit path so the UI leaves its busy state whether
            // or not the send worked.
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Emails the reception sheet of a service order as a PDF attachment. Same flow and result
        /// contract as EnviarComprobanteMAIL, but the print data is always fetched and the report
        /// layout depends on a program setting.
        /// </summary>
        public async Task<Respuesta_Notificacion> EnviarOrdenMAIL(long id_orden)
        {
            // A local instance is used here instead of the sp_imprimir field; both are plain
            // SP_Imprimir_reportes objects.
            SP_Imprimir_reportes sp = new SP_Imprimir_reportes();
            Respuesta_Notificacion resp = new Respuesta_Notificacion();
            resp.body = new Respuesta_Notificacion_body();

            // The second argument selects which print data set to fetch: 1 here, 4 in
            // EnviarEntregaMAIL.
            Imprimir_Recepcion_API res = await sp.ObtenerDatosdeImpresion(id_orden,1);
            if(!string.IsNullOrEmpty(res.error))
            {
                resp.error = "Error recuperando info de la orden: " + res.error;
                Program.msgsplash = "Listo...";
                return resp;
            }

            Body_Imprimir_Recepcion data_imprimir = res.body;

            try
            {
                #region Imprimir Reporte y Enviar por EMAIL
                Imprimir_Reportes frmimpresion = new Imprimir_Reportes("recepcion-orden");
                // ImpRecep equal to 1 selects the ReporteRecepcion2A4 layout; any other value
                // falls back to the double A4 layout.
                if (Program.ImpRecep == 1)
                {
                    frmimpresion.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcion2A4.rdlc";
                }
                else
                {
                    frmimpresion.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcionA4Doble.rdlc";
                }
                // These dataset names must match those declared in whichever rdlc was chosen
                // above.
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(data_imprimir.orden)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(data_imprimir.equipo)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(data_imprimir.sucursal)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(data_imprimir.cliente)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(data_imprimir.checklist)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ObjectToData(data_imprimir.productos)));

                string deviceInfo =
                @"<DeviceInfo>
                <EmbedFonts>None</EmbedFonts>
                </DeviceInfo>";
                // Named from the current branch id and the order number, e.g. branch 3, order 120
                // gives Facturas\ORD-3-120.pdf.
                System.IO.File.WriteAllBytes("Facturas\\ORD-" + Program.id_sucursal + "-" + data_imprimir.orden.n_orden + ".pdf",
                frmimpresion.reportViewer1.LocalReport.Render("PDF", deviceInfo));

                // res.body and data_imprimir are the same object, so the two ways of reaching the
                // order and customer are interchangeable.
                string body = herra.CrearTemplate("EmailOrden", data_imprimir.cliente.nombre, null, null, "Orden: " + res.body.orden.n_orden, null, null, null);
                // The attachment name repeats the file name built above without the folder.
                herra.EnviarEmailsAsync(data_imprimir.cliente.nombre, res.body.cliente.email, "Su orden de servicio", Program.nomempresa, body, "ORD-" + Program.id_sucursal + "-" + data_imprimir.orden.n_orden + ".pdf");

                #endregion

                resp.body.message = "OK";
                resp.body.telefono = data_imprimir.cliente.codigo_pais + "-" + data_imprimir.cliente.telefono;
                resp.body.email = data_imprimir.cliente.email;
                resp.body.nombre = data_imprimir.cliente.nombre;
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error recolectando datos del Mail: " + e.Message + " -- " + e.StackTrace;
                return resp;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Emails the delivery receipt of a service order as a PDF. Same flow and result contract
        /// as EnviarOrdenMAIL, with a fixed A4 layout and print data set 4.
        /// </summary>
        public async Task<Respuesta_Notificacion> EnviarEntregaMAIL(long id_orden)
        {
            SP_Imprimir_reportes sp = new SP_Imprimir_reportes();
            Respuesta_Notificacion resp = new Respuesta_Notificacion();
            resp.body = new Respuesta_Notificacion_body();

            Imprimir_Recepcion_API res = await sp.ObtenerDatosdeImpresion(id_orden, 4);
            if (!string.IsNullOrEmpty(res.error))
            {
                resp.error = "Error recuperando info de la orden: " + res.error;
                Program.msgsplash = "Listo...";
                return resp;
            }

            Body_Imprimir_Recepcion data_imprimir = res.body;
            try
            {


                #region Imprimir Reporte y Enviar por EMAIL
                Imprimir_Reportes frmimpresion = new Imprimir_Reportes("tecnico-orden");
                // Setting the report resource before clearing the data sources is harmless, since
                // Clear only affects the sources collection.
                frmimpresion.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteEntregaA4.rdlc";

                frmimpresion.reportViewer1.LocalReport.DataSources.Clear();
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(data_imprimir.orden)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(data_imprimir.equipo)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(data_imprimir.sucursal)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(data_imprimir.cliente)));
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(data_imprimir.checklist)));
                // Unlike the other sources, products are converted row by row as
                // Orden_productos_typo items.
                frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable<Orden_productos_typo>(data_imprimir.productos)));

                string deviceInfo =
                @"<DeviceInfo>
                <EmbedFonts>None</EmbedFonts>
                </DeviceInfo>";
                // The "ORD-entrega-" prefix keeps this file apart from the reception PDF of the
                // same order, e.g. Facturas\ORD-entrega-3-120.pdf.
                System.IO.File.WriteAllBytes("Facturas\\ORD-entrega-" + Program.id_sucursal + "-" + data_imprimir.orden.n_orden + ".pdf",
                frmimpresion.reportViewer1.LocalReport.Render("PDF", deviceInfo));

                // Uses the EmailEntrega template, titled "Orden: " plus the order number.
                string body = herra.CrearTemplate("EmailEntrega", data_imprimir.cliente.nombre, null, null, "Orden: " + res.body.orden.n_orden, null, null, null);
                herra.EnviarEmailsAsync(data_imprimir.cliente.nombre, res.body.cliente.email, "Su recibo de entrega", Program.nomempresa, body, "ORD-entrega-" + Program.id_sucursal + "-" + data_imprimir.orden.n_orden + ".pdf");

                #endregion

                resp.body.message = "OK";
                resp.body.telefono = data_imprimir.cliente.codigo_pais + "-" + data_imprimir.cliente.telefono;
                resp.body.email = data_imprimir.cliente.email;
                resp.body.nombre = data_imprimir.cliente.nombre;
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error recolectando datos del Mail: " + e.Message + " -- " + e.StackTrace;
                return resp;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Sends one plain test message with the given SMTP settings and returns an empty string on
        /// success or the SMTP error text on failure. It blocks the calling thread for the whole
        /// send.
        /// </summary>
        public string EnviarMailPrueba(string email, string email_remitente, string email_clave, bool email_ssl, string mail_host, int mail_port)
        {
            
            // This runs before the try, so a null email throws NullReferenceException to the
            // caller.
            string address = email.Replace("Ñ", "N").Replace("ñ", "n");
            string subject = "Asunto de Prueba - SAT";
            string mail_usuario = Program.mail_usuario;
            string body = "Mensaje de Prueba";
            try
            {
                // An empty address is replaced with a placeholder so that construction of the
                // message still gets a syntactically valid recipient.
                if (String.IsNullOrEmpty(address))
                    address = "ingrese@ingrese.com";

                address = address.Replace("ñ", "n").Replace("Ñ", "N");
                // The result of ValidarEmail is not used; anything it throws escapes, because the
                // catch below only handles SmtpException.
                herra.ValidarEmail(address);

                // The client is configured only from the arguments, not from stored program
                // settings.
                SmtpClient client = new SmtpClient();
                client.Port = mail_port;
                client.Host = mail_host;
                client.EnableSsl = email_ssl;
                // Timeout is in milliseconds: the send gives up after 10 seconds and raises
                // SmtpException.
                client.Timeout = 10000;
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(email_remitente, email_clave);

                MailMessage mm = new MailMessage(email_remitente, address, subject, body);
                // Overrides the sender set by the constructor so the message shows the "SAT -
                // Mail" display name.
                mm.From = new MailAddress(email_remitente, "SAT - Mail");
                mm.BodyEncoding = System.Text.Encoding.UTF8;
                // Asks the server for a delivery status notification only when delivery fails.
                mm.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                // Synchronous send; the balloon below appears only after the server accepts the
                // message.
                client.Send(mm);

                MostrarBallonNotification("SAT - Email Enviado con exito", subject, 5000);

                Program.msgsplash = "Listo...";
                // An empty string is the success signal for callers.
                return "";

            }
            catch (SmtpException ex)
            {
                Program.msgsplash = "Listo...";
                return ex.Message;
            }
        }

        /// <summary>
        /// Notifies the customer about an order event chosen by tipo: 1 creation, 2 budget
        /// authorization needed, 3 repaired, 4 not repaired, 5 sent to an external service. For the
        /// chosen type it fills the matching Program template, sends WhatsApp if enabled, and, when
        /// enviarEmail is true, registers a mail tracker for id_movimiento and sends the HTML
        /// email. id_orden is not read here. The returned object carries the order and, on success,
        /// "OK" with the customer's contacts.
        /// </summary>
        public async Task<Respuesta_Notificacion> EnviarNotificacion(Orden_typo orden, long id_orden, long id_movimiento, int tipo, bool enviarMovil, bool enviarEmail)
        {
            Respuesta_Notificacion resp = new Respuesta_Notificacion();
            // resp.orden refers to the caller's object, so the URL shortening below is also
            // visible to the caller.
            resp.orden = orden;
            resp.body = new Respuesta_Notificacion_body();

            // The enviarMovil argument is ignored: the mobile channel depends only on the program
            // setting checked next.
            enviarMovil = false;

            try
            {
                // Only the value "web" enables WhatsApp sending.
                if (Program.via_notificacion_movil == "web")
                {
                    enviarMovil = true;
                }
                string cuerpo = "";
                string cuerpo_movil = "";
                string body = "";
                string titulo_email = "";

                // The tracking URL is shortened once, before any template uses it, and stored back
                // into the order.
                if (!string.IsNullOrEmpty(orden.localizador_aldera_url))
                {
                    orden.localizador_aldera_url = herra.AcortarURL(orden.localizador_aldera_url);
                }


                #region Notificar Generacion inicial de una Orden
                // Each type reads its own template; an empty template skips both channels for that
                // type.
                if (tipo == 1)
                {
                    #region Enviando por Email

                    // The mobile block is nested inside this check, so WhatsApp is sent only when
                    // enviarEmail is true and the template is not empty.
                    if (enviarEmail && !String.IsNullOrEmpty(Program.plntbienvenida))
                    {
                        if (enviarEmail)
                        {
                            titulo_email = "Orden de Servicio: " + orden.n_orden.ToString() + " Generada con Exito";
                            // Email placeholders are wrapped in strong tags; {@stk} receives the
                            // shortened URL unformatted.
                            cuerpo = Program.plntbienvenida
                                .Replace("{@orden}", "<strong>" + orden.n_orden.ToString() + "</strong>")
                                .Replace("{@modelo}", "<strong>" + orden.equipo.modelo + "</strong>")
                                .Replace("{@fabricante}", "<strong>" + orden.equipo.marca + "</strong>")
                                .Replace("{@cliente}", "<strong>" + orden.cliente.nombre + "</strong>")
                                .Replace("{@serial}", "<strong>" + orden.equipo.serial + "</strong>")
                                .Replace("{@stk}", orden.localizador_aldera_url);
                            // Arguments by position: customer name, model, order number, a null,
                            // the filled body, a null and the tracking URL.
                            body = herra.CrearTemplate("EmailBienvenida", orden.cliente.nombre, orden.equipo.modelo, orden.n_orden.ToString(), null, cuerpo, null, orden.localizador_aldera_url);
                        }
                        #endregion
                        #region Enviando por Movil

                        if (enviarMovil)
                        {
                            // The mobile version fills the same placeholders with plain text,
                            // since no HTML is wanted in a chat message.
                            cuerpo_movil = Program.plntbienvenida
                                .Replace("{@orden}", orden.n_orden.ToString())
                                .Replace("{@modelo}", orden.equipo.modelo)
                                .Replace("{@fabricante}", orden.equipo.marca)
                                .Replace("{@cliente}", orden.cliente.nombre)
                                .Replace("{@serial}", orden.equipo.serial)
                                .Replace("{@stk}", orden.localizador_aldera_url);
                            // Country code and phone are joined with no separator, e.g. "54" and
                            // "111" give "54111", unlike the dashed form stored in the response.
                            Herramientas.EnviarWhatsapp(orden.cliente.codigo_pais + orden.cliente.telefono, cuerpo_movil);
                        }
                        #endregion
                    }
                }
                #endregion
                #region Notificar Necesita Autorizacion de Preaprado
                // Same pattern as type 1, using the authorization template.
                if (tipo == 2)
                {

                    #region Enviando por Email

                    if (enviarEmail && !String.IsNullOrEmpty(Program.plntautorizar))
                    {
                        if (enviarEmail)
                        {
                            titulo_email = "Su Orden de Servicio: " + orden.n_orden.ToString() + " Necesita una Autorización";
                            cuerpo = Program.plntautorizar.Replace("{@orden}", "<strong>" + orden.n_orden.ToString() + "</strong>").Replace("{@modelo}", "<strong>" + orden.equipo.modelo + "</strong>").Replace("{@fabricante}", "<strong>" + orden.equipo.marca + "</strong>").Replace("{@cliente}", "<strong>" + orden.cliente.nombre + "</strong>").Replace("{@serial}", "<strong>" + orden.equipo.serial + "</strong>").Replace("{@stk}", orden.localizador_aldera_url);
                            body = herra.CrearTemplate("EmailAutorizaciones", orden.cliente.nombre, orden.equipo.modelo, orden.n_orden.ToString(), null, cuerpo, null, orden.localizador_aldera_url);
                        }
                        #endregion
                        #region Enviando por movil
                        if (enviarMovil)
                        {
                            cuerpo_movil = Program.plntautorizar.Replace("{@orden}", orden.n_orden.ToString()).Replace("{@modelo}", orden.equipo.modelo).Replace("{@fabricante}", orden.equipo.marca).Replace("{@cliente}", orden.cliente.nombre).Replace("{@serial}", orden.equipo.serial).Replace("{@stk}", orden.localizador_aldera_url);
                            Herramientas.EnviarWhatsapp(orden.cliente.codigo_pais + orden.cliente.telefono, cuerpo_movil);
                        }
                        #endregion
                    }
                }
                #endregion
                #region Notificar Reparado
                // Types 3, 4 and 5 form one if/else-if chain; types 1 and 2 are separate ifs, but
                // since tipo holds a single value at most one branch runs.
                if (tipo == 3)
                {
                    #region Enviando por Email
                    if (enviarEmail && !String.IsNullOrEmpty(Program.plntreparado))
                    {
                        if (enviarEmail)
                        {
                            titulo_email = "Su Orden de Servicio: " + orden.n_orden.ToString() + " esta lista para retirar";
                            cuerpo = Program.plntreparado.Replace("{@orden}", "<strong>" + orden.n_orden.ToString() + "</strong>").Replace("{@modelo}", "<strong>" + orden.equipo.modelo + "</strong>").Replace("{@fabricante}", "<strong>" + orden.equipo.marca + "</strong>").Replace("{@cliente}", "<strong>" + orden.cliente.nombre + "</strong>").Replace("{@serial}", "<strong>" + orden.equipo.serial + "</strong>").Replace("{@stk}", orden.localizador_aldera_url);
                            body = herra.CrearTemplate("EmailReparado", orden.cliente.nombre, orden.equipo.modelo, orden.n_orden.ToString(), null, cuerpo, null, orden.localizador_aldera_url);
                        }
                        #endregion
                        #region Enviando por Movil
                        if (enviarMovil)
                        {
                            cuerpo_movil = Program.plntreparado.Replace("{@orden}", orden.n_orden.ToString()).Replace("{@modelo}", orden.equipo.modelo).Replace("{@fabricante}", orden.equipo.marca).Replace("{@cliente}", orden.cliente.nombre).Replace("{@serial}", orden.equipo.serial).Replace("{@stk}", orden.localizador_aldera_url);
                            Herramientas.EnviarWhatsapp(orden.cliente.codigo_pais + orden.cliente.telefono, cuerpo_movil);
                        }
                        #endregion
                    }
                }
                #endregion
                #region Notificar Sin Reparacion
                else if (tipo == 4)
                {
                    #region Enviando por Email
                    // Not-repaired orders use their own template but share the "ready for pickup"
                    // subject with type 3.
                    if (enviarEmail && !String.IsNullOrEmpty(Program.plntsinreparacion))
                    {
                        if (enviarEmail)
                        {
                            titulo_email = "Su Orden de Servicio: " + orden.n_orden.ToString() + " esta lista para retirar";
                            cuerpo = Program.plntsinreparacion.Replace("{@orden}", "<strong>" + orden.n_orden.ToString() + "</strong>").Replace("{@modelo}", "<strong>" + orden.equipo.modelo + "</strong>").Replace("{@fabricante}", "<strong>" + orden.equipo.marca + "</strong>").Replace("{@cliente}", "<strong>" + orden.cliente.nombre + "</strong>").Replace("{@serial}", "<strong>" + orden.equipo.serial + "</strong>").Replace("{@stk}", orden.localizador_aldera_url);
                            body = herra.CrearTemplate("EmailSinReparacion", orden.cliente.nombre, orden.equipo.modelo, orden.n_orden.ToString(), null, cuerpo, null, orden.localizador_aldera_url);
                        }
                        #endregion
                        #region Enviando por Movil
                        if (enviarMovil)
                        {
                            cuerpo_movil = Program.plntsinreparacion.Replace("{@orden}", orden.n_orden.ToString()).Replace("{@modelo}", orden.equipo.modelo).Replace("{@fabricante}", orden.equipo.marca).Replace("{@cliente}", orden.cliente.nombre).Replace("{@serial}", orden.equipo.serial).Replace("{@stk}", orden.localizador_aldera_url);
                            Herramientas.EnviarWhatsapp(orden.cliente.codigo_pais + orden.cliente.telefono, cuerpo_movil);
                        }
                        #endregion
                    }
                }

                #endregion
                #region Notificar Envio Externo
                else if (tipo == 5)
                {
                    #region Enviando por Email
                    // The external-shipment email exposes more order data than the other types,
                    // including device and account credentials and the checklist.
                    if (enviarEmail && !String.IsNullOrEmpty(Program.plntenvioexterno))
                    {
                        if (enviarEmail)
                        {
                            titulo_email = "Nueva Orden de Servicio en Camino";
                            // Builds the checklist text from the last movement; that helper
                            // swallows its own errors and returns what it has so far.
                            string check_recepcion = ArmarCHK_Notificacion(orden);
                            // movimientos.Last() throws if the order has no movements, which sends
                            // the whole notification to the catch with an error. This email does
                            // not substitute {@stk}.
                            cuerpo = Program.plntenvioexterno
                                .Replace("{@orden}", "<strong>" + orden.n_orden.ToString() + "</strong>")
                                .Replace("{@modelo}", "<strong>" + orden.equipo.modelo + "</strong>")
                                .Replace("{@fabricante}", "<strong>" + orden.equipo.marca + "</strong>")
                                .Replace("{@cliente}", "<strong>" + orden.cliente.nombre + "</strong>")
                                .Replace("{@serial}", "<strong>" + orden.equipo.serial + "</strong>")
                                .Replace("{@empresa}", "<strong>" + Program.nomempresa + "</strong>")
                                .Replace("{@clave}", "<strong>" + orden.equipo.clave + "</strong>")
                                .Replace("{@acccuenta}", "<strong>" + orden.equipo.email_acc + "</strong>")
                                .Replace("{@accclave}", "<strong>" + orden.equipo.clave_acc + "</strong>")
                                .Replace("{@reparacion}", "<strong>" + orden.movimientos.Last().motivo + "</strong>")
                                .Replace("{@localizador}", "<strong>" + orden.movimientos.Last().localizador + "</strong>")
                                .Replace("{@checklist}", "<strong>" + check_recepcion + "</strong>");

                            body = herra.CrearTemplate("EmailExterno", orden.cliente.nombre, orden.equipo.modelo, orden.n_orden.ToString(), null, cuerpo, null, orden.localizador_aldera_url);
                        }
                        #endregion
                        #region Enviando por Movil
                        if (enviarMovil)
                        {
                            // The mobile text replaces only the six common placeholders, so
                            // extended tokens such as {@clave} remain as literal text in the
                            // message.
                            cuerpo_movil = Program.plntenvioexterno.Replace("{@orden}", orden.n_orden.ToString()).Replace("{@modelo}", orden.equipo.modelo).Replace("{@fabricante}", orden.equipo.marca).Replace("{@cliente}", orden.cliente.nombre).Replace("{@serial}", orden.equipo.serial).Replace("{@stk}", orden.localizador_aldera_url);
                            Herramientas.EnviarWhatsapp(orden.cliente.codigo_pais + orden.cliente.telefono, cuerpo_movil);
                        }
                        #endregion
                    }
                }
                #endregion




                #region Si tiene que enviar Email
                // Runs whenever enviarEmail is true; if no branch above filled them, body and
                // titulo_email are still empty strings.
                if (enviarEmail)
                {
                    // The tracker is stored under the email subject, so titulo_email must be final
                    // before this call.
                    Eventos_mailchecker_API eve_api = await ObtenerMailCheckerEmail_API(id_movimiento,titulo_email);
                    if(!string.IsNullOrEmpty(eve_api.error))
                    {
                        // Passing 0 makes the balloon use its 5-second default. A tracker error is
                        // only shown; the method still goes on to read the token below, and a null
                        // body there throws into the catch.
                        MostrarBallonNotification("Error marcando email", eve_api.error, 0);
                    }
                    // The path is appended directly, so Program.APIURL must end with a slash.
                    string url_checker_email = Program.APIURL + "api/SATPLUS/eventos/mail/check.png?mail_token=";
                    url_checker_email += eve_api.body.mail_token;

                    // Templates that lack the {@mail_checker} token are sent without tracking.
                    body = body.Replace("{@mail_checker}", url_checker_email);
                    // Notification emails carry no attachment.
                    herra.EnviarEmailsAsync(orden.cliente.nombre, orden.cliente.email, titulo_email, Program.nomempresa, body, null);
                }
                #endregion

                resp.body.message = "OK";
                resp.body.telefono = orden.cliente.codigo_pais + "-" + orden.cliente.telefono;
                resp.body.email = orden.cliente.email;
                resp.body.nombre = orden.cliente.nombre;

            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                // Any failure in templating, URL shortening, tracker registration or sending ends
                // here with the message and stack trace.
                resp.error = "Error enviando notificacion: " + e.Message + " -- " + e.StackTrace;
                return resp;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Runs the synchronous tracker lookup on the thread pool so that EnviarNotificacion can
        /// await it without blocking the UI thread.
        /// </summary>
        private Task<Eventos_mailchecker_API> ObtenerMailCheckerEmail_API(long id_movimiento, string mail_asunto)
        {
            return Task.Run(() =>
            {
                Eventos_mailchecker_API res = sp_ordenes.ObtenerMailCheckerEmail(id_movimiento, mail_asunto);
                return res;
            });
        }
        /// <summary>
        /// Posts the filter object as JSON and returns the notifications found. tipo_busqueda and
        /// the session id travel in the query string. On failure, error is set and body is an empty
        /// list rather than null.
        /// </summary>
        internal Listar_Notificaciones_API ListarNotificaciones(int tipo_busqueda, Sol_Lista_Notificaciones sol)
        {
            Listar_Notificaciones_API data = new Listar_Notificaciones_API();
            data.body = new List<Notificacion_listar_Typo>();
            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/notificaciones/listar?id_session=" + Program.id_session + "&tipo_busqueda="+tipo_busqueda.ToString());
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(sol);
                IRestResponse response = client.Execute(request);
                var content = response.Content;
                // An empty reply deserializes to null; the fallback then keeps the empty list and
                // adds RestSharp's transport error text.
                data = JsonConvert.DeserializeObject<Listar_Notificaciones_API>(content) ?? new Listar_Notificaciones_API { body = data.body, error = "Error listanto Notificaciones: " + response.ErrorMessage };
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                // If JSON parsing throws, data is still the pre-built object with its empty list,
                // so only error changes.
                data.error = "Error listanto Notificaciones: " + e.Message;
            }

            Program.msgsplash = "Listo...";
            return data;
        }

        private string ArmarCHK_Notificacion(Orden_typo orden)
        {
            string res = "";
            try
            {
                List<Checklist_Pregunta> chk = orden.movimientos.Last().checklist_recepcion;
                foreach (Checklist_Pregunta chj in chk)
                {
                    res += "<br>" + chj.pregunta.ToString() + " - " +
                            chj.resp_seleccionada.ToString();
                }
            }
            catch(Exception) { return res; }
            return res;
        }

        /// <summary>
        /// Shows a tray balloon with the given title and text for tiempo milliseconds, where 0
        /// means 5000. A new tray icon is created for each call and disposed when its balloon
        /// closes.
        /// </summary>
        public void MostrarBallonNotification(string titulo, string cuerpo, int tiempo)
        {

            // The icon is taken from the running executable, so no separate icon file is needed.
            NotifyIcon notification = new NotifyIcon
            {
                Visible = true,
                Icon = Icon.ExtractAssociatedIcon(
                    Assembly.GetExecutingAssembly().Location),
                Text = "Notificaciones - SAT",
                BalloonTipTitle = titulo,
                BalloonTipText = cuerpo
            };
            if (tiempo == 0)
                tiempo = 5000;
            notification.ShowBalloonTip(tiempo, titulo, cuerpo,
                    ToolTipIcon.None);


            // The handler is attached after ShowBalloonTip; the balloon appears asynchronously, so
            // the close event is still caught.
            notification.BalloonTipClosed += (sender, e) =>
            {
                notification.Dispose();
            };

        }

        #region Panel de Control Manejo de Notificaciones
        /// <summary>
        /// Fetches subscription status, transaction details, server state and panel notifications
        /// in one GET. Unlike the other API methods, it does not touch Program.msgsplash.
        /// </summary>
        internal Obtener_Detalles_Suscripcion_API ObtenerNotificacionesPanel()
        {
            Obtener_Detalles_Suscripcion_API data = new Obtener_Detalles_Suscripcion_API();
            data.body = new Detalles_Suscripcion_Body();
            data.body.detalles_transacciones = new detalles_transacciones_body();
            data.body.estado_servidor = new estado_servidor_body();
            // These empty defaults are returned only when the request or parsing throws.
            data.body.notificaciones = new List<CuerpoNotificaciones>();

            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/suscripciones/estado?id_session=" + Program.id_session);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                var content = response.Content;
                // An empty response deserializes to null and replaces the defaults, so callers
                // must handle a null result.
                data = JsonConvert.DeserializeObject<Obtener_Detalles_Suscripcion_API>(content);
            }
            catch (Exception e)
            {
                // If deserialization had already succeeded, nothing here throws, so this path
                // always keeps the pre-built defaults.
                data.error = "Error Obteniendo Notificaciones de Panel: " + e.Message;
            }
            return data;
        }

        #endregion

        #region Manejo de Plantillas de Notificaciones
        /// <summary>
        /// Loads the stored template of the given type. On success the server's object is returned;
        /// on any failure the pre-built object with an empty body and a filled error is returned.
        /// </summary>
        internal Plantilla_Notificaciones_API ObtenerPlantillasNotificacion(int tipo_plantilla)
        {
            Plantilla_Notificaciones_API data = new Plantilla_Notificaciones_API();
            data.body = new Plantilla_Notificaciones_body();

            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/notificaciones/plantillas?id_session=" + Program.id_session + "&tipo_plantilla=" + tipo_plantilla.ToString());
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                var content = response.Content;
                // Turning a null result into an exception routes an empty reply into the same
                // catch path as transport errors.
                data = JsonConvert.DeserializeObject<Plantilla_Notificaciones_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                data.error = "Error obteniendo Plantillas Notificaciones: " + e.Message;
            }

            Program.msgsplash = "Listo...";
            return data;
        }


        /// <summary>
        /// Saves the template text and the mobile channel setting for the given template type with
        /// a POST, and returns the server's result or an object whose error describes the failure.
        /// </summary>
        internal Guardando_Plantilla_Notificaciones_API GuardarPlantillasNotificacion(int tipo_plantilla, string cuerpo, string via_notificacion_movil)
        {
            Guardando_Plantilla_Notificaciones_API data = new Guardando_Plantilla_Notificaciones_API();
            data.body = new Guardando_Plantilla_Notificaciones_body();
            // Only these two fields are filled; any other fields of the body are sent with their
            // default values.
            Plantilla_Notificaciones_body plantilla = new Plantilla_Notificaciones_body();
            plantilla.cuerpo = cuerpo;
            plantilla.via_notificacion_movil = via_notificacion_movil;

            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/notificaciones/plantillas?id_session=" + Program.id_session + "&tipo_plantilla=" + tipo_plantilla.ToString());
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(plantilla);
                IRestResponse response = client.Execute(request);
                var content = response.Content;
                // An empty reply becomes an exception, so the caller always receives a non-null
                // object.
                data = JsonConvert.DeserializeObject<Guardando_Plantilla_Notificaciones_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                data.error = "Error Guardando Plantillas Notificaciones: " + e.Message;
            }

            Program.msgsplash = "Listo...";
            return data;
        }
        #endregion
    }

    #region Objetos de Respuestas
    /// <summary>
    /// Response wrapper for saving a movement: error text on failure, the saved-movement data in
    /// body otherwise.
    /// </summary>
    class Guardar_Movimiento_API
    {
        public string error { get; set; }
        public Resp_movimiento_guardar body { get; set; }
    }




    #endregion
}
