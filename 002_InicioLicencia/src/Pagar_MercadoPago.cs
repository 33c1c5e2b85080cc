using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Charges an amount by Mercado Pago QR: creates the order, then checks it every few seconds
    /// (or on "Verificar") until it is paid (Yes, with the payment's number in nro_transaccion) or
    /// the cashier cancels.
    /// </summary>
    public partial class Pagar_MercadoPago : Form
    {
        public string nro_transaccion;
        Crear_Orden_MPQR_SOL orden;
        SP_mercadopago sp_mercadopago = new SP_mercadopago();
        UtilidadesMP utilidades = new UtilidadesMP();

        public Pagar_MercadoPago(Crear_Orden_MPQR_SOL orden_)
        {
            InitializeComponent();
            orden = orden_;
            lblmonto.Text = orden.pago_titulo + ": " + orden.pago_monto.ToString("C2");
        }

        /// <summary>
        /// The order is created off the UI thread. If that fails, setting DialogResult closes the
        /// dialog with Cancel before the timer is ever started.
        /// </summary>
        private async void Pagar_MercadoPago_Load(object sender, EventArgs e)
        {
            Crear_Orden_MPQR_API resp = await Task.Run(() => sp_mercadopago.CrearOrdenQR(orden));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Mercadopago QR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }
            lblestado.Text = "Esperando el pago del cliente... (Orden: " + resp.body.external_reference + ")";
            tmrverificar.Start();
        }

        /// <summary>
        /// This handler is also the timer's Tick handler, so it runs every 3000 ms as well as on
        /// the button. An error only updates the label, and the next tick tries again.
        /// </summary>
        private async void btnverificar_Click(object sender, EventArgs e)
        {
            Buscar_Orden_MPQR_API resp = await Task.Run(() => sp_mercadopago.BuscarOrdenQR(orden.pago_numero_transaccion));
            if (!string.IsNullOrEmpty(resp.error))
            {
                lblestado.Text = resp.error;
                return;
            }
            // The first element whose order_status is "paid" settles the payment. When there is
            // none, the last element's status is shown instead, or nothing when the list is empty.
            Element pagada = resp.body.elements.FirstOrDefault(x => x.order_status == "paid");
            if (pagada == null)
            {
                Element ultima = resp.body.elements.LastOrDefault();
                lblestado.Text = "Esperando el pago del cliente... " + (ultima == null ? "" : utilidades.ConvertirEstadoPaymentMP(ultima.status));
                return;
            }
            tmrverificar.Stop();
            // nro_transaccion holds the paid element's id, not pago_numero_transaccion.
            nro_transaccion = pagada.id.ToString();
            DialogResult = DialogResult.Yes;
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            tmrverificar.Stop();
            DialogResult = DialogResult.Cancel;
        }
    }
}
