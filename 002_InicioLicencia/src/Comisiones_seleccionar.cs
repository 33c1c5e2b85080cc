using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The commission plans (SP_Comisiones): new, edit and view open Agregar_Comisiones, delete
    /// removes one; confirm hands the chosen plan back in data_empleado.id_comision (0 is "no
    /// commission"), which the employee's form saves. The employee's current plan comes chosen.
    /// </summary>
    public partial class Comisiones_seleccionar : Form
    {
        /// <summary>
        /// Employee whose plan is preselected. A value of 0 or less skips the employee lookup and
        /// leaves data_empleado as constructed.
        /// </summary>
        private readonly long id_empleado;
        public Premios_Empleados_Typo data_empleado = new Premios_Empleados_Typo();
        SP_Comisiones sp_comisiones = new SP_Comisiones();
        SP_Empleados sp_empleados = new SP_Empleados();

        public Comisiones_seleccionar(long id_empleado)
        {
            this.id_empleado = id_empleado;
            InitializeComponent();
        }

        private async void Comisiones_seleccionar_Load(object sender, EventArgs e)
        {
            if (id_empleado > 0)
            {
                Herramientas.MostrarLoading("Cargando empleados", this);
                Obtener_Empleados_Premios_API resp = await Task.Run(() => sp_empleados.ObtenerEmpleados());
                // If the list fails to load or has no such id, data_empleado stays as it was, and
                // the preselection falls back to its id_comision.
                if (string.IsNullOrEmpty(resp.error))
                    data_empleado = resp.body.Find(x => x.id == id_empleado) ?? data_empleado;
            }
            // This runs after the employee is loaded so that the preselection in CargarComisiones
            // sees the employee's id_comision.
            CargarComisiones();
        }

        private async void CargarComisiones()
        {
            Herramientas.MostrarLoading("Obtener comisión", this);
            Obtener_comisiones_api resp = await Task.Run(() => sp_comisiones.ObtenerComisiones());
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error obteniendo comisiones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing without setting DialogResult lets the caller tell a failed load apart
                // from a confirmed choice.
                Close();
                return;
            }
            dgv_comisiones.Rows.Clear();
            // Placeholder row with id 0. Confirming it stores 0 (no commission), and
            // IdSeleccionado rejects it, so edit, view and delete never act on it.
            dgv_comisiones.Rows.Add(0, "Sin comisión asignada...");
            foreach (Comision_Type comision in resp.body)
                dgv_comisiones.Rows.Add(comision.id, comision.nombre);
            // Moves the cursor to the row matching the current plan. If no row matches, the grid
            // keeps its default current row.
            foreach (DataGridViewRow row in dgv_comisiones.Rows)
                if (Convert.ToInt64(row.Cells["id"].Value) == data_empleado.id_comision)
                    dgv_comisiones.CurrentCell = row.Cells["nombre"];
        }

        private long IdSeleccionado()
        {
            // Warns and returns 0 both when nothing is selected and when the placeholder row is
            // selected. Callers treat 0 as "do nothing".
            if (dgv_comisiones.CurrentRow == null || Convert.ToInt64(dgv_comisiones.CurrentRow.Cells["id"].Value) == 0)
            {
                MessageBox.Show("Debe seleccionar una comisión para continuar", "SAT - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            return Convert.ToInt64(dgv_comisiones.CurrentRow.Cells["id"].Value);
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            if (new Agregar_Comisiones(0, false).ShowDialog() == DialogResult.OK)
                CargarComisiones();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id > 0 && new Agregar_Comisiones(id, false).ShowDialog() == DialogResult.OK)
                CargarComisiones();
        }

        private void btnver_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id > 0)
                new Agregar_Comisiones(id, true).ShowDialog();
        }

        private async void btneliminar_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id == 0 || MessageBox.Show("¿Esta seguro que desea eliminar la comisión seleccionada?", "SAT - Comisiones", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            Herramientas.MostrarLoading("Eliminando comisión", this);
            Eliminar_comisiones_api resp = await Task.Run(() => sp_comisiones.EliminarComisiones(id));
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error eliminando comisión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CargarComisiones();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (dgv_comisiones.CurrentRow == null)
                return;
            // Unlike IdSeleccionado, this accepts the placeholder row and stores 0.
            data_empleado.id_comision = Convert.ToInt64(dgv_comisiones.CurrentRow.Cells["id"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
