using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The licence, company and branch the session runs under. button2_Click (also run by the
    /// "actualizarlicencia" command) reloads the branch's data from the server into Program.
    /// </summary>
    public partial class ConfiguracionGeneral : Form
    {
        private SP_Sucursales sp_sucursales = new SP_Sucursales();

        public ConfiguracionGeneral()
        {
            InitializeComponent();
        }

        private void ConfiguracionGeneral_Load(object sender, EventArgs e)
        {
            Mostrar();
        }

        private void Mostrar()
        {
            // Shows the Program values, so it reflects what button2_Click last copied in.
            lbllicencia.Text = "Licencia: " + Program.id_licencia + " (" + Program.Licencia + ")";
            lblempresa.Text = "Empresa: " + Program.nomempresa;
            lblsucursal.Text = "Sucursal: " + Program.id_sucursal + " - " + Program.nombre_sucursal;
            lbldireccion.Text = "Direccion: " + Program.direccion_sucursal;
            lblemail.Text = "Email: " + Program.data_sucursal_actual.email;
        }

        public void button2_Click(object sender, EventArgs e)
        {
            // Reloads by the current branch id. On error Program keeps its earlier values and the
            // labels are not redrawn.
            ObtenerDatosSucursal resp = sp_sucursales.ObtenerDatosSucursalID(Program.data_sucursal_actual.id);
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Configuracion General", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The chained assignments keep Program's copies and data_sucursal_actual equal.
            // Mostrar reads the name and address from Program but the email from
            // data_sucursal_actual, so both must be set.
            Program.nombre_sucursal = Program.data_sucursal_actual.nombre = resp.body.nombre;
            Program.direccion_sucursal = Program.data_sucursal_actual.direccion = resp.body.direccion;
            Program.data_sucursal_actual.telefono = resp.body.telefono;
            Program.data_sucursal_actual.email = resp.body.email;
            Program.data_sucursal_actual.logo = resp.body.logo;
            Mostrar();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
