using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// List of the company's products and services with their stock in this branch: search, add,
    /// edit (Producto_detalles), delete, and the category, mass price update and Excel import
    /// windows of the products.
    /// </summary>
    public partial class Productos : Form
    {
        SP_Productos sp_productos = new SP_Productos();

        public Productos()
        {
            InitializeComponent();
        }

        private void Productos_Load(object sender, EventArgs e)
        {
            CargarProductos();
        }

        private async void CargarProductos()
        {
            // The query runs off the UI thread. The grid is only touched after the await, which
            // resumes on the form's thread.
            var resp = await Task.Run(() => sp_productos.CargarProductos(false, null, 0));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando productos - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgv_productos.DataSource = resp.body.ToDataTable();
            // Every column is hidden first and only the nine listed below are shown again. Other
            // fields such as id and string_busqueda stay in the table, hidden, because
            // IdSeleccionado and the search filter read them.
            foreach (DataGridViewColumn column in dgv_productos.Columns)
            {
                column.Visible = false;
            }
            // columnas and titulos are parallel arrays and must keep the same length and order.
            // The position also sets DisplayIndex, and Columns[name] fails if a listed name is
            // absent from the result.
            string[] columnas = { "codigo", "descripcion", "tipo", "categoria", "cantidad", "costo", "precio1", "precio2", "precio3" };
            string[] titulos = { "Codigo", "Descripcion", "Tipo", "Categoria", "Stock", "Costo", "Precio 1", "Precio 2", "Precio 3" };
            for (int i = 0; i < columnas.Length; i++)
            {
                dgv_productos.Columns[columnas[i]].Visible = true;
                dgv_productos.Columns[columnas[i]].HeaderText = titulos[i];
                dgv_productos.Columns[columnas[i]].DisplayIndex = i;
                // From index 5 on (costo and the three prices) values show two decimals, so 1234.5
                // appears as 1,234.50 in a culture using those separators.
                if (i >= 5) dgv_productos.Columns[columnas[i]].DefaultCellStyle.Format = "N2";
            }
            // Each reload replaces the DataTable and with it the view filter, so the text already
            // in the search box is applied again.
            txtbuscar_TextChanged(this, EventArgs.Empty);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            if (dgv_productos.DataSource is DataTable tabla)
            {
                // The typed text goes inside a quoted LIKE pattern, so it passes through
                // Herramientas.TextoFiltro first. Before the first load the source is not a
                // DataTable and nothing is filtered.
                tabla.DefaultView.RowFilter = "string_busqueda LIKE '%" + Herramientas.TextoFiltro(txtbuscar.Text) + "%'";
            }
        }

        private long IdSeleccionado()
        {
            // 0 stands for "no current row", and the callers return early on it.
            return dgv_productos.CurrentRow == null ? 0 : Convert.ToInt64(dgv_productos.CurrentRow.Cells["id"].Value);
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            new Producto_detalles(0).ShowDialog();
            CargarProductos();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (IdSeleccionado() == 0) return;
            new Producto_detalles(IdSeleccionado()).ShowDialog();
            CargarProductos();
        }

        private void dgv_productos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header does not open the editor.
            if (e.RowIndex > -1) btneditar.PerformClick();
        }

        private async void btneliminar_Click(object sender, EventArgs e)
        {
            int id = (int)IdSeleccionado();
            if (id == 0) return;
            if (MessageBox.Show("Desea eliminar el producto: " + dgv_productos.CurrentRow.Cells["descripcion"].Value + " ?", "SAT - Productos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            var resp = await Task.Run(() => sp_productos.EliminarProducto(id));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error eliminando producto - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CargarProductos();
        }

        private void btncategorias_Click(object sender, EventArgs e)
        {
            new Categorias().ShowDialog();
            CargarProductos();
        }

        private void btnactualizador_Click(object sender, EventArgs e)
        {
            // Here the list is reloaded only when the dialog returns OK, unlike the other windows.
            if (new Actualizador_Masivo_Precio().ShowDialog() == DialogResult.OK)
                CargarProductos();
        }

        private void btnimportar_Click(object sender, EventArgs e)
        {
            new Importar_Productos_desde_Excel().ShowDialog();
            CargarProductos();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
