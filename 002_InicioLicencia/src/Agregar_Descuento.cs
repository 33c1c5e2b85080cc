using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks for a discount: its name and a percentage, or an amount that is turned into the
    /// percentage of the invoice total it was opened with. The caller reads nombre and porcentaje.
    /// </summary>
    public partial class Agregar_Descuento : Form
    {
        public string nombre;
        public double porcentaje;
        double total;
        Herramientas herra = new Herramientas();

        public Agregar_Descuento(double total_)
        {
            InitializeComponent();
            total = total_;
            lbltotal.Text = "Total: " + total.ToString("N2");
        }

        private void txtmonto_TextChanged(object sender, EventArgs e)
        {
            if (herra.esNumero(txtmonto.Text) && total > 0)
                txtporcentaje.Text = (Convert.ToDouble(txtmonto.Text) * 100 / total).ToString("N2");
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            if (!herra.esNumero(txtporcentaje.Text))
            {
                MessageBox.Show("Debe ingresar un porcentaje o un monto valido", "SAT - Descuentos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtporcentaje.Focus();
                return;
            }
            nombre = txtnombre.Text.Trim();
            porcentaje = Convert.ToDouble(txtporcentaje.Text);
            DialogResult = DialogResult.OK;
        }
    }
}
