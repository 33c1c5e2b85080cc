/*
 * Shows one external-repair movement of an order in a WinForms user control. The constructor
 * stores the movement and order data, and the Load handler copies the movement's executor,
 * locator, workshop contact and condition into read-only text boxes. Clicking the checklist button
 * fetches the filled checklist by the movement's external id on a background task. It then returns
 * to the UI thread through Invoke to show an error, a warning or a read-only checklist dialog.
 * insertar_item_evento and ObtenerEventos_API build an event row and fetch events for a movement.
 */
using Humanizer;
using Inicio_Licencia.Properties;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public class PanelMovimientoReparadoExterno : UserControl
    {
        private IContainer components;
        private Panel pnl_contenedor;
        private Panel pnl_container_det_mov;
        private GroupBox gb_detalles;
        private GroupBox gb_reparacion;
        private GroupBox gb_ejecutor;
        private TextBox txt_ejecutor;
        private GroupBox gb_condicion;
        private TextBox txt_condicion_envio;
        private GroupBox gb_taller_asignado;
        private TextBox txt_taller_asignado;
        private Label label5;
        private TextBox txt_taller_direccion;
        private Label label4;
        private TextBox txt_taller_telefono;
        private Label label3;
        private TextBox txt_taller_email;
        private Label label1;
        public Button btn_taller_ver;
        private GroupBox gb_opciones;
        public Button btn_checklist;
        /// <summary>
        /// Both data fields start as empty objects, but the constructor replaces them with the
        /// caller's instances before any handler can read them.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        private Label lbl_procesado;

        /// <summary>
        /// Holds answers to overlay on the checklist dialog; an entry is used only when its index
        /// and question text both match the fetched row.
        /// </summary>
        private List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();

        private SP_Checklist sp_checklist = new SP_Checklist();

        private Herramientas herra = new Herramientas();

        private GroupBox gb_localizador;

        private TextBox txt_localizador;

        /// <summary>
        /// The data is stored before InitializeComponent, and the caption is set after it, because
        /// gb_detalles exists only once InitializeComponent has run. The date uses the culture's
        /// short date ("d") and long time ("T") after conversion to local time.
        /// </summary>
        public PanelMovimientoReparadoExterno(Ordenes_Detalles_Movimiento_Typo data_mov_, Ordenes_Detalles_BODY data_orden_)
        {
            DoubleBuffered = true;
            data_orden = data_orden_;
            data_movimiento = data_mov_;
            InitializeComponent();
            gb_detalles.Text = "Detalles del movimiento: " + data_mov_.estado + " - Fecha: " + data_mov_.fecha.ToLocalTime().ToString("d") + " a las: " + data_mov_.fecha.ToLocalTime().ToString("T");
        }

        /// <summary>
        /// A zero id_checklist means the movement has no checklist, so the click does nothing. The
        /// returned Task is not awaited, so the handler returns while the fetch runs.
        /// </summary>
        private void btn_checklist_Click(object sender, EventArgs e)
        {
            if (data_movimiento.id_checklist == 0L)
            {
                return;
            }
            AbrirChecklistExterno(data_movimiento.id_checklist, "SAT - Ver CheckList de " + data_movimiento.estado, data_movimiento.id_externo);
        }

        /// <summary>
        /// The button is first restyled red as "Sin checklist" and turns teal as "Ver checklist"
        /// only when id_checklist is positive. The id_checklist parameter is not used for the
        /// fetch; the request goes by id_externo.
        /// </summary>
        private Task AbrirChecklistExterno(long id_checklist, string nombre, long id_externo)
        {
            btn_checklist.BackColor = Color.Red;
            btn_checklist.FlatStyle = FlatStyle.Flat;
            btn_checklist.FlatAppearance.BorderColor = Color.Red;
            btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkRed;
            btn_checklist.FlatAppearance.BorderSize = 1;
            btn_checklist.Text = "Sin checklist";
            if (data_movimiento.id_checklist > 0L)
            {
                btn_checklist.BackColor = Color.Teal;
                btn_checklist.FlatStyle = FlatStyle.Flat;
                btn_checklist.FlatAppearance.BorderColor = Color.White;
                btn_checklist.FlatAppearance.MouseOverBackColor = Color.DarkCyan;
                btn_checklist.FlatAppearance.BorderSize = 1;
                btn_checklist.Text = "Ver checklist";
            }
            Herramientas.MostrarLoading("Cargando checklist", null);
            // The API call runs on a thread-pool thread so the UI thread stays responsive while
            // the checklist loads.
            return Task.Run(delegate
            {
                Obtener_Checklist_Relleno_API data = sp_checklist.ObtenerChecklistRelleno_externos(id_externo);
                // Invoke moves back to the UI thread, because message boxes, the dialog and its
                // grid must be created and touched there.
                Invoke(new Action(delegate
                {
                    // A non-empty error wins over any body content; an empty list of questions
                    // gives a warning instead of an empty dialog.
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (data.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        CheckList checkList = new CheckList();
                        checkList.Text = nombre;
                        int num = 0;
                        // The dialog height starts at 110 and grows by 25 per question, so four
                        // questions give 110 + 4 × 25 = 210.
                        checkList.Height = 110;
                        foreach (CheckList_typo data2 in data.body.data)
                        {
                            // Each row gets 0 in its first cell and the question text in its
                            // second. The third cell is then replaced by a combo box whose only
                            // item is the server's selected answer.
                            checkList.dgvchk.Rows.Add(new object[2] { 0, data2.pregunta });
                            DataGridViewComboBoxCell dataGridViewComboBoxCell = new DataGridViewComboBoxCell();
                            dataGridViewComboBoxCell.Items.Add(data2.respuesta_seleccionada);
                            checkList.dgvchk.Rows[num].Cells[2] = dataGridViewComboBoxCell;
                            // The length check keeps the index inside nuevo_checklist; the
                            // question comparison stops a stale answer from landing on a different
                            // question.
                            if (nuevo_checklist.Count > num && nuevo_checklist[num].pregunta == data2.pregunta)
                            {
                                checkList.dgvchk.Rows[num].Cells[2].Value = nuevo_checklist[num].resp_seleccionada;
                            }
                            // When no overlay applied, the cell falls back to the server's answer,
                            // which is the combo's only item.
                            if (checkList.dgvchk.Rows[num].Cells[2].Value == null)
                            {
                                checkList.dgvchk.Rows[num].Cells[2].Value = data2.respuesta_seleccionada;
                            }
                            checkList.Height += 25;
                            num++;
                            // ReadOnly is set after the value is assigned, so the answer is shown
                            // but can't be changed in the dialog.
                            dataGridViewComboBoxCell.ReadOnly = true;
                        }
                        // ShowDialog is modal and runs inside the Invoke callback, so the UI
                        // thread stays in this callback until the dialog closes.
                        checkList.ShowDialog();
                    }
                }));
            });
        }

        /// <summary>
        /// This handler is wired to Load in InitializeComponent, so the fields fill once the
        /// control first loads.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        private void CargarData()
        {
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
            txt_localizador.Text = data_movimiento.localizador;
            // With no external workshop, its four text boxes keep the "Cargando..." text set by
            // the designer code.
            if (data_movimiento.taller_externo != null)
            {
                txt_taller_asignado.Text = data_movimiento.taller_externo.nombre;
                txt_taller_direccion.Text = data_movimiento.taller_externo.direccion;
                txt_taller_email.Text = data_movimiento.taller_externo.email;
                txt_taller_telefono.Text = data_movimiento.taller_externo.telefono;
            }
            // Any non-empty condition is shown as "Garantia" and a null or empty one as "Normal";
            // the condition's actual text is never displayed.
            if (string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Normal";
            }
            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Garantia";
            }
            // This repeats the red "Sin CheckList" styling at load, so a movement without a
            // checklist is marked before any click.
            if (data_movimiento.id_checklist == 0L)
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
        /// Builds one event row into the given flow panel: a bold title, a local date and time
        /// line, and a 29×29 icon. The panel name ends with the event id, so rows for different
        /// events get distinct names.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel panel = new Panel();
            panel.BackColor = Color.FromArgb(18, 18, 18);
            panel.BorderStyle = BorderStyle.FixedSingle;
            // A FlowLayoutPanel positions its children itself, so this Location is replaced once
            // the panel is added.
            panel.Location = new Point(3, 36);
            panel.Margin = new Padding(3, 3, 3, 1);
            panel.Name = "pnl_item_evento_" + data_evento.id;
            panel.Size = new Size(216, 58);
            panel.TabIndex = 249;
            TextBox txt_evento_titulo = new TextBox();
            txt_evento_titulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_evento_titulo.BackColor = Color.FromArgb(18, 18, 18);
            txt_evento_titulo.BorderStyle = BorderStyle.None;
            txt_evento_titulo.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
            txt_evento_titulo.ForeColor = Color.White;
            txt_evento_titulo.Location = new Point(42, 11);
            txt_evento_titulo.Multiline = true;
            txt_evento_titulo.Name = "txt_evento_titulo";
            txt_evento_titulo.ReadOnly = true;
            txt_evento_titulo.Size = new Size(137, 14);
            txt_evento_titulo.TabIndex = 251;
            txt_evento_titulo.Text = data_evento.titulo;
            panel.Controls.Add(txt_evento_titulo);
            TextBox txt_evento_fecha = new TextBox();
            txt_evento_fecha.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_evento_fecha.BackColor = Color.FromArgb(18, 18, 18);
            txt_evento_fecha.BorderStyle = BorderStyle.None;
            txt_evento_fecha.Font = new Font("Microsoft Sans Serif", 8f);
            txt_evento_fecha.ForeColor = Color.White;
            txt_evento_fecha.Location = new Point(43, 32);
            txt_evento_fecha.Multiline = true;
            txt_evento_fecha.Name = "txt_evento_fecha";
            txt_evento_fecha.ReadOnly = true;
            txt_evento_fecha.Size = new Size(190, 12);
            txt_evento_fecha.TabIndex = 250;
            txt_evento_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            panel.Controls.Add(txt_evento_fecha);
            PictureBox pictureBox = new PictureBox();
            // The image is loaded asynchronously only when a URL is given; otherwise the picture
            // box stays empty.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pictureBox.LoadAsync(data_evento.image_url);
            pictureBox.Location = new Point(6, 14);
            pictureBox.Name = "pb_evento";
            pictureBox.Size = new Size(29, 29);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 1;
            pictureBox.TabStop = false;
            panel.Controls.Add(pictureBox);
            flpnl_receptor.Controls.Add(panel);
        }

        /// <summary>
        /// Wraps the synchronous ObtenerEventos call in Task.Run so a caller can await it off the
        /// UI thread.
        /// </summary>
        private Task<Movimientos_Eventos_API> ObtenerEventos_API(long id_movimiento)
        {
            return Task.Run(() => sp_ordenes.ObtenerEventos(id_movimiento));
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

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
        /// Used only by ObtenerEventos_API.
        /// </summary>
        private SP_Ordenes sp_ordenes = new SP_Ordenes();

        private void lbl_procesado_Click(object sender, EventArgs e)
        {
        }

        private void gb_reparacion_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components container, when one exists, before the base control
        /// cleans up its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container while controls are created, placed and nested,
        /// then resumed at the end, so the tree is laid out once. The Load and checklist Click
        /// handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            pnl_contenedor = new Panel();
            pnl_container_det_mov = new Panel();
            gb_detalles = new GroupBox();
            gb_localizador = new GroupBox();
            txt_localizador = new TextBox();
            gb_taller_asignado = new GroupBox();
            label5 = new Label();
            txt_taller_direccion = new TextBox();
            label4 = new Label();
            txt_taller_telefono = new TextBox();
            label3 = new Label();
            txt_taller_email = new TextBox();
            label1 = new Label();
            btn_taller_ver = new Button();
            txt_taller_asignado = new TextBox();
            gb_condicion = new GroupBox();
            txt_condicion_envio = new TextBox();
            gb_reparacion = new GroupBox();
            lbl_procesado = new Label();
            gb_ejecutor = new GroupBox();
            txt_ejecutor = new TextBox();
            gb_opciones = new GroupBox();
            btn_checklist = new Button();
            pnl_contenedor.SuspendLayout();
            pnl_container_det_mov.SuspendLayout();
            gb_detalles.SuspendLayout();
            gb_localizador.SuspendLayout();
            gb_taller_asignado.SuspendLayout();
            gb_condicion.SuspendLayout();
            gb_reparacion.SuspendLayout();
            gb_ejecutor.SuspendLayout();
            gb_opciones.SuspendLayout();
            SuspendLayout();
            pnl_contenedor.BackColor = Color.FromArgb(52, 0, 91);
            pnl_contenedor.Controls.Add(pnl_container_det_mov);
            pnl_contenedor.Dock = DockStyle.Fill;
            pnl_contenedor.Location = new Point(0, 0);
            pnl_contenedor.Name = "pnl_contenedor";
            pnl_contenedor.Size = new Size(676, 661);
            pnl_contenedor.TabIndex = 3;
            pnl_contenedor.Resize += new EventHandler(pnl_contenedor_Resize);
            pnl_container_det_mov.Controls.Add(gb_detalles);
            pnl_container_det_mov.Dock = DockStyle.Fill;
            pnl_container_det_mov.Location = new Point(0, 0);
            pnl_container_det_mov.Name = "pnl_container_det_mov";
            pnl_container_det_mov.Size = new Size(676, 661);
            pnl_container_det_mov.TabIndex = 3;
            gb_detalles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_detalles.Controls.Add(gb_localizador);
            gb_detalles.Controls.Add(gb_taller_asignado);
            gb_detalles.Controls.Add(gb_condicion);
            gb_detalles.Controls.Add(gb_reparacion);
            gb_detalles.Controls.Add(gb_ejecutor);
            gb_detalles.Controls.Add(gb_opciones);
            gb_detalles.ForeColor = Color.White;
            gb_detalles.Location = new Point(6, 3);
            gb_detalles.Name = "gb_detalles";
            gb_detalles.Size = new Size(663, 652);
            gb_detalles.TabIndex = 2;
            gb_detalles.TabStop = false;
            gb_detalles.Text = "Detalles del movimiento";
            gb_localizador.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_localizador.Controls.Add(txt_localizador);
            gb_localizador.ForeColor = Color.White;
            gb_localizador.Location = new Point(6, 437);
            gb_localizador.Name = "gb_localizador";
            gb_localizador.Size = new Size(651, 69);
            gb_localizador.TabIndex = 9;
            gb_localizador.TabStop = false;
            gb_localizador.Text = "Localizador asignado";
            txt_localizador.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_localizador.BackColor = Color.FromArgb(52, 0, 91);
            txt_localizador.BorderStyle = BorderStyle.FixedSingle;
            txt_localizador.Font = new Font("Microsoft Sans Serif", 14.75f);
            txt_localizador.ForeColor = Color.White;
            txt_localizador.Location = new Point(7, 23);
            txt_localizador.Multiline = true;
            txt_localizador.Name = "txt_localizador";
            txt_localizador.ReadOnly = true;
            txt_localizador.Size = new Size(637, 31);
            txt_localizador.TabIndex = 251;
            txt_localizador.TabStop = false;
            txt_localizador.Text = "Cargando...";
            txt_localizador.TextAlign = HorizontalAlignment.Center;
            gb_taller_asignado.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_taller_asignado.Controls.Add(label5);
            gb_taller_asignado.Controls.Add(txt_taller_direccion);
            gb_taller_asignado.Controls.Add(label4);
            gb_taller_asignado.Controls.Add(txt_taller_telefono);
            gb_taller_asignado.Controls.Add(label3);
            gb_taller_asignado.Controls.Add(txt_taller_email);
            gb_taller_asignado.Controls.Add(label1);
            gb_taller_asignado.Controls.Add(btn_taller_ver);
            gb_taller_asignado.Controls.Add(txt_taller_asignado);
            gb_taller_asignado.ForeColor = Color.White;
            gb_taller_asignado.Location = new Point(6, 185);
            gb_taller_asignado.Name = "gb_taller_asignado";
            gb_taller_asignado.Size = new Size(651, 250);
            gb_taller_asignado.TabIndex = 7;
            gb_taller_asignado.TabStop = false;
            gb_taller_asignado.Text = "Taller asignado";
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9.25f);
            label5.Location = new Point(6, 152);
            label5.Name = "label5";
            label5.Size = new Size(67, 16);
            label5.TabIndex = 261;
            label5.Text = "Direccion:";
            txt_taller_direccion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            txt_taller_direccion.BackColor = Color.FromArgb(52, 0, 91);
            txt_taller_direccion.BorderStyle = BorderStyle.FixedSingle;
            txt_taller_direccion.Font = new Font("Microsoft Sans Serif", 8.75f);
            txt_taller_direccion.ForeColor = Color.White;
            txt_taller_direccion.Location = new Point(8, 169);
            txt_taller_direccion.Name = "txt_taller_direccion";
            txt_taller_direccion.ReadOnly = true;
            txt_taller_direccion.Size = new Size(414, 21);
            txt_taller_direccion.TabIndex = 260;
            txt_taller_direccion.TabStop = false;
            txt_taller_direccion.Text = "Cargando...";
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.25f);
            label4.Location = new Point(6, 107);
            label4.Name = "label4";
            label4.Size = new Size(64, 16);
            label4.TabIndex = 259;
            label4.Text = "Telefono:";
            txt_taller_telefono.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            txt_taller_telefono.BackColor = Color.FromArgb(52, 0, 91);
            txt_taller_telefono.BorderStyle = BorderStyle.FixedSingle;
            txt_taller_telefono.Font = new Font("Microsoft Sans Serif", 8.75f);
            txt_taller_telefono.ForeColor = Color.White;
            txt_taller_telefono.Location = new Point(8, 124);
            txt_taller_telefono.Name = "txt_taller_telefono";
            txt_taller_telefono.ReadOnly = true;
            txt_taller_telefono.Size = new Size(414, 21);
            txt_taller_telefono.TabIndex = 258;
            txt_taller_telefono.TabStop = false;
            txt_taller_telefono.Text = "Cargando...";
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.25f);
            label3.Location = new Point(6, 63);
            label3.Name = "label3";
            label3.Size = new Size(44, 16);
            label3.TabIndex = 257;
            label3.Text = "Email:";
            txt_taller_email.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            txt_taller_email.BackColor = Color.FromArgb(52, 0, 91);
            txt_taller_email.BorderStyle = BorderStyle.FixedSingle;
            txt_taller_email.Font = new Font("Microsoft Sans Serif", 8.75f);
            txt_taller_email.ForeColor = Color.White;
            txt_taller_email.Location = new Point(8, 80);
            txt_taller_email.Name = "txt_taller_email";
            txt_taller_email.ReadOnly = true;
            txt_taller_email.Size = new Size(414, 21);
            txt_taller_email.TabIndex = 256;
            txt_taller_email.TabStop = false;
            txt_taller_email.Text = "Cargando...";
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.25f);
            label1.Location = new Point(6, 19);
            label1.Name = "label1";
            label1.Size = new Size(59, 16);
            label1.TabIndex = 253;
            label1.Text = "Nombre:";
            btn_taller_ver.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_taller_ver.BackColor = Color.Teal;
            btn_taller_ver.Cursor = Cursors.Hand;
            btn_taller_ver.FlatAppearance.BorderColor = Color.Teal;
            btn_taller_ver.FlatAppearance.BorderSize = 2;
            btn_taller_ver.FlatAppearance.MouseDownBackColor = Color.White;
            btn_taller_ver.FlatAppearance.MouseOverBackColor = Color.Black;
            btn_taller_ver.FlatStyle = FlatStyle.Flat;
            btn_taller_ver.Font = new Font("Arial", 10f);
            btn_taller_ver.ForeColor = Color.White;
            btn_taller_ver.Location = new Point(438, 201);
            btn_taller_ver.Name = "btn_taller_ver";
            btn_taller_ver.Size = new Size(207, 41);
            btn_taller_ver.TabIndex = 252;
            btn_taller_ver.Text = "Ver taller externo";
            btn_taller_ver.UseVisualStyleBackColor = false;
            txt_taller_asignado.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            txt_taller_asignado.BackColor = Color.FromArgb(52, 0, 91);
            txt_taller_asignado.BorderStyle = BorderStyle.FixedSingle;
            txt_taller_asignado.Font = new Font("Microsoft Sans Serif", 8.75f);
            txt_taller_asignado.ForeColor = Color.White;
            txt_taller_asignado.Location = new Point(8, 36);
            txt_taller_asignado.Name = "txt_taller_asignado";
            txt_taller_asignado.ReadOnly = true;
            txt_taller_asignado.Size = new Size(414, 21);
            txt_taller_asignado.TabIndex = 251;
            txt_taller_asignado.TabStop = false;
            txt_taller_asignado.Text = "Cargando...";
            gb_condicion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            gb_condicion.Controls.Add(txt_condicion_envio);
            gb_condicion.ForeColor = Color.White;
            gb_condicion.Location = new Point(6, 507);
            gb_condicion.Name = "gb_condicion";
            gb_condicion.Size = new Size(151, 69);
            gb_condicion.TabIndex = 6;
            gb_condicion.TabStop = false;
            gb_condicion.Text = "Condición de recepción";
            txt_condicion_envio.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_condicion_envio.BackColor = Color.FromArgb(52, 0, 91);
            txt_condicion_envio.BorderStyle = BorderStyle.FixedSingle;
            txt_condicion_envio.Font = new Font("Microsoft Sans Serif", 14.75f);
            txt_condicion_envio.ForeColor = Color.White;
            txt_condicion_envio.Location = new Point(7, 23);
            txt_condicion_envio.Multiline = true;
            txt_condicion_envio.Name = "txt_condicion_envio";
            txt_condicion_envio.ReadOnly = true;
            txt_condicion_envio.Size = new Size(137, 31);
            txt_condicion_envio.TabIndex = 251;
            txt_condicion_envio.TabStop = false;
            txt_condicion_envio.Text = "Cargando...";
            txt_condicion_envio.TextAlign = HorizontalAlignment.Center;
            gb_reparacion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_reparacion.Controls.Add(lbl_procesado);
            gb_reparacion.ForeColor = Color.White;
            gb_reparacion.Location = new Point(6, 13);
            gb_reparacion.Name = "gb_reparacion";
            gb_reparacion.Size = new Size(651, 170);
            gb_reparacion.TabIndex = 3;
            gb_reparacion.TabStop = false;
            gb_reparacion.Enter += new EventHandler(gb_reparacion_Enter);
            lbl_procesado.Anchor = AnchorStyles.None;
            lbl_procesado.AutoSize = true;
            lbl_procesado.Font = new Font("Microsoft Sans Serif", 12.25f);
            lbl_procesado.ForeColor = Color.FromArgb(136, 107, 159);
            lbl_procesado.Location = new Point(170, 74);
            lbl_procesado.Name = "lbl_procesado";
            lbl_procesado.Size = new Size(323, 20);
            lbl_procesado.TabIndex = 257;
            lbl_procesado.Text = "La orden fue reparada por el taller externo";
            lbl_procesado.Click += new EventHandler(lbl_procesado_Click);
            gb_ejecutor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_ejecutor.Controls.Add(txt_ejecutor);
            gb_ejecutor.ForeColor = Color.White;
            gb_ejecutor.Location = new Point(163, 507);
            gb_ejecutor.Name = "gb_ejecutor";
            gb_ejecutor.Size = new Size(494, 69);
            gb_ejecutor.TabIndex = 1;
            gb_ejecutor.TabStop = false;
            gb_ejecutor.Text = "Ejecutor de la reparación";
            txt_ejecutor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_ejecutor.BackColor = Color.FromArgb(52, 0, 91);
            txt_ejecutor.BorderStyle = BorderStyle.FixedSingle;
            txt_ejecutor.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ejecutor.ForeColor = Color.White;
            txt_ejecutor.Location = new Point(8, 27);
            txt_ejecutor.Multiline = true;
            txt_ejecutor.Name = "txt_ejecutor";
            txt_ejecutor.ReadOnly = true;
            txt_ejecutor.Size = new Size(480, 22);
            txt_ejecutor.TabIndex = 251;
            txt_ejecutor.TabStop = false;
            txt_ejecutor.Text = "Cargando...";
            gb_opciones.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_opciones.Controls.Add(btn_checklist);
            gb_opciones.ForeColor = Color.White;
            gb_opciones.Location = new Point(6, 577);
            gb_opciones.Name = "gb_opciones";
            gb_opciones.Size = new Size(651, 69);
            gb_opciones.TabIndex = 0;
            gb_opciones.TabStop = false;
            gb_opciones.Text = "Opciones adicionales";
            btn_checklist.Anchor = AnchorStyles.None;
            btn_checklist.BackColor = Color.Teal;
            btn_checklist.Cursor = Cursors.Hand;
            btn_checklist.FlatAppearance.BorderColor = Color.Teal;
            btn_checklist.FlatAppearance.BorderSize = 2;
            btn_checklist.FlatAppearance.MouseDownBackColor = Color.White;
            btn_checklist.FlatAppearance.MouseOverBackColor = Color.Black;
            btn_checklist.FlatStyle = FlatStyle.Flat;
            btn_checklist.Font = new Font("Arial", 10f);
            btn_checklist.ForeColor = Color.White;
            btn_checklist.Location = new Point(242, 19);
            btn_checklist.Name = "btn_checklist";
            btn_checklist.Size = new Size(179, 41);
            btn_checklist.TabIndex = 249;
            btn_checklist.Text = "Ver checklist";
            btn_checklist.UseVisualStyleBackColor = false;
            btn_checklist.Click += new EventHandler(btn_checklist_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnl_contenedor);
            DoubleBuffered = true;
            MinimumSize = new Size(676, 661);
            Name = "PanelMovimientoReparadoExterno";
            Size = new Size(676, 661);
            Load += new EventHandler(PanelMovimientoRecibido_Load);
            pnl_contenedor.ResumeLayout(false);
            pnl_container_det_mov.ResumeLayout(false);
            gb_detalles.ResumeLayout(false);
            gb_localizador.ResumeLayout(false);
            gb_localizador.PerformLayout();
            gb_taller_asignado.ResumeLayout(false);
            gb_taller_asignado.PerformLayout();
            gb_condicion.ResumeLayout(false);
            gb_condicion.PerformLayout();
            gb_reparacion.ResumeLayout(false);
            gb_reparacion.PerformLayout();
            gb_ejecutor.ResumeLayout(false);
            gb_ejecutor.PerformLayout();
            gb_opciones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
