using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The employees (users) of the licence, from SP_Usuarios, filtered by what is typed. New and
    /// edit open Agregar_Usuario; the salary of the selected one opens its assignment
    /// (Sueldos_seleccionar).
    /// </summary>
    public partial class Administracion_Empleados : Form
    {
        SP_Usuarios sp_usuarios = new SP_Usuarios();
        List<Usuario_Typo> data_usuarios = new List<Usuario_Typo>();

        public Administracion_Empleados()
        {
            InitializeComponent();
        }

        private void Administracion_Empleados_Load(object sender, EventArgs e)
        {
            CargarUsuarios();
        }

        private async void CargarUsuarios()
        {
            Herramientas.MostrarLoading("Buscando Usuarios", this);
            // The load runs off the UI thread so the form keeps repainting while the loading
            // indicator is shown.
            Carga_Usuarios_API resp = await Task.Run(() => sp_usuarios.CargarUsuarios());
            // Activate brings this form back to the front once the background load has finished.
            Activate();
            // On error the previous list and grid stay as they were.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Empleados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_usuarios = resp.body;
            Filtrar();
        }

        private void Filtrar()
        {
            string texto = txtbuscar.Text.Trim().ToLower();
            dgv_empleados.Rows.Clear();
            // The text is matched against the fields joined by spaces, so a term can span two
            // fields. The phone is not searched, and empty text matches everyone.
            foreach (Usuario_Typo u in data_usuarios.FindAll(x => (x.nombre + " " + x.usuario + " " + x.documento + " " + x.cargo + " " + x.email).ToLower().Contains(texto)))
                dgv_empleados.Rows.Add(u.id, u.nombre, u.usuario, u.documento, u.cargo, u.email, u.telefono);
        }

        /// <summary>
        /// Returns 0 when no row is selected; callers act only on ids above 0.
        /// </summary>
        private long IdSeleccionado()
        {
            if (dgv_empleados.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un empleado para continuar", "SAT - Empleados", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            return Convert.ToInt64(dgv_empleados.CurrentRow.Cells["id"].Value);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            // Id 0 opens Agregar_Usuario to create a new employee.
            if (new Agregar_Usuario(0).ShowDialog() == DialogResult.OK)
                CargarUsuarios();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id > 0 && new Agregar_Usuario(id).ShowDialog() == DialogResult.OK)
                CargarUsuarios();
        }

        private void btnsueldo_Click(object sender, EventArgs e)
        {
            long id = IdSeleccionado();
            if (id > 0)
                new Sueldos_seleccionar(id).ShowDialog();
        }

        private void dgv_empleados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header. Editing goes through the button so the selection check
            // is the same.
            if (e.RowIndex >= 0)
                btneditar.PerformClick();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
