/*
 * Shows the details of a delivered movement. The constructor stores the movement, the order and
 * the calling Ordenes_detalles, builds the designer layout and writes the state and the local date
 * and time into the group title. When the control loads, the internal note and the executor name
 * replace the designer's placeholder text. Hovering over the notes box scans them for links and
 * opens any it finds in a modal dialog. A helper builds a small panel for one event and appends it
 * to a given flow panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos {
    public partial class PanelMovimientoEntregado : UserControl {
        /// <summary>
        /// Field initializers run before the constructor body, so these default instances are
        /// replaced by the constructor arguments.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();

        private Herramientas herra = new Herramientas();
        private SP_Ordenes sp_ordenes = new SP_Ordenes();

        /// <summary>
        /// Holds the caller passed to the constructor; inside the event handlers it is hidden by
        /// their own sender parameter.
        /// </summary>
        private Ordenes_detalles sender;
        public PanelMovimientoEntregado(Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_) {
            DoubleBuffered = true;
            sender = sender_;
            data_movimiento = data_movimiento_;
            data_orden = data_orden_;
            InitializeComponent();

            // This must follow InitializeComponent, because gb_detalles is created there. fecha is
            // converted to local time, then "d" gives the short date and "T" the long time in the
            // current culture.
            gb_detalles.Text = "Detalles del movimiento: " + data_movimiento_.estado + " - Fecha: " + data_movimiento_.fecha.ToLocalTime().ToString("d") + " a las: " + data_movimiento_.fecha.ToLocalTime().ToString("T");
        }

        /// <summary>
        /// The designer wires this to Load, so the data is filled in once, before the control is
        /// first shown.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e) {
            CargarData();
        }


        /// <summary>
        /// This replaces the "Cargando..." placeholders. It needs ejecutor to be set, because
        /// reading nombre from a null ejecutor throws.
        /// </summary>
        private void CargarData() {
            txt_notas_internas.Text = data_movimiento.nota_interna;
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
        }

        /// <summary>
        /// Builds one event item: a bold title, a line with the local date and time, and a 29x29
        /// icon, all inside a 216x58 dark panel.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento) {
            Panel pnl_item_evento = new Panel();
            pnl_item_evento.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            pnl_item_evento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_item_evento.Location = new System.Drawing.Point(3, 36);
            pnl_item_evento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            // The event id makes each item panel's name distinct, while the child controls reuse
            // fixed names in every item.
            pnl_item_evento.Name = "pnl_item_evento_" + data_evento.id.ToString();
            pnl_item_evento.Size = new System.Drawing.Size(216, 58);
            pnl_item_evento.TabIndex = 249;

            TextBox txt_titulo = new TextBox();
            txt_titulo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))); txt_titulo.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            txt_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            txt_titulo.ForeColor = System.Drawing.Color.White;
            txt_titulo.Location = new System.Drawing.Point(42, 11);
            txt_titulo.Multiline = true;
            txt_titulo.Name = "txt_evento_titulo";
            txt_titulo.ReadOnly = true;
            txt_titulo.Size = new System.Drawing.Size(137, 14);
            txt_titulo.TabIndex = 251;
            txt_titulo.Text = data_evento.titulo;
            pnl_item_evento.Controls.Add(txt_titulo);

            TextBox txt_fecha_evento = new TextBox();
            txt_fecha_evento.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))); txt_fecha_evento.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            txt_fecha_evento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_fecha_evento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txt_fecha_evento.ForeColor = System.Drawing.Color.White;
            txt_fecha_evento.Location = new System.Drawing.Point(43, 32);
            txt_fecha_evento.Multiline = true;
            txt_fecha_evento.Name = "txt_evento_fecha";
            txt_fecha_evento.ReadOnly = true;
            txt_fecha_evento.Size = new System.Drawing.Size(190, 12);
            txt_fecha_evento.TabIndex = 250;
            txt_fecha_evento.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            pnl_item_evento.Controls.Add(txt_fecha_evento);

            PictureBox pb_evento = new PictureBox();
            // The image is fetched in the background only when a URL is given; otherwise the icon
            // stays blank.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new System.Drawing.Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new System.Drawing.Size(29, 29);
            pb_evento.SizeMode = PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            pnl_item_evento.Controls.Add(pb_evento);


            // The flow panel arranges its children itself, so the Location set above does not
            // decide where the item appears.
            flpnl_receptor.Controls.Add(pnl_item_evento);
        }

        private void lbl_repuestos_asignados_Click(object sender, EventArgs e) {

        }

        private void label1_Click(object sender, EventArgs e) {

        }

        private void gb_analitica_Enter(object sender, EventArgs e) {

        }

        private void label1_Click_1(object sender, EventArgs e) {

        }

        private void txt_notas_internas_MouseHover(object sender, EventArgs e) {
            try {
                // sender is the event's own parameter, not the field; the cast holds because the
                // designer wires this handler only to txt_notas_internas.
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                // With no links found, nothing opens. Any exception from the scan or the dialog is
                // caught and discarded, so hovering never shows an error.
                if (links.Count > 0) {
                    controles_SAT.utilidades.Ver_Links ver_cliente = new controles_SAT.utilidades.Ver_Links(links);
                    ver_cliente.ShowDialog();
                }
            } catch (Exception) {
            }
        }
    }
}
