/*
 * A user control that shows one received movement. The constructor stores the movement and titles
 * the details group; on Load, CargarData fills the read-only boxes, shows the signature and
 * colours the checklist button. It then starts two background loads: events into the right-hand
 * flow panel and image thumbnails into the images group. Network calls run in Task.Run, and
 * results return to the UI thread through Invoke or await, because controls may only be touched
 * there. The checklist button fetches the filled checklist and shows it in a modal dialog, and
 * hovering three of the text boxes lists any links found in their text.
 */
using Inicio_Licencia.controles_SAT.utilidades;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoRecibido : UserControl
    {
        /// <summary>
        /// Set once by the constructor and read by every later method; nothing else replaces it.
        /// </summary>
        Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        /// <summary>
        /// Read by AbrirChecklist as per-row overrides matched by index and question text; while it
        /// is empty, every row shows the answer returned by the fetch.
        /// </summary>
        List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        /// <summary>
        /// Service objects: sp_checklist feeds AbrirChecklist, herra feeds CargarImagenesMinimal
        /// and sp_ordenes feeds ObtenerEventos_API.
        /// </summary>
        SP_Checklist sp_checklist = new SP_Checklist();
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();

        /// <summary>
        /// The data is stored before InitializeComponent, but the group title is set after it,
        /// because InitializeComponent assigns the designer text to gb_detalles.Text and would
        /// overwrite it. The date is converted to local time and formatted with the current
        /// culture's short date ("d") and long time ("T").
        /// </summary>
        public PanelMovimientoRecibido(Ordenes_Detalles_Movimiento_Typo data)
        {
            DoubleBuffered = true;
            data_movimiento = data;
            InitializeComponent();
            gb_detalles.Text = "Detalles del movimiento: " + data.estado + " - Fecha: " + data.fecha.ToLocalTime().ToString("d") + " a las: " + data.fecha.ToLocalTime().ToString("T");
        }

        /// <summary>
        /// An id of 0 means no checklist, so nothing is fetched. The returned Task is not awaited,
        /// so the click returns while the fetch runs.
        /// </summary>
        private void btn_checklist_Click(object sender, EventArgs e)
        {
            if (data_movimiento.id_checklist == 0)
            {
                return;
            }

            AbrirChecklist(data_movimiento.id_checklist, "SAT - Ver CheckList de " + data_movimiento.estado);
        }

        /// <summary>
        /// The button is first painted red ("Sin checklist") and repainted teal only for a positive
        /// id, so a negative id leaves it red. The fetch runs on a pool thread, and everything
        /// after it runs inside Invoke on the UI thread.
        /// </summary>
        private Task AbrirChecklist(long id_checklist, string nombre)
        {
            btn_checklist.BackColor = System.Drawing.Color.Red;
            btn_checklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkRed;
            btn_checklist.FlatAppearance.BorderSize = 1;
            btn_checklist.Text = "Sin checklist";

            if (data_movimiento.id_checklist > 0)
            {
                btn_checklist.BackColor = System.Drawing.Color.Teal;
                btn_checklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.White;
                btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkCyan;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Ver checklist";
            }

            Herramientas.MostrarLoading("Cargando checklist");

            return Task.Run(() =>
            {
                Obtener_Checklist_Relleno_API data_checklist = this.sp_checklist.ObtenerChecklistRelleno(id_checklist);
                this.Invoke(new Action(() =>
                {
                    // A non-empty error string ends the method with an error box, before body is
                    // read.
                    if (!string.IsNullOrEmpty(data_checklist.error))
                    {
                        MessageBox.Show(data_checklist.error, "SAT - Error recuperando checklist", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    if (data_checklist.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The dialog height starts at 110 and grows 25 per question: for 4 questions,
                    // 110 + 4 × 25 = 210.
                    CheckList chk_load = new CheckList();
                    chk_load.Text = nombre;
                    int in_num = 0;
                    chk_load.Height = 110;

                    foreach (CheckList_typo checklist in data_checklist.body.data)
                    {
                        // Column 2 is replaced by a combo cell whose only item is the recorded
                        // answer, so the dropdown can offer nothing else.
                        chk_load.dgvchk.Rows.Add(0, checklist.pregunta);

                        DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
                        cell.Items.Add(checklist.respuesta_seleccionada);
                        chk_load.dgvchk.Rows[in_num].Cells[2] = cell;

                        // An override applies only when its index exists and its question text
                        // matches this row's question.
                        if (nuevo_checklist.Count > in_num && nuevo_checklist[in_num].pregunta == checklist.pregunta)
                        {
                            chk_load.dgvchk.Rows[in_num].Cells[2].Value = nuevo_checklist[in_num].resp_seleccionada;
                        }

                        // Without an override the cell is still null, so it falls back to the
                        // fetched answer.
                        if (chk_load.dgvchk.Rows[in_num].Cells[2].Value == null)
                        {
                            chk_load.dgvchk.Rows[in_num].Cells[2].Value = checklist.respuesta_seleccionada;
                        }

                        chk_load.Height = chk_load.Height + 25;
                        in_num++;

                        cell.ReadOnly = true;
                    }

                    // Invoke blocks the worker until this delegate finishes, so the background
                    // task completes only after the modal dialog closes.
                    chk_load.ShowDialog();
                }
                ));
            });
        }

        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        private void CargarData()
        {
            txt_reparacion.Text = data_movimiento.descripcion;
            txt_observaciones.Text = data_movimiento.descripcion_2;
            txt_notas_internas.Text = data_movimiento.nota_interna;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;

            // The two checks exclude each other: an empty condition shows "Normal", and any
            // non-empty value shows "Garantia".
            if(string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Normal";
            }

            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Garantia";
            }

            // LoadAsync downloads without blocking the UI. Without a URL the box stays hidden and
            // the designer text "Recepción no firmada" shows instead.
            if (!string.IsNullOrEmpty(data_movimiento.firma_url))
            {
                pb_firma.Visible = true;
                pb_firma.LoadAsync(data_movimiento.firma_url);
            }

            /// chequeo si el movimiento tiene checklist asociado
            if (data_movimiento.id_checklist == 0)
            {
                btn_checklist.BackColor = System.Drawing.Color.Red;
                btn_checklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
                btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.IndianRed;
                btn_checklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Sin CheckList";
            }

            // Neither load is awaited, so CargarData returns before events or images arrive.
            // CargarEventos runs first, and ObtenerEventos_API's label text is overwritten at once
            // by CargarImagenesMinimal's "Cargando imagenes".
            CargarEventos(data_movimiento.id);
            // The size passed here is recomputed for each image inside CargarImagenesMinimal.
            CargarImagenesMinimal(flpnl_imagenes, data_movimiento.id_imagenes, new Size(136, 150));
        }

        /// <summary>
        /// Runs on the UI thread up to the await. The continuation resumes there as well, so the
        /// controls below can be changed directly.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
            Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
            Movimientos_Eventos_API eventos = await ObtenerEventos_API(id_movimiento);
            if (!string.IsNullOrEmpty(eventos.error))
            {
                // On error the panel keeps the "Error cargando eventos" message and no items are
                // added.
                MessageBox.Show(eventos.error, "SAT - Error en eventos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }


            // The message panel is hidden rather than removed, so it stays in the panel. The title
            // text box is not a Panel, so it is kept.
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

            eventos.body.ForEach(x =>
            {
                insertar_item_evento(flpnl_eventos, x);
            });

            // Height is estimated at 65 px per event: 12 events give 780, which is more than the
            // designer height of 661. That switches on the branch below, which narrows every child
            // by the same 20 px taken off the scroll width.
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width - 20, 65 * eventos.body.Count);

            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control c in flpnl_eventos.Controls)
                {
                    c.Size = new System.Drawing.Size(c.Size.Width - 20, c.Size.Height);
                }
            }

            // For an empty list, the message panel shows "No hay eventos" instead of items.
            if (eventos.body.Count == 0)
            {
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
            }
        }

        /// <summary>
        /// Builds one 214×58 item. Its name carries the event id so each item is distinct, and its
        /// Location is ignored because the top-down flow panel positions it. The title is bold, the
        /// date line is in local time, and the 29×29 icon loads only when a URL is present. The
        /// description becomes a tooltip through the shared toolTip1.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel panel1 = new System.Windows.Forms.Panel();
            TextBox txt_titulo = new System.Windows.Forms.TextBox();
            TextBox txt_fecha = new System.Windows.Forms.TextBox();
            panel1.BackColor = Color.FromArgb(18, 18, 18);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(txt_titulo);
            panel1.Controls.Add(txt_fecha);
            panel1.Location = new System.Drawing.Point(3, 36);
            panel1.Margin = new Padding(3, 3, 3, 1);
            panel1.Name = "pnl_item_evento_" + data_evento.id;
            panel1.Size = new System.Drawing.Size(214, 58);
            panel1.TabIndex = 249;

            txt_titulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_titulo.BackColor = Color.FromArgb(18, 18, 18);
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

            txt_fecha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_fecha.BackColor = Color.FromArgb(18, 18, 18);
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


            PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pictureBox1.LoadAsync(data_evento.image_url);
            pictureBox1.Location = new System.Drawing.Point(6, 14);
            pictureBox1.Name = "pb_evento";
            pictureBox1.Size = new System.Drawing.Size(29, 29);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            panel1.Controls.Add(pictureBox1);

            flpnl_receptor.Controls.Add(panel1);

            Herramientas.AgregarToolTipEventos(panel1, data_evento.descripcion, toolTip1);
        }

        /// <summary>
        /// The label is set on the UI thread before the fetch moves to a pool thread, so the form
        /// stays responsive while events download.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            lbl_carga_imagenes.Text = "Cargando eventos";
            return Task.Run(() =>
            {
                Movimientos_Eventos_API lista_eventos = this.sp_ordenes.ObtenerEventos(id_movimiento);
                return lista_eventos;
            });
        }

        /// <summary>
        /// With an empty id nothing runs, and the three designer placeholder boxes stay.
        /// </summary>
        private Task CargarImagenesMinimal(FlowLayoutPanel PanelReceptor, string id_mov, System.Drawing.Size pbSZ)
        {
            lbl_carga_imagenes.Text = "Cargando imagenes";
            return Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(id_mov))
                {
                    // The list is fetched on the pool thread. Only the results are handled inside
                    // Invoke, where the UI controls can be updated.
                    ListarImagenesAPI lista_imagenes = this.herra.ListarImagenesAPI(id_mov, "", "");
                    this.Invoke(new Action(() =>
                    {
                        if (!string.IsNullOrEmpty(lista_imagenes.error))
                        {
                            MessageBox.Show(lista_imagenes.error, "Error Listando Imagenes - SAT", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }

                        // Clear removes the placeholder boxes. The "Sin imagenes cargadas" text
                        // survives only if the body is empty, because each image blanks it.
                        PanelReceptor.Controls.Clear();
                        lbl_carga_imagenes.Text = "Sin imagenes cargadas";

                        foreach (ListarImagenes nueva_imagen in lista_imagenes.body)
                        {
                            // The width is split evenly with integer division: a 427 px panel with
                            // 3 images gives 427 / 3 − 7 = 135 wide and 160 − 7 = 153 high.
                            pbSZ = new System.Drawing.Size(PanelReceptor.Size.Width / lista_imagenes.body.Count() - 7, PanelReceptor.Size.Height - 7);
                            lbl_carga_imagenes.Text = "";

                            PanelImagenesMinimal panel_imagenes = new PanelImagenesMinimal(nueva_imagen.uuid, nueva_imagen.url, nueva_imagen.id_mov, pbSZ);
                            panel_imagenes.BackColor = Color.FromArgb(40, 0, 81);

                            PanelReceptor.Controls.Add(panel_imagenes);
                        }
                    }));
                }
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// flpnl_imagenes is anchored left and right, so it widens with the container and the same
        /// split is redone here with a 3 px margin. With 3 panels at 427 px: 427 / 3 − 3 = 139.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {
            foreach (Control c in flpnl_imagenes.Controls)
            {
                if (c is PanelImagenesMinimal)
                {
                    c.Size = new Size(flpnl_imagenes.Size.Width / flpnl_imagenes.Controls.Count - 3, flpnl_imagenes.Size.Height - 3);
                }
            }
        }

        /// <summary>
        /// Only the message panel is resized, keeping it 45 px shorter than the flow panel. Event
        /// items keep their size.
        /// </summary>
        private void flpnl_eventos_Resize(object sender, EventArgs e)
        {
            foreach (Control c in flpnl_eventos.Controls)
            {
                if (c.Name == "pnl_msg_eventos")
                {
                    c.Size = new Size(c.Size.Width, flpnl_eventos.Size.Height - 45);
                }
            }
        }

        /// <summary>
        /// Links found in the text open a modal Ver_Links dialog. Any exception is discarded, so
        /// hovering never shows an error.
        /// </summary>
        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);

                if (links.Count > 0)
                {
                    Ver_Links ver_l = new Ver_Links(links);
                    ver_l.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same link detection as the notes box, applied to the requested-repair text.
        /// </summary>
        private void txt_reparacion_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);

                if (links.Count > 0)
                {
                    Ver_Links ver_l = new Ver_Links(links);
                    ver_l.ShowDialog();
                }
            }
            catch(Exception ex)
            {

            }

        }

        /// <summary>
        /// Same link detection again, for the general observations text.
        /// </summary>
        private void txt_observaciones_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);

                if (links.Count > 0)
                {
                    Ver_Links ver_l = new Ver_Links(links);
                    ver_l.ShowDialog();
                }
            }
            catch(Exception ex)
            {

            }

        }
    }
}
