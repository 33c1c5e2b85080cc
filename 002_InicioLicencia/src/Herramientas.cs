using Newtonsoft.Json;
using QRCoder;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Helpers shared by the screens and SP_* classes: loading overlay, permission check, input
    /// checks, report data sources, QR images, e-mail, WhatsApp, printers and the image API.
    /// The older helpers stand in MiLibreria/IListToDataTable.cs (the other part of this class).
    /// </summary>
    public partial class Herramientas
    {
        /// <summary>The text a user typed, escaped for a DataView.RowFilter LIKE pattern.</summary>
        public static string TextoFiltro(string texto) => texto.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");

        /// <summary>
        /// The phone without its country code where the code leads it, after an optional '+'.
        /// Example: code "54" and phone "+541154" give "1154"; a code inside the number stays.
        /// </summary>
        public static string QuitarCodigoPais(string telefono, string codigo)
        {
            int i = telefono.IndexOf(codigo, StringComparison.Ordinal);
            return i == 0 || (i == 1 && telefono[0] == '+') ? telefono.Remove(i, codigo.Length) : telefono;
        }

        #region Pantalla de carga
        /// <summary>
        /// Shows texto over owner (or in a small window of its own when owner is null) until
        /// Program.msgsplash reads "Listo...". The text follows Program.msgsplash while it shows.
        /// </summary>
        public static void MostrarLoading(string texto, Control owner = null)
        {
            Program.msgsplash = texto;
            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke(new Action(() => MostrarLoading(texto, owner)));
                return;
            }
            Label lbl = new Label { Text = texto, AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold), ForeColor = Color.White };
            Panel pnl = new Panel { Name = "pnl_loading", Size = new Size(300, 70), BackColor = Color.FromArgb(52, 0, 120) };
            pnl.Controls.Add(lbl);
            Form ventana = null;
            if (owner == null)
            {
                ventana = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = pnl.Size, TopMost = true, ShowInTaskbar = false };
                pnl.Dock = DockStyle.Fill;
                ventana.Controls.Add(pnl);
                ventana.Show();
            }
            else
            {
                pnl.Location = new Point(Math.Max(0, (owner.ClientSize.Width - pnl.Width) / 2), Math.Max(0, (owner.ClientSize.Height - pnl.Height) / 2));
                owner.Controls.Add(pnl);
                pnl.BringToFront();
            }
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (s, e) =>
            {
                if (Program.msgsplash != "Listo..." && !pnl.IsDisposed)
                {
                    lbl.Text = Program.msgsplash;
                    return;
                }
                tmr.Stop();
                tmr.Dispose();
                if (ventana != null) ventana.Close();
                else if (!pnl.IsDisposed) { pnl.Parent?.Controls.Remove(pnl); pnl.Dispose(); }
            };
            tmr.Start();
        }
        #endregion

        #region Permisos y validaciones
        /// <summary>
        /// Owner and administrator hold every permission; any other role holds only those listed
        /// in Program.Permisos (the "Personalizado" role's list from the login).
        /// </summary>
        public bool ValidarPermiso(string permiso)
        {
            if (Program.Cargo == "Propietario" || Program.Cargo == "Administrador")
                return true;
            if (Program.Permisos == null)
                return false;
            return Program.Permisos.Any(p => p.Trim() == permiso);
        }

        public bool esNumero(string texto)
        {
            return decimal.TryParse(texto, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out _);
        }

        public bool esNumeroEntero(string texto)
        {
            return long.TryParse(texto, out _);
        }

        public static List<string> EncontrarEnlaces(string texto)
        {
            List<string> enlaces = new List<string>();
            if (string.IsNullOrEmpty(texto))
                return enlaces;
            foreach (Match m in Regex.Matches(texto, @"\b(?:https?://|www\.)[^\s<>""']+", RegexOptions.IgnoreCase))
                enlaces.Add(m.Value.TrimEnd('.', ',', ';', ':', ')', '!', '?'));
            return enlaces;
        }

        public static bool ImpresoraOnline(string impresora)
        {
            if (string.IsNullOrEmpty(impresora))
                return false;
            try
            {
                foreach (string instalada in PrinterSettings.InstalledPrinters)
                    if (instalada == impresora)
                        return new PrinterSettings { PrinterName = impresora }.IsValid;
                // A label printer is one the DYMO add-in has online.
                return new Dymo.DymoAddInClass().IsPrinterOnline(impresora);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Flag, notification channels and document type for a dial code; an empty code takes the
        /// branch country (Program.Pais). Only Argentina (+54) offers SMS, Uruguay uses CI.
        /// </summary>
        public CodigoPaisNotificaciones CodigoPais(string codigo)
        {
            string[][] paises =
            {
                new[] { "AR", "+54" }, new[] { "BO", "+591" }, new[] { "BR", "+55" }, new[] { "CL", "+56" },
                new[] { "CO", "+57" }, new[] { "EC", "+593" }, new[] { "MX", "+52" }, new[] { "PE", "+51" },
                new[] { "PY", "+595" }, new[] { "UY", "+598" }, new[] { "VE", "+58" }
            };
            if (string.IsNullOrEmpty(codigo))
                codigo = paises.FirstOrDefault(p => p[0] == Program.Pais)?[1] ?? "+54";
            string pais = paises.FirstOrDefault(p => p[1] == codigo.Trim())?[0];
            CodigoPaisNotificaciones data = new CodigoPaisNotificaciones();
            data.codigo = codigo.Trim();
            data._chksmsvisible = data.codigo == "+54";
            data._chksms = data._chksmsvisible;
            data._chkwhat = !data._chksms;
            data._chksn = false;
            data.cmb_Tipo_Doc = data.codigo == "+598" ? "CI" : "DNI";
            if (pais != null)
                data.pb_pais = (Image)typeof(Properties.Resources).GetProperty(pais.ToLower(), BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            return data;
        }

        public static Color ConvertirEstadoColor(string estado)
        {
            switch (estado)
            {
                case "Recibido": return Color.RoyalBlue;
                case "Espera Ingreso": return Color.Goldenrod;
                case "Autorizacion":
                case "Autorizacion solicitada": return Color.DarkOrange;
                case "Aprobada":
                case "Reparado":
                case "Reparado Externo": return Color.ForestGreen;
                case "Rechazada":
                case "Sin Reparacion":
                case "Sin Reparacion Externo":
                case "Envio Externo Cancelado": return Color.Firebrick;
                case "Envio Externo":
                case "En Transito":
                case "Externo":
                case "Recibido Externo": return Color.MediumPurple;
                case "Entregado": return Color.DimGray;
                default: return Color.FromArgb(52, 0, 120);
            }
        }
        #endregion

        #region Controles
        public static void AgregarToolTip(ToolTip tooltip, Control control, string texto)
        {
            tooltip.SetToolTip(control, texto);
        }

        /// <summary>Puts the event text on the panel and on every control inside it.</summary>
        public static void AgregarToolTipEventos(Control panel, string texto, ToolTip tooltip)
        {
            tooltip.SetToolTip(panel, texto);
            foreach (Control c in panel.Controls)
                AgregarToolTipEventos(c, texto, tooltip);
        }

        /// <summary>Replaces the event list with a single message line.</summary>
        public static void MsgEventos(FlowLayoutPanel panel, string mensaje)
        {
            panel.Controls.Clear();
            // The panels hide this message (by its name pnl_msg_eventos) once their events are in.
            Panel pnl = new Panel { Name = "pnl_msg_eventos", Size = new Size(Math.Max(panel.Width - 10, 100), 40) };
            pnl.Controls.Add(new Label { Text = mensaje, Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 10F) });
            panel.Controls.Add(pnl);
        }

        /// <summary>Frames the control of that name and takes the frame off its siblings.</summary>
        public static void SeleccionarBorde(FlowLayoutPanel panel, string nombre)
        {
            foreach (Control c in panel.Controls)
                if (c is Panel p)
                    p.BorderStyle = p.Name == nombre ? BorderStyle.Fixed3D : BorderStyle.None;
        }

        public void BarraNotificacion(string texto, string titulo, ToolTipIcon icono)
        {
            NotifyIcon noti = new NotifyIcon { Icon = SystemIcons.Information, Visible = true, Text = "SAT" };
            noti.BalloonTipClosed += (s, e) => noti.Dispose();
            noti.ShowBalloonTip(5000, titulo, texto, icono);
        }
        #endregion

        #region Datos para reportes
        /// <summary>
        /// One column per public property of T (nullable types unwrapped, other classes kept as
        /// object) and one row per item.
        /// </summary>
        public static DataTable ToDataTable<T>(IList<T> lista)
        {
            return Tabla(typeof(T), lista);
        }

        /// <summary>
        /// A table for a report data source: one row for a single object, one row per item for a
        /// list, and no row for null.
        /// </summary>
        public static DataTable ObjectToData(object objeto)
        {
            if (objeto is IEnumerable lista && !(objeto is string))
            {
                Type tipo = objeto.GetType().IsArray ? objeto.GetType().GetElementType()
                    : objeto.GetType().GetInterfaces().Concat(new[] { objeto.GetType() })
                        .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                        .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
                return Tabla(tipo, lista);
            }
            return objeto == null ? new DataTable() : Tabla(objeto.GetType(), new[] { objeto });
        }

        private static DataTable Tabla(Type tipo, IEnumerable filas)
        {
            DataTable tabla = new DataTable(tipo.Name);
            PropertyInfo[] propiedades = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray();
            foreach (PropertyInfo p in propiedades)
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                bool simple = t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(byte[]);
                tabla.Columns.Add(p.Name, simple ? t : typeof(object));
            }
            if (filas == null)
                return tabla;
            foreach (object item in filas)
            {
                DataRow row = tabla.NewRow();
                if (item != null)
                    foreach (PropertyInfo p in propiedades)
                        row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                tabla.Rows.Add(row);
            }
            return tabla;
        }

        public DataTable ConvertDGVenDataTable(DataGridView dgv)
        {
            DataTable tabla = new DataTable();
            foreach (DataGridViewColumn col in dgv.Columns)
                tabla.Columns.Add(col.Name);
            foreach (DataGridViewRow fila in dgv.Rows)
            {
                if (fila.IsNewRow) continue;
                DataRow row = tabla.NewRow();
                foreach (DataGridViewColumn col in dgv.Columns)
                    row[col.Name] = fila.Cells[col.Index].Value?.ToString();
                tabla.Rows.Add(row);
            }
            return tabla;
        }
        #endregion

        #region Etiquetas
        /// <summary>
        /// Prints the reception label on the label printer through the DYMO add-in, filling the
        /// fields of the label file as MiLibreria's ImprimirEtiquetasRecepcion does, plus the device
        /// password when there is one; one copy on the add-in's current printer. The label type
        /// (Program.TipoEtiquetas) is passed on by the callers; the label file is the same for all.
        /// </summary>
        public static void ImprimirEtiquetasRecepcion(string impresora, DateTime fecha, string cliente, string serial, string equipo, string reparacion, string orden, string clave, int tipo)
        {
            Dymo.DymoAddIn dymo = new Dymo.DymoAddInClass();
            Dymo.DymoLabels etiqueta = new Dymo.DymoLabelsClass();
            if (!dymo.Open("Etiquetas/DYMO2889.label"))
                return;
            etiqueta.SetField("nEmpresa", Program.nomempresa);
            etiqueta.SetField("fRecep", fecha.ToString("dd/MM/yyyy HH:mm"));
            etiqueta.SetField("nCliente", cliente);
            etiqueta.SetField("nSerial", serial);
            etiqueta.SetField("cEquipo", equipo);
            etiqueta.SetField("rSol", reparacion);
            etiqueta.SetField("nOrden", orden);
            if (!string.IsNullOrEmpty(clave))
                etiqueta.SetField("cClave", clave);
            dymo.StartPrintJob();
            dymo.Print2(1, false, 2);
            dymo.EndPrintJob();
        }
        #endregion

        #region Imagenes y QR
        public Task<byte[]> GenerarQR(string texto)
        {
            return Task.Run(() =>
            {
                using (QRCodeGenerator generador = new QRCodeGenerator())
                using (QRCodeData datos = generador.CreateQrCode(texto ?? "", QRCodeGenerator.ECCLevel.Q))
                    return new PngByteQRCode(datos).GetGraphic(10);
            });
        }

        public async Task<Image> StringtoQRCode(string texto)
        {
            byte[] png = await GenerarQR(texto);
            using (MemoryStream ms = new MemoryStream(png))
                return new Bitmap(Image.FromStream(ms));
        }

        public static byte[] ConverterIMGtoByte(Image imagen)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imagen.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }
        #endregion

        #region Mensajes
        /// <summary>
        /// Fills email/&lt;plantilla&gt;.html with the client, device, order, title and body texts
        /// and the branch's contact data; {@aldera} becomes a link to url when there is one.
        /// </summary>
        public string CrearTemplate(string plantilla, string nomcliente, string modelo, string orden, string titulo, string cuerpo, string tipocomp, string url)
        {
            string body = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "email", plantilla + ".html"));
            body = body.Replace("{@idempresa}", Program.idempresa ?? "")
                .Replace("{@cliente}", nomcliente ?? "")
                .Replace("{@modelo}", modelo ?? "")
                .Replace("{@orden}", orden ?? "")
                .Replace("{@titulo}", titulo ?? "")
                .Replace("{@cuerpo}", cuerpo ?? "")
                .Replace("{@empresa}", Program.nomempresa ?? "")
                .Replace("{@mailempresa}", Program.mailempresa ?? "")
                .Replace("{@face}", Program.face ?? "")
                .Replace("{@insta}", Program.insta ?? "")
                .Replace("{@what}", (Program.whatsapp_publico ?? "").Replace("+", ""))
                .Replace("{@tel}", Program.telefono_publico ?? "")
                .Replace("{@tipocomp}", tipocomp ?? "")
                .Replace("{@aldera}", string.IsNullOrEmpty(url) ? "" : "<a title='Ver Orden' href='" + url + "'>Ver Orden</a>");
            return body;
        }

        /// <summary>
        /// Sends an HTML mail through the branch's SMTP account (Program.mail_*); adjunto, when
        /// given, is a file beside the program. False when the address is not valid or sending fails.
        /// </summary>
        public async Task<bool> EnviarEmailsAsync(string nombre, string email, string asunto, string remitente, string body, string adjunto)
        {
            if (string.IsNullOrEmpty(email) || !ValidarEmail(email))
                return false;
            try
            {
                using (MailMessage mensaje = new MailMessage(new MailAddress(Program.mail_usuario, remitente), new MailAddress(email, nombre)))
                using (SmtpClient smtp = new SmtpClient(Program.mail_host, int.Parse(Program.mail_port)))
                {
                    mensaje.Subject = asunto;
                    mensaje.Body = body;
                    mensaje.IsBodyHtml = true;
                    if (!string.IsNullOrEmpty(adjunto) && File.Exists(Path.Combine("Facturas", adjunto)))
                        mensaje.Attachments.Add(new Attachment(new MemoryStream(File.ReadAllBytes(Path.Combine("Facturas", adjunto))), adjunto));
                    smtp.EnableSsl = Program.mail_ssl;
                    smtp.Credentials = new NetworkCredential(Program.mail_usuario, Program.mail_clave);
                    await smtp.SendMailAsync(mensaje);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogError("Herramientas", "EnviarEmailsAsync", ex.Message);
                return false;
            }
        }

        /// <summary>Opens WhatsApp with the message ready for the given number.</summary>
        public static void EnviarWhatsapp(string telefono, string texto)
        {
            try
            {
                System.Diagnostics.Process.Start("https://wa.me/send/?phone=" + (telefono ?? "").Replace("+", "").Replace(" ", "") + "&text=" + Uri.EscapeDataString(texto ?? ""));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region API de imagenes
        private static T Ejecutar<T>(string url, Method metodo, object body)
        {
            var client = new RestClient(Program.APIURL + url);
            var request = new RestRequest(metodo);
            if (body != null)
                request.AddJsonBody(body);
            IRestResponse Respuesta = client.Execute(request);
            if (Respuesta.ErrorException != null)
                throw Respuesta.ErrorException;
            return JsonConvert.DeserializeObject<T>(Respuesta.Content);
        }

        public ListarImagenesAPI ListarImagenesAPI(string id_mov, string uuid, string nombre)
        {
            ListarImagenesAPI resp = new ListarImagenesAPI();
            resp.body = new List<ListarImagenes>();
            try
            {
                resp = Ejecutar<ListarImagenesAPI>("api/SATPLUS/imagenes?id_session=" + Program.id_session + "&id_mov=" + id_mov + "&uuid=" + uuid + "&nombre=" + nombre, Method.GET, null) ?? throw new Exception("Respuesta vacia del servidor");
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Imagenes: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Asks the server for an upload slot; on failure the returned slot has no url_asignado
        /// and message holds the error.
        /// </summary>
        public SolicitarSubida SolicitarSubidaDeImagenes(string nombre, string id_mov, string existe_archivo)
        {
            SolicitarSubida slot = new SolicitarSubida();
            try
            {
                BodySolicitarSubidaAPI body = new BodySolicitarSubidaAPI { nombre = nombre, mov_id = id_mov, publico = "false" };
                SolicitarSubidaAPI resp = Ejecutar<SolicitarSubidaAPI>("api/SATPLUS/imagenes/solicitar?id_session=" + Program.id_session + "&existe_archivo=" + existe_archivo, Method.POST, body);
                if (!string.IsNullOrEmpty(resp.error))
                    slot.message = resp.error;
                else
                    slot = resp.body;
            }
            catch (Exception ex)
            {
                slot.message = "Error Solicitando Subida de Imagenes: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return slot;
        }

        public void ActualizarSubidaDeImagenes(string id_mov, string descripcion, string url)
        {
            try
            {
                Ejecutar<SolicitarSubidaAPI>("api/SATPLUS/imagenes?id_session=" + Program.id_session, Method.PUT, new BodyEditarSubidaAPI { id_mov = id_mov, descripcion = descripcion, url = url });
            }
            catch (Exception ex)
            {
                LogError("Herramientas", "ActualizarSubidaDeImagenes", ex.Message);
            }
            Program.msgsplash = "Listo...";
        }

        /// <summary>Moves the images uploaded under the reception's pre-id to the new movement.</summary>
        public bool EditarSubidadeImagenesenRecepcion(string pre_id_mov, string id_mov, string descripcion)
        {
            try
            {
                EditarImagenesRecepcionAPI resp = Ejecutar<EditarImagenesRecepcionAPI>("api/SATPLUS/imagenes/recepcion?id_session=" + Program.id_session + "&pre_id_mov=" + pre_id_mov, Method.PUT, new BodyEditarSubidaAPI { id_mov = id_mov, descripcion = descripcion });
                return resp != null && string.IsNullOrEmpty(resp.error);
            }
            catch (Exception ex)
            {
                LogError("Herramientas", "EditarSubidadeImagenesenRecepcion", ex.Message);
                return false;
            }
        }

        public EditarImagenPublica EditarImagenPublica(string uuid, string publico)
        {
            EditarImagenPublica res = new EditarImagenPublica();
            try
            {
                EditarImagenPublicaAPI resp = Ejecutar<EditarImagenPublicaAPI>("api/SATPLUS/imagenes/publico?id_session=" + Program.id_session + "&uuid=" + uuid + "&publico=" + publico, Method.PUT, null);
                if (!string.IsNullOrEmpty(resp.error))
                    res.message = resp.error;
                else
                    res = resp.body;
            }
            catch (Exception ex)
            {
                res.message = "Error Editando Imagen: " + ex.Message;
            }
            return res;
        }

        /// <summary>Deletes one image by url, or every image of a reception by its pre-id.</summary>
        public bool EliminarImagenSubida(string url, string pre_id_mov)
        {
            try
            {
                EliminarImagenAPI resp = Ejecutar<EliminarImagenAPI>("api/SATPLUS/imagenes?id_session=" + Program.id_session + "&url=" + Uri.EscapeDataString(url ?? "") + "&pre_id_mov=" + pre_id_mov, Method.DELETE, null);
                Program.msgsplash = "Listo...";
                return resp != null && string.IsNullOrEmpty(resp.error);
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                LogError("Herramientas", "EliminarImagenSubida", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uploads the file by FTP, with the slot's user and password, under the uuid the server
        /// assigned, to the FTP server of the setting LogosFTP (the one the branch logos go to).
        /// </summary>
        public bool subirftp(string archivo, string nombre, string user, string pass)
        {
            try
            {
                using (WebClient ftp = new WebClient())
                {
                    ftp.Credentials = new NetworkCredential(user, pass);
                    ftp.UploadFile(SP_Sucursales.LogosFTP + nombre + Path.GetExtension(archivo), WebRequestMethods.Ftp.UploadFile, archivo);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogError("Herramientas", "subirftp", ex.Message);
                return false;
            }
        }

        public ReiniciarPassword ValidarCodePassword(string code)
        {
            ReiniciarPassword res = new ReiniciarPassword();
            try
            {
                ReiniciarPasswordAPI resp = Ejecutar<ReiniciarPasswordAPI>("api/SATPLUS/login/lost_password/validar?code=" + code, Method.GET, null);
                if (!string.IsNullOrEmpty(resp.error))
                    res.message = resp.error;
                else
                    res = resp.body;
            }
            catch (Exception ex)
            {
                res.message = "Error Validando Codigo: " + ex.Message;
            }
            return res;
        }
        #endregion
    }
}
