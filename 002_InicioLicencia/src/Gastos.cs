using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Records an expense paid out of a point of sale (id 0: not tied to a register) and lists the
    /// expenses already taken from it.
    /// </summary>
    public partial class Gastos : Form
    {
        int id_caja;
        SP_Puntos_Venta sp_cajas = new SP_Puntos_Venta();
        SP_Formas_pago sp_formas_pago = new SP_Formas_pago();
        Herramientas herra = new Herramientas();

        public Gastos(int id_caja_)
        {
            InitializeComponent();
            id_caja = id_caja_;
        }

        private async void Gastos_Load(object sender, EventArgs e)
        {
            Obtener_Formas_Pago_API fp = await Task.Run(() => sp_formas_pago.CargarFormasdePago());
            if (string.IsNullOrEmpty(fp.error))
            {
                cmbformapago.DisplayMember = "nombre";
                cmbformapago.ValueMember = "id";
                cmbformapago.DataSource = fp.body.FindAll(x => x.habilitado);
            }
            await CargarGastos();
        }

        private async Task CargarGastos()
        {
            Gastos_API resp = await Task.Run(() => sp_cajas.CargarGastos(id_caja));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error obteniendo Gastos - SAT Gastos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dataGridView1.DataSource = resp.body;
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtdescripcion.Text.Trim()))
            {
                MessageBox.Show("Debe ingresar una descripcion...", "SAT - Gastos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtdescripcion.Focus();
                return;
            }
            if (!herra.esNumero(txtmonto.Text) || Convert.ToDouble(txtmonto.Text) <= 0)
            {
                MessageBox.Show("Debe ingresar un monto valido...", "SAT - Gastos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto.Focus();
                return;
            }
            Guardar_Gasto_Caja_SOL gasto = new Guardar_Gasto_Caja_SOL
            {
                descripcion = txtdescripcion.Text.Trim(),
                monto = Convert.ToDouble(txtmonto.Text),
                id_forma_pago = Convert.ToInt32(cmbformapago.SelectedValue ?? 0),
                id_caja = id_caja,
                id_empleado = Convert.ToInt32(Program.id_empleado)
            };
            Gastos_API resp = await Task.Run(() => sp_cajas.GuardarGasto(gasto));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error guardando Gasto - SAT Gastos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtdescripcion.Clear();
            txtmonto.Clear();
            dataGridView1.DataSource = resp.body;
        }
    }
}
