using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Inicio_Licencia
{
    /// <summary>One transfer: its branches, state, the products sent and received, and its printout.</summary>
    public partial class Inventario_Transferencias_Detalles : Form
    {
        SP_Inventario sp_inventario = new SP_Inventario();
        long id_transferencia;

        public Inventario_Transferencias_Detalles(long id_transferencia)
        {
            this.id_transferencia = id_transferencia;
            InitializeComponent();
        }

        private async void Inventario_Transferencias_Detalles_Load(object sender, EventArgs e)
        {
            // The query runs off the UI thread; the handler resumes on it to fill the controls.
            var resp = await Task.Run(() => sp_inventario.ObtenerTransferencia(id_transferencia));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando transferencia - SAT Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A transfer that cannot be loaded closes the form instead of leaving empty
                // labels.
                Close();
                return;
            }
            var t = resp.body;
            lbllocalizador.Text = "Localizador: " + t.localizador + " - " + t.estado;
            lblsucursales.Text = "De " + t.emisor + " a " + t.sucursal_receptor + ", " + t.fecha.ToLocalTime();
            lblmotivo.Text = "Motivo: " + t.motivo + " - Envio: " + t.empleado_generador + " - Recibio: " + t.empleado_receptor;
            dgv_productos.DataSource = t.productos.ToDataTable();
            dgv_recibidos.DataSource = t.productos_recibidos.ToDataTable();
            // Both grids keep only codigo, descripcion and cantidad visible. The names must match
            // the columns ToDataTable builds from the product fields.
            foreach (var dgv in new[] { dgv_productos, dgv_recibidos })
                foreach (DataGridViewColumn column in dgv.Columns)
                    column.Visible = column.Name == "codigo" || column.Name == "descripcion" || column.Name == "cantidad";
        }

        private async void btnimprimir_Click(object sender, EventArgs e)
        {
            var resp = await Task.Run(() => new SP_Imprimir_reportes().ObtenerDatosdeTransferenciasInventario(id_transferencia));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error imprimiendo transferencia - SAT Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Imprimir_Reportes form = new Imprimir_Reportes("transferencia-inventario");
            // These data source names must match the dataset names inside the report definition,
            // or the report gets no rows.
            form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezado", Herramientas.ObjectToData(resp.body.encabezado)));
            form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSProductos", Herramientas.ToDataTable(resp.body.productos)));
            // The embedded resource name is namespace-qualified, so renaming the namespace or the
            // report file breaks this lookup.
            form.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Transferencia_Inventario.rdlc";
            form.ShowDialog();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
