using Microsoft.Reporting.WinForms;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Payroll for a period (SP_Liquidaciones): the employees with their salary and commission,
    /// a bonus or discount for the selected one (Empleados_Premio_Descuento_min), paying its
    /// salary, commission, bonuses and discounts of the period as an expense (PagarCompras), and
    /// the payrolls made in the period with the print of their receipt (Imprimir_Reportes).
    /// </summary>
    public partial class Liquidaciones_administrador : Form
    {
        SP_Liquidaciones sp_liquidaciones = new SP_Liquidaciones();
        SP_Imprimir_reportes sp_imprimir = new SP_Imprimir_reportes();

        public Liquidaciones_administrador()
        {
            InitializeComponent();
        }

        private void Liquidaciones_administrador_Load(object sender, EventArgs e)
        {
            // First day of the current month: on the 17th, AddDays(1 - 17) moves back 16 days to
            // the 1st, so the period opens as month-to-date.
            dtp_desde.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtp_hasta.Value = DateTime.Today;
            CargarEmpleados();
            CargarLiquidaciones();
        }

        private async void CargarEmpleados()
        {
            Herramientas.MostrarLoading("Cargando empleados", this);
            Liquidaciones_Obtener_empleados_API resp = await Task.Run(() => sp_liquidaciones.ObtenerEmpleados());
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error obteniendo empleados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid is cleared only after a successful load; on error the previous rows stay.
            dgv_empleados.Rows.Clear();
            // Column 0 holds the id that IdSeleccionado reads.
            foreach (Liquidaciones_Obtener_empleados_BODY empleado in resp.body)
                dgv_empleados.Rows.Add(empleado.id, empleado.nombre, empleado.cargo, empleado.nombre_sueldo, empleado.nombre_comision);
        }

        private async void CargarLiquidaciones()
        {
            // Dates are read here, on the UI thread, before Task.Run; the worker must not touch
            // the pickers. Date drops the time of day.
            DateTime desde = dtp_desde.Value.Date, hasta = dtp_hasta.Value.Date;
            Herramientas.MostrarLoading("Cargando liquidaciones", this);
            Liquidaciones_Obtener_API resp = await Task.Run(() => sp_liquidaciones.ObtenerLiquidaciones(desde, hasta));
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error obteniendo liquidaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgv_liquidaciones.Rows.Clear();
            foreach (Liquidaciones_Obtener_BODY liquidacion in resp.body)
                dgv_liquidaciones.Rows.Add(liquidacion.id, liquidacion.fecha.ToLocalTime().ToString("d"), liquidacion.empleado_beneficiario, liquidacion.nombre, liquidacion.monto.ToString("C"), liquidacion.empleado_generador);
        }

        /// <summary>
        /// Returns 0 after a warning when no row is current, and callers treat 0 as nothing
        /// selected. A null id cell also yields 0 through Convert, but without the warning.
        /// </summary>
        private long IdSeleccionado(DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un registro para continuar", "SAT - Liquidaciones", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            return Convert.ToInt64(dgv.CurrentRow.Cells[0].Value);
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            CargarLiquidaciones();
        }

        private void btnpremio_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado(dgv_empleados);
            if (id > 0)
                new Empleados_Premio_Descuento_min(id, false).ShowDialog();
        }

        private void btndescuento_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado(dgv_empleados);
            if (id > 0)
                new Empleados_Premio_Descuento_min(id, true).ShowDialog();
        }

        /// <summary>
        /// Shows what the payroll of the period pays and saves it once confirmed.
        /// </summary>
        private async void btnliquidar_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado(dgv_empleados);
            if (id == 0)
                return;
            DateTime desde = dtp_desde.Value.Date, hasta = dtp_hasta.Value.Date;
            Herramientas.MostrarLoading("Calculando liquidación", this);
            // Totals come from the server's view; the form only shows them and passes them on.
            Vista_Liquidacion_API vista = await Task.Run(() => sp_liquidaciones.VistaLiquidacion(id, desde, hasta));
            Activate();
            if (!string.IsNullOrEmpty(vista.error))
            {
                MessageBox.Show(vista.error, "SAT - Error calculando liquidación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Vista_Liquidacion_BODY v = vista.body;
            // An empty list of bonuses or discounts sums to 0.
            string resumen = "Empleado: " + v.beneficiario.nombre
                + "\r\nSueldo: " + v.sueldo.nombre + " " + v.sueldo.monto.ToString("C")
                + "\r\nComisión (ventas " + v.comisiones.total_ventas.ToString("C") + "): " + v.comisiones.comision_asignada.ToString("C")
                + "\r\nPremios: " + v.premios.Sum(x => x.monto).ToString("C")
                + "\r\nDescuentos: " + v.descuentos.Sum(x => x.monto).ToString("C")
                + "\r\n\r\nTotal a liquidar: " + v.total_liquidado.ToString("C")
                + "\r\n\r\n¿Desea confirmar la liquidación?";
            // Anything but Yes cancels before the payment or the save.
            if (MessageBox.Show(resumen, "SAT - Confirmar liquidación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Liquidacion_Typo liquidacion = new Liquidacion_Typo();
            liquidacion.fecha = DateTime.Now;
            liquidacion.notas = txtnotas.Text;
            liquidacion.beneficiario = v.beneficiario;
            liquidacion.sueldo = v.sueldo;
            liquidacion.comisiones = v.comisiones;
            liquidacion.premios = v.premios;
            liquidacion.descuentos = v.descuentos;
            liquidacion.total = v.total_liquidado;
            // The payment is recorded as an expense, as a bonus paid now is (Empleados_Agregar_Premios).
            PagarCompras pago = new PagarCompras(v.total_liquidado, "gasto", "(Pago de sueldo a empleado: " + v.beneficiario.nombre + ")", 0, 0);
            pago.txtmontometodo2.Enabled = false;
            pago.txtnotas.Enabled = false;
            // Cancelling the payment, or getting no expense id, stops here with nothing saved, so
            // the payroll can be retried.
            if (pago.ShowDialog() != DialogResult.OK || pago.id_gasto == 0)
            {
                MessageBox.Show("No se pudo procesar el pago de la liquidación, puedes reintentarlo", "No se pudo procesar el gasto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            liquidacion.id_gasto = pago.id_gasto;
            Herramientas.MostrarLoading("Guardando liquidación", this);
            Liquidacion_Guardar_API resp = await Task.Run(() => sp_liquidaciones.GuardarLiquidacion(liquidacion));
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error guardando liquidación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The total shown is the one the server saved, not the preview.
            MessageBox.Show("Se guardo con exito la liquidación de: " + v.beneficiario.nombre + ", por un total de: " + resp.body.total.ToString("C"), "SAT - Liquidaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Notes are cleared only after a successful save, and then the list reloads.
            txtnotas.Text = "";
            CargarLiquidaciones();
        }

        private async void btnimprimir_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado(dgv_liquidaciones);
            if (id == 0)
                return;
            Herramientas.MostrarLoading("Cargando recibo", this);
            Imprimir_liquidacion_API resp = await Task.Run(() => sp_imprimir.ObtenerDatosdeImpresionReciboSueldo(id));
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error imprimiendo liquidación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Imprimir_Reportes frmimpresion = new Imprimir_Reportes("recibo-sueldo");
            frmimpresion.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReciboSueldo.rdlc";
            // Sources are cleared before adding so none is left over; each name must match a
            // dataset declared in ReciboSueldo.rdlc.
            frmimpresion.reportViewer1.LocalReport.DataSources.Clear();
            frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReciboSueldoEmpresa", Herramientas.ObjectToData(resp.body.empresa)));
            frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReciboSueldoBeneficiario", Herramientas.ObjectToData(resp.body.beneficiario)));
            frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReciboSueldoGenerador", Herramientas.ObjectToData(resp.body.generador)));
            frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReciboSueldoData", Herramientas.ObjectToData(resp.body.data)));
            // The details are a list and go through ToDataTable; the other four are single
            // objects.
            frmimpresion.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReciboSueldoDetalles", Herramientas.ToDataTable(resp.body.detalles)));
            frmimpresion.Show();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
