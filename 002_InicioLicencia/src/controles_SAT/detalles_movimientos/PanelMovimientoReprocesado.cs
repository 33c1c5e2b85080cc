/*
 * Shows the details of one reprocessed movement of an order. The constructor stores the movement,
 * the order and the calling Ordenes_detalles object, builds the designer layout, and then writes
 * the movement's state and local date and time into the main group box title. When the control
 * loads, the executor name and the two descriptions replace the "Cargando..." placeholders in
 * three read-only text boxes. Hovering over the comment box finds any links in its text and lists
 * them in a modal window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Inicio_Licencia.controles_SAT.utilidades;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelMovimientoReprocesado : UserControl
    {
        /// <summary>
        /// The constructor replaces both of these default instances with the objects passed in.
        /// </summary>
        Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// Inside the event handlers below, the parameter also named sender hides this field.
        /// </summary>
        Ordenes_detalles sender;

        public PanelMovimientoReprocesado(Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_)
        {
            DoubleBuffered = true;
            sender = sender_;
            data_movimiento = data_movimiento_;
            data_orden = data_orden_;
            // The title has to be set after InitializeComponent, because gb_detalles does not
            // exist before that call. The title reads "Detalles del movimiento: <estado> - Fecha:
            // <short date> a las: <long time>", with both parts converted to local time in the
            // current culture.
            InitializeComponent();
            gb_detalles.Text = "Detalles del movimiento: " + data_movimiento_.estado + " - Fecha: " + data_movimiento_.fecha.ToLocalTime().ToString("d") + " a las: " + data_movimiento_.fecha.ToLocalTime().ToString("T");
        }
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            // Load fires once, when the control is first shown, so the text boxes only get their
            // data at that point.
            CargarData();
        }
        void CargarData()
        {

            // This line needs ejecutor to be non-null. Nothing here catches the exception if it is
            // null.
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
            txt_comentario.Text = data_movimiento.descripcion;
            txt_respuesta.Text = data_movimiento.descripcion_2;
        }


        /// <summary>
        /// Builds a 216x58 dark card for one event and appends it to the receiving FlowLayoutPanel.
        /// The card holds a bold title, an "el: ... a las: ..." local date line, and a 29x29 icon.
        /// The FlowLayoutPanel places its children itself, so the Location given here has no effect
        /// on where the card appears.
        /// </summary>
        void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel pnl_item_evento = new Panel();
            pnl_item_evento.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            pnl_item_evento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_item_evento.Location = new System.Drawing.Point(3, 36);
            pnl_item_evento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            // Adding the event id makes each card's Name unique within the panel.
            pnl_item_evento.Name = "pnl_item_evento_" + data_evento.id.ToString();
            pnl_item_evento.Size = new System.Drawing.Size(216, 58);
            pnl_item_evento.TabIndex = 249;

            TextBox txt_titulo = new TextBox();
            txt_titulo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txt_titulo.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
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

            TextBox txt_fecha = new TextBox();
            txt_fecha.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txt_fecha.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            txt_fecha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txt_fecha.ForeColor = System.Drawing.Color.White;
            txt_fecha.Location = new System.Drawing.Point(43, 32);
            txt_fecha.Multiline = true;
            txt_fecha.Name = "txt_evento_fecha";
            txt_fecha.ReadOnly = true;
            txt_fecha.Size = new System.Drawing.Size(190, 12);
            txt_fecha.TabIndex = 250;
            txt_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            pnl_item_evento.Controls.Add(txt_fecha);

            PictureBox pb_icono = new PictureBox();
            // LoadAsync fetches the image without blocking the UI thread. When the URL is empty,
            // the icon stays blank.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_icono.LoadAsync(data_evento.image_url);
            pb_icono.Location = new System.Drawing.Point(6, 14);
            pb_icono.Name = "pb_evento";
            pb_icono.Size = new System.Drawing.Size(29, 29);
            pb_icono.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pb_icono.TabIndex = 1;
            pb_icono.TabStop = false;
            pnl_item_evento.Controls.Add(pb_icono);

            flpnl_receptor.Controls.Add(pnl_item_evento);
        }
        private void lbl_repuestos_asignados_Click(object sender, EventArgs e)
        {
            
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void gb_analitica_Enter(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        private void txt_comentario_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached only to txt_comentario, so sender is that text box. When
                // no links are found, nothing opens.
                List<string> links = Inicio_Licencia.Herramientas.EncontrarEnlaces(((TextBox)sender).Text);

                if (links.Count > 0)
                {
                    Inicio_Licencia.controles_SAT.utilidades.Ver_Links form = new controles_SAT.utilidades.Ver_Links(links);
                    // ShowDialog blocks until the link list window is closed.
                    form.ShowDialog();
                }
            }

            catch (Exception)
            { }


        }
    }
}
