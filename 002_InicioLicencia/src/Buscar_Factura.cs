using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Searches the vouchers issued (only one voucher type when tipo_comprobante is not 0, e.g.
    /// 1003 for quotes) by client, number or text between two dates. "Procesar" returns the chosen
    /// row (dataGridView1's current row, column "id") with btndevolucion's DialogResult set to OK.
    /// </summary>
    public partial class Buscar_Factura : Form
    {
        int tipo_comprobante;
        long id_cliente;
        SP_Facturacion sp_facturacion = new SP_Facturacion();

        public Buscar_Factura(int tipo_comprobante_, string criterio, DateTime desde, DateTime hasta, long id_cliente_)
        {
            InitializeComponent();
            tipo_comprobante = tipo_comprobante_;
            id_cliente = id_cliente_;
            txtcriterio.Text = criterio;
            // The range opens 30 days before the date passed in. For example, a desde of 31 March
            // starts the search on 1 March.
            dtdesde.Value = desde.AddDays(-30);
            dthasta.Value = hasta;
            // The quote type 1003 only changes the wording. The search is the same.
            if (tipo_comprobante == 1003)
            {
                Text = "SAT - Buscar Presupuestos";
                btndevolucion.Text = "Facturar Presupuesto";
            }
        }

        private async void Buscar_Factura_Load(object sender, EventArgs e)
        {
            await Buscar();
        }

        private async Task Buscar()
        {
            string criterio = txtcriterio.Text.Trim();
            // Control values are read here on the UI thread, because the Task.Run worker must not
            // touch the controls.
            DateTime desde = dtdesde.Value, hasta = dthasta.Value;
            Buscar_Comprobante_API resp = await Task.Run(() => sp_facturacion.BuscarComprobantes(tipo_comprobante, criterio, desde, hasta, id_cliente));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando comprobantes - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On error the grid keeps the previous results. On success it shows exactly what the
            // service returned.
            dataGridView1.DataSource = resp.body;
        }

        private async void btnbuscar_Click(object sender, EventArgs e)
        {
            await Buscar();
        }

        private void txtcriterio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the Buscar button.
            if (e.KeyChar == (char)Keys.Enter)
                btnbuscar.PerformClick();
        }

        private void btndevolucion_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or nothing is selected.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un comprobante", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            btndevolucion.DialogResult = DialogResult.OK;
            // Setting DialogResult on a modal form closes it, so the caller reads the current row
            // next.
            DialogResult = DialogResult.OK;
        }
    }
}
