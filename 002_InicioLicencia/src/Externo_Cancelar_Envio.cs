using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks the reason for cancelling the shipment of an order to an external workshop and sends
    /// it (SP_Externos.CancelarEnvioExternos); answers OK once the server has cancelled it.
    /// </summary>
    public partial class Externo_Cancelar_Envio : Form
    {
        private Ordenes_detalles sender;
        private Ordenes_Detalles_Movimiento_Typo data_movimiento;
        private Ordenes_Detalles_BODY data_orden;
        private SP_Externos sp_externos = new SP_Externos();

        /// <summary>
        /// The fields are set before InitializeComponent. The order label reads data_orden and
        /// data_movimiento, so neither may be null.
        /// </summary>
        public Externo_Cancelar_Envio(Ordenes_detalles sender_, Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_)
        {
            sender = sender_;
            data_movimiento = data_movimiento_;
            data_orden = data_orden_;
            InitializeComponent();
            lbl_orden.Text = "Orden N°: " + data_orden.n_orden + " - Localizador: " + data_movimiento.localizador;
        }

        private void btn_confirmar_Click(object sender_, EventArgs e)
        {
            Cancelar_Externo_REQ data = new Cancelar_Externo_REQ();
            data.motivo = txt_motivo.Text;
            data.id_externo = data_movimiento.id_externo;
            Cancelar_Externo_API resp = sp_externos.CancelarEnvioExternos(data_movimiento.id_externo, data);
            // On error the form stays open with the typed reason, so the user can retry.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error cancelando envio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(resp.body.message, "SAT - Envio cancelado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The caller gets OK only once the server reports no error. Closing the form any other
            // way leaves a different result.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
