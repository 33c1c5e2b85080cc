using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Stock movements of the branch: the list with each movement's lines, a new movement in or out
    /// of stock, and the printouts of the list and of one movement.
    /// </summary>
    public partial class Movimiento_de_inventario : Form
    {
        /// <summary>
        /// Lines of the movement being built. Each add appends a new line, so adding the same code
        /// twice gives two lines. The list is cleared only after a successful save.
        /// </summary>
        SP_Inventario sp_inventario = new SP_Inventario();
        SP_Productos sp_productos = new SP_Productos();
        SP_Imprimir_reportes sp_imprimir = new SP_Imprimir_reportes();
        List<Producto_typo> lineas = new List<Producto_typo>();

        public Movimiento_de_inventario()
        {
            InitializeComponent();
        }

        private void Movimiento_de_inventario_Load(object sender, EventArgs e)
        {
            cmbtipo.SelectedIndex = 0;
            CargarMovimientos();
        }

        /// <summary>
        /// Fetches the next movement number first, then the list. A null body leaves the label
        /// ending in "N° ", and a list error keeps the previous grid.
        /// </summary>
        private async void CargarMovimientos()
        {
            var inicial = await Task.Run(() => sp_inventario.CargaInicial());
            lblnumero.Text = "Movimiento N° " + inicial.body?.numero_movimiento;
            var resp = await Task.Run(() => sp_inventario.CargarMovimientos());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando movimientos - SAT Inventario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Binding a DataTable is what lets txtbuscar filter the rows. The new table starts
            // unfiltered, so the filter is applied again below.
            dgv_movimientos.DataSource = resp.body.ToDataTable();
            // The hidden id is still read by the selection handler and by the single-movement
            // print.
            dgv_movimientos.Columns["id"].Visible = false;
            dgv_movimientos.Columns["total"].DefaultCellStyle.Format = "N2";
            txtbuscar_TextChanged(this, EventArgs.Empty);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            if (dgv_movimientos.DataSource is DataTable tabla)
            {
                string texto = Herramientas.TextoFiltro(txtbuscar.Text);
                // RowFilter throws if any of these four columns is missing from the table.
                tabla.DefaultView.RowFilter = string.Format("numero_movimiento LIKE '%{0}%' OR tipo_movimiento LIKE '%{0}%' OR empleado LIKE '%{0}%' OR motivo LIKE '%{0}%'", texto);
            }
        }

        private async void dgv_movimientos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_movimientos.CurrentRow == null) return;
            int id = Convert.ToInt32(dgv_movimientos.CurrentRow.Cells["id"].Value);
            var resp = await Task.Run(() => sp_inventario.CargarDetallesMovimientosIngreso(id));
            // A later selection's load may have finished first.
            if (dgv_movimientos.CurrentRow == null || Convert.ToInt32(dgv_movimientos.CurrentRow.Cells["id"].Value) != id) return;
            // This is checked after the staleness test, so an outdated error is never shown.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando detalles - SAT Inventario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgv_detalles.DataSource = resp.body.detalles.ToDataTable();
        }

        private async void btnagregar_Click(object sender, EventArgs e)
        {
            string codigo = txtcodigo.Text.Trim();
            var resp = await Task.Run(() => sp_productos.CargarProductos(false, codigo, 0));
            if (!string.IsNullOrEmpty(resp.error) || resp.body.Count == 0)
            {
                MessageBox.Show(resp.error ?? "No existe un producto con el codigo " + codigo, "SAT - Inventario", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var producto = resp.body[0];
            producto.cantidad = (int)nudcantidad.Value;
            lineas.Add(producto);
            // The grid is rebound to a new projected list on every add, because a List does not
            // notify the grid of changes. Only code, description and quantity are shown.
            dgv_lineas.DataSource = lineas.Select(x => new { x.codigo, x.descripcion, x.cantidad }).ToList();
            txtcodigo.Clear();
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            // Any type other than "Egreso" is treated as an income (+1).
            int signo = cmbtipo.Text == "Egreso" ? -1 : 1;
            // The Select rewrites the quantities inside lineas. Math.Abs keeps a retry consistent:
            // 5 saved as Egreso becomes -5, and a second Egreso attempt stays -5 instead of
            // flipping back to 5.
            var body = new Ingreso_Movimientos_body
            {
                id_empleado = Convert.ToInt32(Program.id_empleado),
                titulo = txttitulo.Text,
                motivo = txtmotivo.Text,
                productos = lineas.Select(x => { x.cantidad = signo * Math.Abs(x.cantidad); return x; }).ToList()
            };
            // On failure lineas and the text fields are kept, so the save can be retried.
            var resp = await Task.Run(() => sp_inventario.GuardarMovimientoInventario(body));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error guardando movimiento - SAT Inventario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Movimiento N° " + resp.body.numero_movimiento + " guardado", "SAT - Inventario", MessageBoxButtons.OK, MessageBoxIcon.Information);
            lineas.Clear();
            dgv_lineas.DataSource = null;
            txttitulo.Clear();
            txtmotivo.Clear();
            CargarMovimientos();
        }

        private void btnimprimir_lista_Click(object sender, EventArgs e)
        {
            Imprimir_Reportes form = new Imprimir_Reportes("reporte-movimientos-inventario");
            form.dgv_entrada = dgv_movimientos;
            form.tipo_reporte = "Reporte_DGV_Movimientos_Inventario";
            if (!string.IsNullOrEmpty(txtbuscar.Text))
            {
                form.subtitulo_reporte += txtbuscar.Text;
            }
            form.ShowDialog();
        }

        private async void btnimprimir_Click(object sender, EventArgs e)
        {
            if (dgv_movimientos.CurrentRow == null) return;
            int id = Convert.ToInt32(dgv_movimientos.CurrentRow.Cells["id"].Value);
            var resp = await Task.Run(() => sp_imprimir.DatosIngresoMovimiento(id));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error imprimiendo movimiento - SAT Inventario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Imprimir_Reportes form = new Imprimir_Reportes("movimiento-inventario");
            // DSEncabezado and DSProductos must match the dataset names inside the embedded
            // report.
            form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezado", Herramientas.ObjectToData(resp.body.sucursal)));
            form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSProductos", Herramientas.ToDataTable(resp.body.productos)));
            form.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Movimiento_Inventario.rdlc";
            form.ShowDialog();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
