using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks for the days a quote stays valid; the caller reads nupdias after OK (0: never expires).
    /// </summary>
    public partial class Dias_Presupuesto : Form
    {
        public Dias_Presupuesto()
        {
            InitializeComponent();
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
