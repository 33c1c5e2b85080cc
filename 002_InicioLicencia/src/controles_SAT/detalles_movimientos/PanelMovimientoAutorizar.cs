/*
 * Shows one authorization movement of a repair order and lets the user record the client's answer
 * and an agreed delivery date. The constructor stores the movement, the order and the parent
 * `Ordenes_detalles`, then builds the controls. On Load, `CargarData` fills the read-only boxes
 * and decides whether the answer controls stay visible. It then starts event loading and image
 * loading, whose network calls run on the thread pool and whose UI updates return to the UI
 * thread. Saving runs from the confirm button through `GuardarAutorizacion`, which reads the date
 * that `btn_fecha_pactada_Click` stored in `data_orden`, sends it on a worker thread and asks the
 * parent to reload the order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Inicio_Licencia.controles_SAT.utilidades;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public class PanelMovimientoAutorizar : UserControl
    {
        /// <summary>
        /// Parent view: its `txt_facturacion_total` is read for the confirmation text and its
        /// `CargarOrden` reloads the order after a save; only the reload checks it for null.
        /// </summary>
        private Ordenes_detalles sender;

        private IContainer components;
        private Panel pnl_contenedor;
        private Panel pnl_container_det_mov;
        private GroupBox gb_imagenes;
        private FlowLayoutPanel flpnl_imagenes;
        private PictureBox pictureBox4;
        private GroupBox gb_detalles;
        private GroupBox gb_notas_internas;
        private TextBox txt_notas_internas;
        private GroupBox gb_observaciones;
        private TextBox txt_descripcion;
        private GroupBox gb_ejecutor;
        private TextBox txt_ejecutor;
        private PictureBox pb_fondo_mov;
        private FlowLayoutPanel flpnl_eventos;
        private TextBox txt_recibido_titulo_eventos;
        private Label lbl_carga_imagenes;
        private PictureBox pictureBox6;
        private GroupBox gb_condicion;
        private TextBox txt_recepcion_condicion;
        private PictureBox pictureBox1;
        private GroupBox gb_respuesta_cliente;
        public Button btn_confirmar_ingreso;
        private GroupBox gb_fecha_pactada;
        public Button btn_fecha_pactada;
        private Label lbl_procesado;
        private GroupBox gb_comentario_ingreso;
        private TextBox txt_comentario_ingreso;
        private ComboBox cmb_respuesta_cliente;
        private ToolTip toolTip1;
        private GroupBox gb_dias_reparacion;
        private TextBox txt_dias_autorizacion;

        /// <summary>
        /// These initial instances are replaced by the constructor arguments before any method
        /// reads them.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        private Herramientas herra = new Herramientas();
        private SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// `gb_detalles.Text` is set after `InitializeComponent` because the designer assigns its
        /// own title there and would overwrite an earlier value; the date is converted to local
        /// time and shown as short date plus long time in the current culture.
        /// </summary>
        public PanelMovimientoAutorizar(Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_)
        {
            DoubleBuffered = true;
            sender = sender_;

            data_movimiento = data_movimiento_;
            data_orden = data_orden_;
            InitializeComponent();

            gb_detalles.Text = "Detalles del movimiento: " + data_movimiento_.estado + " - Fecha: " + data_movimiento_.fecha.ToLocalTime().ToString("d") + " a las: " + data_movimiento_.fecha.ToLocalTime().ToString("T");
        }

        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        /// <summary>
        /// Runs once from the Load event, so all controls already exist when their texts are
        /// assigned.
        /// </summary>
        private void CargarData()
        {
            txt_descripcion.Text = data_movimiento.descripcion_2;
            txt_notas_internas.Text = data_movimiento.nota_interna;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;

            // An empty or null `condicion` shows "Normal", and any other value shows "Garantia";
            // the two tests are complementary, so exactly one branch runs.
            if (string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Normal";
            }
            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_recepcion_condicion.Text = "Garantia";
            }

            // A `descripcion` of exactly "no" hides every answer input and shows the processed
            // label. Any other value reveals the comment box, which the designer starts hidden,
            // and preselects index 0 ("Aprobada").
            if (data_movimiento.descripcion == "no")
            {
                gb_comentario_ingreso.Visible = false;
                gb_fecha_pactada.Visible = false;
                btn_confirmar_ingreso.Visible = false;
                cmb_respuesta_cliente.Visible = false;
                lbl_procesado.Text = "Autorizacón ejecutada";
            }
            if (data_movimiento.descripcion != "no")
            {
                txt_comentario_ingreso.Visible = true;
                cmb_respuesta_cliente.SelectedIndex = 0;
            }
            // Chooses singular or plural: 1 gives "1 Día", while 0 or 3 give "0 Días" or "3 Días".
            txt_dias_autorizacion.Text = string.Format("{0} Días", data_movimiento.dias_autorizacion);
            if (data_movimiento.dias_autorizacion == 1)
            {
                txt_dias_autorizacion.Text = string.Format("{0} Día", data_movimiento.dias_autorizacion);
            }
            // Neither call is awaited, so both loads run alongside each other and `CargarData`
            // returns at once; the 136x150 size is replaced inside the image loop whenever images
            // arrive.
            CargarEventos(data_movimiento.id);
            CargarImagenesMinimal(flpnl_imagenes, data_movimiento.id_imagenes, new Size(136, 150));
        }

        /// <summary>
        /// Being async void, exceptions from the fetch are not returned to a caller. After the
        /// await, execution resumes on the UI thread, so the flow panel can be edited directly.
        /// </summary>
        private async void CargarEventos(long id_movimiento)
        {
            Herramientas.MsgEventos(flpnl_eventos, "Cargando eventos");
            Movimientos_Eventos_API evento = await ObtenerEventos_API(id_movimiento);
            if (!string.IsNullOrEmpty(evento.error))
            {
                MessageBox.Show(evento.error, "SAT - Error en eventos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Herramientas.MsgEventos(flpnl_eventos, "Error cargando eventos");
                return;
            }
            // Hides the shared message panel and disposes every other `Panel`, which removes event
            // items from an earlier load; the "Eventos" title is a TextBox, so it survives.
            foreach (var item in flpnl_eventos.Controls)
            {
                if (((Control)item).Name == "pnl_msg_eventos")
                    ((Control)item).Visible = false;
                if (item is Panel && ((Control)item).Name != "pnl_msg_eventos")
                    ((Control)item).Dispose();
            }
            // The scroll area is first reset to the panel's own size so that stale extents from an
            // earlier list don't linger while items are added.
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width, flpnl_eventos.Size.Height); ;
            evento.body.ForEach(x => insertar_item_evento(flpnl_eventos, x));
            // Each event is budgeted at 65 px (a 58 px item plus margins). For example, 12 events
            // give a height of 780, which exceeds the 661 px minimum panel height and triggers the
            // narrowing below.
            flpnl_eventos.AutoScrollMinSize = new Size(flpnl_eventos.Size.Width - 20, (65) * evento.body.Count);
            // When a scrollbar will appear, every child is made 20 px narrower, for example 216 to
            // 196, so the items fit beside the scrollbar.
            if (flpnl_eventos.AutoScrollMinSize.Height > flpnl_eventos.Size.Height)
            {
                foreach (Control item in flpnl_eventos.Controls)
                {
                    item.Size = new Size(item.Size.Width - 20, item.Size.Height);
                }
            }
            if (evento.body.Count == 0)
                Herramientas.MsgEventos(flpnl_eventos, "No hay eventos");
        }
        /// <summary>
        /// Builds one 216x58 event card holding a bold title, a local-time date and a 29x29 icon.
        /// The id in the panel name keeps card names distinct, and the description becomes the
        /// card's tooltip.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel item_evento = new Panel();
            item_evento.BackColor = Color.FromArgb(18, 18, 18);
            item_evento.BorderStyle = BorderStyle.FixedSingle;
            item_evento.Location = new Point(3, 36);
            item_evento.Margin = new Padding(3, 3, 3, 1);
            item_evento.Name = "pnl_item_evento_" + data_evento.id.ToString();
            item_evento.Size = new Size(216, 58);
            item_evento.TabIndex = 249;

            TextBox txt_evento_titulo = new TextBox();
            txt_evento_titulo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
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
            item_evento.Controls.Add(txt_evento_titulo);

            TextBox txt_evento_fecha = new TextBox();
            txt_evento_fecha.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            txt_evento_fecha.BackColor = Color.FromArgb(18, 18, 18);
            txt_evento_fecha.BorderStyle = BorderStyle.None;
            txt_evento_fecha.Font = new Font("Microsoft Sans Serif", 8F);
            txt_evento_fecha.ForeColor = Color.White;
            txt_evento_fecha.Location = new Point(43, 32);
            txt_evento_fecha.Multiline = true;
            txt_evento_fecha.Name = "txt_evento_fecha";
            txt_evento_fecha.ReadOnly = true;
            txt_evento_fecha.Size = new Size(190, 12);
            txt_evento_fecha.TabIndex = 250;
            txt_evento_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            item_evento.Controls.Add(txt_evento_fecha);

            PictureBox pb_evento = new PictureBox();
            // Without an image URL the icon stays blank. With one, `LoadAsync` downloads it
            // without blocking the UI thread.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new Size(29, 29);
            pb_evento.SizeMode = PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            item_evento.Controls.Add(pb_evento);

            flpnl_receptor.Controls.Add(item_evento);
            Herramientas.AgregarToolTipEventos(item_evento, data_evento.descripcion, toolTip1);
        }
        /// <summary>
        /// The label text is set on the calling UI thread before the work moves to the thread pool;
        /// only the data fetch runs in the background.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            lbl_carga_imagenes.Text = "Cargando eventos";
            return Task.Run(() =>
            {
                Movimientos_Eventos_API body = sp_ordenes.ObtenerEventos(id_movimiento);
                return body;
            });
        }
        /// <summary>
        /// The listing request runs on the thread pool, and all control changes go through `Invoke`
        /// onto the UI thread. An empty `id_mov` does nothing, leaving the designer placeholders
        /// and the "Cargando imagenes" label in place.
        /// </summary>
        private Task CargarImagenesMinimal(FlowLayoutPanel PanelReceptor, string id_mov, Size pbSZ)
        {
            lbl_carga_imagenes.Text = "Cargando imagenes";
            return Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(id_mov))
                {
                    Inicio_Licencia.ListarImagenesAPI datos = herra.ListarImagenesAPI(id_mov, "", "");
                    Invoke(new Action(() =>
                    {
                        // On error the message is shown and the placeholders stay, because `Clear`
                        // has not run yet.
                        if (!string.IsNullOrEmpty(datos.error))
                        {
                            MessageBox.Show(datos.error, "Error Listando Imagenes - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // This removes the three designer placeholders. The label then reads "Sin
                        // imagenes cargadas" and becomes empty as soon as one image is added, so
                        // an empty list leaves that text showing.
                        PanelReceptor.Controls.Clear();
                        lbl_carga_imagenes.Text = "Sin imagenes cargadas";
                        foreach (var img_data in datos.body)
                        {
                            // The panel width is split evenly among all images with integer
                            // division. For example, a 427x160 panel with 3 images gives 427/3 - 7
                            // = 135 wide and 153 high.
                            pbSZ = new Size(PanelReceptor.Size.Width / datos.body.Count() - 7, PanelReceptor.Size.Height - 7);
                            lbl_carga_imagenes.Text = "";
                            PanelImagenesMinimal imagen = new PanelImagenesMinimal(img_data.uuid, img_data.url, img_data.id_mov, pbSZ);
                            imagen.BackColor = Color.FromArgb(40, 0, 81);
                            PanelReceptor.Controls.Add(imagen);
                        }
                    }));
                }
            });
        }

        /// <summary>
        /// Re-splits the image row whenever the container resizes. For example, 427 px with 3
        /// controls gives 139 px each. The count includes every control in the panel, and the loop
        /// body only runs when at least one exists, so the divisor is never zero.
        /// </summary>
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {
            foreach (Control controlFlp in flpnl_imagenes.Controls)
            {
                if (controlFlp is PanelImagenesMinimal)
                {
                    controlFlp.Size = new Size((flpnl_imagenes.Size.Width / flpnl_imagenes.Controls.Count) - 3, flpnl_imagenes.Size.Height - 3);
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// `TipoReparaciones` is awaited before the combo text is set, and the combo is then locked
        /// to the order's repair type. Cancelling resets the button to "Sin fecha pactada", and
        /// that text alone blocks saving later, even if a date had been chosen earlier.
        /// </summary>
        private async void btn_fecha_pactada_Click(object sender, EventArgs e)
        {
            SeleccioneTurno fecha = new SeleccioneTurno(data_orden.tipo_reparacion.id, DateTime.Now);
            fecha.fechahorario.Value = DateTime.Now;
            await fecha.TipoReparaciones();
            fecha.cmbtipo_reparacion.Text = data_orden.tipo_reparacion.nombre;
            fecha.cmbtipo_reparacion.Enabled = false;
            if (fecha.ShowDialog() != DialogResult.OK)
            {
                btn_fecha_pactada.Text = "Sin fecha pactada";
                btn_fecha_pactada.BackColor = Color.Red;
                return;
            }
            data_orden.fecha_pactada = fecha.FechaSeleccionada;
            var fecha_color = "";
            // A time of exactly 00:00 is treated as a date-only choice. For example, 14:30 shows
            // "dd/MM/yyyy HH:mm", while midnight shows only "dd/MM/yyyy".
            if (data_orden.fecha_pactada.ToString("HH:mm") != "00:00")
                fecha_color = data_orden.fecha_pactada.ToString("dd/MM/yyyy HH:mm");
            else
                fecha_color = data_orden.fecha_pactada.ToString("dd/MM/yyyy");
            btn_fecha_pactada.Text = "Fecha Sel: " + fecha_color;
            btn_fecha_pactada.BackColor = Color.Green;
        }

        private void btn_confirmar_ingreso_Click(object sender, EventArgs e)
        {
            GuardarAutorizacion();
        }

        /// <summary>
        /// The checks run in order: answer selected, date chosen (read from the button text), then
        /// a Yes/No confirmation that quotes the parent's total. Index 0 ("Aprobada") maps to
        /// `aprobado = true` and "Rechazada" maps to false.
        /// </summary>
        private async void GuardarAutorizacion()
        {
            if (cmb_respuesta_cliente.Text == "")
            {
                MessageBox.Show("Debe seleccionar la respuesta del cliente", "SAT - Sin respuesta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmb_respuesta_cliente.DroppedDown = true;
                return;
            }
            if (btn_fecha_pactada.Text == "Sin fecha pactada")
            {
                MessageBox.Show("Debe seleccionar la fecha pactada para entrega del equipo", "SAT - Sin fecha pactada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirmas la autorizacion: \n\r\n\r" + cmb_respuesta_cliente.Text + " con un total de: " + sender.txt_facturacion_total.Text + "?" +
                "\n\r\n\rSi aceptas la orden pasará a circuito de reparación y los tecnicos podrán verla en carga diaria.", "SAT - Confirmar autorización", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;
            Movimientos_Guardar_Ingreso_API response = await Guardar_Autorizacion_API(
                cmb_respuesta_cliente.SelectedIndex == 0, txt_comentario_ingreso.Text, data_orden.fecha_pactada, data_orden.id, data_movimiento.id);
            // Any non-empty `error` stops the flow before the success message, and the parent does
            // not reload.
            if (!string.IsNullOrEmpty(response.error))
            {
                MessageBox.Show(response.error, "SAT - Error guardando autorización", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Se asigno exitosamente la autorizacion: " + cmb_respuesta_cliente.Text + " y ya ingresó al circuito de reparación", "SAT - Exito..!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading through the parent rebuilds the order view, which is how the new movement
            // state becomes visible.
            if (sender != null)
                await sender.CargarOrden(data_orden.id, true);
        }

        /// <summary>
        /// The request body is built on the UI thread from values read there, so the worker thread
        /// does not touch any control. The comment is sent as `motivo` and the agreed date as
        /// `fecha`.
        /// </summary>
        private Task<Movimientos_Guardar_Ingreso_API> Guardar_Autorizacion_API(bool aprobado, string comentario, DateTime fecha_pactada, long id_orden, long id_movimiento)
        {
            lbl_carga_imagenes.Text = "Cargando eventos";
            var body_mov = new Movimientos_Guardar_Autorizacion_typo();
            body_mov.motivo = comentario;
            body_mov.fecha = fecha_pactada;
            body_mov.id_orden = id_orden;
            body_mov.aprobado = aprobado;
            body_mov.id_movimiento = id_movimiento;
            return Task.Run(() =>
            {
                Movimientos_Guardar_Ingreso_API body = sp_ordenes.GuardarMovimientoAutorizar(body_mov);
                return body;
            });
        }

        private void PanelMovimientoEsperaIngreso_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the message panel 45 px shorter than the events column. For example, a height of
        /// 661 gives 616.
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
        /// Each hover scans the box text for links and opens a modal list when at least one is
        /// found; any exception is ignored so that hovering cannot crash the form.
        /// </summary>
        private void txt_descripcion_MouseHover(object sender, EventArgs e)
        {
            try
            {
                var links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links.Count > 0)
                {
                    Ver_Links ver_link = new Ver_Links(links);
                    ver_link.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same link lookup as the description box, applied to the internal notes.
        /// </summary>
        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                var links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links.Count > 0)
                {
                    Ver_Links ver_link = new Ver_Links(links);
                    ver_link.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// `components` owns `toolTip1`, which was created with it; child controls are disposed by
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: a right-docked events column, and a details area above an image row
        /// that starts with three placeholder pictures. It also wires Load, Resize, the click
        /// handlers and the hover handlers. The combo lists "Aprobada" before "Rechazada", which
        /// the save code relies on through `SelectedIndex`. The comment box starts hidden until
        /// `CargarData` reveals it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnl_contenedor = new Panel();
            this.pnl_container_det_mov = new Panel();
            this.gb_imagenes = new GroupBox();
            this.flpnl_imagenes = new FlowLayoutPanel();
            this.pictureBox4 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.lbl_carga_imagenes = new Label();
            this.gb_detalles = new GroupBox();
            this.gb_dias_reparacion = new GroupBox();
            this.txt_dias_autorizacion = new TextBox();
            this.gb_respuesta_cliente = new GroupBox();
            this.cmb_respuesta_cliente = new ComboBox();
            this.gb_comentario_ingreso = new GroupBox();
            this.txt_comentario_ingreso = new TextBox();
            this.btn_confirmar_ingreso = new Button();
            this.gb_fecha_pactada = new GroupBox();
            this.btn_fecha_pactada = new Button();
            this.lbl_procesado = new Label();
            this.gb_observaciones = new GroupBox();
            this.txt_descripcion = new TextBox();
            this.gb_condicion = new GroupBox();
            this.txt_recepcion_condicion = new TextBox();
            this.gb_notas_internas = new GroupBox();
            this.txt_notas_internas = new TextBox();
            this.gb_ejecutor = new GroupBox();
            this.txt_ejecutor = new TextBox();
            this.pb_fondo_mov = new PictureBox();
            this.flpnl_eventos = new FlowLayoutPanel();
            this.txt_recibido_titulo_eventos = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_imagenes.SuspendLayout();
            this.flpnl_imagenes.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gb_detalles.SuspendLayout();
            this.gb_dias_reparacion.SuspendLayout();
            this.gb_respuesta_cliente.SuspendLayout();
            this.gb_comentario_ingreso.SuspendLayout();
            this.gb_fecha_pactada.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.gb_notas_internas.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            ((ISupportInitialize)(this.pb_fondo_mov)).BeginInit();
            this.flpnl_eventos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = Color.FromArgb(52, 0, 91);
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
            this.pnl_contenedor.Controls.Add(this.flpnl_eventos);
            this.pnl_contenedor.Dock = DockStyle.Fill;
            this.pnl_contenedor.Location = new Point(0, 0);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new Size(676, 661);
            this.pnl_contenedor.TabIndex = 3;
            this.pnl_contenedor.Resize += new EventHandler(this.pnl_contenedor_Resize);
            // 
            // pnl_container_det_mov
            // 
            this.pnl_container_det_mov.Controls.Add(this.gb_imagenes);
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = DockStyle.Fill;
            this.pnl_container_det_mov.Location = new Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new Size(453, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_imagenes
            // 
            this.gb_imagenes.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_imagenes.Controls.Add(this.flpnl_imagenes);
            this.gb_imagenes.Controls.Add(this.lbl_carga_imagenes);
            this.gb_imagenes.ForeColor = Color.White;
            this.gb_imagenes.Location = new Point(6, 476);
            this.gb_imagenes.Name = "gb_imagenes";
            this.gb_imagenes.Size = new Size(440, 180);
            this.gb_imagenes.TabIndex = 3;
            this.gb_imagenes.TabStop = false;
            this.gb_imagenes.Text = "Imagenes de la recepción";
            // 
            // flpnl_imagenes
            // 
            this.flpnl_imagenes.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.flpnl_imagenes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpnl_imagenes.Controls.Add(this.pictureBox4);
            this.flpnl_imagenes.Controls.Add(this.pictureBox6);
            this.flpnl_imagenes.Controls.Add(this.pictureBox1);
            this.flpnl_imagenes.Cursor = Cursors.Default;
            this.flpnl_imagenes.Location = new Point(7, 14);
            this.flpnl_imagenes.Name = "flpnl_imagenes";
            this.flpnl_imagenes.Size = new Size(427, 160);
            this.flpnl_imagenes.TabIndex = 4;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox4.Location = new Point(3, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(136, 150);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox6.Location = new Point(145, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(136, 150);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox1.Location = new Point(287, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(136, 150);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_carga_imagenes
            // 
            this.lbl_carga_imagenes.Anchor = AnchorStyles.None;
            this.lbl_carga_imagenes.AutoSize = true;
            this.lbl_carga_imagenes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_carga_imagenes.Location = new Point(114, 81);
            this.lbl_carga_imagenes.Name = "lbl_carga_imagenes";
            this.lbl_carga_imagenes.Size = new Size(207, 20);
            this.lbl_carga_imagenes.TabIndex = 5;
            this.lbl_carga_imagenes.Text = "No hay imagenes asociadas";
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_dias_reparacion);
            this.gb_detalles.Controls.Add(this.gb_respuesta_cliente);
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.gb_notas_internas);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.Controls.Add(this.pb_fondo_mov);
            this.gb_detalles.ForeColor = Color.White;
            this.gb_detalles.Location = new Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new Size(440, 467);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_dias_reparacion
            // 
            this.gb_dias_reparacion.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_dias_reparacion.Controls.Add(this.txt_dias_autorizacion);
            this.gb_dias_reparacion.ForeColor = Color.White;
            this.gb_dias_reparacion.Location = new Point(196, 392);
            this.gb_dias_reparacion.Name = "gb_dias_reparacion";
            this.gb_dias_reparacion.Size = new Size(238, 69);
            this.gb_dias_reparacion.TabIndex = 8;
            this.gb_dias_reparacion.TabStop = false;
            this.gb_dias_reparacion.Text = "Dias de reparación asignados";
            // 
            // txt_dias_autorizacion
            // 
            this.txt_dias_autorizacion.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txt_dias_autorizacion.BackColor = Color.FromArgb(52, 0, 91);
            this.txt_dias_autorizacion.BorderStyle = BorderStyle.FixedSingle;
            this.txt_dias_autorizacion.Font = new Font("Microsoft Sans Serif", 14.75F);
            this.txt_dias_autorizacion.ForeColor = Color.White;
            this.txt_dias_autorizacion.Location = new Point(8, 23);
            this.txt_dias_autorizacion.Multiline = true;
            this.txt_dias_autorizacion.Name = "txt_dias_autorizacion";
            this.txt_dias_autorizacion.ReadOnly = true;
            this.txt_dias_autorizacion.Size = new Size(222, 31);
            this.txt_dias_autorizacion.TabIndex = 252;
            this.txt_dias_autorizacion.TabStop = false;
            this.txt_dias_autorizacion.Text = "0 Días";
            this.txt_dias_autorizacion.TextAlign = HorizontalAlignment.Center;
            // 
            // gb_respuesta_cliente
            // 
            this.gb_respuesta_cliente.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_respuesta_cliente.Controls.Add(this.cmb_respuesta_cliente);
            this.gb_respuesta_cliente.Controls.Add(this.gb_comentario_ingreso);
            this.gb_respuesta_cliente.Controls.Add(this.btn_confirmar_ingreso);
            this.gb_respuesta_cliente.Controls.Add(this.gb_fecha_pactada);
            this.gb_respuesta_cliente.Controls.Add(this.lbl_procesado);
            this.gb_respuesta_cliente.ForeColor = Color.White;
            this.gb_respuesta_cliente.Location = new Point(4, 13);
            this.gb_respuesta_cliente.Name = "gb_respuesta_cliente";
            this.gb_respuesta_cliente.Size = new Size(186, 309);
            this.gb_respuesta_cliente.TabIndex = 7;
            this.gb_respuesta_cliente.TabStop = false;
            this.gb_respuesta_cliente.Text = "Respuesta del cliente";
            // 
            // cmb_respuesta_cliente
            // 
            this.cmb_respuesta_cliente.BackColor = Color.WhiteSmoke;
            this.cmb_respuesta_cliente.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_respuesta_cliente.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmb_respuesta_cliente.FormattingEnabled = true;
            this.cmb_respuesta_cliente.Items.AddRange(new object[] {
            "Aprobada",
            "Rechazada"});
            this.cmb_respuesta_cliente.Location = new Point(6, 26);
            this.cmb_respuesta_cliente.Name = "cmb_respuesta_cliente";
            this.cmb_respuesta_cliente.Size = new Size(174, 28);
            this.cmb_respuesta_cliente.TabIndex = 257;
            // 
            // gb_comentario_ingreso
            // 
            this.gb_comentario_ingreso.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_comentario_ingreso.Controls.Add(this.txt_comentario_ingreso);
            this.gb_comentario_ingreso.ForeColor = Color.White;
            this.gb_comentario_ingreso.Location = new Point(7, 69);
            this.gb_comentario_ingreso.Name = "gb_comentario_ingreso";
            this.gb_comentario_ingreso.Size = new Size(173, 115);
            this.gb_comentario_ingreso.TabIndex = 256;
            this.gb_comentario_ingreso.TabStop = false;
            this.gb_comentario_ingreso.Text = "Comentario de autorizacón";
            // 
            // txt_comentario_ingreso
            // 
            this.txt_comentario_ingreso.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txt_comentario_ingreso.BackColor = Color.White;
            this.txt_comentario_ingreso.BorderStyle = BorderStyle.FixedSingle;
            this.txt_comentario_ingreso.Font = new Font("Microsoft Sans Serif", 9.25F);
            this.txt_comentario_ingreso.ForeColor = Color.Black;
            this.txt_comentario_ingreso.Location = new Point(6, 17);
            this.txt_comentario_ingreso.Multiline = true;
            this.txt_comentario_ingreso.Name = "txt_comentario_ingreso";
            this.txt_comentario_ingreso.Size = new Size(161, 91);
            this.txt_comentario_ingreso.TabIndex = 250;
            this.txt_comentario_ingreso.Visible = false;
            // 
            // btn_confirmar_ingreso
            // 
            this.btn_confirmar_ingreso.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_confirmar_ingreso.BackColor = Color.Teal;
            this.btn_confirmar_ingreso.Cursor = Cursors.Hand;
            this.btn_confirmar_ingreso.FlatAppearance.BorderColor = Color.Teal;
            this.btn_confirmar_ingreso.FlatAppearance.BorderSize = 0;
            this.btn_confirmar_ingreso.FlatAppearance.MouseDownBackColor = Color.White;
            this.btn_confirmar_ingreso.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btn_confirmar_ingreso.FlatStyle = FlatStyle.Flat;
            this.btn_confirmar_ingreso.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_confirmar_ingreso.ForeColor = Color.White;
            this.btn_confirmar_ingreso.Location = new Point(7, 259);
            this.btn_confirmar_ingreso.Name = "btn_confirmar_ingreso";
            this.btn_confirmar_ingreso.Size = new Size(173, 41);
            this.btn_confirmar_ingreso.TabIndex = 254;
            this.btn_confirmar_ingreso.Text = "Confirmar autorización";
            this.btn_confirmar_ingreso.UseVisualStyleBackColor = false;
            this.btn_confirmar_ingreso.Click += new EventHandler(this.btn_confirmar_ingreso_Click);
            // 
            // gb_fecha_pactada
            // 
            this.gb_fecha_pactada.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_fecha_pactada.Controls.Add(this.btn_fecha_pactada);
            this.gb_fecha_pactada.ForeColor = Color.White;
            this.gb_fecha_pactada.Location = new Point(7, 186);
            this.gb_fecha_pactada.Name = "gb_fecha_pactada";
            this.gb_fecha_pactada.Size = new Size(173, 69);
            this.gb_fecha_pactada.TabIndex = 253;
            this.gb_fecha_pactada.TabStop = false;
            this.gb_fecha_pactada.Text = "Asignar nueva fecha pactada";
            // 
            // btn_fecha_pactada
            // 
            this.btn_fecha_pactada.Anchor = AnchorStyles.Top;
            this.btn_fecha_pactada.BackColor = Color.Red;
            this.btn_fecha_pactada.Cursor = Cursors.Hand;
            this.btn_fecha_pactada.FlatAppearance.BorderColor = Color.Teal;
            this.btn_fecha_pactada.FlatAppearance.BorderSize = 0;
            this.btn_fecha_pactada.FlatAppearance.MouseDownBackColor = Color.White;
            this.btn_fecha_pactada.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btn_fecha_pactada.FlatStyle = FlatStyle.Flat;
            this.btn_fecha_pactada.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_fecha_pactada.ForeColor = Color.White;
            this.btn_fecha_pactada.Location = new Point(4, 19);
            this.btn_fecha_pactada.Name = "btn_fecha_pactada";
            this.btn_fecha_pactada.Size = new Size(164, 41);
            this.btn_fecha_pactada.TabIndex = 250;
            this.btn_fecha_pactada.Text = "Sin fecha pactada";
            this.btn_fecha_pactada.UseVisualStyleBackColor = false;
            this.btn_fecha_pactada.Click += new EventHandler(this.btn_fecha_pactada_Click);
            // 
            // lbl_procesado
            // 
            this.lbl_procesado.Anchor = AnchorStyles.None;
            this.lbl_procesado.AutoSize = true;
            this.lbl_procesado.Font = new Font("Microsoft Sans Serif", 12.25F);
            this.lbl_procesado.Location = new Point(7, 140);
            this.lbl_procesado.Name = "lbl_procesado";
            this.lbl_procesado.Size = new Size(0, 20);
            this.lbl_procesado.TabIndex = 255;
            this.lbl_procesado.Click += new EventHandler(this.label1_Click);
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.txt_descripcion);
            this.gb_observaciones.ForeColor = Color.White;
            this.gb_observaciones.Location = new Point(196, 13);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new Size(238, 123);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Información a autorizar";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txt_descripcion.BackColor = Color.FromArgb(52, 0, 91);
            this.txt_descripcion.BorderStyle = BorderStyle.FixedSingle;
            this.txt_descripcion.Font = new Font("Microsoft Sans Serif", 9.25F);
            this.txt_descripcion.ForeColor = Color.White;
            this.txt_descripcion.Location = new Point(8, 15);
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.ScrollBars = ScrollBars.Vertical;
            this.txt_descripcion.Size = new Size(222, 99);
            this.txt_descripcion.TabIndex = 249;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Text = "Cargando...";
            this.txt_descripcion.MouseHover += new EventHandler(this.txt_descripcion_MouseHover);
            // 
            // gb_condicion
            // 
            this.gb_condicion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.gb_condicion.Controls.Add(this.txt_recepcion_condicion);
            this.gb_condicion.ForeColor = Color.White;
            this.gb_condicion.Location = new Point(6, 392);
            this.gb_condicion.Name = "gb_condicion";
            this.gb_condicion.Size = new Size(184, 69);
            this.gb_condicion.TabIndex = 6;
            this.gb_condicion.TabStop = false;
            this.gb_condicion.Text = "Condición de recepción";
            // 
            // txt_recepcion_condicion
            // 
            this.txt_recepcion_condicion.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txt_recepcion_condicion.BackColor = Color.FromArgb(52, 0, 91);
            this.txt_recepcion_condicion.BorderStyle = BorderStyle.FixedSingle;
            this.txt_recepcion_condicion.Font = new Font("Microsoft Sans Serif", 14.75F);
            this.txt_recepcion_condicion.ForeColor = Color.White;
            this.txt_recepcion_condicion.Location = new Point(7, 23);
            this.txt_recepcion_condicion.Multiline = true;
            this.txt_recepcion_condicion.Name = "txt_recepcion_condicion";
            this.txt_recepcion_condicion.ReadOnly = true;
            this.txt_recepcion_condicion.Size = new Size(170, 31);
            this.txt_recepcion_condicion.TabIndex = 251;
            this.txt_recepcion_condicion.TabStop = false;
            this.txt_recepcion_condicion.Text = "Cargando...";
            this.txt_recepcion_condicion.TextAlign = HorizontalAlignment.Center;
            // 
            // gb_notas_internas
            // 
            this.gb_notas_internas.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right)));
            this.gb_notas_internas.Controls.Add(this.txt_notas_internas);
            this.gb_notas_internas.ForeColor = Color.White;
            this.gb_notas_internas.Location = new Point(196, 137);
            this.gb_notas_internas.Name = "gb_notas_internas";
            this.gb_notas_internas.Size = new Size(238, 254);
            this.gb_notas_internas.TabIndex = 4;
            this.gb_notas_internas.TabStop = false;
            this.gb_notas_internas.Text = "Notas internas";
            // 
            // txt_notas_internas
            // 
            this.txt_notas_internas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txt_notas_internas.BackColor = Color.FromArgb(52, 0, 91);
            this.txt_notas_internas.BorderStyle = BorderStyle.FixedSingle;
            this.txt_notas_internas.Font = new Font("Microsoft Sans Serif", 9.25F);
            this.txt_notas_internas.ForeColor = Color.White;
            this.txt_notas_internas.Location = new Point(7, 15);
            this.txt_notas_internas.Multiline = true;
            this.txt_notas_internas.Name = "txt_notas_internas";
            this.txt_notas_internas.ReadOnly = true;
            this.txt_notas_internas.ScrollBars = ScrollBars.Vertical;
            this.txt_notas_internas.Size = new Size(225, 230);
            this.txt_notas_internas.TabIndex = 251;
            this.txt_notas_internas.TabStop = false;
            this.txt_notas_internas.Text = "Cargando...";
            this.txt_notas_internas.MouseHover += new EventHandler(this.txt_notas_internas_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = Color.White;
            this.gb_ejecutor.Location = new Point(6, 322);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new Size(184, 69);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor";
            // 
            // txt_ejecutor
            // 
            this.txt_ejecutor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txt_ejecutor.BackColor = Color.FromArgb(52, 0, 91);
            this.txt_ejecutor.BorderStyle = BorderStyle.FixedSingle;
            this.txt_ejecutor.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_ejecutor.ForeColor = Color.White;
            this.txt_ejecutor.Location = new Point(8, 27);
            this.txt_ejecutor.Multiline = true;
            this.txt_ejecutor.Name = "txt_ejecutor";
            this.txt_ejecutor.ReadOnly = true;
            this.txt_ejecutor.Size = new Size(170, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
            // 
            // pb_fondo_mov
            // 
            this.pb_fondo_mov.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.pb_fondo_mov.Image = global::Inicio_Licencia.Properties.Resources.fondo_movimientos;
            this.pb_fondo_mov.Location = new Point(4, 265);
            this.pb_fondo_mov.Name = "pb_fondo_mov";
            this.pb_fondo_mov.Size = new Size(186, 49);
            this.pb_fondo_mov.SizeMode = PictureBoxSizeMode.Zoom;
            this.pb_fondo_mov.TabIndex = 5;
            this.pb_fondo_mov.TabStop = false;
            // 
            // flpnl_eventos
            // 
            this.flpnl_eventos.BackColor = Color.FromArgb(37, 37, 37);
            this.flpnl_eventos.BorderStyle = BorderStyle.FixedSingle;
            this.flpnl_eventos.Controls.Add(this.txt_recibido_titulo_eventos);
            this.flpnl_eventos.Dock = DockStyle.Right;
            this.flpnl_eventos.FlowDirection = FlowDirection.TopDown;
            this.flpnl_eventos.Location = new Point(453, 0);
            this.flpnl_eventos.MinimumSize = new Size(223, 661);
            this.flpnl_eventos.Name = "flpnl_eventos";
            this.flpnl_eventos.Size = new Size(223, 661);
            this.flpnl_eventos.TabIndex = 2;
            this.flpnl_eventos.Resize += new EventHandler(this.flpnl_eventos_Resize);
            // 
            // txt_recibido_titulo_eventos
            // 
            this.txt_recibido_titulo_eventos.BackColor = Color.FromArgb(37, 37, 37);
            this.txt_recibido_titulo_eventos.BorderStyle = BorderStyle.None;
            this.txt_recibido_titulo_eventos.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_recibido_titulo_eventos.ForeColor = Color.White;
            this.txt_recibido_titulo_eventos.Location = new Point(3, 8);
            this.txt_recibido_titulo_eventos.Margin = new Padding(3, 8, 3, 3);
            this.txt_recibido_titulo_eventos.Multiline = true;
            this.txt_recibido_titulo_eventos.Name = "txt_recibido_titulo_eventos";
            this.txt_recibido_titulo_eventos.ReadOnly = true;
            this.txt_recibido_titulo_eventos.Size = new Size(216, 22);
            this.txt_recibido_titulo_eventos.TabIndex = 248;
            this.txt_recibido_titulo_eventos.TabStop = false;
            this.txt_recibido_titulo_eventos.Text = "Eventos";
            this.txt_recibido_titulo_eventos.TextAlign = HorizontalAlignment.Center;
            // 
            // PanelMovimientoAutorizar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new Size(676, 661);
            this.Name = "PanelMovimientoAutorizar";
            this.Size = new Size(676, 661);
            this.Load += new EventHandler(this.PanelMovimientoRecibido_Load);
            this.Resize += new EventHandler(this.PanelMovimientoEsperaIngreso_Resize);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_imagenes.ResumeLayout(false);
            this.gb_imagenes.PerformLayout();
            this.flpnl_imagenes.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb_detalles.ResumeLayout(false);
            this.gb_dias_reparacion.ResumeLayout(false);
            this.gb_dias_reparacion.PerformLayout();
            this.gb_respuesta_cliente.ResumeLayout(false);
            this.gb_respuesta_cliente.PerformLayout();
            this.gb_comentario_ingreso.ResumeLayout(false);
            this.gb_comentario_ingreso.PerformLayout();
            this.gb_fecha_pactada.ResumeLayout(false);
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.gb_condicion.ResumeLayout(false);
            this.gb_condicion.PerformLayout();
            this.gb_notas_internas.ResumeLayout(false);
            this.gb_notas_internas.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            ((ISupportInitialize)(this.pb_fondo_mov)).EndInit();
            this.flpnl_eventos.ResumeLayout(false);
            this.flpnl_eventos.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
