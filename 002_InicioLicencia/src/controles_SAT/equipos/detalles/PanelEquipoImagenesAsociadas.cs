/*
 * Loads, when the control loads, the movements that have images for one equipment record, and adds
 * one row panel per movement to flpnl_movimientos. When a row's "Ver" button is clicked, and
 * automatically for the first movement after loading, that row is highlighted and its images are
 * loaded as thumbnails into flpnl_imagenes. Both lookups run on thread-pool tasks, and their
 * results are applied on the UI thread, either after an await or through Invoke. The resize and
 * ControlAdded handlers recompute row and thumbnail widths so that rows fill the list and leave
 * room for a vertical scrollbar when one is showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Humanizer;

namespace Inicio_Licencia.controles_SAT.equipos.detalles
{
    public partial class PanelEquipoImagenesAsociadas : UserControl
    {
        /// <summary>
        /// Set by the constructor and read only by the Load handler, which passes it to
        /// CargarMovimientos.
        /// </summary>
        long data_id_equipo;
        /// <summary>
        /// Replaced as a whole by the fetched body on each successful load; rows are built from it
        /// in list order.
        /// </summary>
        List<Equipo_movimientos_imagenes_Typo> data_movimientos = new List<Equipo_movimientos_imagenes_Typo>();

        /// <summary>
        /// Its instance method ListarImagenesAPI is called from a thread-pool task inside
        /// CargarImagenesMinimal, not from the UI thread.
        /// </summary>
        Herramientas herra = new Herramientas();
        SP_Equipos sp_equipos = new SP_Equipos();

        /// <summary>
        /// Only stores the id; nothing is fetched until the Load event fires.
        /// </summary>
        public PanelEquipoImagenesAsociadas(long id_equipo_)
        {
            data_id_equipo = id_equipo_;
            InitializeComponent();
        }

        /// <summary>
        /// Only Panel children whose name contains "pnl_mov_img_" are stretched. With the default
        /// 3-pixel margins and a 540-wide list, each row becomes 540 - 3 - 3 - 2 = 532 wide.
        /// </summary>
        private void flpnl_movimientos_Resize(object sender, EventArgs e)
        {
            foreach (Control item in flpnl_movimientos.Controls)
            {
                if (item is Panel && item.Name.Contains("pnl_mov_img_"))
                {
                    item.Width = flpnl_movimientos.Width - flpnl_movimientos.Margin.Left - flpnl_movimientos.Margin.Right - 2;
                }
            }
        }

        /// <summary>
        /// async void, so the caller does not wait for it and exceptions are not returned to the
        /// caller. The steps run in a fixed order: reset the UI to the "loading" state, await the
        /// fetch, then build rows and decide which of the list or the label is visible. On an error
        /// result, a message box is shown and the method returns with the loading label still
        /// visible.
        /// </summary>
        private async void CargarMovimientos(long id_equipo)
        {
            // Clearing also removes the designer-built sample row, which is a child of this panel.
            flpnl_movimientos.Controls.Clear();
            flpnl_movimientos.Visible = false;
            lbl_cargando_movimientos.Visible = true;
            lbl_cargando_movimientos.Text = "Cargando movimientos...";

            // The await resumes on the UI thread, so the control updates below run on the thread
            // that owns the controls.
            Equipo_movimientos_imagenes_API rx = await CargarMovimientosImagenes_API(id_equipo);

            if (!String.IsNullOrEmpty(rx.error))
            {
                MessageBox.Show(rx.error, "SAT - Error imagenes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            data_movimientos = rx.body;
            // Resets the scroll height to one row (85). Each PintarMovimientos call then adds 85
            // more, so 3 movements end at 85 + 3×85 = 340.
            flpnl_movimientos.AutoScrollMinSize = new System.Drawing.Size(flpnl_movimientos.Width, 85);
            data_movimientos.ForEach(x => { PintarMovimientos(x); });

            if (data_movimientos.Count == 0)
            {
                lbl_cargando_movimientos.Text = "No hay imagenes asociadas";
                flpnl_movimientos.Visible = false;
                lbl_cargando_movimientos.Visible = true;
            }

            // The two count checks cannot both be true; the non-empty case shows the list and
            // auto-selects the first movement by its id_mov.
            if (data_movimientos.Count > 0)
            {
                flpnl_movimientos.Visible = true;
                lbl_cargando_movimientos.Visible = false;
                // Passes null sender and args; the handler does not use them.
                btn_imagenes_ver_Click(null, null, data_movimientos.First().id_mov);
            }
        }

        /// <summary>
        /// Builds one fixed-layout 85-pixel-high row for a movement, made of a color strip, state,
        /// date, executor, order number and a "Ver" button, and appends it to flpnl_movimientos.
        /// </summary>
        private void PintarMovimientos(Equipo_movimientos_imagenes_Typo data_mov)
        {
            Panel pnl_mov_img_new = new Panel();
            PictureBox pb_color_mov_new = new PictureBox();
            TextBox txt_titulo_mov_new = new TextBox();
            TextBox txt_fecha_mov_new = new TextBox();
            TextBox txt_empleado_mov_new = new TextBox();
            TextBox txt_orden_mov_new = new TextBox();
            Button btn_imagenes_ver_new = new Button();
            // 
            // pnl_mov_img_
            // 
            pnl_mov_img_new.BackColor = System.Drawing.Color.FromArgb(56, 0, 149);
            pnl_mov_img_new.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_mov_img_new.Location = new System.Drawing.Point(3, 3);
            // The "pnl_mov_img_" prefix is what flpnl_movimientos_Resize filters on to find rows.
            pnl_mov_img_new.Name = $"pnl_mov_img_{data_mov.id}";
            pnl_mov_img_new.Size = new System.Drawing.Size(533, 85);
            pnl_mov_img_new.TabIndex = 0;
            // 
            // pb_color_mov_
            // 
            pb_color_mov_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            // The strip color is derived from the movement's state text by ConvertirEstadoColor.
            pb_color_mov_new.BackColor = Herramientas.ConvertirEstadoColor(data_mov.estado);
            pb_color_mov_new.Location = new System.Drawing.Point(-1, -1);
            pb_color_mov_new.Name = $"pb_color_mov_{data_mov.id}";
            pb_color_mov_new.Size = new System.Drawing.Size(25, 84);
            pb_color_mov_new.TabIndex = 0;
            pb_color_mov_new.TabStop = false;
            // 
            // txt_titulo_mov_
            // 
            txt_titulo_mov_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txt_titulo_mov_new.BackColor = System.Drawing.Color.FromArgb(56, 0, 149);
            txt_titulo_mov_new.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_titulo_mov_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_titulo_mov_new.ForeColor = System.Drawing.Color.White;
            txt_titulo_mov_new.Location = new System.Drawing.Point(32, 4);
            txt_titulo_mov_new.Multiline = true;
            txt_titulo_mov_new.Name = $"txt_titulo_mov_{data_mov.id}";
            txt_titulo_mov_new.ReadOnly = true;
            txt_titulo_mov_new.Size = new System.Drawing.Size(257, 20);
            txt_titulo_mov_new.TabIndex = 278;
            txt_titulo_mov_new.TabStop = false;
            txt_titulo_mov_new.Text = data_mov.estado;
            // 
            // txt_fecha_mov_
            // 
            txt_fecha_mov_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txt_fecha_mov_new.BackColor = System.Drawing.Color.FromArgb(56, 0, 149);
            txt_fecha_mov_new.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_fecha_mov_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            txt_fecha_mov_new.ForeColor = System.Drawing.Color.White;
            txt_fecha_mov_new.Location = new System.Drawing.Point(32, 61);
            txt_fecha_mov_new.Multiline = true;
            txt_fecha_mov_new.Name = $"txt_fecha_mov_{data_mov.id}";
            txt_fecha_mov_new.ReadOnly = true;
            txt_fecha_mov_new.Size = new System.Drawing.Size(447, 17);
            txt_fecha_mov_new.TabIndex = 279;
            txt_fecha_mov_new.TabStop = false;
            // Shows the date converted to local time twice: first as Humanizer's relative text,
            // then in the current culture's short date/time ("g") pattern.
            txt_fecha_mov_new.Text = $"{data_mov.fecha.ToLocalTime().Humanize()} | {data_mov.fecha.ToLocalTime():g}";
            // 
            // txt_empleado_mov_
            // 
            txt_empleado_mov_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txt_empleado_mov_new.BackColor = System.Drawing.Color.FromArgb(56, 0, 149);
            txt_empleado_mov_new.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_empleado_mov_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            txt_empleado_mov_new.ForeColor = System.Drawing.Color.White;
            txt_empleado_mov_new.Location = new System.Drawing.Point(32, 43);
            txt_empleado_mov_new.Multiline = true;
            txt_empleado_mov_new.Name = "txt_empleado_mov_";
            txt_empleado_mov_new.ReadOnly = true;
            txt_empleado_mov_new.Size = new System.Drawing.Size(447, 17);
            txt_empleado_mov_new.TabIndex = 280;
            txt_empleado_mov_new.TabStop = false;
            txt_empleado_mov_new.Text = data_mov.ejecutor;
            // 
            // txt_orden_mov_
            // 
            txt_orden_mov_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txt_orden_mov_new.BackColor = System.Drawing.Color.FromArgb(56, 0, 149);
            txt_orden_mov_new.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_orden_mov_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            txt_orden_mov_new.ForeColor = System.Drawing.Color.White;
            txt_orden_mov_new.Location = new System.Drawing.Point(266, 3);
            txt_orden_mov_new.Multiline = true;
            txt_orden_mov_new.Name = "txt_orden_mov_";
            txt_orden_mov_new.ReadOnly = true;
            txt_orden_mov_new.Size = new System.Drawing.Size(213, 20);
            txt_orden_mov_new.TabIndex = 281;
            txt_orden_mov_new.TabStop = false;
            txt_orden_mov_new.Text = $"# Orden: {data_mov.n_orden}";
            txt_orden_mov_new.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            btn_imagenes_ver_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            btn_imagenes_ver_new.BackColor = System.Drawing.Color.Indigo;
            btn_imagenes_ver_new.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_imagenes_ver_new.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btn_imagenes_ver_new.FlatAppearance.BorderSize = 0;
            btn_imagenes_ver_new.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            btn_imagenes_ver_new.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btn_imagenes_ver_new.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_imagenes_ver_new.Font = new System.Drawing.Font("Arial", 10F);
            btn_imagenes_ver_new.ForeColor = System.Drawing.Color.White;
            btn_imagenes_ver_new.Location = new System.Drawing.Point(485, -1);
            btn_imagenes_ver_new.Name = "btn_imagenes_ver";
            btn_imagenes_ver_new.Size = new System.Drawing.Size(48, 85);
            btn_imagenes_ver_new.TabIndex = 282;
            btn_imagenes_ver_new.Text = "Ver";
            btn_imagenes_ver_new.UseVisualStyleBackColor = false;
            // The lambda captures data_mov, so each button passes its own movement's id_mov rather
            // than the last one built.
            btn_imagenes_ver_new.Click += (sender, e) => { btn_imagenes_ver_Click(sender, e, data_mov.id_mov); };

            //Add items
            pnl_mov_img_new.Controls.Add(btn_imagenes_ver_new);
            pnl_mov_img_new.Controls.Add(txt_orden_mov_new);
            pnl_mov_img_new.Controls.Add(txt_empleado_mov_new);
            pnl_mov_img_new.Controls.Add(txt_fecha_mov_new);
            pnl_mov_img_new.Controls.Add(txt_titulo_mov_new);
            pnl_mov_img_new.Controls.Add(pb_color_mov_new);
            // Grows the scroll area by one row height before the row is added, keeping it 3 pixels
            // narrower than the list.
            flpnl_movimientos.AutoScrollMinSize = new System.Drawing.Size(flpnl_movimientos.Width - 3, flpnl_movimientos.AutoScrollMinSize.Height + 85);
            // Adding the row raises ControlAdded, which narrows all rows if a vertical scrollbar
            // is showing at that point.
            flpnl_movimientos.Controls.Add(pnl_mov_img_new);
        }

        /// <summary>
        /// Extra id_mov parameter lets both button lambdas and CargarMovimientos share this
        /// handler. The returned Task is not awaited, so the click returns at once while the images
        /// load.
        /// </summary>
        private void btn_imagenes_ver_Click(object sender, EventArgs e, string id_mov)
        {
            Herramientas.SeleccionarBorde(flpnl_movimientos, "pnl_mov_img_" + id_mov);
            CargarImagenesMinimal(flpnl_imagenes, id_mov, new System.Drawing.Size(170, 150));
        }

        /// <summary>
        /// Hides the receptor and runs the image listing on a thread-pool task, applying all UI
        /// changes through Invoke. An empty or null id_mov skips everything, leaving the receptor
        /// hidden and the label reading "Cargando imagenes".
        /// </summary>
        private Task CargarImagenesMinimal(FlowLayoutPanel PanelReceptor, string id_mov, System.Drawing.Size pbSZ)
        {
            PanelReceptor.Visible = false;
            lbl_carga_imagenes.Text = "Cargando imagenes";
            return Task.Run(() =>
            {
                if (!String.IsNullOrEmpty(id_mov))
                {
                    // A blocking call, made here off the UI thread so the form stays responsive.
                    ListarImagenesAPI lista_imagenes = herra.ListarImagenesAPI(id_mov, "", "");
                    // Invoke blocks the pool thread until this UI delegate finishes.
                    Invoke((Action)(() =>
                    {
                        if (!String.IsNullOrEmpty(lista_imagenes.error))
                        {
                            MessageBox.Show(lista_imagenes.error, "Error Listando Imagenes - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            lbl_carga_imagenes.Text = "Error cargando imagenes...";
                            return;
                        }

                        PanelReceptor.Controls.Clear();
                        // This text remains only if the body is empty; the loop below clears it as
                        // soon as one image exists.
                        lbl_carga_imagenes.Text = "Sin imagenes cargadas";
                        
                        foreach (ListarImagenes item in lista_imagenes.body)
                        {
                            // Splits the receptor width evenly with integer division. For a
                            // 529×160 receptor and 3 images, each thumbnail is 529/3 - 7 = 169
                            // wide and 153 high. The value is the same on every pass.
                            pbSZ = new System.Drawing.Size(PanelReceptor.Size.Width/lista_imagenes.body.Count()-7, PanelReceptor.Size.Height-7);
                            lbl_carga_imagenes.Text = "";
                            // The derived size replaces the pbSZ passed in by the caller.
                            PanelImagenesMinimal pim_ = new PanelImagenesMinimal(item.uuid, item.url, item.id_mov, pbSZ)
                            {
                                BackColor = System.Drawing.Color.FromArgb(40, 0, 81)
                            };
                            PanelReceptor.Controls.Add(pim_);
                        }
                        PanelReceptor.Visible = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Wraps the blocking CargarImagenes call in Task.Run so CargarMovimientos can await it
        /// without freezing the UI.
        /// </summary>
        private Task<Equipo_movimientos_imagenes_API> CargarMovimientosImagenes_API(long id_equipo)
        {
            return Task.Run(() =>
            {
                Equipo_movimientos_imagenes_API rx = sp_equipos.CargarImagenes(id_equipo);
                return rx;
            });
        }

        /// <summary>
        /// Starts the movement load; CargarMovimientos is async void, so Load returns before the
        /// data arrives.
        /// </summary>
        private void PanelEquipoImagenesAsociadas_Load(object sender, EventArgs e)
        {
            CargarMovimientos(data_id_equipo);
        }

        /// <summary>
        /// Divides the width by the count of all children, not only thumbnails. For a 529-wide
        /// panel with 3 thumbnails, each becomes 529/3 - 3 = 173 wide and 157 high.
        /// </summary>
        private void flpnl_imagenes_Resize(object sender, EventArgs e)
        {
            foreach (Control item in flpnl_imagenes.Controls)
            {
                if (item is PanelImagenesMinimal)
                {
                    item.Size = new System.Drawing.Size(flpnl_imagenes.Size.Width/flpnl_imagenes.Controls.Count - 3, flpnl_imagenes.Size.Height-3);
                }
            }
        }

        /// <summary>
        /// When the vertical scrollbar is visible, every child is narrowed to width minus right
        /// margin minus 16, which leaves room for the scrollbar. For example, 540 - 3 - 16 = 521.
        /// </summary>
        private void flpnl_movimientos_ControlAdded(object sender, ControlEventArgs e)
        {
            if (flpnl_movimientos.VerticalScroll.Visible)
            {
                foreach (Control item in flpnl_movimientos.Controls)
                {
                    item.Size = new System.Drawing.Size(flpnl_movimientos.Width - flpnl_movimientos.Margin.Right - 16, item.Height);
                }
            }
        }

        /// <summary>
        /// Estimates the list's content height as each child's height plus 2.2. At the designer
        /// list height of 373, 4 rows give 348.8 (no scrollbar room reserved) and 5 rows give 436
        /// (16 pixels reserved).
        /// </summary>
        private void PanelEquipoImagenesAsociadas_Resize(object sender, EventArgs e)
        {
            double Suma_Tamanos = 0;

            foreach (Control item in flpnl_movimientos.Controls)
            {
                Suma_Tamanos += (item.Size.Height + 2.2);
            }

            if (Suma_Tamanos > flpnl_movimientos.Size.Height)
            {

                foreach (Control item in flpnl_movimientos.Controls)
                {
                    item.Size = new System.Drawing.Size(flpnl_movimientos.Width - flpnl_movimientos.Margin.Right - flpnl_movimientos.Margin.Left - 16, item.Height);
                }
            }

            else
            {
                foreach (Control item in flpnl_movimientos.Controls)
                {
                    item.Size = new System.Drawing.Size(flpnl_movimientos.Width - flpnl_movimientos.Margin.Right - flpnl_movimientos.Margin.Left, item.Height);
                }
            }
        }
    }
}
