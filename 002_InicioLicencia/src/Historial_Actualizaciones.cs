using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>History of the mass price updates: date, employee and what was updated.</summary>
    public partial class Historial_Actualizaciones : Form
    {
        SP_Productos sp_productos = new SP_Productos();

        public Historial_Actualizaciones()
        {
            InitializeComponent();
        }

        private async void Historial_Actualizaciones_Load(object sender, EventArgs e)
        {
            var resp = await Task.Run(() => sp_productos.BuscarHistorialActualizacionPrecios());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando historial - SAT Actualizador de Precios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dataGridView1.DataSource = resp.body.ToDataTable();
            dataGridView1.Columns["id"].Visible = false;
            dataGridView1.Columns["fecha"].HeaderText = "Fecha";
            dataGridView1.Columns["fecha"].DisplayIndex = 0;
            dataGridView1.Columns["empleado"].HeaderText = "Empleado";
            dataGridView1.Columns["descripcion"].HeaderText = "Descripcion";
            dataGridView1.Columns["descripcion"].FillWeight = 300;
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
