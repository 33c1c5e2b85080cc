/*
 * Shows the details of one order movement in which the equipment was sent to an external workshop.
 * The constructor stores the movement and order data and titles the group box. On Load, CargarData
 * copies the movement's fields into read-only text boxes and starts CargarEventos, which fetches
 * the movement's events on a worker thread and adds one small panel per event to flpnl_eventos.
 * The checklist button fetches the filled checklist in the background and returns to the UI thread
 * through Invoke to show it in a CheckList dialog. Hovering over the description or the internal
 * notes opens a dialog that lists any links found in that text.
 */
using Inicio_Licencia.controles_SAT.utilidades;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoExterno : UserControl
    {
        /// <summary>
        /// Holds the movement passed to the constructor; this default instance is replaced before
        /// InitializeComponent runs, and every handler reads from the replacement.
        /// </summary>
        Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        /// <summary>
        /// Used only to preselect checklist answers, by position and matching question text, when
        /// the dialog is built.
        /// </summary>
        List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();

        SP_Checklist sp_checklist = new SP_Checklist();
        Herramientas herra = new Herramientas();


        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// The fields are assigned before InitializeComponent so that the title line below can read
        /// the movement; that line overwrites the designer's fixed group-box text.
        /// </summary>
        public PanelMovimientoExterno(Ordenes_Detalles_Movimiento_Typo data_mov_, Ordenes_Detalles_BODY data_orden_)
        {
            this.DoubleBuffered = true;

            data_orden = data_orden_;
            data_movimiento = data_mov_;
            InitializeComponent();
            // The date is converted to local time and printed with the current culture's short
            // date ("d") and long time ("T") patterns.
            gb_detalles.Text = "Detalles del movimiento: " + data_mov_.estado + " - Fecha: " + data_mov_.fecha.ToLocalTime().ToString("d") + " a las: " + data_mov_.fecha.ToLocalTime().ToString("T");
        }

        private void btn_checklist_Click(object sender, EventArgs e)
        {

            // An id of 0 means the movement has no checklist, so the click does nothing; the
            // returned Task is not awaited, so the click handler returns as soon as the fetch is
            // queued.
            if(data_movimiento.id_checklist == 0) { return; }
            AbrirChecklist(data_movimiento.id_checklist, "SAT - Ver CheckList de " + data_movimiento.estado);

        }
        /// <summary>
        /// Restyles the button red with "Sin checklist", then back to teal with "Ver checklist"
        /// when the id is positive. It then queries the checklist on a thread-pool thread, and all
        /// dialog work runs inside Invoke because forms and controls must be used on the UI thread.
        /// </summary>
        private Task AbrirChecklist(long id_checklist, string nombre)
        {

            btn_checklist.BackColor = System.Drawing.Color.Red;
            btn_checklist.FlatStyle = FlatStyle.Flat;
            btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkRed;
            btn_checklist.FlatAppearance.BorderSize = 1;
            btn_checklist.Text = "Sin checklist";
            if (data_movimiento.id_checklist > 0)
            {
                btn_checklist.BackColor = System.Drawing.Color.Teal;
                btn_checklist.FlatStyle = FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.White;
                btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkCyan;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Ver checklist";
            }

            Herramientas.MostrarLoading("Cargando checklist");
            return Task.Run(() =>
            {
                Obtener_Checklist_Relleno_API data = sp_checklist.ObtenerChecklistRelleno(id_checklist);
                // Invoke blocks the worker until the delegate finishes, including the modal
                // ShowDialog below.
                this.Invoke((Action)(() =>
                {
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    // A successful reply with no questions shows a warning instead of opening an
                    // empty dialog.
                    if (data.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }


                    CheckList frm_chk = new CheckList();
                    frm_chk.Text = nombre;
                    int i = 0;
                    // The dialog starts at 110 pixels and grows 25 per question, so four questions
                    // give 110 + 4 × 25 = 210.
                    frm_chk.Height = 110;
                    foreach (var preg in data.body.data)
                    {

                        // Column 0 gets 0 and column 1 the question; column 2 is then replaced by
                        // a combo cell whose only item is the recorded answer.
                        frm_chk.dgvchk.Rows.Add(0, preg.pregunta);
                        DataGridViewComboBoxCell combo_r = new DataGridViewComboBoxCell();
                        combo_r.Items.Add(preg.respuesta_seleccionada);

                        frm_chk.dgvchk.Rows[i].Cells[2] = combo_r;
                        // A preselected answer is used only when nuevo_checklist has an entry at
                        // this index with the same question text; otherwise the check below falls
                        // back to the recorded answer.
                        if (nuevo_checklist.Count > i)
                        {
                            if (nuevo_checklist[i].pregunta == preg.pregunta)
                            {
                                frm_chk.dgvchk.Rows[i].Cells[2].Value = nuevo_checklist[i].resp_seleccionada;
                            }
                        }

                        if (frm_chk.dgvchk.Rows[i].Cells[2].Value == null)
                        {
                            frm_chk.dgvchk.Rows[i].Cells[2].Value = preg.respuesta_seleccionada;

                        }
                        frm_chk.Height += 25;
                        i++;
                        combo_r.ReadOnly = true;
                    }
                    frm_chk.ShowDialog();
                }));

            });

        }
        /// <summary>
        /// Wired to the control's Load event in InitializeComponent, so the data fills in once the
        /// control is first shown.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();

        }
        /// <summary>
        /// When taller_externo is null, the workshop boxes keep their designer text "Cargando...".
        /// </summary>
        private void CargarData()
        {

            txt_reparacion_solicitada.Text = data_movimiento.descripcion;

            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
            txt_notas_internas.Text = data_movimiento.nota_interna;
            if (data_movimiento.taller_externo != null)
            {
                txt_taller_asignado.Text = data_movimiento.taller_externo.nombre;
                txt_taller_direccion.Text = data_movimiento.taller_externo.direccion;
                txt_taller_email.Text = data_movimiento.taller_externo.email;
                txt_taller_telefono.Text = data_movimiento.taller_externo.telefono;
            }


            // The two checks are exact opposites, so only one applies: a null or empty condicion
            // shows "Normal", and any other value shows "Garantia".
            if (string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Normal";
            }
            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Garantia";
            }
            // This gives the same red look that AbrirChecklist applies, but at load time, so the
            // user sees right away that there is no checklist.
            if (data_movimiento.id_checklist == 0)
            {
                btn_checklist.BackColor = System.Drawing.Color.Red;
                btn_checklist.FlatStyle = FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
                btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.IndianRed;
                btn_checklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Sin CheckList";
            }

            // CargarEventos is async void, so CargarData returns before the events arrive.
            CargarEventos(data_movimiento.id);

        }
        /// <summary>
        /// The await resumes on the UI thread through the Windows Forms synchronization context, so
        /// the panel is changed safely after the worker thread finishes.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
            Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
            Movimientos_Eventos_API data_eventos = await ObtenerEventos_API(id_movimiento);
            if (!string.IsNullOrEmpty(data_eventos.error))
            {
                MessageBox.Show(data_eventos.error, "SAT - Error en eventos", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }
            // The status message panel is hidden rather than removed, and every other Panel
            // (earlier event items) is disposed; the "Eventos" title is a TextBox, so it stays.
            foreach (Control ctrl in flpnl_eventos.Controls)
            {
                if (ctrl.Name == "pnl_msg_eventos")
                {
                    ctrl.Visible = false;
                }
                if (ctrl is Panel && ctrl.Name != "pnl_msg_eventos")
                {
                    ctrl.Dispose();
                }
            }
            flpnl_eventos.AutoScrollMinSize = new System.Drawing.Size(flpnl_eventos.Size.Width, flpnl_eventos.Size.Height);

            data_eventos.body.ForEach(x =>
            {
                insertar_item_evento(flpnl_eventos, x);
            });


            // The scroll area is set to the panel width minus 20 and 65 pixels per event, so 12
            // events give a height of 780.
            flpnl_eventos.AutoScrollMinSize = new System.Drawing.Size(flpnl_eventos.Size.Width - 20, 65 * data_eventos.body.Count);

            // When that height exceeds the visible height, for example 780 > 661, every child,
            // including the title, is narrowed by 20 pixels to make room for the vertical
            // scrollbar.
            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control ctrl in flpnl_eventos.Controls)
                {
                    ctrl.Size = new System.Drawing.Size(ctrl.Size.Width - 20, ctrl.Size.Height);
                }
            }
            // An empty event list brings the status message back with "No hay eventos".
            if (data_eventos.body.Count == 0)
            {
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
            }
        }


        /// <summary>
        /// Builds one event card: a bold title, the local date and time, and a 29×29 icon. Location
        /// is set but the FlowLayoutPanel positions children itself, stacking them top-down in
        /// insertion order.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {


            Panel panel = new Panel();
            panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Location = new System.Drawing.Point(3, 36);
            panel.Margin = new Padding(3, 3, 3, 1);
            // The event id makes each panel name unique; CargarEventos later finds these panels by
            // type, not by name.
            panel.Name = "pnl_item_evento_" + data_evento.id.ToString();
            panel.Size = new System.Drawing.Size(216, 58);
            panel.TabIndex = 249;

            TextBox txt_titulo = new TextBox();
            txt_titulo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txt_titulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_titulo.BorderStyle = BorderStyle.None;
            txt_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            txt_titulo.ForeColor = System.Drawing.Color.White;
            txt_titulo.Location = new System.Drawing.Point(42, 11);
            txt_titulo.Multiline = true;
            txt_titulo.Name = "txt_evento_titulo";
            txt_titulo.ReadOnly = true;
            txt_titulo.Size = new System.Drawing.Size(137, 14);
            txt_titulo.TabIndex = 251;
            txt_titulo.Text = data_evento.titulo;
            panel.Controls.Add(txt_titulo);
            TextBox txt_fecha = new TextBox();
            txt_fecha.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_fecha.BorderStyle = BorderStyle.None;
            txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txt_fecha.ForeColor = System.Drawing.Color.White;
            txt_fecha.Location = new System.Drawing.Point(43, 32);
            txt_fecha.Multiline = true;
            txt_fecha.Name = "txt_evento_fecha";
            txt_fecha.ReadOnly = true;
            txt_fecha.Size = new System.Drawing.Size(190, 12);
            txt_fecha.TabIndex = 250;
            txt_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            panel.Controls.Add(txt_fecha);
            PictureBox pb_evento = new PictureBox();
            // The image is fetched asynchronously only when a URL is given; otherwise the picture
            // box stays empty.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new System.Drawing.Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new System.Drawing.Size(29, 29);
            pb_evento.SizeMode = PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            panel.Controls.Add(pb_evento);

            flpnl_receptor.Controls.Add(panel);
        }

        /// <summary>
        /// Runs the blocking SP_Ordenes call on the thread pool so the UI thread stays responsive
        /// while CargarEventos awaits it.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            return Task.Run(() =>
            {

                Movimientos_Eventos_API data = sp_ordenes.ObtenerEventos(id_movimiento);
                return data;
            });

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the container's Resize event; it does nothing, so resizing relies on Dock and
        /// Anchor settings.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the status message panel 45 pixels shorter than the events column, so a height of
        /// 661 gives 616; event cards keep their size.
        /// </summary>
        private void flpnl_eventos_Resize(object sender, EventArgs e)
        {
            foreach (Control ctrl in flpnl_eventos.Controls)
            {
                if (ctrl.Name == "pnl_msg_eventos")
                {
                    ctrl.Size = new System.Drawing.Size(ctrl.Size.Width, flpnl_eventos.Size.Height - 45);
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the options group's Enter event; it has no effect.
        /// </summary>
        private void gb_opciones_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Extracts links from the hovered text box and shows them in a modal Ver_Links dialog only
        /// when at least one is found; any exception is ignored so hovering never raises an error.
        /// </summary>
        private void txt_reparacion_solicitada_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    Inicio_Licencia.controles_SAT.utilidades.Ver_Links verlink = new controles_SAT.utilidades.Ver_Links(enlaces);
                    verlink.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same link lookup as the description box, applied to the internal notes text.
        /// </summary>
        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    Inicio_Licencia.controles_SAT.utilidades.Ver_Links verlink = new controles_SAT.utilidades.Ver_Links(enlaces);
                    verlink.ShowDialog();
                }
            }
            catch (Exception) { }
        }
    }
}
