using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The branch's reception days: for each weekday (Monday D1 to Sunday D7) how many orders it
    /// takes and its time band (from, until, minutes per repair), which the agreed-date turns follow.
    /// </summary>
    public partial class Admin_CargaDiaria : Form
    {
        /// <summary>
        /// Index i maps to D(i+1), Lunes to D1 through Domingo to D7. This must match the day array
        /// built on load.
        /// </summary>
        private static readonly string[] Dias = { "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado", "Domingo" };
        private SP_Admin_Recepcion sp_admin_recepcion = new SP_Admin_Recepcion();
        private bool sindatos;

        public Admin_CargaDiaria()
        {
            InitializeComponent();
        }

        private void Admin_CargaDiaria_Load(object sender, EventArgs e)
        {
            BandasHorarias_Body resp = sp_admin_recepcion.CargarBandasHorarias();
            // A branch without bands yet starts with empty days.
            sindatos = !String.IsNullOrEmpty(resp.error) || resp.body == null;
            DOW_Banda_Horaria semana = resp.body ?? new DOW_Banda_Horaria();
            Dia_banda_horaria[] dias = { semana.D1, semana.D2, semana.D3, semana.D4, semana.D5, semana.D6, semana.D7 };
            dgvdias.Rows.Clear();
            for (int i = 0; i < 7; i++)
            {
                Detalle_dia_banda_horaria banda = dias[i]?.banda_horaria;
                // A missing day shows a limit of 0, empty times and 0 minutes.
                dgvdias.Rows.Add(Dias[i], dias[i]?.limite_diario ?? 0, banda?.desde, banda?.hasta, banda?.tiempo_reparacion ?? 0);
            }
        }

        private Dia_banda_horaria Dia(int fila)
        {
            DataGridViewCellCollection c = dgvdias.Rows[fila].Cells;
            // An empty or non-numeric cell reads as 0.
            Int32.TryParse(Convert.ToString(c["limite"].Value), out int limite);
            Int32.TryParse(Convert.ToString(c["tiempo"].Value), out int tiempo);
            Dia_banda_horaria dia = new Dia_banda_horaria { limite_diario = limite };
            // A day with 0 or fewer minutes per repair is saved without a band, whatever its from
            // and until cells hold.
            if (tiempo > 0)
                dia.banda_horaria = new Detalle_dia_banda_horaria { desde = Convert.ToString(c["desde"].Value), hasta = Convert.ToString(c["hasta"].Value), tiempo_reparacion = tiempo };
            return dia;
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is read.
            dgvdias.EndEdit();
            DOW_Banda_Horaria semana = new DOW_Banda_Horaria { D1 = Dia(0), D2 = Dia(1), D3 = Dia(2), D4 = Dia(3), D5 = Dia(4), D6 = Dia(5), D7 = Dia(6) };
            GuardarBandasHorarias_Body resp = sp_admin_recepcion.GuardarBandaHoraria(semana, sindatos);
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Carga Diaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            sindatos = false;
            MessageBox.Show("Horarios guardados con exito...", "SAT - Carga Diaria", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
