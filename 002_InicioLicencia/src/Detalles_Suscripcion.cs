using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The subscription as the status bar's call leaves it (SP_Notificaciones.ObtenerNotificacionesPanel):
    /// its state, expiry and order and branch limits, or the server's error when it refuses; and the
    /// company's branches with their last connection.
    /// </summary>
    public partial class Detalles_Suscripcion : Form
    {
        private SP_Notificaciones sp_notificaciones = new SP_Notificaciones();
        private SP_Sucursales sp_sucursales = new SP_Sucursales();

        public Detalles_Suscripcion()
        {
            InitializeComponent();
        }

        private void Detalles_Suscripcion_Load(object sender, EventArgs e)
        {
            // When the subscription call returns an error, only the state label is filled. The
            // other labels keep their designer text.
            Obtener_Detalles_Suscripcion_API resp = sp_notificaciones.ObtenerNotificacionesPanel();
            if (!String.IsNullOrEmpty(resp.error))
            {
                lblestado.Text = "Estado: " + resp.error;
            }
            else
            {
                detalles_transacciones_body d = resp.body.detalles_transacciones;
                lblestado.Text = "Estado: " + resp.body.estado_servidor.estado;
                lblvencimiento.Text = "Vencimiento: " + d.fecha_vencimiento.ToShortDateString() + ", Ultima compra: " + d.nombre_compra;
                lblordenes.Text = "Ordenes: " + d.ordenes_realizadas + ", Limite: " + d.ordenes_maximas;
                lblsucursales.Text = "Sucursales: " + d.sucursales_usadas + ", Limite: " + d.sucursales_maximas;
                lblservidor.Text = resp.body.estado_servidor.descripcion;
            }

            // The branch list is requested even when the subscription call failed, so the grid can
            // fill while the state shows an error.
            BuscarSucursales sucursales = sp_sucursales.ObtenerDetallesSuscripcion();
            if (!String.IsNullOrEmpty(sucursales.error))
            {
                MessageBox.Show(sucursales.error, "SAT - Suscripcion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A branch error skips only the grid. The form stays open with whatever the
                // subscription call filled.
                return;
            }
            // Rows are appended, not replaced. This is sound only because Load runs once per form
            // instance.
            foreach (SucursalesReduc s in sucursales.body)
                dgvsucursales.Rows.Add(s.id_sucursal, s.nombre, s.ultima_vez);
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
