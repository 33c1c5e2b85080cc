using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Price and quantity dialog of a product about to be sold: its callers list the product's
    /// prices in dataGridView1 (name, price), its cost in txtcostosr and the stock in nudcant's
    /// maximum; the chosen row's price goes to txttotalsr, which may be edited, and OK returns it
    /// with the quantity.
    /// </summary>
    public partial class Precios : Form
    {
        public CotizacionesMultiMoneda Cotizacion_MM = new CotizacionesMultiMoneda();
        int tipo_comprobante;
        Herramientas herra = new Herramientas();

        public Precios(int tipo_comprobante, string tipo, string codigo, string descripcion)
        {
            InitializeComponent();
            this.tipo_comprobante = tipo_comprobante;
            lblproducto.Text = tipo + " " + codigo + ": " + descripcion;
        }

        private void Precios_Load(object sender, EventArgs e)
        {
            if (Cotizacion_MM.id_cotizacion > 0)
            {
                lblcotizacion.Text = "Cotización: " + Cotizacion_MM.cotiza.ToString("N2") + " (" + Cotizacion_MM.fecha.ToString("dd/MM/yyyy") + ")";
            }
            if (dataGridView1.Rows.Count > 0)
            {
                txttotalsr.Text = dataGridView1.Rows[0].Cells[1].Value.ToString();
            }
            if (nudcant.Maximum >= 1)
            {
                nudcant.Value = 1;
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                txttotalsr.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            if (nudcant.Value < 1)
            {
                MessageBox.Show("No hay stock disponible de este producto", "SAT - Precios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!herra.esNumero(txttotalsr.Text))
            {
                MessageBox.Show("El precio indicado no es valido", "SAT - Precios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
