using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// List of the current accounts of clients (sales) or of suppliers (purchases) with their
    /// balances, filtered by what is typed; opens an account's detail in Detalles_Cuenta_Corriente.
    /// </summary>
    public partial class Cuentas_Corrientes : Form
    {
        SP_Cuentas_Corrientes sp_cuentas_corrientes = new SP_Cuentas_Corrientes();
        List<Listar_Cuentas_Corrientes_body> data_cuentas = new List<Listar_Cuentas_Corrientes_body>();

        public Cuentas_Corrientes()
        {
            InitializeComponent();
        }

        private async void Cuentas_Corrientes_Load(object sender, EventArgs e)
        {
            await Cargar();
        }

        Task Cargar()
        {
            // The radio button is read here on the UI thread, before the worker starts.
            bool esCompras = rbcompras.Checked;
            Herramientas.MostrarLoading("Buscando Cuentas Corrientes", this);
            return Task.Run(() =>
            {
                Listar_Cuentas_Corrientes_API resp = sp_cuentas_corrientes.ObtenerCuentasCorrientes(esCompras);
                // Invoke brings the grid and message box back onto the UI thread.
                this.Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando cuentas corrientes - SAT Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On error data_cuentas keeps the previous list, so the grid is left as it
                        // was.
                        return;
                    }
                    data_cuentas = resp.body;
                    Filtrar();
                }));
            });
        }

        void Filtrar()
        {
            string criterio = txtbuscar.Text.Trim();
            dataGridView1.Rows.Clear();
            // Case-insensitive match on name and voucher joined by a space, so "perez 0001" can
            // match both; an empty criterio matches every account.
            foreach (var c in data_cuentas.Where(c => (c.razon_social + " " + c.factura).IndexOf(criterio, StringComparison.OrdinalIgnoreCase) >= 0))
                dataGridView1.Rows.Add(c.id_factura, c.fecha.ToLocalTime().ToShortDateString(), c.razon_social, c.factura, c.total_factura.ToString("C2"),
                    c.cobrado.ToString("C2"), c.por_pagar.ToString("C2"), c.estado_string, c.dias_atrasados_string, c.fecha_vencimiento);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// CheckedChanged fires when rbcompras is checked and when it is unchecked, so switching
        /// either way reloads.
        /// </summary>
        private async void rbcompras_CheckedChanged(object sender, EventArgs e)
        {
            await Cargar();
        }

        private async void btndetalles_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            // The hidden id_factura column holds the id; rbcompras tells the detail which kind of
            // account it is.
            var f = new Detalles_Cuenta_Corriente(Convert.ToInt64(dataGridView1.CurrentRow.Cells["id_factura"].Value), rbcompras.Checked);
            f.ShowDialog();
            // The list reloads after the dialog closes, whatever its result.
            await Cargar();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex >= 0)
                btndetalles.PerformClick();
        }
    }
}
