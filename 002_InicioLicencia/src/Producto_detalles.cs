using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Inicio_Licencia.controles_SAT.productos.detalles.PanelPrecios;

namespace Inicio_Licencia
{
    /// <summary>
    /// A product's or service's data (a new one for id 0), saved through SP_Productos, and its
    /// prices in the hosted PanelPrecios, shown read-only until SwitchEditor turns on its editor.
    /// </summary>
    public partial class Producto_detalles : Form
    {
        SP_Productos sp_productos = new SP_Productos();
        Producto_typo data_producto = new Producto_typo();
        bool editar;

        public Producto_detalles(long id_producto)
        {
            data_producto.id = id_producto;
            data_producto.tipo = "Producto";
            InitializeComponent();
        }

        private async void Producto_detalles_Load(object sender, EventArgs e)
        {
            var categorias = await Task.Run(() => sp_productos.CargarCategorias());
            if (!string.IsNullOrEmpty(categorias.error))
                MessageBox.Show(categorias.error, "Error buscando Categorias - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                cmbcategoria.DisplayMember = "nombre";
                cmbcategoria.ValueMember = "id";
                cmbcategoria.DataSource = categorias.body;
                cmbcategoria.SelectedIndex = -1;
            }
            cmbtipo.Text = data_producto.tipo;
            if (data_producto.id == 0)
                return;
            long id = data_producto.id;
            var resp = await Task.Run(() => sp_productos.CargarProductos(false, null, id));
            if (!string.IsNullOrEmpty(resp.error) || resp.body.Count == 0)
            {
                MessageBox.Show(resp.error ?? "El producto no existe", "Error buscando producto - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_producto = resp.body[0];
            txtcodigo.Text = data_producto.codigo;
            txtcodigo.ReadOnly = true;
            btngenerar.Enabled = false;
            txtdescripcion.Text = data_producto.descripcion;
            cmbtipo.Text = data_producto.tipo;
            cmbcategoria.Text = data_producto.categoria;
            txtcolor.Text = data_producto.color;
            txtbarras.Text = data_producto.codigo_barras;
            nudminimo.Value = data_producto.stock_minimo;
            nudvencimiento.Value = data_producto.vencimiento_dias;
            nudcantidad.Value = data_producto.cantidad;
            nudcantidad.Enabled = false;
            MostrarPrecios();
        }

        /// <summary>Hosts the price panel of the saved product, editable or not.</summary>
        private void MostrarPrecios()
        {
            pnl_precios.Controls.Clear();
            pnl_precios.Controls.Add(new PanelPrecios(data_producto.codigo, this, editar) { Dock = DockStyle.Fill });
            btnprecios.Enabled = !editar;
        }

        /// <summary>Turns the price panel's editor on or off.</summary>
        public void SwitchEditor()
        {
            editar = !editar;
            MostrarPrecios();
        }

        private async void btngenerar_Click(object sender, EventArgs e)
        {
            var resp = await Task.Run(() => sp_productos.GenerarCodigo());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error generando codigo - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtcodigo.Text = resp.body.codigo_generado;
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            bool nuevo = data_producto.id == 0;
            data_producto.codigo = txtcodigo.Text.Trim();
            data_producto.descripcion = txtdescripcion.Text.Trim();
            data_producto.tipo = cmbtipo.Text;
            data_producto.id_categoria = cmbcategoria.SelectedValue == null ? 0 : Convert.ToInt64(cmbcategoria.SelectedValue);
            data_producto.categoria = cmbcategoria.SelectedValue == null ? null : cmbcategoria.Text;
            data_producto.color = txtcolor.Text;
            data_producto.codigo_barras = txtbarras.Text;
            data_producto.stock_minimo = (int)nudminimo.Value;
            data_producto.vencimiento_dias = (int)nudvencimiento.Value;
            data_producto.cantidad = (int)nudcantidad.Value;
            var resp = await Task.Run(() => sp_productos.GuardarProducto(data_producto));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error guardando producto - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_producto = resp.body;
            txtcodigo.ReadOnly = true;
            btngenerar.Enabled = false;
            nudcantidad.Enabled = false;
            // A new product goes on to its prices.
            editar = nuevo;
            MostrarPrecios();
        }

        private void btnprecios_Click(object sender, EventArgs e)
        {
            if (data_producto.id > 0 && !editar) SwitchEditor();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
