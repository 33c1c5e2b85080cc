using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Opens a point of sale with the cash it starts with; OK once the server has opened it.
    /// </summary>
    public partial class Monto_Apertura : Form
    {
        int id_caja;
        SP_Puntos_Venta sp_cajas = new SP_Puntos_Venta();
        Herramientas herra = new Herramientas();

        public Monto_Apertura(int id_caja_)
        {
            InitializeComponent();
            id_caja = id_caja_;
        }

        private async void btniniciar_Click(object sender, EventArgs e)
        {
            if (!herra.esNumero(txtmonto.Text))
            {
                MessageBox.Show("Debe ingresar un monto de apertura valido", "SAT - Puntos de Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto.Focus();
                return;
            }
            double monto = Convert.ToDouble(txtmonto.Text);
            // Disabled during the call so a second click cannot send another opening; it is
            // re-enabled on success or error.
            btniniciar.Enabled = false;
            Iniciando_Punto_Venta_API resp = await Task.Run(() => sp_cajas.IniciarPuntoVenta(id_caja, monto));
            btniniciar.Enabled = true;
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error iniciando - SAT Puntos de Venta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // OK only once the server has opened the point of sale; on error the dialog stays
            // open.
            DialogResult = DialogResult.OK;
        }
    }
}
