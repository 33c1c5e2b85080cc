/*
 * Shows one repair movement passed to the constructor. The constructor stores the record and
 * titles the details group; on Load, CargarData fills the read-only boxes and styles the checklist
 * button, then starts two background loads without waiting for them. Events come from
 * sp_ordenes.ObtenerEventos and become panels in flpnl_eventos; images come from
 * herra.ListarImagenesAPI and become PanelImagenesMinimal tiles in flpnl_imagenes. Each load runs
 * its service call inside Task.Run and returns to the UI thread, through Invoke or the await
 * continuation, before it touches any control. The checklist button fetches the filled checklist
 * and shows it in a modal CheckList dialog.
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
    public partial class PanelMovimientoReparado : UserControl
    {
        /// <summary>
        /// This instance is used only for ListarImagenesAPI; the other Herramientas calls in this
        /// class are static.
        /// </summary>
        Herramientas herra = new Herramientas();
        
        SP_Checklist sp_checklist = new SP_Checklist();

        SP_Ordenes sp_ordenes = new SP_Ordenes();

        /// <summary>
        /// The movement shown by this control. The constructor replaces this default instance, and
        /// every loader reads from it.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();

        /// <summary>
        /// This class never adds to this list, so in AbrirChecklist the override branch is skipped
        /// and each row shows the answer from the service.
        /// </summary>
        private List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        public PanelMovimientoReparado(Ordenes_Detalles_Movimiento_Typo data)
        {
            this.DoubleBuffered = true;

            data_movimiento = data;

            InitializeComponent();

            // This must run after InitializeComponent because gb_detalles does not exist before
            // it. The date uses the short-date ("d") and long-time ("T") patterns of the current
            // culture, after conversion to local time.
            gb_detalles.Text = "Detalles del movimiento: " + data.estado + " - Fecha: " + data.fecha.ToLocalTime().ToString("d") + " a las: " + data.fecha.ToLocalTime().ToString("T");
        }

        private void btn_checklist_Click(object sender, EventArgs e)
        {
            // An id_checklist of 0 means the movement has no checklist, so the click does nothing.
            if (data_movimiento.id_checklist == 0)
            {
                return;
            }
            // The returned Task is not awaited. The handler returns at once, and the dialog opens
            // later from the worker's Invoke.
            AbrirChecklist(data_movimiento.id_checklist,"SAT - Ver CheckList de " + data_movimiento.estado);
        }

        /// <summary>
        /// The button is first reset to the red "Sin checklist" look and then turned teal only for
        /// a positive id. A negative id therefore reaches the service call with the button left
        /// red.
        /// </summary>
        private Task AbrirChecklist(long id_checklist,string nombre)
        {
            btn_checklist.BackColor = Color.Red;
            btn_checklist.FlatStyle = FlatStyle.Flat;
            btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkRed;
            btn_checklist.FlatAppearance.BorderSize = 1;
            btn_checklist.Text = "Sin checklist";
            if (data_movimiento.id_checklist > 0)
            {
                btn_checklist.BackColor = System.Drawing.Color.Teal;
                btn_checklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.White;
                btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkCyan;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Ver checklist";
            }

            Herramientas.MostrarLoading("Cargando checklist",null);

            return Task.Run(() =>
            {
                // This is a blocking service call on a pool thread. The worker then waits inside
                // Invoke until the modal dialog below is closed.
                Obtener_Checklist_Relleno_API data = sp_checklist.ObtenerChecklistRelleno(id_checklist);
                this.Invoke((MethodInvoker)delegate
                {
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // A successful reply with no rows shows a warning instead of an empty dialog.
                    if (data.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The dialog starts 110 px tall and gains 25 px per question. Four questions
                    // give 110 + 4 × 25 = 210.
                    CheckList chk = new CheckList();
                    chk.Text = nombre;
                    int i = 0;
                    chk.Height = 110;
                    foreach (CheckList_typo chk_types in data.body.data)
                    {
                        // Column 0 gets 0 and column 1 the question. Column 2 is replaced by a
                        // combo cell whose only item is the stored answer, so the value set below
                        // is always one of its items.
                        chk.dgvchk.Rows.Add(0, chk_types.pregunta);
                        DataGridViewComboBoxCell comboboxC = new DataGridViewComboBoxCell();
                    
                        comboboxC.Items.Add(chk_types.respuesta_seleccionada);

                        chk.dgvchk.Rows[i].Cells[2] = comboboxC;
                        // The local answer is used only if the list reaches index i and holds the
                        // same question text there. Otherwise the stored answer is kept.
                        if (nuevo_checklist.Count > i)
                        {
                            if (nuevo_checklist[i].pregunta == chk_types.pregunta)
                            { 
                                chk.dgvchk.Rows[i].Cells[2].Value = nuevo_checklist[i].resp_seleccionada;
                            }

                        }
                        if (chk.dgvchk.Rows[i].Cells[2].Value == null)
                        {
                            chk.dgvchk.Rows[i].Cells[2].Value = chk_types.respuesta_seleccionada;
                        }
                        chk.Height += 25;
                        i++;
                        // The combo is made read-only after its value is set, so the dialog shows
                        // answers without letting them change.
                        comboboxC.ReadOnly = true;
                    }

                    chk.ShowDialog();

                });

            });
        }

        /// <summary>
        /// The designer wires this handler to this control's Load event despite its name.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        void CargarData()
        {
            txt_reporte_tecnico.Text = data_movimiento.descripcion;

            txt_notas_internas.Text = data_movimiento.nota_interna;

            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;

            // A null or empty condicion shows "Normal", and any other text shows "Garantia". The
            // value itself is never displayed.
            if (string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Normal";
            }

            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Garantia";
            }


            // Only an id of 0 gets the red style here; the teal look from the designer stays
            // otherwise.
            if (data_movimiento.id_checklist == 0)
            {
                btn_checklist.BackColor = Color.Red;
                btn_checklist.FlatStyle = FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
                btn_checklist.FlatAppearance.MouseOverBackColor = Color.IndianRed;
                btn_checklist.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Sin CheckList";
            }

            // Neither load is awaited, so both run concurrently. Both first set lbl_carga_imagenes
            // synchronously: events write "Cargando eventos", then images overwrite it with
            // "Cargando imagenes".
            CargarEventos(data_movimiento.id);
            CargarImagenesMinimal(flpnl_imagenes, data_movimiento.id_imagenes, new Size(136, 150));

        }
        /// <summary>
        /// This is async void, so its exceptions are not returned to CargarData.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
           Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
           // The await resumes on the UI thread, so the controls below are touched directly
           // without Invoke.
           var data = await ObtenerEventos_API(id_movimiento);

            if (!string.IsNullOrEmpty(data.error))
            {
                MessageBox.Show(data.error, "SAT - Error en eventos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }

            // Hides the message panel and disposes event panels left from any earlier load. Every
            // control that is a Panel and not the message panel counts.
            foreach (Control c in flpnl_eventos.Controls)
            {
                if (c.Name == "pnl_msg_eventos")
                {
                    c.Visible = false;
                }

                if (c is Panel && c.Name != "pnl_msg_eventos")
                {
                    c.Dispose();
                }
            }

            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width, flpnl_eventos.Size.Height);

            data.body.ForEach(x =>
            {
                insertar_item_evento(flpnl_eventos, x);
            });

            // Each event is given 65 px of scroll height. For example, 12 events give 780, more
            // than the designer height of 661, so every child is narrowed by 20 px to make room
            // for the scrollbar, the title box and message panel included.
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width - 20, 65 * data.body.Count);

            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control c in flpnl_eventos.Controls)
                {
                    c.Size = new Size(c.Size.Width - 20, c.Size.Height);
                }
            }



            // With no events, the message panel is shown again with its own text.
            if (data.body.Count == 0)
            {
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
            }

        }

        /// <summary>
        /// Builds a 216×58 dark panel named after the event id, holding the bold title, the local
        /// date and time, and a 29×29 icon. The panel gets a tooltip with the event description.
        /// </summary>
        void insertar_item_evento(FlowLayoutPanel flpnl_receptor , Movimientos_Eventos_typo data_evento)
        {
            Panel pnl = new Panel();
            pnl.BackColor = Color.FromArgb(18, 18, 18);
            pnl.BorderStyle = BorderStyle.FixedSingle;
            pnl.Location = new Point(3, 36);
            pnl.Margin = new Padding(3, 3, 3, 1);
            pnl.Name = "pnl_item_evento_" + data_evento.id;
            pnl.Size = new Size(216, 58);
            pnl.TabIndex = 249;

            TextBox txt_titulo_evento = new TextBox();
            txt_titulo_evento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_titulo_evento.BackColor = Color.FromArgb(18, 18, 18);
            txt_titulo_evento.BorderStyle = BorderStyle.None;
            txt_titulo_evento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            txt_titulo_evento.ForeColor = Color.White;
            txt_titulo_evento.Location = new Point(42, 11);
            txt_titulo_evento.Multiline = true;
            txt_titulo_evento.Name = "txt_evento_titulo";
            txt_titulo_evento.ReadOnly = true;
            txt_titulo_evento.Size = new Size(137, 14);
            txt_titulo_evento.TabIndex = 251;
            txt_titulo_evento.Text = data_evento.titulo;
            pnl.Controls.Add(txt_titulo_evento);

            TextBox txt_fecha_evento = new TextBox();
            txt_fecha_evento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_fecha_evento.BackColor = Color.FromArgb(18, 18, 18);
            txt_fecha_evento.BorderStyle = BorderStyle.None;
            txt_fecha_evento.Font = new Font("Microsoft Sans Serif", 8F);
            txt_fecha_evento.ForeColor = Color.White;
            txt_fecha_evento.Location = new Point(43, 32);
            txt_fecha_evento.Multiline = true;
            txt_fecha_evento.Name = "txt_evento_fecha";
            txt_fecha_evento.ReadOnly = true;
            txt_fecha_evento.Size = new Size(190, 12);
            txt_fecha_evento.TabIndex = 250;
            txt_fecha_evento.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            pnl.Controls.Add(txt_fecha_evento);

            PictureBox pb_evento = new PictureBox();
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new Size(29, 29);
            pb_evento.SizeMode = PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            pnl.Controls.Add(pb_evento);


            flpnl_receptor.Controls.Add(pnl);

            Herramientas.AgregarToolTipEventos(pnl, data_evento.descripcion, toolTip1);
        }

        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            // This writes the image label, not the events panel, and the guard skips the write
            // once the label is disposed.
            if (!lbl_carga_imagenes.IsDisposed)
            {
                lbl_carga_imagenes.Text = "Cargando eventos";
            }

            return Task.Run(() =>
            {
                Movimientos_Eventos_API data = sp_ordenes.ObtenerEventos(id_movimiento);

                return data;
            });
        }
        /// <summary>
        /// The pbSZ argument is replaced inside the loop, so only the panel size and the image
        /// count decide the tile size. If id_mov is null or empty nothing is fetched, the label
        /// keeps "Cargando imagenes", and the three designer picture boxes stay.
        /// </summary>
        private Task CargarImagenesMinimal(FlowLayoutPanel PanelReceptor, string id_mov, Size pbSZ)
        {
            if (!lbl_carga_imagenes.IsDisposed)
            {
                lbl_carga_imagenes.Text = "Cargando imagenes";
            }
           
            return Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(id_mov))
                {
                    ListarImagenesAPI lista_imagenes = herra.ListarImagenesAPI(id_mov,"","");

                    this.Invoke((MethodInvoker)delegate
                    {
                        // On error the method returns before Clear, so the designer picture boxes
                        // remain.
                        if (!string.IsNullOrEmpty(lista_imagenes.error))
                        {
                            MessageBox.Show(lista_imagenes.error, "Error Listando Imagenes - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        PanelReceptor.Controls.Clear();

                        // The label reads "Sin imagenes cargadas" and is blanked as soon as one
                        // image is added, so it keeps that text only for an empty list.
                        if (!lbl_carga_imagenes.IsDisposed)
                        {
                            lbl_carga_imagenes.Text = "Sin imagenes cargadas";
                        }


                        foreach (var img in lista_imagenes.body)
                        {
                            // The width is split evenly with 7 px taken off each part. A 427×160
                            // panel with 3 images gives 427/3 = 142 − 7 = 135 wide and 160 − 7 =
                            // 153 tall.
                            pbSZ = new Size((PanelReceptor.Size.Width / lista_imagenes.body.Count()) - 7, (PanelReceptor.Size.Height - 7));

                            if (!lbl_carga_imagenes.IsDisposed)
                            {
                                lbl_carga_imagenes.Text = "";
                            }

                            PanelImagenesMinimal p_imgs_min = new PanelImagenesMinimal(img.uuid, img.url, img.id_mov, pbSZ);
                            p_imgs_min.BackColor = System.Drawing.Color.FromArgb(40, 0, 81);
                            PanelReceptor.Controls.Add(p_imgs_min);
                        }

                    });
                }


            });
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refits the image tiles to equal shares of the panel width, minus 3 px rather than the 7
        /// used at load. Three tiles in 427 px become 139 wide. The loop body only runs when a tile
        /// exists, so the divisor is at least 1.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {
            foreach (Control c in flpnl_imagenes.Controls)
            {
                if (c is PanelImagenesMinimal)
                {
                    c.Size = new Size((flpnl_imagenes.Size.Width / flpnl_imagenes.Controls.Count) - 3, flpnl_imagenes.Size.Height - 3);
                }
            }
        }

        private void flpnl_eventos_Resize(object sender, EventArgs e)
        {
            foreach (Control c in flpnl_eventos.Controls)
            {
                if (c.Name == "pnl_msg_eventos")
                {
                    // Keeps the message panel 45 px shorter than the events list, leaving room for
                    // the title box.
                    c.Size = new Size(c.Size.Width, flpnl_eventos.Size.Height - 45);
                }
            }
        }

        /// <summary>
        /// Each hover scans the report text with EncontrarEnlaces and opens a modal Ver_Links
        /// dialog when it finds links. Any exception from the scan or the dialog is caught and
        /// discarded.
        /// </summary>
        private void txt_reporte_tecnico_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    controles_SAT.utilidades.Ver_Links v = new utilidades.Ver_Links(enlaces);
                    v.ShowDialog();
                }
            }
            catch (Exception errr )
            { }
        }

        /// <summary>
        /// Same link scan as the report box, applied to the internal notes.
        /// </summary>
        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> enlaces = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (enlaces.Count > 0)
                {
                    controles_SAT.utilidades.Ver_Links v = new utilidades.Ver_Links(enlaces);
                    v.ShowDialog();
                }
            }
            catch (Exception errr)
            { }
        }
    }
}
