/*
 * Shows one order movement that is waiting to be taken into the repair circuit, built from a
 * movement, its order and the owning Ordenes_detalles view passed to the constructor. Load calls
 * CargarData, which fills the read-only boxes and then starts the events and images loads; these
 * run their service calls on worker threads and come back to the UI thread through await or
 * Invoke. The user can open the stored checklist, load parts through Preventa, pick an agreed date
 * through SeleccioneTurno, and confirm the entry. Confirming sends the comment, date and order id
 * through sp_ordenes and asks the owner to reload the order. The date picker and the confirm step
 * share state through data_orden.fecha_pactada and through the exact text of btn_fecha_pactada.
 */
using Humanizer;
using Inicio_Licencia.controles_SAT.utilidades;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Media;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Image = System.Drawing.Image;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;
using Timer = System.Threading.Timer;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoEsperaIngreso : UserControl
    {
        /// <summary>
        /// Owning detail view. Its billing text boxes feed the confirmation message, and it is
        /// asked to reload billing or the whole order after an action. Some handlers check it for
        /// null before use.
        /// </summary>
        Ordenes_detalles sender;

        //Estructuras
        Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        /// <summary>
        /// Order passed to the constructor. btn_fecha_pactada_Click overwrites its fecha_pactada,
        /// and GuardarRepuestoIngresado sends that value along with its id.
        /// </summary>
        Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        /// <summary>
        /// AbrirChecklist reads this to pre-select answers when the same index holds the same
        /// question. While it is empty, every row shows the stored answer.
        /// </summary>
        List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        SP_Checklist sp_checklist = new SP_Checklist();
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// Fields are assigned before InitializeComponent, but the group title can only be set
        /// afterwards, because gb_detalles does not exist before that call. The title shows the
        /// movement's date in local time, formatted as a short date ("d") and a long time ("T") in
        /// the current culture.
        /// </summary>
        public PanelMovimientoEsperaIngreso(Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_)
        {
            DoubleBuffered = true;
            sender = sender_;
            this.data_movimiento = data_movimiento_;
            this.data_orden = data_orden_;
            InitializeComponent();
            gb_detalles.Text = "Detalles del movimiento: " + data_movimiento_.estado + " - Fecha: " + data_movimiento_.fecha.ToLocalTime().ToString("d") + " a las: " + data_movimiento_.fecha.ToLocalTime().ToString("T");
        }
        private void btn_checklist_Click(object sender, EventArgs e)
        {
            // An id of 0 means the movement has no checklist, so the handler leaves before any
            // styling, loading or thread work.
            if (data_movimiento.id_checklist == 0) { return; }
            AbrirChecklist(data_movimiento.id_checklist, "SAT - Ver CheckList de " + data_movimiento.estado);
            return;
        }

        /// <summary>
        /// Styles the button, shows the loading indicator, fetches the filled checklist on the
        /// thread pool, and then builds and shows the CheckList dialog inside Invoke. Because
        /// ShowDialog runs inside Invoke, the worker stays blocked until the dialog closes.
        /// </summary>
        private Task AbrirChecklist(long id_checklist, string nombre)
        {
            btn_checklist.BackColor = Color.Red;
            btn_checklist.FlatStyle = FlatStyle.Flat;
            btn_checklist.FlatAppearance.BorderColor = Color.Red;
            btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkRed;
            btn_checklist.FlatAppearance.BorderSize = 1;
            btn_checklist.Text = "Sin checklist";
            // The red "Sin checklist" look is the default and is replaced by the teal look for any
            // positive id. Since the click handler already returned for 0, calls from that path
            // end up teal.
            if (data_movimiento.id_checklist > 0)
            {
                btn_checklist.BackColor = Color.Teal;
                btn_checklist.FlatStyle = FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = Color.White;
                btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkCyan;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Ver checklist";
            }
            Herramientas.MostrarLoading("Cargando checklist", null);
            return Task.Run(() =>
            {

                var data = sp_checklist.ObtenerChecklistRelleno(id_checklist);
                // MessageBox and the dialog must be created on the UI thread, so everything after
                // the fetch is marshalled here.
                Invoke(new Action(() =>
                {
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // A successful reply with no questions shows a warning and no dialog.
                    if (data.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    CheckList chk = new CheckList
                    {
                        Text = nombre,
                    };
                    //resetear items
                    int i = 0;
                    // The dialog height starts at 110 and grows by 25 for each question. For
                    // example, 4 questions give 110 + 4 × 25 = 210.
                    chk.Height = 110;
                    foreach (var item in data.body.data)
                    {
                        // Rows are added in order, so the counter i always matches the new row.
                        // Column 2 is then replaced by a combo holding only the stored answer.
                        chk.dgvchk.Rows.Add(0, item.pregunta);
                        DataGridViewComboBoxCell combo2 = new DataGridViewComboBoxCell();
                        combo2.Items.Add(item.respuesta_seleccionada);
                        chk.dgvchk.Rows[i].Cells[2] = combo2;

                        // A pre-selected answer is used only when the list has an entry at this
                        // index and its question text matches exactly.
                        if (nuevo_checklist.Count > i && nuevo_checklist[i].pregunta == item.pregunta)
                        {
                            chk.dgvchk.Rows[i].Cells[2].Value = nuevo_checklist[i].resp_seleccionada;
                        }
                        // Falls back to the stored answer when no pre-selection applied. Marking
                        // the combo read-only then keeps the answer view-only.
                        if (chk.dgvchk.Rows[i].Cells[2].Value == null)
                        {
                            chk.dgvchk.Rows[i].Cells[2].Value = item.respuesta_seleccionada;

                        }
                        chk.Height += 25;
                        i++;

                        combo2.ReadOnly = true;
                    }

                    chk.ShowDialog();


                }));
            });
        }
        /// <summary>
        /// Load handler; all data filling waits until the control is loaded.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }
        private void CargarData()
        {
            // Copies the movement's text fields straight into the read-only boxes, replacing the
            // designer's "Cargando..." text.
            txt_faltante.Text = data_movimiento.descripcion;
            txt_notas_internas.Text = data_movimiento.nota_interna;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;

            // An empty or null condicion shows "Normal", and any non-empty value shows "Garantia".
            // The two checks are mutually exclusive.
            if (String.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Normal";
            }
            if (!String.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Garantia";
            }

            // A descripcion_2 of "no" marks the movement as already executed. Every control in the
            // parts group except lbl_procesado is hidden and disposed, and that label reports the
            // state.
            if (data_movimiento.descripcion_2 == "no")
            {
                foreach (Control item in gb_asignar_repuesto.Controls)
                {
                    if (item.Name != "lbl_procesado")
                    {
                        item.Visible = false;
                        item.Dispose();
                    }
                }
                btn_confirmar_ingreso.Dispose();
                btn_preventa.Dispose();
                lbl_procesado.Text = "Movimiento ejecutado";
            }
            // For any other value, the comment box is made visible, since the designer starts it
            // hidden.
            if (data_movimiento.descripcion_2 != "no")
            {
                txt_comentario_ingreso.Visible = true;
            }

            // Gives the checklist button its red "Sin CheckList" look before the user clicks, when
            // the movement has no checklist.
            if (data_movimiento.id_checklist == 0)
            {
                btn_checklist.BackColor = Color.Red;
                btn_checklist.FlatStyle = FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = Color.Red;
                btn_checklist.FlatAppearance.MouseOverBackColor = Color.IndianRed;
                btn_checklist.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Sin CheckList";
            }


            // Both loads are started without being awaited, so Load returns at once and each load
            // fills its own panel when done.
            CargarEventos(data_movimiento.id);
            CargarImagenesMinimal(flpnl_imagenes, data_movimiento.id_imagenes, new Size(136, 150));
        }
        /// <summary>
        /// Shows a placeholder message, awaits the off-thread fetch, and then resumes on the UI
        /// thread. This is why the panel's controls can be changed directly afterwards.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
            Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
            var REST_data = await ObtenerEventos_API(id_movimiento);
            if (!string.IsNullOrEmpty(REST_data.error))
            {
                MessageBox.Show(REST_data.error, "SAT - Error en eventos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }
            //Limpiar controles que no sean el panel msg
            foreach (Control x in flpnl_eventos.Controls)
            {
                // The message panel is kept and only hidden so it can be reused. Other panels,
                // which are event items from an earlier load, are disposed.
                if (x.Name == "pnl_msg_eventos") { x.Visible = false; }
                if (x is Panel && x.Name != "pnl_msg_eventos")
                {
                    x.Dispose();
                }
            }
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width, flpnl_eventos.Size.Height);
            REST_data.body.ForEach(x => {
                insertar_item_evento(flpnl_eventos, x);
            });
            //23/11/22 - fix cuadro gris no asigna scroll automático
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width - 20, 65 * REST_data.body.Count);
            // About 65 px is allowed per event. For example, 12 events need 780 px, which is more
            // than 661, so every control is narrowed by 20 px to make room for the vertical
            // scrollbar.
            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control x in flpnl_eventos.Controls)
                {
                    x.Size = new Size(x.Size.Width - 20, x.Size.Height);
                }
            }

            // An empty list brings back the message panel with "No hay eventos".
            if (REST_data.body.Count == 0)
            {
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
            }
        }
        //Esta función permite insertar items de eventos en el panel eventos
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            //panel contenedor de evento
            Panel pnl_item = new Panel();
            // Builds one 216×58 dark card per event: bold title, local date line and a 29×29 icon.
            pnl_item.BackColor = Color.FromArgb(18, 18, 18);
            pnl_item.BorderStyle = BorderStyle.FixedSingle;
            pnl_item.Location = new Point(3, 36);
            pnl_item.Margin = new Padding(3, 3, 3, 1);
            // The event id in the name keeps each card's name distinct. CargarEventos still
            // removes cards by type (Panel), not by name.
            pnl_item.Name = "pnl_item_evento_" + data_evento.id.ToString();
            pnl_item.Size = new Size(216, 58);
            pnl_item.TabIndex = 249;

            //titulo
            TextBox txt_evento_titulo = new TextBox();
            txt_evento_titulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_evento_titulo.BackColor = Color.FromArgb(18, 18, 18);
            txt_evento_titulo.BorderStyle = BorderStyle.None;
            txt_evento_titulo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            txt_evento_titulo.ForeColor = Color.White;
            txt_evento_titulo.Location = new Point(42, 11);
            txt_evento_titulo.Multiline = true;
            txt_evento_titulo.Name = "txt_evento_titulo";
            txt_evento_titulo.ReadOnly = true;
            txt_evento_titulo.Size = new Size(137, 14);
            txt_evento_titulo.TabIndex = 251;
            txt_evento_titulo.Text = data_evento.titulo;
            pnl_item.Controls.Add(txt_evento_titulo);

            TextBox txt_evento_fecha = new TextBox();
            txt_evento_fecha.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_evento_fecha.BackColor = Color.FromArgb(18, 18, 18);
            txt_evento_fecha.BorderStyle = BorderStyle.None;
            txt_evento_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular);
            txt_evento_fecha.ForeColor = Color.White;
            txt_evento_fecha.Location = new Point(43, 32);
            txt_evento_fecha.Multiline = true;
            txt_evento_fecha.Name = "txt_evento_fecha";
            txt_evento_fecha.ReadOnly = true;
            txt_evento_fecha.Size = new Size(190, 12);
            txt_evento_fecha.TabIndex = 250;
            // The date is shown in local time, as a short date and a long time in the current
            // culture.
            txt_evento_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            pnl_item.Controls.Add(txt_evento_fecha);

            PictureBox pb_evento = new PictureBox();
            // The icon is fetched in the background only when a URL is present, so building the
            // card never waits on the download.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new Size(29, 29);
            pb_evento.SizeMode = PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            pnl_item.Controls.Add(pb_evento);

            flpnl_receptor.Controls.Add(pnl_item);
            // The event description becomes a hover tip through the shared toolTip1.
            Herramientas.AgregarToolTipEventos(pnl_item, data_evento.descripcion, toolTip1);
        }
        /// <summary>
        /// Runs ObtenerEventos on the thread pool so the UI thread stays free while the request
        /// runs. The returned task carries the response as is.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            lbl_carga_imagenes.Text = "Cargando eventos";
            return Task.Run(() =>
            {
                var REST_data = sp_ordenes.ObtenerEventos(id_movimiento);
                return REST_data;
            });
        }
        /// <summary>
        /// The listing is fetched on the thread pool, and the panel is rebuilt inside Invoke. When
        /// id_mov is empty or null, nothing is fetched and the panel keeps its designer picture
        /// boxes.
        /// </summary>
        private Task CargarImagenesMinimal(FlowLayoutPanel PanelReceptor, string id_mov, Size pbSZ)
        {
            lbl_carga_imagenes.Text = "Cargando imagenes";
            return Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(id_mov))
                {
                    var lista_imagenes = herra.ListarImagenesAPI(id_mov, "", "");
                    Invoke(new Action(() =>
                    {
                        // On an error the method returns before Clear, so the existing contents of
                        // the panel stay.
                        if (!string.IsNullOrEmpty(lista_imagenes.error))
                        {
                            MessageBox.Show(lista_imagenes.error, "Error Listando Imagenes - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Removes the placeholder picture boxes before adding one
                        // PanelImagenesMinimal per image.
                        PanelReceptor.Controls.Clear();
                        lbl_carga_imagenes.Text = "Sin imagenes cargadas";
                        foreach (var item in lista_imagenes.body)
                        {
                            // The panel width is split evenly with integer division. For example,
                            // a 427×160 panel with 3 images gives 427/3 − 7 = 135 wide and 160 − 7
                            // = 153 high. The value is the same on every pass.
                            pbSZ = new Size(PanelReceptor.Size.Width / lista_imagenes.body.Count() - 7, PanelReceptor.Size.Height - 7);
                            lbl_carga_imagenes.Text = "";


                            PanelImagenesMinimal temporal_img = new PanelImagenesMinimal(item.uuid, item.url, item.id_mov, pbSZ);
                            temporal_img.BackColor = Color.FromArgb(40, 0, 81);
                            PanelReceptor.Controls.Add(temporal_img);

                        }
                    }));
                }
                else return;
            });

        }

        //Guardar cambios del movimiento
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-splits the image panel's width among its image tiles whenever the container resizes.
        /// For example, 427 px with 3 children gives 427/3 − 3 = 139 each, and the height is the
        /// panel height minus 3.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {
            foreach (Control item in flpnl_imagenes.Controls)
            {
                if (item is PanelImagenesMinimal)
                {
                    item.Size = new Size(flpnl_imagenes.Size.Width / flpnl_imagenes.Controls.Count - 3, flpnl_imagenes.Size.Height - 3);
                }
            }
        }

        private void lbl_repuestos_asignados_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The parameter is named sender_, so `sender` here is the owning view field. After
        /// Preventa closes, the owner reloads billing for this order.
        /// </summary>
        private async void btn_preventa_Click(object sender_, EventArgs e)
        {
            Preventa pre = new Preventa(data_movimiento.id_orden);
            pre.ShowDialog();
            if (sender != null)
            {
                await sender.CargarFacturacionOrden(data_orden.id);
            }
            return;
        }

        private async void btn_fecha_pactada_Click(object sender, EventArgs e)
        {
            // The date picker is tied to the order's repair type and starts at the current time.
            // TipoReparaciones is awaited before the combo text is set and the combo is locked.
            SeleccioneTurno seleccioneTurno = new SeleccioneTurno(data_orden.tipo_reparacion.id, DateTime.Now);
            seleccioneTurno.fechahorario.Value = DateTime.Now;

            await seleccioneTurno.TipoReparaciones();

            seleccioneTurno.cmbtipo_reparacion.Text = data_orden.tipo_reparacion.nombre;
            seleccioneTurno.cmbtipo_reparacion.Enabled = false;

            // Cancelling resets the button to the exact "Sin fecha pactada" text that
            // GuardarRepuestoIngresado checks, so confirming is blocked again.
            // data_orden.fecha_pactada keeps whatever it held before.
            if (seleccioneTurno.ShowDialog() != DialogResult.OK)
            {
                btn_fecha_pactada.Text = "Sin fecha pactada";
                btn_fecha_pactada.BackColor = Color.Red;
                return;
            }
            data_orden.fecha_pactada = seleccioneTurno.FechaSeleccionada;
            string formated_datetime = "";
            // A time of exactly 00:00 is treated as date-only. For example, 14:30 shows as
            // "dd/MM/yyyy 14:30", while midnight shows only "dd/MM/yyyy".
            if (data_orden.fecha_pactada.ToString("HH:mm") != "00:00")
            {
                formated_datetime = data_orden.fecha_pactada.ToString("dd/MM/yyyy HH:mm");
            }
            else
            {
                formated_datetime = data_orden.fecha_pactada.ToString("dd/MM/yyyy");
            }

            btn_fecha_pactada.Text = "Fecha Sel: " + formated_datetime;
            btn_fecha_pactada.BackColor = Color.Green;
        }

        private void btn_confirmar_ingreso_Click(object sender, EventArgs e)
        {
            GuardarRepuestoIngresado();
        }
        /// <summary>
        /// Checks that a date was chosen, asks for confirmation, saves off-thread, reports the
        /// result, and asks the owner to reload the order.
        /// </summary>
        private async void GuardarRepuestoIngresado()
        {
            // The button text is the only sign of whether a date was picked in this control.
            if (btn_fecha_pactada.Text == "Sin fecha pactada")
            {
                MessageBox.Show("Debe seleccionar la fecha pactada para entrega del equipo", "SAT - Sin fecha pactada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Opens the date dialog directly and then returns without saving, even if a date
                // is now chosen, so the user must click confirm again.
                btn_fecha_pactada.PerformClick();
                return;
            }
            // The quantity and total come from the owning view's billing text boxes, not from data
            // held by this control.
            var resp = MessageBox.Show("Confirmas la asignación del ingreso de: \n\r\n\r" + sender.txt_facturacion_cantidad.Text + " con un total de: " + sender.txt_facturacion_total.Text
                + "?\n\r\n\rSi aceptas la orden pasará a circuito de reparación y los tecnicos podrán verla en carga diaria.", "SAT - Confirmar asignación", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (resp != DialogResult.Yes)
            {
                return;
            }
            // Sends the comment text as the reason, even when it is empty, together with the
            // chosen date and the order id.
            var REST_data = await Guardar_Ingreso_API(
                txt_comentario_ingreso.Text,
                data_orden.fecha_pactada,
                data_orden.id
            );
            if (!string.IsNullOrEmpty(REST_data.error))
            {
                MessageBox.Show(REST_data.error, "SAT - Error guardando ingreso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Se asigno exitosamente el ingreso al circuito de reparación", "SAT - Exito..!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // On success the owner reloads this order, passing true as the second argument.
            if (sender != null) { await sender.CargarOrden(data_orden.id, true); }
            return;
        }
        /// <summary>
        /// Builds the save payload on the calling thread and posts it through sp_ordenes on the
        /// thread pool. The response is returned for the caller to check for an error.
        /// </summary>
        private Task<Movimientos_Guardar_Ingreso_API> Guardar_Ingreso_API(string comentario, DateTime fecha_pactada, long id_orden)
        {
            lbl_carga_imagenes.Text = "Cargando eventos";

            Movimientos_Guardar_Ingreso_typo data = new Movimientos_Guardar_Ingreso_typo();
            data.motivo = comentario;
            data.fecha = fecha_pactada;
            data.id_orden = id_orden;


            return Task.Run(() =>
            {
                var REST_data = sp_ordenes.GuardarMovimientoIngreso(data);
                return REST_data;
            });
        }

        private void PanelMovimientoEsperaIngreso_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the events message panel 45 px shorter than the events column. For example, a
        /// height of 661 gives 616.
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
        /// When the pointer rests on the box, its text is scanned for links, and any found are
        /// listed in a modal Ver_Links window. Every exception is swallowed, so hovering never
        /// raises.
        /// </summary>
        private void txt_faltante_MouseHover(object sender, EventArgs e)
        {
            try
            {
                var links_encontrados = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links_encontrados.Count > 0)
                {
                    Ver_Links ver_Links = new Ver_Links(links_encontrados);
                    ver_Links.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same link scan and Ver_Links window as for the missing-items box, applied to the
        /// internal notes.
        /// </summary>
        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                var links_encontrados = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links_encontrados.Count > 0)
                {
                    Ver_Links ver_Links = new Ver_Links(links_encontrados);
                    ver_Links.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same link scan for the entry comment. This box is only visible when the movement is not
        /// already executed.
        /// </summary>
        private void txt_comentario_ingreso_MouseHover(object sender, EventArgs e)
        {
            try
            {
                var links_encontrados = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links_encontrados.Count > 0)
                {
                    Ver_Links ver_Links = new Ver_Links(links_encontrados);
                    ver_Links.ShowDialog();
                }
            }
            catch (Exception) { }
        }
    }
}
