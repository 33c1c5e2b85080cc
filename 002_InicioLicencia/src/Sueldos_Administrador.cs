using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The salary plans (SP_Sueldos): new, edit and view open Sueldos_Agregar.
    /// </summary>
    public partial class Sueldos_Administrador : Form
    {
        SP_Sueldos sp_sueldos = new SP_Sueldos();

        public Sueldos_Administrador()
        {
            InitializeComponent();
        }

        private void Sueldos_Administrador_Load(object sender, EventArgs e)
        {
            CargarSueldos();
        }

        private async void CargarSueldos()
        {
            Herramientas.MostrarLoading("Cargando sueldos", this);
            // The request runs on a worker thread; the grid is only touched after the await, back
            // on the UI thread.
            Sueldos_Obtener_API resp = await Task.Run(() => sp_sueldos.ObtenerSueldos());
            // Brings this form back to the front once the background load has finished.
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error obteniendo sueldos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Cleared right before refilling, so a reload after new or edit does not duplicate
            // rows; on error the old rows stay.
            dgv_sueldos.Rows.Clear();
            foreach (Sueldo_Type sueldo in resp.body)
                dgv_sueldos.Rows.Add(sueldo.id, sueldo.nombre, sueldo.monto.ToString("C"));
        }

        private long IdSeleccionado()
        {
            if (dgv_sueldos.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un sueldo para continuar", "SAT - Sueldos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // 0 means "nothing selected"; callers treat any id that is not positive as a
                // cancel.
                return 0;
            }
            return Convert.ToInt64(dgv_sueldos.CurrentRow.Cells["id"].Value);
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            // Id 0 opens an empty form; the list reloads only when the dialog returns OK.
            if (new Sueldos_Agregar(0, false).ShowDialog() == DialogResult.OK)
                CargarSueldos();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id > 0 && new Sueldos_Agregar(id, false).ShowDialog() == DialogResult.OK)
                CargarSueldos();
        }

        private void btnver_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id > 0)
                new Sueldos_Agregar(id, true).ShowDialog();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
