/*
 * Shows one movement of an order while it is in transit to an external workshop. The constructor
 * stores the movement, the order and the owning Ordenes_detalles form, then titles the details
 * group. On Load, CargarData fills the read-only boxes and starts CargarEventos, which fetches the
 * movement's events on a worker thread through ObtenerEventos_API and adds one panel per event to
 * the right-hand flow panel. The cancel button opens Externo_Cancelar_Envio only while the order
 * is still in transit, and asks the owning form to reload the order when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoEnTransito : UserControl
    {

        Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        SP_Checklist sp_checklist = new SP_Checklist();
        Herramientas herra = new Herramientas();

        SP_Ordenes sp_ordenes = new SP_Ordenes();


        /// <summary>
        /// Owning form, used to open the cancel dialog and to reload the order. Event handler
        /// parameters named sender hide this field, which is why button1_Click_1 names its
        /// parameter sender_.
        /// </summary>
        private Ordenes_detalles sender;

        public PanelMovimientoEnTransito(Ordenes_Detalles_Movimiento_Typo data_mov_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles form_)
        {
            DoubleBuffered = true;
            data_orden = data_orden_;
            data_movimiento = data_mov_;
            sender = form_;
            InitializeComponent();
            // Must run after InitializeComponent, which creates gb_detalles and sets its default
            // text. The date uses format "d" (short date) and "T" (long time), both taken from the
            // movement's time converted to local time.
            gb_detalles.Text = "Detalles del movimiento: "+ data_mov_.estado + " - Fecha: " + data_mov_.fecha.ToLocalTime().ToString("d") + " a las: " + data_mov_.fecha.ToLocalTime().ToString("T");
        }

        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        private void CargarData()
        {
            txt_reparacion_solicitada.Text = data_movimiento.descripcion;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;

            txt_localizador.Text = data_movimiento.localizador;

            // With no external workshop, the four workshop boxes keep their designer text
            // "Cargando...".
            if (data_movimiento.taller_externo != null)
            {
                txt_taller_asignado.Text = data_movimiento.taller_externo.nombre;
                txt_taller_direccion.Text = data_movimiento.taller_externo.direccion;
                txt_taller_email.Text = data_movimiento.taller_externo.email;
                txt_taller_telefono.Text = data_movimiento.taller_externo.telefono;
            }
            
            // The two checks are complementary, so exactly one of them runs. A null or empty
            // condicion shows "Normal", and any non-empty value, whatever its content, shows
            // "Garantia".
            if(string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Normal";
            }
            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Garantia";
            }

            CargarEventos(data_movimiento.id);
        }
        /// <summary>
        /// Shows a loading message first, then awaits the fetch. The continuation resumes on the UI
        /// thread, so the controls below can be touched directly.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
            Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
            Movimientos_Eventos_API resultado = await ObtenerEventos_API(id_movimiento);
            // On an error the method stops here, so event panels from an earlier load are not
            // removed.
            if (!string.IsNullOrEmpty(resultado.error))
            {
                MessageBox.Show(resultado.error, "SAT - Error en eventos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }

            // The message panel named pnl_msg_eventos is hidden, not removed, so it can be shown
            // again later. Every other Panel child, meaning previous event items, is disposed. The
            // "Eventos" title is a TextBox, so it is kept.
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
            flpnl_eventos.AutoScrollMinSize = new System.Drawing.Size(flpnl_eventos.Size.Width, flpnl_eventos.Size.Height);
            resultado.body.ForEach(x => {
                insertar_item_evento(flpnl_eventos, x);
            });

            // Each event is budgeted 65 pixels of scroll height. For example, 12 events give a
            // minimum height of 780, with a width 20 less than the flow panel's.
            flpnl_eventos.AutoScrollMinSize = new System.Drawing.Size(flpnl_eventos.Size.Width - 20, 65 * resultado.body.Count);

            // When the content is taller than the visible area (e.g. 780 > 661), every child, the
            // title included, is narrowed by 20 pixels to leave room for the vertical scrollbar.
            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control item in flpnl_eventos.Controls)
                {
                    item.Size = new Size(item.Size.Width - 20, item.Size.Height);
                }
            }

            // An empty list still clears old items above, then shows "No hay eventos".
            if (resultado.body.Count == 0)
            {
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
            }
        }

        /// <summary>
        /// Builds a 216x58 item named after the event id, containing the event title, its local
        /// date and time, and an icon. Child names repeat in every item, so look children up within
        /// their own item panel. The event's description becomes the item's tooltip through the
        /// shared toolTip1.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel pnl_data = new Panel();
            pnl_data.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            pnl_data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_data.Location = new System.Drawing.Point(3, 36);
            pnl_data.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            pnl_data.Name = "pnl_item_evento_" + data_evento.id;
            pnl_data.Size = new System.Drawing.Size(216, 58);
            pnl_data.TabIndex = 249;

            TextBox txt_nombre_colaborador = new TextBox();
            txt_nombre_colaborador.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            txt_nombre_colaborador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_nombre_colaborador.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_nombre_colaborador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            txt_nombre_colaborador.ForeColor = System.Drawing.Color.White;
            txt_nombre_colaborador.Location = new System.Drawing.Point(42, 11);
            txt_nombre_colaborador.Multiline = true;
            txt_nombre_colaborador.Name = "txt_evento_titulo";
            txt_nombre_colaborador.ReadOnly = true;
            txt_nombre_colaborador.Size = new System.Drawing.Size(137, 14);
            txt_nombre_colaborador.TabIndex = 251;
            txt_nombre_colaborador.Text = data_evento.titulo;
            pnl_data.Controls.Add(txt_nombre_colaborador);

            TextBox txt_correo_cliente = new TextBox();
            txt_correo_cliente.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            txt_correo_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_correo_cliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_correo_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txt_correo_cliente.ForeColor = System.Drawing.Color.White;
            txt_correo_cliente.Location = new System.Drawing.Point(43, 32);
            txt_correo_cliente.Multiline = true;
            txt_correo_cliente.Name = "txt_evento_fecha";
            txt_correo_cliente.ReadOnly = true;
            txt_correo_cliente.Size = new System.Drawing.Size(190, 12);
            txt_correo_cliente.TabIndex = 250;
            txt_correo_cliente.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T"); ;
            pnl_data.Controls.Add(txt_correo_cliente);

            System.Windows.Forms.PictureBox pb_user = new System.Windows.Forms.PictureBox();
            // The image loads asynchronously only when a URL is given; otherwise the PictureBox
            // stays empty.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_user.LoadAsync(data_evento.image_url);
            pb_user.Location = new System.Drawing.Point(6, 14);
            pb_user.Name = "pb_evento";
            pb_user.Size = new System.Drawing.Size(29, 29);
            pb_user.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pb_user.TabIndex = 1;
            pb_user.TabStop = false;
            pnl_data.Controls.Add(pb_user);


            flpnl_receptor.Controls.Add(pnl_data);
            Herramientas.AgregarToolTipEventos(pnl_data, data_evento.descripcion, toolTip1);
        }
        /// <summary>
        /// Runs the blocking data call on the thread pool so the UI stays responsive. The result is
        /// passed back unchanged.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            return Task.Run(() =>
            {
                Movimientos_Eventos_API resultado = sp_ordenes.ObtenerEventos(id_movimiento);
                return resultado;

            });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keeps the message panel 45 pixels shorter than the flow panel, presumably to leave room
        /// for the title above it.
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

        private async void button1_Click_1(object sender_, EventArgs e)
        {
            // Last picks the final movement in movimientos_min whose id_externo is above zero, and
            // compares its state in lower case. Enumerable.Last throws InvalidOperationException
            // if no movement matches.
            if (data_orden.movimientos_min.Last(x => x.id_externo > 0).estado.ToLower() != "en transito")
            {
                MessageBox.Show("Solo se puede cancelar un envio de una orden a externo si el estado actual de esa orden es (En Transito)", "SAT - Cancelar envio", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Externo_Cancelar_Envio k = new Externo_Cancelar_Envio(sender, data_movimiento, data_orden);
            // Only an OK result reloads the order. Passing true is part of the form's own
            // CargarOrden contract.
            if(k.ShowDialog() == DialogResult.OK)
            {
                await sender.CargarOrden(data_orden.id, true);
            }
        }

        private void txt_reparacion_solicitada_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The cast relies on this handler being wired only to txt_reparacion_solicitada.
                // When links are found, they are listed in a modal window on every hover.
                List<string> items = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (items.Count > 0)
                {
                    utilidades.Ver_Links form = new utilidades.Ver_Links(items);
                    form.ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
