/*
 * Shows the service orders linked to one equipment serial as a scrolling list of rows. The serial
 * is stored at construction, and the Load event starts an asynchronous load that runs the order
 * search on a worker thread. The flow panel is then rebuilt on the UI thread with one generated
 * row per returned order. Each row has a read-only order number, status, client and time, a
 * status-coloured strip, and a button that opens that order's detail dialog modally. A loading
 * label sits behind the flow panel and can be seen whenever the panel stays hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Humanizer;

namespace Inicio_Licencia.controles_SAT.equipos.detalles
{
    public partial class PanelEquipoOrdenesAsociadas : UserControl
    {
        /// <summary>
        /// Set once by the constructor and read when the control loads; an empty serial is passed
        /// to the search unchanged.
        /// </summary>
        private string serial_equipo = "";

        /// <summary>
        /// Replaced as a whole by each successful load with the search body, so it only mirrors the
        /// rows last drawn.
        /// </summary>
        private List<Buscar_ordenes_body> data_ordenes = new List<Buscar_ordenes_body>();

        /// <summary>
        /// Shared by every search this control runs; its calls are made from a thread-pool thread.
        /// </summary>
        SP_Ordenes sp_ordenes = new SP_Ordenes();

        public PanelEquipoOrdenesAsociadas(string serial_)
        {
            // Stored before InitializeComponent, so the value is already in place when the Load
            // handler wired there fires.
            serial_equipo = serial_;
            InitializeComponent();
        }

        private async void CargarOrdenes(string serial)
        {
            // Hidden while rows are rebuilt, so the user sees the loading label instead of a
            // half-filled list.
            flpnl_ordenes.Visible = false;

            // Clearing also removes the sample row the designer put in this panel, leaving only
            // generated rows.
            flpnl_ordenes.Controls.Clear();

            // Awaiting keeps the UI responsive, and execution resumes on the UI thread, so the
            // control updates below are allowed. Search type 3 is passed with the serial as the
            // criterion.
            Buscar_Ordenes_API data_ordenes_modelo = await CargarOrdenes(3, serial);

            // A non-empty error takes priority over any body: the message is shown and the method
            // returns with the list still hidden.
            if (!string.IsNullOrEmpty(data_ordenes_modelo.error))
            {
                MessageBox.Show(data_ordenes_modelo.error, "Error buscando ordenes - SAT Equipos", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;

            }

            data_ordenes = data_ordenes_modelo.body;

            data_ordenes.ForEach(x =>
            {
                PintarOrdenes(x);
            });

            // With zero orders the panel stays hidden, and the label behind it shows the text set
            // next.
            if (data_ordenes.Count > 0)
            {
                flpnl_ordenes.Visible = true;
            }

            // Set on every non-error path, but seen only while the panel is hidden, because the
            // panel lies over the label.
            lbl_cargando.Text = "No hay ordenes disponibles...";
        }

        /// <summary>
        /// Builds one row for an order and appends it to the flow panel, which places rows in
        /// sequence. Every control name carries the order id, so rows stay distinguishable by name.
        /// </summary>
        private void PintarOrdenes(Buscar_ordenes_body data)
        {
            Panel pnl_orden_ = new Panel();
            TextBox txt_fecha_ord_ = new TextBox();
            TextBox txt_titulo_mov_ = new TextBox();
            PictureBox pb_color_mov_ = new PictureBox();
            TextBox txt_orden_mov_ = new TextBox();
            TextBox txt_cliente_ord_ = new TextBox();
            Button pb_editar_orden_ = new Button();

            //
            // pnl_orden_
            //

            pnl_orden_.BackColor = Color.FromArgb(52, 0, 120);
            pnl_orden_.BorderStyle = BorderStyle.FixedSingle;
            pnl_orden_.Location = new Point(3, 3);
            pnl_orden_.Name = "pnl_orden_" + data.id;
            // Rows are 105 pixels tall, taller than the 90-pixel sample row in the designer, to
            // fit the date line at y 80.
            pnl_orden_.Size = new Size(519, 105);
            pnl_orden_.TabIndex = 0;

            //
            // txt_fecha_ord_
            //

            txt_fecha_ord_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt_fecha_ord_.BackColor = Color.FromArgb(52, 0, 120);
            txt_fecha_ord_.BorderStyle = BorderStyle.None;
            txt_fecha_ord_.Font = new Font("Microsoft Sans Serif", 9F);
            txt_fecha_ord_.ForeColor = Color.White;
            txt_fecha_ord_.Location = new Point(30, 80);
            txt_fecha_ord_.Multiline = true;
            txt_fecha_ord_.Name = "txt_fecha_ord_" + data.id;
            txt_fecha_ord_.ReadOnly = true;
            txt_fecha_ord_.Size = new Size(382, 17);
            txt_fecha_ord_.TabIndex = 283;
            txt_fecha_ord_.TabStop = false;
            // Shows the relative time from Humanizer followed by the culture's short date and
            // time, for example "3 days ago | " plus the "g" pattern. Both parts use the same
            // local-time conversion.
            txt_fecha_ord_.Text = data.fecha.ToLocalTime().Humanize() + " | " + data.fecha.ToLocalTime().ToString("g");

            //
            // txt_titulo_mov_
            //

            txt_titulo_mov_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt_titulo_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_titulo_mov_.BorderStyle = BorderStyle.None;
            txt_titulo_mov_.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_titulo_mov_.ForeColor = Color.White;
            txt_titulo_mov_.Location = new Point(30, 34);
            txt_titulo_mov_.Multiline = true;
            txt_titulo_mov_.Name = "txt_titulo_mov_" + data.id;
            txt_titulo_mov_.ReadOnly = true;
            txt_titulo_mov_.Size = new Size(382, 20);
            txt_titulo_mov_.TabIndex = 282;
            txt_titulo_mov_.TabStop = false;
            txt_titulo_mov_.Text = data.estado;

            //
            // pb_color_mov_
            //

            pb_color_mov_.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)));
            // The strip colour follows the same status text that the title box shows.
            pb_color_mov_.BackColor = Herramientas.ConvertirEstadoColor(data.estado);
            pb_color_mov_.Location = new Point(-1, -1);
            pb_color_mov_.Name = "pb_color_mov_" + data.id;
            pb_color_mov_.Size = new Size(25, 105);
            pb_color_mov_.TabIndex = 281;
            pb_color_mov_.TabStop = false;

            //
            // txt_orden_mov_
            //

            txt_orden_mov_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt_orden_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_orden_mov_.BorderStyle = BorderStyle.None;
            txt_orden_mov_.Font = new Font("Microsoft Sans Serif", 13F);
            txt_orden_mov_.ForeColor = Color.White;
            txt_orden_mov_.Location = new Point(30, 7);
            txt_orden_mov_.Multiline = true;
            txt_orden_mov_.Name = "txt_orden_mov_" + data.id;
            txt_orden_mov_.ReadOnly = true;
            txt_orden_mov_.Size = new Size(382, 20);
            txt_orden_mov_.TabIndex = 285;
            txt_orden_mov_.TabStop = false;
            txt_orden_mov_.Text = "# Orden: " + data.n_orden;


            //
            // txt_cliente_ord_
            //
            txt_cliente_ord_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt_cliente_ord_.BackColor = Color.FromArgb(52, 0, 120);
            txt_cliente_ord_.BorderStyle = BorderStyle.None;
            txt_cliente_ord_.Font = new Font("Microsoft Sans Serif", 9F);
            txt_cliente_ord_.ForeColor = Color.White;
            txt_cliente_ord_.Location = new Point(30, 62);
            txt_cliente_ord_.Multiline = true;
            txt_cliente_ord_.Name = "txt_cliente_ord_" + data.id;
            txt_cliente_ord_.ReadOnly = true;
            txt_cliente_ord_.Size = new Size(382, 17);
            txt_cliente_ord_.TabIndex = 284;
            txt_cliente_ord_.TabStop = false;
            txt_cliente_ord_.Text = "Cliente: " + data.nombre_cliente;

            //
            // pb_editar_orden_
            //
            pb_editar_orden_.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right)));
            pb_editar_orden_.BackColor = Color.Indigo;
            pb_editar_orden_.Cursor = Cursors.Hand;
            pb_editar_orden_.FlatAppearance.BorderColor = Color.Teal;
            pb_editar_orden_.FlatAppearance.BorderSize = 0;
            pb_editar_orden_.FlatAppearance.MouseDownBackColor = Color.White;
            pb_editar_orden_.FlatAppearance.MouseOverBackColor = Color.Black;
            pb_editar_orden_.FlatStyle = FlatStyle.Flat;
            pb_editar_orden_.Font = new Font("Arial", 10F);
            pb_editar_orden_.ForeColor = Color.White;
            pb_editar_orden_.Location = new Point(469, 1);
            pb_editar_orden_.Name = "btn_orden_ver_" + data.id;
            pb_editar_orden_.Size = new Size(48, 103);
            pb_editar_orden_.TabIndex = 286;
            pb_editar_orden_.Text = "Ver";
            pb_editar_orden_.UseVisualStyleBackColor = false;
            // The lambda captures this order's data, so each button opens its own order id rather
            // than that of the last row drawn.
            pb_editar_orden_.Click += (sender, e) =>
            {
                btn_detalles_Click(sender, e, data.id);
            };

            // The button is added first, so it is topmost; the colour strip, added last, sits
            // behind everything.
            pnl_orden_.Controls.Add(pb_editar_orden_);
            pnl_orden_.Controls.Add(txt_orden_mov_);
            pnl_orden_.Controls.Add(txt_cliente_ord_);
            pnl_orden_.Controls.Add(txt_fecha_ord_);
            pnl_orden_.Controls.Add(txt_titulo_mov_);
            pnl_orden_.Controls.Add(pb_color_mov_);

            // Each row raises the scroll minimum height by 85 pixels, so three orders raise it by
            // 255. The width tracks the panel width minus 3.
            flpnl_ordenes.AutoScrollMinSize = new Size(flpnl_ordenes.Width - 3, flpnl_ordenes.AutoScrollMinSize.Height + 85);

            flpnl_ordenes.Controls.Add(pnl_orden_);
        }

        private Task<Buscar_Ordenes_API> CargarOrdenes(int tipo_busqueda, string criterio)
        {
            // Runs the blocking search on the thread pool and returns its result as a task. An
            // exception thrown inside surfaces at the await in the caller.
            return Task.Run(() =>
            {
                Buscar_Ordenes_API data_ordenes_modelo = sp_ordenes.BuscarOrdenes(tipo_busqueda, criterio);

                return data_ordenes_modelo;
            });
        }

        private void PanelEquipoOrdenesAsociadas_Load(object sender, EventArgs e)
        {
            // Not awaited: the async void method continues on its own, and Load returns at once.
            CargarOrdenes(serial_equipo);
        }

        #region Boton detalles

        private void btn_detalles_Click(object sender, EventArgs e, long id_orden)
        {

            // The second argument is fixed at 0 for every order opened from this list.
            Ordenes_detalles detalles = new Ordenes_detalles(id_orden, 0);

            // ShowDialog blocks until the dialog is closed; the list is not reloaded afterwards.
            detalles.ShowDialog();



        }

        #endregion Boton detalles

        private void gb_detalles_Enter(object sender, EventArgs e)
        {

        }
    }
}
