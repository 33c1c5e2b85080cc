using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks what is missing (parts, accessories) for an order taken in as "Espera Ingreso"; OK
    /// returns it in txt_faltante.
    /// </summary>
    public partial class Ordenes_espera_ingreso_faltante : Form
    {
        public Ordenes_espera_ingreso_faltante(string motivo)
        {
            InitializeComponent();
            txt_faltante.Text = motivo;
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_faltante.Text))
            {
                MessageBox.Show("Debe indicar que falta para comenzar la reparación", "SAT - Espera Ingreso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
