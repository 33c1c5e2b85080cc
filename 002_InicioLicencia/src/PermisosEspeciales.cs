using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SAT_Plus;

namespace Inicio_Licencia
{
    /// <summary>
    /// The repair types assigned to a technician: every repair type (SP_Tipo_reparaciones), those
    /// whose id is in reparaciones (comma separated) ticked; OK hands back the ticked ids in
    /// reparaciones.
    /// </summary>
    public partial class PermisosEspeciales : Form
    {
        public string reparaciones;
        SP_Tipo_reparaciones sp_tipo_reparaciones = new SP_Tipo_reparaciones();

        public PermisosEspeciales(string reparaciones_)
        {
            reparaciones = reparaciones_;
            InitializeComponent();
        }

        private async void PermisosEspeciales_Load(object sender, EventArgs e)
        {
            Herramientas.MostrarLoading("Cargando tipos de reparaciones", this);
            Obtener_Tipos_Reparaciones_API resp = await Task.Run(() => sp_tipo_reparaciones.ObtenerTiposReparaciones());
            Activate();
            // On error the list stays empty and the form stays open.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Tipos de reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Null counts as none assigned. Ids must match exactly: "3,7" ticks ids 3 and 7, but
            // "3, 7" ticks only 3.
            string[] asignadas = (reparaciones ?? "").Split(',');
            foreach (Tipo_Reparacion_Typo tipo in resp.body)
                clb_reparaciones.Items.Add(tipo, asignadas.Contains(tipo.id.ToString()));
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // The ticked ids are joined in list order with no spaces, for example "3,7". Nothing
            // ticked gives "".
            reparaciones = string.Join(",", clb_reparaciones.CheckedItems.Cast<Tipo_Reparacion_Typo>().Select(x => x.id));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            // The dialog closes without OK, so callers get Cancel.
            Close();
        }
    }
}
