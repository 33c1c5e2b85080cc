using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Pre-sales of the branch (products reserved for service orders): search them, change the
    /// products of one and save it, delete it, and print the list.
    /// </summary>
    public partial class Administrador_Preventa : Form
    {
        SP_Preventa sp_preventa = new SP_Preventa();
        /// <summary>
        /// Products of the selected order. The detail grid is rebuilt from this list in the same
        /// order, so grid row i is lineas[i].
        /// </summary>
        List<Body_Preventa_orden> lineas = new List<Body_Preventa_orden>();
        /// <summary>
        /// 0 means no order is selected. Add, save and delete do nothing while it is 0.
        /// </summary>
        int id_orden;

        public Administrador_Preventa()
        {
            InitializeComponent();
        }

        private void Administrador_Preventa_Load(object sender, EventArgs e)
        {
            CargarPreventas();
        }

        private async void CargarPreventas()
        {
            var resp = await Task.Run(() => sp_preventa.BuscarPreventas());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando preventas - SAT Preventa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgv_preventas.DataSource = resp.body.ToDataTable();
            dgv_preventas.Columns["id"].Visible = false;
            dgv_preventas.Columns["id_orden"].Visible = false;
            dgv_preventas.Columns["total"].DefaultCellStyle.Format = "N2";
            // A new DataSource loses the previous RowFilter, so the current search text is applied
            // again.
            txtbuscar_TextChanged(this, EventArgs.Empty);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            if (dgv_preventas.DataSource is DataTable tabla)
            {
                string texto = Herramientas.TextoFiltro(txtbuscar.Text);
                // n_orden is numeric and LIKE needs a string, so it is converted. The same text is
                // matched anywhere in any of the five columns.
                tabla.DefaultView.RowFilter = string.Format("CONVERT(n_orden, System.String) LIKE '%{0}%' OR nombre LIKE '%{0}%' OR marca LIKE '%{0}%' OR modelo LIKE '%{0}%' OR estado LIKE '%{0}%'", texto);
            }
        }

        private async void dgv_preventas_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_preventas.CurrentRow == null) return;
            int orden = Convert.ToInt32(dgv_preventas.CurrentRow.Cells["id_orden"].Value);
            // Rebinding the list selects the same order again: its lines, perhaps being edited, stay.
            if (orden == id_orden) return;
            id_orden = orden;
            var resp = await Task.Run(() => sp_preventa.BuscarPreventaOrden(orden));
            // A later selection's load may have finished first.
            if (orden != id_orden) return;
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando preventa - SAT Preventa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lineas = resp.body;
            MostrarLineas();
        }

        private void MostrarLineas()
        {
            // Rebuilding the table drops quantities typed in the grid. Callers must run
            // LeerCantidades first if those edits should be kept.
            dgv_detalle.DataSource = lineas.ToDataTable();
            foreach (DataGridViewColumn column in dgv_detalle.Columns)
            {
                column.Visible = column.Name == "codigo_producto" || column.Name == "descripcion" || column.Name == "cantidad" || column.Name == "precio" || column.Name == "total";
                // Only the quantity is editable. Price and total come from the line.
                column.ReadOnly = column.Name != "cantidad";
            }
        }

        /// <summary>Takes the quantities typed in the grid into the lines.</summary>
        private void LeerCantidades()
        {
            if (!(dgv_detalle.DataSource is DataTable tabla)) return;
            for (int i = 0; i < lineas.Count; i++)
            {
                // The total is recomputed from the typed quantity, e.g. 3 × 12.50 = 37.50.
                lineas[i].cantidad = Convert.ToInt32(tabla.Rows[i]["cantidad"]);
                lineas[i].total = lineas[i].cantidad * lineas[i].precio;
            }
        }

        private async void btnagregar_Click(object sender, EventArgs e)
        {
            // No order is selected, so there is nothing to add to.
            if (id_orden == 0) return;
            string codigo = txtcodigo.Text.Trim();
            var resp = await Task.Run(() => sp_preventa.BuscarProductoPreventaCodigo(codigo));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Preventa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Typed quantities are read before the rebuild below, so they survive the new line.
            LeerCantidades();
            var p = resp.body;
            // The line uses precio1 as its price. A fractional quantity is truncated by the int
            // cast, e.g. 2 × 150.00 = 300.00.
            lineas.Add(new Body_Preventa_orden { id_producto = p.id_producto, codigo_producto = p.codigo_producto, descripcion = p.descripcion, color = p.color, tipo = p.tipo, cantidad = (int)nudcantidad.Value, precio = p.precio1, costo = p.costo, total = p.precio1 * (int)nudcantidad.Value });
            MostrarLineas();
            txtcodigo.Clear();
        }

        private void btnquitar_Click(object sender, EventArgs e)
        {
            if (dgv_detalle.CurrentRow == null) return;
            // Typed quantities on the other lines are kept before the grid is rebuilt.
            LeerCantidades();
            lineas.RemoveAt(dgv_detalle.CurrentRow.Index);
            MostrarLineas();
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            if (id_orden == 0) return;
            // Quantities typed since the last add or remove exist only in the grid until they are
            // read here.
            LeerCantidades();
            // The save uses the order selected at the click, even if the selection changes while
            // it runs.
            int orden = id_orden;
            var resp = await Task.Run(() => sp_preventa.GuardarPreventa(lineas, orden));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error guardando preventa - SAT Preventa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Preventa guardada", "SAT - Preventa", MessageBoxButtons.OK, MessageBoxIcon.Information);
            CargarPreventas();
        }

        private async void btneliminar_Click(object sender, EventArgs e)
        {
            if (id_orden == 0) return;
            if (MessageBox.Show("Desea eliminar la preventa de la orden seleccionada?", "SAT - Preventa", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            int orden = id_orden;
            var resp = await Task.Run(() => sp_preventa.EliminarPreventa(orden));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error eliminando preventa - SAT Preventa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Resetting to 0 lets a reselected order load its lines again and blocks add, save and
            // delete until another order is chosen.
            id_orden = 0;
            dgv_detalle.DataSource = null;
            CargarPreventas();
        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            Imprimir_Reportes form = new Imprimir_Reportes("reporte-preventas");
            form.dgv_entrada = dgv_preventas;
            form.tipo_reporte = "Reporte_DGV_Preventas";
            // The search text goes into the report subtitle, matching the filtered rows being
            // printed.
            if (!string.IsNullOrEmpty(txtbuscar.Text))
            {
                form.subtitulo_reporte += txtbuscar.Text;
            }
            form.ShowDialog();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
