using System;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The permissions of a "Personalizado" user: every permission that the program checks with
    /// Herramientas.ValidarPermiso, those in PermisosArray ticked; OK hands back the ticked ones in
    /// PermisosArray.
    /// </summary>
    public partial class Permisos_de_Usuarios : Form
    {
        public string[] PermisosArray = new string[0];

        public Permisos_de_Usuarios()
        {
            InitializeComponent();
        }

        private void Permisos_de_Usuarios_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < clb_permisos.Items.Count; i++)
                clb_permisos.SetItemChecked(i, PermisosArray.Any(p => p.Trim() == clb_permisos.Items[i].ToString()));
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            PermisosArray = clb_permisos.CheckedItems.Cast<object>().Select(x => x.ToString()).ToArray();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
