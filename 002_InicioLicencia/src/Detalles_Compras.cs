using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// One purchase: its voucher, supplier, employee, due date and total, with its products.
    /// </summary>
    public partial class Detalles_Compras : Form
    {
        SP_Compras sp_compras = new SP_Compras();
        int id_ingreso;

        public Detalles_Compras(int id_ingreso_)
        {
            InitializeComponent();
            id_ingreso = id_ingreso_;
        }

        private void Detalles_Compras_Load(object sender, EventArgs e)
        {
            Herramientas.MostrarLoading("Buscando Compra", this);
            // The fetch runs off the UI thread; Invoke brings the result back to show it.
            Task.Run(() =>
            {
                Detalle_Compras_API resp = sp_compras.CargarDetallesCompras(id_ingreso);
                this.Invoke(new Action(() => Mostrar(resp)));
            });
        }

        void Mostrar(Detalle_Compras_API resp)
        {
            Activate();
            // On error the header and grid stay empty and the form stays open.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando compra - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var c = resp.body;
            // The date is shown in local time; the payment due date is shown as received.
            lblencabezado.Text = "Ingreso " + c.numero_ingreso + " - " + c.tipo_comprobante + " " + c.numero_comprobante + " del " + c.fecha.ToLocalTime().ToShortDateString()
                + "\r\nProveedor: " + c.razon_social + " (" + c.tipo_documento + " " + c.numero_documento + ")"
                + "\r\nIngresado por: " + c.nombre_empleado + "\r\nVencimiento del pago: " + c.pago_vencimiento
                + "\r\nTotal: " + c.total.ToString("C2");
            dataGridView1.Rows.Clear();
            foreach (var d in c.detalles)
                dataGridView1.Rows.Add(d.codigo, d.descripcion, d.categoria, d.color, d.cantidad, d.precio.ToString("C2"), d.importe.ToString("C2"));
        }
    }
}
