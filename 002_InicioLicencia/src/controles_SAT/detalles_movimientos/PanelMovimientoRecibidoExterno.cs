/*
 * Shows the details of one order movement in which an external workshop received the order. The
 * constructor stores the movement and order, then puts the movement state and its local date and
 * time in the group title. On load, `CargarData` copies the executor, locator, workshop contact
 * data and condition into read-only boxes and turns the checklist button red when `id_checklist`
 * is 0. The checklist button fetches the filled checklist by the movement's external id on a
 * worker thread, then goes back to the UI thread through `Invoke` to build a read-only `CheckList`
 * dialog. Two helpers build one event card per event and wrap the event fetch in a task.
 */
using Inicio_Licencia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoRecibidoExterno : UserControl
    {
        /// <summary>
        /// Both defaults are replaced by the constructor's arguments before `InitializeComponent`
        /// runs.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        /// <summary>
        /// Entries are matched to API rows by position and question text; an entry only overrides
        /// an answer when both agree.
        /// </summary>
        private List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        private SP_Checklist sp_checklist = new SP_Checklist();
        private Herramientas herra = new Herramientas();
        private SP_Ordenes sp_ordenes = new SP_Ordenes();



        public PanelMovimientoRecibidoExterno(Ordenes_Detalles_Movimiento_Typo data_mov_, Ordenes_Detalles_BODY data_orden_)
        {
            this.DoubleBuffered = true;
            data_orden = data_orden_;
            data_movimiento = data_mov_;
            InitializeComponent();
            // Converts `fecha` to local time first, then formats it with the current culture's
            // short date ("d") and long time ("T") patterns, giving "Detalles del movimiento:
            // <estado> - Fecha: <date> a las: <time>".
            gb_detalles.Text = "Detalles del movimiento: " + data_mov_.estado + " - Fecha: " + data_mov_.fecha.ToLocalTime().ToString("d") + " a las: " + data_mov_.fecha.ToLocalTime().ToString("T");
        }
        private void btn_checklist_Click(object sender, EventArgs e)
        {

            // An id of 0 means there is no checklist, so nothing is fetched; otherwise the lookup
            // uses `id_externo`, not `id_checklist`.
            if (data_movimiento.id_checklist == 0) return;
            AbrirChecklistExterno("SAT - Ver CheckList de " + data_movimiento.estado, data_movimiento.id_externo);
        }
        /// <summary>
        /// The button styling runs on the calling UI thread before the worker starts. The click
        /// handler does not await the returned task, so the click returns at once.
        /// </summary>
        Task AbrirChecklistExterno(String nombre, long id_externo)
        {
            // The button is first set to the red "Sin checklist" style and switched to teal "Ver
            // checklist" only when `id_checklist` is positive.
            btn_checklist.BackColor = Color.Red;
            btn_checklist.FlatStyle = FlatStyle.Flat;
            btn_checklist.FlatAppearance.BorderColor = Color.Red;
            btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkRed;
            btn_checklist.FlatAppearance.BorderSize = 1;
            btn_checklist.Text = "Sin checklist";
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


                // This call blocks, which is why it runs inside `Task.Run` instead of on the UI
                // thread.
                Obtener_Checklist_Relleno_API data = sp_checklist.ObtenerChecklistRelleno_externos(id_externo);

                // `Invoke` runs the rest on the UI thread, where controls and dialogs must be
                // created. It blocks the worker until the modal dialog closes.
                this.Invoke(new Action(() =>
                {
                    // A non-empty `error` wins over any body content and stops before the dialog
                    // is built.
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    if (data.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }

                    CheckList check = new CheckList();
                    check.Text = nombre;
                    // `item` follows the index of the row just added, so `Rows[item]` always
                    // targets the current question. Height starts at 110 and grows by 25 per
                    // question: 4 questions give 210.
                    int item = 0;
                    check.Height = 110;
                    foreach (CheckList_typo c in data.body.data)
                    {
                        check.dgvchk.Rows.Add(0, c.pregunta);
                        // Column 2 is replaced with a combo cell holding only the selected answer,
                        // so the dropdown cannot offer other choices.
                        DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
                        combo.Items.Add(c.respuesta_seleccionada);
                        check.dgvchk.Rows[item].Cells[2] = combo;

                        if (nuevo_checklist.Count > item)
                        {
                            if (nuevo_checklist[item].pregunta == c.pregunta)
                            {
                                check.dgvchk.Rows[item].Cells[2].Value = nuevo_checklist[item].resp_seleccionada;
                            }
                        }

                        // If no matching local entry set a value, the API's selected answer is
                        // shown instead.
                        if (check.dgvchk.Rows[item].Cells[2].Value == null)
                        {
                            check.dgvchk.Rows[item].Cells[2].Value = c.respuesta_seleccionada;
                        }

                        check.Height += 25;
                        item++;
                        combo.ReadOnly = true;
                    }
                    check.ShowDialog();

                }));
            });
        }
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }
        void CargarData()
        {
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
            txt_localizador.Text = data_movimiento.localizador;
            // Without an external workshop, the four workshop boxes keep their designer text
            // "Cargando...".
            if (data_movimiento.taller_externo != null)
            {
                txt_taller_asignado.Text = data_movimiento.taller_externo.nombre;
                txt_taller_direccion.Text = data_movimiento.taller_externo.direccion;
                txt_taller_email.Text = data_movimiento.taller_externo.email;
                txt_taller_telefono.Text = data_movimiento.taller_externo.telefono;
            }


            // The two checks are complementary. A null or empty `condicion` shows "Normal", and
            // any other text, whatever it says, shows "Garantia".
            if (string.IsNullOrEmpty(data_movimiento.condicion))
            {


                txt_condicion_envio.Text = "Normal";




            }
            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {

                txt_condicion_envio.Text = "Garantia";
            }


            // This red style marks the button at load time. The click handler still returns early
            // for id 0, so the button does nothing then.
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



        }
        /// <summary>
        /// Builds a 216x58 card for one event and appends it to the given flow panel. The event id
        /// is added to the panel name, so cards for different ids get different names.
        /// </summary>
        void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {


            Panel pnl_item_evento = new Panel();
            pnl_item_evento.BackColor = Color.FromArgb(18, 18, 18);
            pnl_item_evento.BorderStyle = BorderStyle.FixedSingle;
            pnl_item_evento.Location = new Point(3, 36);
            pnl_item_evento.Margin = new Padding(3, 3, 3, 1);
            pnl_item_evento.Name = "pnl_item_evento_" + data_evento.id;
            pnl_item_evento.Size = new Size(216, 58);
            pnl_item_evento.TabIndex = 249;

            TextBox txt_nombre = new TextBox();
            txt_nombre.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            txt_nombre.BackColor = Color.FromArgb(18, 18, 18);
            txt_nombre.BorderStyle = BorderStyle.None;
            txt_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            txt_nombre.ForeColor = Color.White;
            txt_nombre.Location = new Point(42, 11);
            txt_nombre.Multiline = true;
            txt_nombre.Name = "txt_evento_titulo";
            txt_nombre.ReadOnly = true;
            txt_nombre.Size = new Size(137, 14);
            txt_nombre.TabIndex = 251;
            txt_nombre.Text = data_evento.titulo;


            pnl_item_evento.Controls.Add(txt_nombre);

            TextBox txt_dato = new TextBox();
            txt_dato.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            txt_dato.BackColor = Color.FromArgb(18, 18, 18);
            txt_dato.BorderStyle = BorderStyle.None;
            txt_dato.Font = new Font("Microsoft Sans Serif", 8F);
            txt_dato.ForeColor = Color.White;
            txt_dato.Location = new Point(43, 32);
            txt_dato.Multiline = true;
            txt_dato.Name = "txt_evento_fecha";
            txt_dato.ReadOnly = true;
            txt_dato.Size = new Size(190, 12);
            txt_dato.TabIndex = 250;
            // The date text is built the same way as the title date: local time, then short date
            // and long time.
            txt_dato.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");



            pnl_item_evento.Controls.Add(txt_dato);
            PictureBox pb = new PictureBox();
            // The picture is loaded in the background only when a URL is present; otherwise the
            // box stays empty.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb.LoadAsync(data_evento.image_url);
            pb.Location = new Point(6, 14);
            pb.Name = "pb_evento";
            pb.Size = new Size(29, 29);
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            pb.TabIndex = 1;
            pb.TabStop = false;
            pnl_item_evento.Controls.Add(pb);

            flpnl_receptor.Controls.Add(pnl_item_evento);


        }
        /// <summary>
        /// Runs the blocking event query on the thread pool and hands its result back through the
        /// returned task.
        /// </summary>
        Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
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
        /// The designer subscribes this handler to `Resize`, so it must stay as long as that
        /// subscription does.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {

        }

        private void flpnl_eventos_Resize(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer subscribes this handler to the label's `Click`, so it must stay as long as
        /// that subscription does.
        /// </summary>
        private void lbl_procesado_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer subscribes this handler to the group's `Enter`, so it must stay as long as
        /// that subscription does.
        /// </summary>
        private void gb_reparacion_Enter(object sender, EventArgs e)
        {

        }
    }

}
