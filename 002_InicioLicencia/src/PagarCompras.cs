using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Pays a purchase (id_ingreso above zero) or records an expense (id_ingreso zero) with one
    /// payment method. After an OK, id_gasto holds the id of the purchase or expense paid.
    /// </summary>
    public partial class PagarCompras : Form
    {
        SP_Compras sp_compras = new SP_Compras();
        SP_Formas_pago sp_formas_pago = new SP_Formas_pago();
        public long id_gasto;
        double monto;
        string tipo;
        int id_caja;
        int id_ingreso;

        public PagarCompras(double monto_, string tipo_, string descripcion, int id_caja_, int id_ingreso_)
        {
            InitializeComponent();
            monto = monto_;
            tipo = tipo_;
            id_caja = id_caja_;
            id_ingreso = id_ingreso_;
            // Shown with two decimals and group separators, e.g. 1234.5 becomes "1,234.50" in an
            // en-US culture; the TryParse in btnpagar_Click accepts separators, so the text parses
            // back.
            txtmontometodo2.Text = monto.ToString("N2");
            if (!string.IsNullOrEmpty(descripcion))
                txtnotas.Text = descripcion;
            // Only the exact string "gasto" changes the title.
            if (tipo == "gasto")
                Text = "Pagar Gasto - SAT";
        }

        private void PagarCompras_Load(object sender, EventArgs e)
        {
            Herramientas.MostrarLoading("Buscando Formas de Pago", this);
            // The request runs off the UI thread; Invoke brings the result back before any control
            // is touched.
            Task.Run(() =>
            {
                Obtener_Formas_Pago_API resp = sp_formas_pago.CargarFormasdePago();
                this.Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando formas de pago - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // DisplayMember and ValueMember are set before DataSource so the binding uses
                    // them from the start. Only enabled methods are listed; with none,
                    // SelectedItem stays null and paying is blocked.
                    cmbmetodo2.DisplayMember = "nombre";
                    cmbmetodo2.ValueMember = "id";
                    cmbmetodo2.DataSource = resp.body.Where(f => f.habilitado).ToList();
                }));
            });
        }

        private void btnpagar_Click(object sender, EventArgs e)
        {
            if (cmbmetodo2.SelectedItem == null)
            {
                MessageBox.Show("Debe seleccionar una forma de pago", "SAT - Compras", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The user may edit the amount; it must be positive, and nothing compares it with
            // monto.
            if (!double.TryParse(txtmontometodo2.Text, out double pago) || pago <= 0)
            {
                MessageBox.Show("Debe ingresar un monto valido", "SAT - Compras", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmontometodo2.Focus();
                return;
            }
            // The request is built on the UI thread so the background task never reads controls.
            var sol = new List<Guardar_Gasto_SOL> { new Guardar_Gasto_SOL {
                id_ingreso = id_ingreso,
                id_forma_pago = ((Formas_Pago_Typo)cmbmetodo2.SelectedItem).id,
                monto = pago,
                notas = txtnotas.Text,
                id_caja = id_caja,
                id_empleado = Convert.ToInt32(Program.id_empleado)
            } };
            Herramientas.MostrarLoading("Guardando Pago", this);
            Task.Run(() =>
            {
                Carga_Compras_API resp = sp_compras.GuardarPagosCompra(sol);
                this.Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error guardando pago - SAT Compras", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    id_gasto = Convert.ToInt64(resp.body.numero_ingreso);
                    MessageBox.Show("Pago guardado con exito", "SAT - Compras", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes a dialog opened with ShowDialog; id_gasto is
                    // already set for the caller.
                    DialogResult = DialogResult.OK;
                }));
            });
        }
    }
}
