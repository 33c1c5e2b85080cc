using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Quick creation of a product or service (SP_Productos.GuardarProducto); OK returns the saved
    /// record, with its id, in data_prod.
    /// </summary>
    public partial class Productos_2 : Form
    {
        public Producto_typo data_prod = new Producto_typo();
        SP_Productos sp_productos = new SP_Productos();
        Herramientas herra = new Herramientas();

        public Productos_2()
        {
            InitializeComponent();
            // Starts on the first item, "Producto", so tipo is never saved empty.
            cmbtipo.SelectedIndex = 0;
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtcodigo.Text) || string.IsNullOrWhiteSpace(txtdescripcion.Text))
            {
                MessageBox.Show("Debe ingresar el codigo y la descripción", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!herra.esNumero(txtcosto.Text) || !herra.esNumero(txtprecio1.Text) || !herra.esNumero(txtprecio2.Text) || !herra.esNumero(txtprecio3.Text))
            {
                MessageBox.Show("Los precios y el costo deben ser numeros", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            data_prod.tipo = cmbtipo.Text;
            data_prod.codigo = txtcodigo.Text.Trim();
            data_prod.descripcion = txtdescripcion.Text.Trim();
            data_prod.color = txtcolor.Text.Trim();
            data_prod.costo = Convert.ToDouble(txtcosto.Text);
            data_prod.precio1 = Convert.ToDouble(txtprecio1.Text);
            data_prod.precio2 = Convert.ToDouble(txtprecio2.Text);
            data_prod.precio3 = Convert.ToDouble(txtprecio3.Text);
            // The save runs on the UI thread, and the form does not respond until it returns.
            GuardarProducto_API resp = sp_productos.GuardarProducto(data_prod);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The saved record replaces the one sent, so the caller reads the id from data_prod
            // after OK.
            data_prod = resp.body;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
