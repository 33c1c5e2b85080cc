/*
 * Shows the details of one cancelled external shipment of a repair order as a WinForms user
 * control. The constructor keeps the movement and order data, builds the designer controls and
 * titles the main group box with the movement state and local date and time. The Load event then
 * fills the read-only text boxes from the movement. Checklist viewing calls the API on a worker
 * thread and uses Invoke to return to the UI thread, where it builds a modal grid of the answers.
 * Hovering over the cancellation reason opens a dialog listing any links found in its text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Inicio_Licencia.controles_SAT.utilidades;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public class PanelMovimientoEnvioExternoCancelado : UserControl
    {
        /// <summary>
        /// Starts as an empty instance so the field is never null, and the constructor replaces it
        /// with the movement passed in.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        /// <summary>
        /// Read by index in AbrirChecklist: an entry is reused only when it sits at the same
        /// position as a returned question and has the same question text.
        /// </summary>
        List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        SP_Checklist sp_checklist = new SP_Checklist();
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        private System.ComponentModel.IContainer components;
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
        private Label lbl_procesado;
        private GroupBox gb_localizador;
        private TextBox txt_localizador;
        private GroupBox groupBox1;
        private TextBox txt_motivo;

        public PanelMovimientoEnvioExternoCancelado(Ordenes_Detalles_Movimiento_Typo data_mov_, Ordenes_Detalles_BODY data_orden_)
        {
            DoubleBuffered = true;
            data_orden = data_orden_;
            data_movimiento = data_mov_;
            // Must run before the next line, because gb_detalles is only created inside
            // InitializeComponent; the other text boxes are filled later, on Load.
            InitializeComponent();
            // The date is converted to local time and formatted with the current culture, "d" as
            // short date and "T" as long time, giving for example "Detalles del movimiento:
            // Cancelado - Fecha: 03/05/2024 a las: 14:30:00".
            gb_detalles.Text = "Detalles del movimiento: " + data_mov_.estado + " - Fecha: " + data_mov_.fecha.ToLocalTime().ToString("d") + " a las: " + data_mov_.fecha.ToLocalTime().ToString("T");
        }

        private void btn_checklist_Click(object sender, EventArgs e)
        {
            // An id of 0 means the movement has no checklist, so the method returns before any
            // loading indicator is shown or any API call is made.
            if (data_movimiento.id_checklist == 0)
            {
                //No hay checklist asociado a este movimiento
                return;
            }

            //Abrir el checklist de este movimiento
            AbrirChecklist(data_movimiento.id_checklist, "SAT - Ver CheckList de " + data_movimiento.estado);
        }

        /// <summary>
        /// Returns the task that wraps the whole load-and-show sequence; the task completes only
        /// after the dialog has been closed.
        /// </summary>
        private System.Threading.Tasks.Task AbrirChecklist(long id_checklist, string nombre)
        {
            Herramientas.MostrarLoading("Cargando checklist");
            // The API request runs on a thread-pool thread so the UI is not blocked while it
            // waits.
            return System.Threading.Tasks.Task.Run(() =>
            {
                //obtenemos el checklist desde el api
                Obtener_Checklist_Relleno_API data =
                    sp_checklist.ObtenerChecklistRelleno(id_checklist);


                // Message boxes and the form have to be created on the UI thread, so the result is
                // handed back through Invoke; the worker thread waits until this delegate,
                // including the modal dialog, has finished.
                Invoke(new Action(() =>
                {
                    //verificamos si hay error
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        // When the API reports an error, only the message is shown and the body is
                        // never read.
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // An empty answer list gives a warning instead of an empty dialog.
                    if (data.body.data.Count == 0)
                    {
                        MessageBox.Show(
                            "No hay checklist cargado para esta reparación",
                            "SAT - Sin CheckList cargado",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    //mostramos el checklist al usuario
                    CheckList frm_chk = new CheckList();
                    frm_chk.Text = nombre;

                    // The row index is counted separately, in step with foreach, because each item
                    // adds exactly one row.
                    int i = 0;
                    // The base height is 110 and grows by 25 per question, so 4 questions give a
                    // 210-pixel form.
                    frm_chk.Height = 110;

                    foreach (CheckList_typo chk in data.body.data)
                    {
                        // Fills the first two columns with 0 and the question text; the third cell
                        // is replaced right after.
                        frm_chk.dgvchk.Rows.Add(
                            0,
                            chk.pregunta
                        );

                        // The combo holds only the stored answer, so the values assigned below are
                        // always among its Items.
                        DataGridViewComboBoxCell combobox_respuestas = new DataGridViewComboBoxCell();
                        combobox_respuestas.Items.Add(chk.respuesta_seleccionada);
                        frm_chk.dgvchk.Rows[i].Cells[2] = combobox_respuestas;

                        //verificamos que esta pregunta no se haya hecho
                        if (nuevo_checklist.Count > i && nuevo_checklist[i].pregunta == chk.pregunta)
                        {
                            frm_chk.dgvchk.Rows[i].Cells[2].Value = nuevo_checklist[i].resp_seleccionada;
                        }

                        //verificamos que existan respuestas predefinidas
                        if (frm_chk.dgvchk.Rows[i].Cells[2].Value == null)
                        {
                            frm_chk.dgvchk.Rows[i].Cells[2].Value = chk.respuesta_seleccionada;
                        }

                        frm_chk.Height += 25;
                        i++;

                        //marcamos la celda como de solo lectura
                        combobox_respuestas.ReadOnly = true;
                    }

                    // Shown as a modal dialog, so the Invoke call above does not return until the
                    // user closes it.
                    frm_chk.ShowDialog();

                }));
            });

        }

        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        /// <summary>
        /// Runs from the Load event and replaces the "Cargando..." placeholders set in the
        /// designer.
        /// </summary>
        private void CargarData()
        {
            txt_motivo.Text = data_movimiento.descripcion;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
            txt_localizador.Text = data_movimiento.localizador;

            // When the movement has no external workshop, the four workshop boxes keep their
            // "Cargando..." text.
            if (data_movimiento.taller_externo != null)
            {
                txt_taller_asignado.Text = data_movimiento.taller_externo.nombre;
                txt_taller_direccion.Text = data_movimiento.taller_externo.direccion;
                txt_taller_email.Text = data_movimiento.taller_externo.email;
                txt_taller_telefono.Text = data_movimiento.taller_externo.telefono;
            }


            //validamos que significa
            if (string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Normal";
            }

            if (!string.IsNullOrEmpty(data_movimiento.condicion))
            {
                txt_condicion_envio.Text = "Garantia";
            }
        }

        /// <summary>
        /// Muestra un evento en un panel
        /// </summary>
        /// <param name="flpnl_receptor"></param>
        /// <param name="data_evento"></param>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            // Builds one 216x58 card per event, with a title, the local date and time and an
            // optional icon, and appends it to the given FlowLayoutPanel. The panel name includes
            // the event id so each card can be told apart. The flow panel arranges its children
            // itself, so the Location set here does not decide where the card appears.
            Panel pnl_container_evento = new Panel();
            pnl_container_evento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            pnl_container_evento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_container_evento.Location = new System.Drawing.Point(3, 36);
            pnl_container_evento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            pnl_container_evento.Name = "pnl_item_evento_" + data_evento.id;
            pnl_container_evento.Size = new System.Drawing.Size(216, 58);
            pnl_container_evento.TabIndex = 249;

            TextBox txt_evento_titulo = new TextBox();
            txt_evento_titulo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txt_evento_titulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_evento_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_evento_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_evento_titulo.ForeColor = System.Drawing.Color.White;
            txt_evento_titulo.Location = new System.Drawing.Point(42, 11);
            txt_evento_titulo.Multiline = true;
            txt_evento_titulo.Name = "txt_evento_titulo";
            txt_evento_titulo.ReadOnly = true;
            txt_evento_titulo.Size = new System.Drawing.Size(137, 14);
            txt_evento_titulo.TabIndex = 251;
            txt_evento_titulo.Text = data_evento.titulo;
            pnl_container_evento.Controls.Add(txt_evento_titulo);

            TextBox txt_evento_fecha = new TextBox();
            txt_evento_fecha.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txt_evento_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_evento_fecha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_evento_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_evento_fecha.ForeColor = System.Drawing.Color.White;
            txt_evento_fecha.Location = new System.Drawing.Point(43, 32);
            txt_evento_fecha.Multiline = true;
            txt_evento_fecha.Name = "txt_evento_fecha";
            txt_evento_fecha.ReadOnly = true;
            txt_evento_fecha.Size = new System.Drawing.Size(190, 12);
            txt_evento_fecha.TabIndex = 250;
            // Uses the same local-time formatting as the control title, for example "el:
            // 03/05/2024 a las: 14:30:00".
            txt_evento_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            pnl_container_evento.Controls.Add(txt_evento_fecha);

            PictureBox pb_evento = new PictureBox();
            // The icon is downloaded asynchronously only when a URL is present; otherwise the
            // picture box stays blank.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new System.Drawing.Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new System.Drawing.Size(29, 29);
            pb_evento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            pnl_container_evento.Controls.Add(pb_evento);

            flpnl_receptor.Controls.Add(pnl_container_evento);
        }

        private System.Threading.Tasks.Task<Movimientos_Eventos_API>
            ObtenerEventos_API(long id_movimiento)
        {
            // Wraps the synchronous ObtenerEventos call in Task.Run, so a caller can await the
            // result without blocking the UI thread.
            return System.Threading.Tasks.Task.Run(() =>
            {
                Movimientos_Eventos_API eventos = sp_ordenes.ObtenerEventos(id_movimiento);
                return eventos;
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is subscribed in InitializeComponent, so it cannot be deleted unless that
        /// subscription is removed too.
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
        /// This handler is subscribed in InitializeComponent, so it cannot be deleted unless that
        /// subscription is removed too.
        /// </summary>
        private void lbl_procesado_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is subscribed in InitializeComponent, so it cannot be deleted unless that
        /// subscription is removed too.
        /// </summary>
        private void gb_reparacion_Enter(object sender, EventArgs e)
        {

        }

        private void txt_motivo_MouseHover(object sender, EventArgs e)
        {
            // Any exception is swallowed, including a failed cast when the sender is not a
            // TextBox, so hovering never shows an error.
            try
            {
                //abrimos un formulario para copiar el enlace
                var links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);

                //si no hay links no mostramos nada
                if (links.Count > 0)
                {
                    Ver_Links ver_links = new Ver_Links(links);
                    ver_links.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        #region "Codigo Designer"
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the child controls are released by
            // base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_motivo = new System.Windows.Forms.TextBox();
            this.gb_localizador = new System.Windows.Forms.GroupBox();
            this.txt_localizador = new System.Windows.Forms.TextBox();
            this.gb_taller_asignado = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_taller_direccion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_taller_telefono = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_taller_email = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_taller_ver = new System.Windows.Forms.Button();
            this.txt_taller_asignado = new System.Windows.Forms.TextBox();
            this.gb_condicion = new System.Windows.Forms.GroupBox();
            this.txt_condicion_envio = new System.Windows.Forms.TextBox();
            this.gb_reparacion = new System.Windows.Forms.GroupBox();
            this.lbl_procesado = new System.Windows.Forms.Label();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb_localizador.SuspendLayout();
            this.gb_taller_asignado.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.gb_reparacion.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
            this.pnl_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_contenedor.Location = new System.Drawing.Point(0, 0);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(676, 661);
            this.pnl_contenedor.TabIndex = 3;
            this.pnl_contenedor.Resize += new System.EventHandler(this.pnl_contenedor_Resize);
            // 
            // pnl_container_det_mov
            // 
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(676, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.groupBox1);
            this.gb_detalles.Controls.Add(this.gb_localizador);
            this.gb_detalles.Controls.Add(this.gb_taller_asignado);
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.gb_reparacion);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(663, 652);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txt_motivo);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(6, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(651, 171);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motivo de la cancelación";
            // 
            // txt_motivo
            // 
            this.txt_motivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_motivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.ForeColor = System.Drawing.Color.White;
            this.txt_motivo.Location = new System.Drawing.Point(6, 19);
            this.txt_motivo.Multiline = true;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.ReadOnly = true;
            this.txt_motivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_motivo.Size = new System.Drawing.Size(638, 144);
            this.txt_motivo.TabIndex = 251;
            this.txt_motivo.TabStop = false;
            this.txt_motivo.Text = "Cargando...";
            this.txt_motivo.MouseHover += new System.EventHandler(this.txt_motivo_MouseHover);
            // 
            // gb_localizador
            // 
            this.gb_localizador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_localizador.Controls.Add(this.txt_localizador);
            this.gb_localizador.ForeColor = System.Drawing.Color.White;
            this.gb_localizador.Location = new System.Drawing.Point(6, 507);
            this.gb_localizador.Name = "gb_localizador";
            this.gb_localizador.Size = new System.Drawing.Size(651, 69);
            this.gb_localizador.TabIndex = 9;
            this.gb_localizador.TabStop = false;
            this.gb_localizador.Text = "Localizador asignado";
            // 
            // txt_localizador
            // 
            this.txt_localizador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_localizador.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_localizador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_localizador.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_localizador.ForeColor = System.Drawing.Color.White;
            this.txt_localizador.Location = new System.Drawing.Point(7, 23);
            this.txt_localizador.Multiline = true;
            this.txt_localizador.Name = "txt_localizador";
            this.txt_localizador.ReadOnly = true;
            this.txt_localizador.Size = new System.Drawing.Size(637, 31);
            this.txt_localizador.TabIndex = 251;
            this.txt_localizador.TabStop = false;
            this.txt_localizador.Text = "Cargando...";
            this.txt_localizador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_taller_asignado
            // 
            this.gb_taller_asignado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_taller_asignado.Controls.Add(this.label5);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_direccion);
            this.gb_taller_asignado.Controls.Add(this.label4);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_telefono);
            this.gb_taller_asignado.Controls.Add(this.label3);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_email);
            this.gb_taller_asignado.Controls.Add(this.label1);
            this.gb_taller_asignado.Controls.Add(this.btn_taller_ver);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_asignado);
            this.gb_taller_asignado.ForeColor = System.Drawing.Color.White;
            this.gb_taller_asignado.Location = new System.Drawing.Point(6, 255);
            this.gb_taller_asignado.Name = "gb_taller_asignado";
            this.gb_taller_asignado.Size = new System.Drawing.Size(651, 250);
            this.gb_taller_asignado.TabIndex = 7;
            this.gb_taller_asignado.TabStop = false;
            this.gb_taller_asignado.Text = "Taller asignado";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 16);
            this.label5.TabIndex = 261;
            this.label5.Text = "Direccion:";
            // 
            // txt_taller_direccion
            // 
            this.txt_taller_direccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_direccion.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_direccion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_taller_direccion.ForeColor = System.Drawing.Color.White;
            this.txt_taller_direccion.Location = new System.Drawing.Point(8, 169);
            this.txt_taller_direccion.Name = "txt_taller_direccion";
            this.txt_taller_direccion.ReadOnly = true;
            this.txt_taller_direccion.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_direccion.TabIndex = 260;
            this.txt_taller_direccion.TabStop = false;
            this.txt_taller_direccion.Text = "Cargando...";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 259;
            this.label4.Text = "Telefono:";
            // 
            // txt_taller_telefono
            // 
            this.txt_taller_telefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_telefono.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_telefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_taller_telefono.ForeColor = System.Drawing.Color.White;
            this.txt_taller_telefono.Location = new System.Drawing.Point(8, 124);
            this.txt_taller_telefono.Name = "txt_taller_telefono";
            this.txt_taller_telefono.ReadOnly = true;
            this.txt_taller_telefono.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_telefono.TabIndex = 258;
            this.txt_taller_telefono.TabStop = false;
            this.txt_taller_telefono.Text = "Cargando...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 16);
            this.label3.TabIndex = 257;
            this.label3.Text = "Email:";
            // 
            // txt_taller_email
            // 
            this.txt_taller_email.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_email.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_taller_email.ForeColor = System.Drawing.Color.White;
            this.txt_taller_email.Location = new System.Drawing.Point(8, 80);
            this.txt_taller_email.Name = "txt_taller_email";
            this.txt_taller_email.ReadOnly = true;
            this.txt_taller_email.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_email.TabIndex = 256;
            this.txt_taller_email.TabStop = false;
            this.txt_taller_email.Text = "Cargando...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 253;
            this.label1.Text = "Nombre:";
            // 
            // btn_taller_ver
            // 
            this.btn_taller_ver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_taller_ver.BackColor = System.Drawing.Color.Teal;
            this.btn_taller_ver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_taller_ver.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_taller_ver.FlatAppearance.BorderSize = 2;
            this.btn_taller_ver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_taller_ver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_taller_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_taller_ver.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_taller_ver.ForeColor = System.Drawing.Color.White;
            this.btn_taller_ver.Location = new System.Drawing.Point(438, 201);
            this.btn_taller_ver.Name = "btn_taller_ver";
            this.btn_taller_ver.Size = new System.Drawing.Size(207, 41);
            this.btn_taller_ver.TabIndex = 252;
            this.btn_taller_ver.Text = "Ver taller externo";
            this.btn_taller_ver.UseVisualStyleBackColor = false;
            // 
            // txt_taller_asignado
            // 
            this.txt_taller_asignado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_asignado.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_asignado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_asignado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_taller_asignado.ForeColor = System.Drawing.Color.White;
            this.txt_taller_asignado.Location = new System.Drawing.Point(8, 36);
            this.txt_taller_asignado.Name = "txt_taller_asignado";
            this.txt_taller_asignado.ReadOnly = true;
            this.txt_taller_asignado.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_asignado.TabIndex = 251;
            this.txt_taller_asignado.TabStop = false;
            this.txt_taller_asignado.Text = "Cargando...";
            // 
            // gb_condicion
            // 
            this.gb_condicion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_condicion.Controls.Add(this.txt_condicion_envio);
            this.gb_condicion.ForeColor = System.Drawing.Color.White;
            this.gb_condicion.Location = new System.Drawing.Point(6, 577);
            this.gb_condicion.Name = "gb_condicion";
            this.gb_condicion.Size = new System.Drawing.Size(151, 69);
            this.gb_condicion.TabIndex = 6;
            this.gb_condicion.TabStop = false;
            this.gb_condicion.Text = "Condición de envio";
            // 
            // txt_condicion_envio
            // 
            this.txt_condicion_envio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_condicion_envio.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_condicion_envio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_condicion_envio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_condicion_envio.ForeColor = System.Drawing.Color.White;
            this.txt_condicion_envio.Location = new System.Drawing.Point(7, 23);
            this.txt_condicion_envio.Multiline = true;
            this.txt_condicion_envio.Name = "txt_condicion_envio";
            this.txt_condicion_envio.ReadOnly = true;
            this.txt_condicion_envio.Size = new System.Drawing.Size(137, 31);
            this.txt_condicion_envio.TabIndex = 251;
            this.txt_condicion_envio.TabStop = false;
            this.txt_condicion_envio.Text = "Cargando...";
            this.txt_condicion_envio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_reparacion
            // 
            this.gb_reparacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_reparacion.Controls.Add(this.lbl_procesado);
            this.gb_reparacion.ForeColor = System.Drawing.Color.White;
            this.gb_reparacion.Location = new System.Drawing.Point(6, 13);
            this.gb_reparacion.Name = "gb_reparacion";
            this.gb_reparacion.Size = new System.Drawing.Size(651, 59);
            this.gb_reparacion.TabIndex = 3;
            this.gb_reparacion.TabStop = false;
            this.gb_reparacion.Enter += new System.EventHandler(this.gb_reparacion_Enter);
            // 
            // lbl_procesado
            // 
            this.lbl_procesado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_procesado.AutoSize = true;
            this.lbl_procesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_procesado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.lbl_procesado.Location = new System.Drawing.Point(162, 22);
            this.lbl_procesado.Name = "lbl_procesado";
            this.lbl_procesado.Size = new System.Drawing.Size(339, 20);
            this.lbl_procesado.TabIndex = 257;
            this.lbl_procesado.Text = "El envio de la orden a externo fue cancelado";
            this.lbl_procesado.Click += new System.EventHandler(this.lbl_procesado_Click);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(163, 577);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(494, 69);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor de la reparación";
            // 
            // txt_ejecutor
            // 
            this.txt_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ejecutor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_ejecutor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ejecutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ejecutor.ForeColor = System.Drawing.Color.White;
            this.txt_ejecutor.Location = new System.Drawing.Point(8, 27);
            this.txt_ejecutor.Multiline = true;
            this.txt_ejecutor.Name = "txt_ejecutor";
            this.txt_ejecutor.ReadOnly = true;
            this.txt_ejecutor.Size = new System.Drawing.Size(480, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
            // 
            // PanelMovimientoEnvioExternoCancelado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoEnvioExternoCancelado";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_localizador.ResumeLayout(false);
            this.gb_localizador.PerformLayout();
            this.gb_taller_asignado.ResumeLayout(false);
            this.gb_taller_asignado.PerformLayout();
            this.gb_condicion.ResumeLayout(false);
            this.gb_condicion.PerformLayout();
            this.gb_reparacion.ResumeLayout(false);
            this.gb_reparacion.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
