using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// List of the branch's points of sale (cash registers), filtered by what is typed; adds and
    /// edits them through Agregar_Cajas.
    /// </summary>
    public partial class Administrar_Puntos_Ventas : Form
    {
        SP_Puntos_Venta sp_puntos_venta = new SP_Puntos_Venta();
        List<Carga_Cajas_body> data_cajas = new List<Carga_Cajas_body>();

        public Administrar_Puntos_Ventas()
        {
            InitializeComponent();
        }

        private async void Administrar_Puntos_Ventas_Load(object sender, EventArgs e)
        {
            await Cargar();
        }

        /// <summary>
        /// The fetch runs off the UI thread. The grid and data_cajas are only touched inside
        /// Invoke, on the UI thread.
        /// </summary>
        Task Cargar()
        {
            Herramientas.MostrarLoading("Buscando Cajas", this);
            return Task.Run(() =>
            {
                Carga_Cajas_API resp = sp_puntos_venta.CargarCajas();
                this.Invoke(new Action(() =>
                {
                    // Brings this form back to the front after the loading indicator.
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando Cajas - ZENLANIA Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    data_cajas = resp.body;
                    Filtrar();
                }));
            });
        }

        void Filtrar()
        {
            dataGridView1.Rows.Clear();
            // Matches the text anywhere in "descripcion punto_venta", ignoring case. An empty
            // search keeps every row, because IndexOf of "" is 0.
            foreach (var c in data_cajas.Where(c => (c.descripcion + " " + c.punto_venta).IndexOf(txtbuscar.Text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                dataGridView1.Rows.Add(c.id, c.descripcion, c.punto_venta, c.empleados_activos);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private async void btnagregar_Click(object sender, EventArgs e)
        {
            // Reloads after the dialog closes, whatever its result. Id 0 opens it for a new
            // register.
            new Agregar_Cajas(0).ShowDialog();
            await Cargar();
        }

        private async void btneditar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            new Agregar_Cajas(Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value)).ShowDialog();
            await Cargar();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so double-clicking it edits nothing.
            if (e.RowIndex >= 0)
                btneditar.PerformClick();
        }
    }
}
