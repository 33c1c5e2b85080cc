using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Agreed-date picker: the day in fechahorario and, among the free turns of that day for the
    /// repair type (SP_Admin_Recepcion.CargarTurnos), an hour. OK returns the day, with the chosen
    /// hour when one was picked (00:00 otherwise), in FechaSeleccionada.
    /// </summary>
    public partial class SeleccioneTurno : Form
    {
        /// <summary>
        /// Holds the chosen day, plus the picked hour when one was chosen; it is only set when
        /// Aceptar is pressed.
        /// </summary>
        public DateTime FechaSeleccionada;
        long id_tipo_reparacion;
        bool tipos_cargados = false;
        SP_Recepcion sp_recepcion = new SP_Recepcion();
        SP_Admin_Recepcion sp_admin_recepcion = new SP_Admin_Recepcion();

        public SeleccioneTurno(long id_tipo_reparacion, DateTime fecha)
        {
            InitializeComponent();
            this.id_tipo_reparacion = id_tipo_reparacion;
            // This raises ValueChanged before the repair types are loaded, so CargarTurnos returns
            // at once.
            fechahorario.Value = fecha;
        }

        public async Task TipoReparaciones()
        {
            Body_Tipos_Reparaciones body = await Task.Run(() => sp_recepcion.BuscarTipoReparacionesAPI());
            if (!string.IsNullOrEmpty(body.error))
            {
                MessageBox.Show(body.error, "SAT - Error cargando tipo de reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cmbtipo_reparacion.ValueMember = "id";
            cmbtipo_reparacion.DisplayMember = "nombre";
            cmbtipo_reparacion.DataSource = Herramientas.ToDataTable(body.body);
            cmbtipo_reparacion.SelectedValue = id_tipo_reparacion;
            tipos_cargados = true;
        }

        private async void SeleccioneTurno_Load(object sender, EventArgs e)
        {
            if (!tipos_cargados) await TipoReparaciones();
            CargarTurnos(null, null);
        }

        private void CargarTurnos(object sender, EventArgs e)
        {
            if (!tipos_cargados || cmbtipo_reparacion.SelectedValue == null) return;
            lsthorarios.Items.Clear();
            // Only the date part is sent, so turns are queried for the whole day.
            SeleccioneTurno_Body resp = sp_admin_recepcion.CargarTurnos(fechahorario.Value.Date, cmbtipo_reparacion.SelectedValue.ToString());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Turnos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (Turnos_seleccion turno in resp.body.horarios)
            {
                if (turno.disponible) lsthorarios.Items.Add(turno.hora);
            }
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            FechaSeleccionada = fechahorario.Value.Date;
            if (lsthorarios.SelectedItem != null)
            {
                // The hour text must parse as a TimeSpan; for example, "09:30" added to the day at
                // 00:00 gives 09:30 on that day.
                FechaSeleccionada = FechaSeleccionada.Add(TimeSpan.Parse(lsthorarios.SelectedItem.ToString()));
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
