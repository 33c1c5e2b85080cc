/*
 * Shows one equipment record and lets the user browse what is linked to it. The id given to the
 * constructor is used on Load to fetch the record in the background. The record's fields are then
 * copied into the left-hand text boxes, and the orders view opens in the right-hand container.
 * Each dashboard button replaces that container's content with a new panel for the same record. A
 * timer slides the security-data panel open or shut. The edit dialog triggers a reload of the
 * record.
 */
using Inicio_Licencia.controles_SAT.equipos.detalles;
using Inicio_Licencia.Properties;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Equipos_detalles : Form
    {
        /// <summary>
        /// Starts false, so the designer-enabled timer's first tick shrinks the already-minimal
        /// panel, stops, and sets this to true before any button click.
        /// </summary>
        private bool isCollapsed1;
        SP_Equipos sp_equipos = new SP_Equipos();
        /// <summary>
        /// Holds only the id until the first successful load replaces the whole object with the
        /// fetched one.
        /// </summary>
        public Equipo_Typo data_equipo = new Equipo_Typo();

        public Equipos_detalles(long id_equipo)
        {
            data_equipo.id = id_equipo;
            InitializeComponent();
        }

        private async void Equipos_detalles_Load(object sender, EventArgs e)
        {
            // Awaited first so the orders panel below is built with the loaded serial rather than
            // the unset one.
            await CargarEquipo(data_equipo.id);
            btn_dashboard_ordenes.PerformClick();
        }
        private async Task CargarEquipo(long id_equipo)
        {
            txt_equipo_serial.Text = "Cargando...";
            txt_equipo_fabricante.Text = "Cargando...";
            txt_equipo_modelo.Text = "Cargando...";
            txt_equipo_color.Text = "Cargando...";
            txt_equipo_seguridad_clave.Text = "Cargando...";
            txt_equipo_seguridad_email_acc.Text = "Cargando...";
            txt_equipo_seguridad_clave_acc.Text = "Cargando...";

            // If an error comes back, the method returns early, so the text boxes keep showing
            // "Cargando..." and data_equipo keeps only its id.
            var ClienteReturn = await Cargar_Equipo_API(id_equipo);
            if (!string.IsNullOrEmpty(ClienteReturn.error))
            {
                MessageBox.Show(ClienteReturn.error, "SAT - error cargando equipo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_equipo = ClienteReturn.body;
            this.Text = "SAT - Detalles del equipo: " + data_equipo.serial;

            // LoadAsync downloads the image without blocking; with no URL, the loading image from
            // the designer stays.
            if (!String.IsNullOrEmpty(data_equipo.photo_url))
                pb_equipo_photo.LoadAsync(data_equipo.photo_url);

            txt_equipo_serial.Text = data_equipo.serial;
            txt_equipo_fabricante.Text = data_equipo.marca;
            txt_equipo_modelo.Text = data_equipo.modelo;
            txt_equipo_color.Text = data_equipo.color;

            txt_equipo_seguridad_clave.Text = data_equipo.clave;
            txt_equipo_seguridad_email_acc.Text = data_equipo.email_acc;
            txt_equipo_seguridad_clave_acc.Text = data_equipo.clave_acc;

            // The fallbacks run after the plain assignments, so they replace null or empty values
            // only.
            if (String.IsNullOrEmpty(data_equipo.color))
            {
                txt_equipo_color.Text = "sin color declarado";
            }
            if (String.IsNullOrEmpty(data_equipo.clave))
            {
                txt_equipo_seguridad_clave.Text = "Sin datos";
            }
            if (String.IsNullOrEmpty(data_equipo.email_acc))
            {
                txt_equipo_seguridad_email_acc.Text = "Sin datos";
            }
            if (String.IsNullOrEmpty(data_equipo.clave_acc))
            {
                txt_equipo_seguridad_clave_acc.Text = "Sin datos";
            }
        }
        private Task<Equipo_obtener_API> Cargar_Equipo_API(long id_orden)
        {
            // Task.Run moves the blocking stored-procedure call off the UI thread. Because the
            // caller awaits it from the UI context, the text-box updates that follow run back on
            // the UI thread.
            return Task.Run(() =>
            {
                var response = sp_equipos.CargarEquipo(id_orden);

                return response;
            });
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btn_datos_sensibles_Click(object sender, EventArgs e)
        {
            tmr_slide_1.Start();
        }

        private void tmr_slide_1_Tick(object sender, EventArgs e)
        {
            // Steps 10 px every 10 ms tick, and WinForms clamps Height to the panel's limits.
            // Opening goes 40, 50 … 190, then 200 is clamped to 199, which equals MaximumSize and
            // stops the timer. Closing goes 199 … 49, then 39 is clamped to 40, which equals
            // MinimumSize.
            if (isCollapsed1)
            {
                btn_datos_sensibles.Image = Resources.Collapse_Arrow_20px;
                pnl_datos_seguridad.Height += 10;
                if (pnl_datos_seguridad.Size == pnl_datos_seguridad.MaximumSize)
                {
                    tmr_slide_1.Stop();
                    isCollapsed1 = false;
                }
            }
            else
            {
                btn_datos_sensibles.Image = Resources.Expand_Arrow_20px;
                pnl_datos_seguridad.Height -= 10;
                if (pnl_datos_seguridad.Size == pnl_datos_seguridad.MinimumSize)
                {
                    tmr_slide_1.Stop();
                    isCollapsed1 = true;
                }
            }
        }

        private void btn_dashboard_ordenes_Click(object sender, EventArgs e)
        {
            // Hiding the container while swapping its child avoids drawing a half-laid-out panel.
            // Clear removes the previous dashboard, so only one is ever shown.
            pnl_container.Visible = false;
            pnl_container.Controls.Clear();
            // The orders panel is keyed by serial, while the images and checklist panels use the
            // id.
            var panel_Dashboard = new PanelEquipoOrdenesAsociadas(data_equipo.serial);
            panel_Dashboard.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            panel_Dashboard.Dock = DockStyle.Fill;
            pnl_container.Controls.Add(panel_Dashboard);
            pnl_container.Visible = true;
        }
        private void btn_dashboard_imagenes_Click(object sender, EventArgs e)
        {
            pnl_container.Visible = false;
            pnl_container.Controls.Clear();
            var panel_Dashboard = new PanelEquipoImagenesAsociadas(data_equipo.id);
            panel_Dashboard.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            panel_Dashboard.Dock = DockStyle.Fill;
            pnl_container.Controls.Add(panel_Dashboard);
            pnl_container.Visible = true;
        }
        private void btn_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_dashboard_checklist_Click(object sender, EventArgs e)
        {
            pnl_container.Visible = false;
            pnl_container.Controls.Clear();
            var panel_Dashboard = new PanelEquipoChecklistsAsociados(data_equipo.id, this);
            panel_Dashboard.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            panel_Dashboard.Dock = DockStyle.Fill;
            pnl_container.Controls.Add(panel_Dashboard);
            pnl_container.Visible = true;
        }

        private async void btn_cliente_editar_Click(object sender, EventArgs e)
        {
            var dialog_editar = new Equipo_editar(data_equipo.id);
            if (dialog_editar.ShowDialog() == DialogResult.OK)
            {
                await CargarEquipo(data_equipo.id);
                // When this form was opened with ShowDialog, setting DialogResult closes it and
                // reports OK to the caller after the reload.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
