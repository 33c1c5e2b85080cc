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
    /// Purchases of the branch: the list with each purchase's lines, a new purchase from a supplier
    /// (added or edited in Proveedores) with its lines and payment, and the printouts.
    /// </summary>
    public partial class Compras : Form
    {
        SP_Compras sp_compras = new SP_Compras();
        SP_Productos sp_productos = new SP_Productos();
        SP_Proveedores sp_proveedores = new SP_Proveedores();
        List<Producto_typo> lineas = new List<Producto_typo>();
        string numero_ingreso;

        public Compras()
        {
            InitializeComponent();
        }

        private async void Compras_Load(object sender, EventArgs e)
        {
            // Starts on the first voucher type so tipo_comprobante is never empty on save.
            cmbcomprobante.SelectedIndex = 0;
            var formas = await Task.Run(() => new SP_Formas_pago().CargarFormasdePago());
            // If payment methods fail to load, the combo stays unbound and any payment later goes
            // out with id_forma_pago 0.
            if (string.IsNullOrEmpty(formas.error))
            {
                cmbformapago.DisplayMember = "nombre";
                cmbformapago.ValueMember = "id";
                cmbformapago.DataSource = formas.body;
            }
            // Both loads are async void and not awaited, so they run interleaved. Neither one
            // reads what the other sets.
            CargarProveedores();
            CargarCompras();
        }

        private async void CargarProveedores()
        {
            var resp = await Task.Run(() => sp_proveedores.CargarProveedores());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando proveedores - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cmbproveedor.DisplayMember = "razon_social";
            cmbproveedor.ValueMember = "id";
            cmbproveedor.DataSource = resp.body;
        }

        private async void CargarCompras()
        {
            // Fetches the next purchase number before listing. If that call fails, body is null,
            // numero_ingreso stays null and the label shows no number.
            var inicial = await Task.Run(() => sp_compras.CargaInicial());
            numero_ingreso = inicial.body?.numero_ingreso;
            lblnumero.Text = "Compra N° " + numero_ingreso;
            var resp = await Task.Run(() => sp_compras.CargarCompras());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando compras - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The returned rows must carry id and total columns, or the lines below throw.
            dgv_compras.DataSource = resp.body.ToDataTable();
            dgv_compras.Columns["id"].Visible = false;
            dgv_compras.Columns["total"].DefaultCellStyle.Format = "N2";
            // The new DataTable has no filter yet, so the current search text is applied again.
            txtbuscar_TextChanged(this, EventArgs.Empty);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            if (dgv_compras.DataSource is DataTable tabla)
            {
                string texto = Herramientas.TextoFiltro(txtbuscar.Text);
                // The same text is matched with LIKE against four columns. It goes through
                // TextoFiltro before being placed inside the quotes.
                tabla.DefaultView.RowFilter = string.Format("numero_ingreso LIKE '%{0}%' OR razon_social LIKE '%{0}%' OR comprobante LIKE '%{0}%' OR numero_documento LIKE '%{0}%'", texto);
            }
        }

        private async void dgv_compras_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_compras.CurrentRow == null) return;
            int id = Convert.ToInt32(dgv_compras.CurrentRow.Cells["id"].Value);
            var resp = await Task.Run(() => sp_compras.CargarDetallesCompras(id));
            // A later selection's load may have finished first.
            if (dgv_compras.CurrentRow == null || Convert.ToInt32(dgv_compras.CurrentRow.Cells["id"].Value) != id) return;
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando detalles - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgv_detalles.DataSource = resp.body.detalles.ToDataTable();
        }

        private void btnproveedor_nuevo_Click(object sender, EventArgs e)
        {
            if (new Proveedores(0).ShowDialog() == DialogResult.OK)
                CargarProveedores();
        }

        private void btnproveedor_editar_Click(object sender, EventArgs e)
        {
            // No supplier is loaded or selected, so there is nothing to edit.
            if (cmbproveedor.SelectedValue == null) return;
            if (new Proveedores(Convert.ToInt32(cmbproveedor.SelectedValue)).ShowDialog() == DialogResult.OK)
                CargarProveedores();
        }

        private async void btnagregar_Click(object sender, EventArgs e)
        {
            string codigo = txtcodigo.Text.Trim();
            // Only the first product returned for the code becomes a line. Adding the same code
            // twice gives two separate lines.
            var resp = await Task.Run(() => sp_productos.CargarProductos(false, codigo, 0));
            if (!string.IsNullOrEmpty(resp.error) || resp.body.Count == 0)
            {
                MessageBox.Show(resp.error ?? "No existe un producto con el codigo " + codigo, "SAT - Compras", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var producto = resp.body[0];
            // nudcantidad has no decimal places, so the int cast drops nothing.
            producto.cantidad = (int)nudcantidad.Value;
            producto.costo = (double)nudcosto.Value;
            lineas.Add(producto);
            // List<T> does not notify the grid of Add, so the grid is rebound to a fresh
            // projection each time.
            dgv_lineas.DataSource = lineas.Select(x => new { x.codigo, x.descripcion, x.cantidad, x.costo }).ToList();
            // For example, 3 × 12.50 plus 2 × 4.00 gives "Total: 45.50". The N2 format follows the
            // current culture.
            lbltotal.Text = "Total: " + lineas.Sum(x => x.cantidad * x.costo).ToString("N2");
            txtcodigo.Clear();
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            // pagos is sent empty because the payment needs the id this save returns, so it goes
            // separately below. With no supplier selected, id_proveedor is 0.
            var body = new Ingreso_compras_body
            {
                id_empleado = Convert.ToInt32(Program.id_empleado),
                id_proveedor = Convert.ToInt64(cmbproveedor.SelectedValue ?? 0),
                fecha = DateTime.Now,
                fecha_vencimiento = DateTime.Now,
                tipo_comprobante = cmbcomprobante.Text,
                numero_comprobante = txtnumero_comprobante.Text,
                numero_ingreso = numero_ingreso,
                productos = lineas,
                pagos = new List<pagos_compras_body>()
            };
            var resp = await Task.Run(() => sp_compras.GuardarCompra(body));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error guardando compra - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A zero amount records no payment. A payment error is shown, but the purchase stays
            // saved and the form still resets.
            if (nudmonto.Value > 0)
            {
                var pago = new Guardar_Gasto_SOL { id_ingreso = resp.body.id, id_forma_pago = Convert.ToInt32(cmbformapago.SelectedValue ?? 0), monto = (double)nudmonto.Value, notas = "Pago de compra N° " + resp.body.numero_ingreso, id_empleado = body.id_empleado };
                var pagos = await Task.Run(() => sp_compras.GuardarPagosCompra(new List<Guardar_Gasto_SOL> { pago }));
                if (!string.IsNullOrEmpty(pagos.error))
                    MessageBox.Show(pagos.error, "Error guardando pago - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            MessageBox.Show("Compra N° " + resp.body.numero_ingreso + " guardada", "SAT - Compras", MessageBoxButtons.OK, MessageBoxIcon.Information);
            lineas.Clear();
            dgv_lineas.DataSource = null;
            txtnumero_comprobante.Clear();
            nudmonto.Value = 0;
            // Reloads the list and fetches the next purchase number for the following entry.
            CargarCompras();
        }

        private void btnimprimir_lista_Click(object sender, EventArgs e)
        {
            Imprimir_Reportes form = new Imprimir_Reportes("reporte-compras");
            form.dgv_entrada = dgv_compras;
            form.tipo_reporte = "Reporte_DGV_Compras";
            // The search text is appended to the subtitle so the printout shows what was searched.
            if (!string.IsNullOrEmpty(txtbuscar.Text))
            {
                form.subtitulo_reporte += txtbuscar.Text;
            }
            form.ShowDialog();
        }

        private async void btnimprimir_Click(object sender, EventArgs e)
        {
            if (dgv_compras.CurrentRow == null) return;
            int id = Convert.ToInt32(dgv_compras.CurrentRow.Cells["id"].Value);
            var resp = await Task.Run(() => new SP_Imprimir_reportes().DatosIngresoCompra(id));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error imprimiendo compra - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Imprimir_Reportes form = new Imprimir_Reportes("ingreso-compra");
            // The names DSEncabezado and DSProductos must match the dataset names defined in
            // Ingreso_Compra.rdlc.
            form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezado", Herramientas.ObjectToData(resp.body.sucursal)));
            form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSProductos", Herramientas.ToDataTable(resp.body.productos)));
            form.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Ingreso_Compra.rdlc";
            form.ShowDialog();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
