using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The branch's Mercado Pago QR settings (account, token, public key, store and register);
    /// once saved, the branch's points of sale can charge by QR.
    /// </summary>
    public partial class MercadoPago_QR : Form
    {
        SP_mercadopago sp_mercadopago = new SP_mercadopago();

        public MercadoPago_QR()
        {
            InitializeComponent();
        }

        private async void MercadoPago_QR_Load(object sender, EventArgs e)
        {
            // A failed load or an empty body leaves the fields blank without a message.
            Configuracion_MPQR_API resp = await Task.Run(() => sp_mercadopago.CargarConfiguracion());
            if (!string.IsNullOrEmpty(resp.error) || resp.body == null)
                return;
            txtuserid.Text = resp.body.user_id_mp;
            txttoken.Text = resp.body.token_mp;
            txtpublickey.Text = resp.body.publickey_mp;
            txtsucursal.Text = resp.body.sucursal_mp;
            txtcaja.Text = resp.body.caja_mp;
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            // Only the user id and token are required, and Trim makes whitespace-only input count
            // as empty. Public key, store and register may be left blank.
            if (string.IsNullOrEmpty(txtuserid.Text.Trim()) || string.IsNullOrEmpty(txttoken.Text.Trim()))
            {
                MessageBox.Show("Debe ingresar el usuario y el token de Mercadopago", "SAT - Mercadopago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            mercadopago_request_body config = new mercadopago_request_body
            {
                user_id_mp = txtuserid.Text.Trim(),
                token_mp = txttoken.Text.Trim(),
                publickey_mp = txtpublickey.Text.Trim(),
                sucursal_mp = txtsucursal.Text.Trim(),
                caja_mp = txtcaja.Text.Trim()
            };
            Configuracion_MPQR_API resp = await Task.Run(() => sp_mercadopago.GuardarConfiguracion(config));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error guardando - SAT Mercadopago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Mercadopago QR configurado", "SAT - Mercadopago", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // When shown as a dialog, this closes it with OK; on error the form stays open with
            // what was typed.
            DialogResult = DialogResult.OK;
        }
    }
}
