using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Lists the branch's points of sale (with the employees working at each) to pick the one to
    /// work at; the caller reads id_caja after OK. Opened to administer them, it also adds a new one.
    /// </summary>
    public partial class Iniciar_Cajas : Form
    {
        public int id_caja;
        SP_Puntos_Venta sp_cajas = new SP_Puntos_Venta();

        public Iniciar_Cajas(bool administrar)
        {
            InitializeComponent();
            btnnueva.Visible = administrar;
        }

        private async void Iniciar_Cajas_Load(object sender, EventArgs e)
        {
            await CargarCajas();
        }

        private async Task CargarCajas()
        {
            Carga_Cajas_API resp = await Task.Run(() => sp_cajas.CargarCajas());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando Cajas - SAT Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dataGridView1.DataSource = resp.body;
        }

        private void btnseleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un punto de venta", "SAT - Puntos de Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            id_caja = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);
            DialogResult = DialogResult.OK;
        }

        private async void btnnueva_Click(object sender, EventArgs e)
        {
            Agregar_Cajas caja = new Agregar_Cajas(0);
            caja.ShowDialog();
            await CargarCajas();
        }
    }
}
