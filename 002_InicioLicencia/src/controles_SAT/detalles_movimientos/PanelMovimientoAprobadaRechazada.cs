/*
 * Fills a read-only detail view for one approved or rejected movement from a movement record and
 * its order, and loads that movement's event list. The constructor stores both records and the
 * owning Ordenes_detalles before InitializeComponent. The Load event then runs CargarData, which
 * fills every box and label and ends by starting CargarEventos. CargarEventos fetches events on a
 * worker thread and rebuilds the right-hand flow panel. Hovering over a text box opens a modal
 * list of any links found in its text.
 */
using Inicio_Licencia.controles_SAT.utilidades;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoAprobadaRechazada : UserControl
    {
        /// <summary>
        /// The default instances are placeholders: the constructor replaces both records before
        /// Load can read them.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// The owning details view, which opens other movements. Event handlers below have a
        /// parameter also named sender that hides this field inside them.
        /// </summary>
        private Ordenes_detalles sender;

        /// <summary>
        /// DoubleBuffered is set before InitializeComponent, which sets it again. The header uses
        /// fecha converted to local time, as a short date ("d") and a long time ("T") in the
        /// current culture.
        /// </summary>
        public PanelMovimientoAprobadaRechazada(Ordenes_Detalles_Movimiento_Typo data_mov_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_)
        {
            DoubleBuffered = true;
            data_movimiento = data_mov_;
            data_orden = data_orden_;
            sender = sender_;
            InitializeComponent();
            gb_detalles.Text = "Detalles del movimiento: " + data_mov_.estado + " - Fecha: " + data_mov_.fecha.ToLocalTime().ToString("d") + " a las: " + data_mov_.fecha.ToLocalTime().ToString("T");
        }

        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        /// <summary>
        /// Expects ejecutor and descripcion_2 to be non-null, since both are dereferenced directly.
        /// </summary>
        private void CargarData()
        {
            txt_autorizacion_solicitada.Text = data_movimiento.descripcion;
            txt_comentario_autorizacion.Text = data_movimiento.descripcion_2;
            txt_notas_internas.Text = data_movimiento.nota_interna;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
            txt_resultado_autorizacion.Text = data_movimiento.estado;
            lbl_procesado.Text = data_movimiento.estado + " vía SAT";
            lbl_procesado.Location = new Point(6, 41);
            // If this marker text appears anywhere in descripcion_2, the channel label changes
            // from SAT to Aldera. The position is the same in both branches.
            if (data_movimiento.descripcion_2.Contains("(Cliente autorizo via AldeRa):"))
            {
                lbl_procesado.Text = data_movimiento.estado + " vía Aldera";
                lbl_procesado.Location = new Point(6, 41);
            }
            // The "\n\r" pair breaks the label onto a second line. "C" formats the price as
            // currency in the current culture.
            lbl_precio_entrada.Text = "Precio ingresado en recepción:\n\r" + data_orden.precio_entrada.ToString("C");
            lbl_dias_reparacion.Text = "Días de reparación estimados:\n\r" + data_movimiento.dias_autorizacion.ToString() + " días";

            // Only an exact count of 1 takes the singular, so 1 gives "1 día" while 0 or 3 give "0
            // días" or "3 días".
            if (data_movimiento.dias_autorizacion == 1)
            {
                lbl_dias_reparacion.Text = "Días de reparación estimados:\n\r" + data_movimiento.dias_autorizacion.ToString() + " día";
            }

            // Runs only when a previous authorization id is positive. The text box loses 48 px of
            // height so the 41 px button placed at y=143 fits under it inside the 193 px group
            // box.
            if (data_movimiento.id_autorizacion_anterior > 0)
            {
                txt_autorizacion_solicitada.Size = new Size(txt_autorizacion_solicitada.Size.Width,
                txt_autorizacion_solicitada.Size.Height - 48);

                Button btn_ver_aut = new Button
                {
                    Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right)),
                    BackColor = Color.Teal,
                    Cursor = Cursors.Hand,
                    FlatAppearance = { BorderColor = Color.Teal, BorderSize = 0, MouseDownBackColor = Color.White, MouseOverBackColor = Color.Black },
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
                    ForeColor = Color.White,
                    Location = new Point(8, 143),
                    Name = "btn_ver_autorizacion",
                    Size = new Size(168, 41),
                    TabIndex = 255,
                    Text = "Ver autorización solicitada",
                    UseVisualStyleBackColor = false
                };
                // The lambda's own sender and e are passed through unchanged. The handler then
                // reaches the owning view through the field, opening the previous authorization
                // with an external id of 0.
                btn_ver_aut.Click += (sender, e) => btn_movimiento_ver_Click(sender, e, data_movimiento.id_autorizacion_anterior, 0);
                gb_reparacion.Controls.Add(btn_ver_aut);
            }
            CargarEventos(data_movimiento.id);
        }

        /// <summary>
        /// Hands the ids to the owning details view, which does the actual opening.
        /// </summary>
        private void btn_movimiento_ver_Click(object sender_, EventArgs e, long id_movimiento, long id_externo)
        {
            sender.AbrirMovimiento(id_movimiento, id_externo);
        }

        #region Eventos
        /// <summary>
        /// Shows a loading message first. The await lets the fetch run off the UI thread, and
        /// execution resumes on the UI thread. On a non-empty error it shows a dialog, replaces the
        /// message text, and leaves the list unchanged.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
            Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
            Movimientos_Eventos_API data = await ObtenerEventos_API(id_movimiento);
            if (!String.IsNullOrEmpty(data.error))
            {
                MessageBox.Show(data.error, "SAT - Error en eventos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }

            // Hides the message panel and disposes every other Panel, which removes the event
            // items from an earlier load. The title text box is not a Panel and stays.
            foreach (Control item in flpnl_eventos.Controls)
            {
                if (item.Name == "pnl_msg_eventos")
                {
                    item.Visible = false;
                }
                if (item is Panel && item.Name != "pnl_msg_eventos")
                {
                    item.Dispose();
                }
            }

            // Reserves 65 px per event while narrowing the scroll width by 20 px. For example, 12
            // events need 780 px, which exceeds the designer height of 661.
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width, flpnl_eventos.Size.Height);
            data.body.ForEach(x =>
            {
                insertar_item_evento(flpnl_eventos, x);
            });
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width - 20, 65 * data.body.Count);
            // When the list overflows, every child, including the title and message panel, is
            // narrowed by 20 px to leave room for the vertical scrollbar.
            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control item in flpnl_eventos.Controls)
                {
                    item.Size = new Size(item.Size.Width - 20, item.Size.Height);
                }
            }
            // An empty body brings the message panel back with this text, so the column is not
            // left blank.
            if (data.body.Count == 0)
            {
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
            }
        }

        /// <summary>
        /// Builds one 216x58 card with a bold title, a local-time date line and a 29x29 icon. The
        /// card name ends in the event id, and the description becomes the card's tooltip through
        /// the shared toolTip1.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel pnl_item_evento = new Panel
            {
                BackColor = Color.FromArgb(18, 18, 18),
                BorderStyle = BorderStyle.FixedSingle,
                Location = new Point(3, 36),
                Margin = new Padding(3, 3, 3, 1),
                Name = "pnl_item_evento_" + data_evento.id,
                Size = new Size(216, 58),
                TabIndex = 249
            };
            TextBox txt_evento_titulo = new TextBox
            {
                Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)),
                BackColor = Color.FromArgb(18, 18, 18),
                BorderStyle = BorderStyle.None,
                Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold),
                ForeColor = Color.White,
                Location = new Point(42, 11),
                Multiline = true,
                Name = "txt_evento_titulo",
                ReadOnly = true,
                Size = new Size(137, 14),
                TabIndex = 251,
                Text = data_evento.titulo,
            };
            pnl_item_evento.Controls.Add(txt_evento_titulo);
            TextBox txt_evento_fecha = new TextBox
            {
                Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)),
                BackColor = Color.FromArgb(18, 18, 18),
                BorderStyle = BorderStyle.None,
                Font = new Font("Microsoft Sans Serif", 8F),
                ForeColor = Color.White,
                Location = new Point(43, 32),
                Multiline = true,
                Name = "txt_evento_fecha",
                ReadOnly = true,
                Size = new Size(190, 12),
                TabIndex = 250,
                Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T")
            };
            pnl_item_evento.Controls.Add(txt_evento_fecha);
            PictureBox pb_evento = new PictureBox
            {
                Location = new Point(6, 14),
                Name = "pb_evento",
                Size = new System.Drawing.Size(29, 29),
                SizeMode = PictureBoxSizeMode.Zoom,
                TabIndex = 1,
                TabStop = false
            };
            // The image downloads in the background, and only when a URL is present. Otherwise the
            // icon stays empty.
            if (!String.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pnl_item_evento.Controls.Add(pb_evento);
            flpnl_receptor.Controls.Add(pnl_item_evento);
            Herramientas.AgregarToolTipEventos(pnl_item_evento, data_evento.descripcion, toolTip1);
        }

        /// <summary>
        /// Wraps the synchronous sp_ordenes.ObtenerEventos call in Task.Run so the UI stays
        /// responsive while the data loads.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            return Task.Run(() =>
            {
                Movimientos_Eventos_API data = sp_ordenes.ObtenerEventos(id_movimiento);
                return data;
            });
        }
        #endregion

        /// <summary>
        /// Wired to the container's Resize event but does nothing.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the message panel 45 px shorter than the flow panel, leaving room for the title.
        /// At 661 px it becomes 616 px high.
        /// </summary>
        private void flpnl_eventos_Resize(object sender, EventArgs e)
        {
            foreach (Control item in flpnl_eventos.Controls)
            {
                if (item.Name == "pnl_msg_eventos")
                {
                    item.Size = new Size(item.Size.Width, flpnl_eventos.Size.Height - 45);
                }
            }
        }

        /// <summary>
        /// Extracts links from the hovered box's text. If any are found, they appear in a modal
        /// Ver_Links dialog. Any exception is swallowed, so hovering never surfaces an error.
        /// </summary>
        private void txt_autorizacion_solicitada_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<String> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    Ver_Links vl = new Ver_Links(enlaces);
                    vl.ShowDialog();
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same link lookup and modal dialog as the requested-authorization box, here for the
        /// authorization comment.
        /// </summary>
        private void txt_comentario_autorizacion_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<String> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    Ver_Links vl = new Ver_Links(enlaces);
                    vl.ShowDialog();
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same link lookup and modal dialog, here for the internal notes.
        /// </summary>
        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<String> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    Ver_Links vl = new Ver_Links(enlaces);
                    vl.ShowDialog();
                    return;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
