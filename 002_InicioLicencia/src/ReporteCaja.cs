using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The cash report of a point of sale since it was opened: opening amount, each payment taken,
    /// the totals per payment method and per employee. Closing it ends the period (OK when the
    /// close was forced by the hours limit, Yes when the cashier chose it).
    /// </summary>
    public partial class ReporteCaja : Form
    {
        bool obligatorio;
        int id_caja;
        SP_Puntos_Venta sp_cajas = new SP_Puntos_Venta();

        /// <summary>
        /// obligatorio only decides which result a successful close returns.
        /// </summary>
        public ReporteCaja(bool obligatorio_, int id_caja_)
        {
            InitializeComponent();
            obligatorio = obligatorio_;
            id_caja = id_caja_;
        }

        private async void ReporteCaja_Load(object sender, EventArgs e)
        {
            Reporte_Punto_Venta_API resp = await Task.Run(() => sp_cajas.ReportePuntoVenta(id_caja));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error obteniendo reporte - SAT Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On error the form stays open with empty grids and no total.
                return;
            }
            Encabezado_reporte_Punto_Venta enc = resp.body.encabezado;
            lblencabezado.Text = enc.nombre_punto_venta + " - Abierta el: " + enc.fecha_apertura.ToLocalTime() + " por: " + enc.empleado_apertura + " - Monto de apertura: " + enc.monto_apertura.ToString("N2");
            dgvtransacciones.DataSource = resp.body.transacciones;
            dgvformaspago.DataSource = resp.body.formas_pago;
            dgvejecutivos.DataSource = resp.body.ejecutivos_operando;
            // The total is the opening amount plus the amount of each payment method. An opening
            // of 1,000 with 2,500 cash and 1,200 card shows 4,700.00.
            double total = enc.monto_apertura;
            foreach (Formas_Pago_Punto_Venta fp in resp.body.formas_pago)
                total += fp.monto;
            lbltotal.Text = "Total en caja: " + total.ToString("N2");
        }

        private async void btncerrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea cerrar este punto de venta?", "SAT - Cierre de Caja", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The button is disabled while the close runs so a second click cannot send another
            // close. It is enabled again so a failed close can be retried.
            btncerrar.Enabled = false;
            Cerrar_Punto_Venta_API resp = await Task.Run(() => sp_cajas.CerrarPuntoVenta(id_caja));
            btncerrar.Enabled = true;
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error cerrando - SAT Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(resp.body.message, "SAT - Cierre de Caja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the dialog. OK versus Yes lets the caller tell a close
            // forced by the hours limit from one the cashier chose.
            DialogResult = obligatorio ? DialogResult.OK : DialogResult.Yes;
        }
    }
}
