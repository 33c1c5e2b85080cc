using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Product picker: lists the company's products with their stock, filtered by what is typed;
    /// "Seleccionar" returns OK with the chosen row current in dataGridView1 (column "codigo").
    /// Prices are shown only when mostrar_precios is set.
    /// </summary>
    public partial class Productos_buscar : Form
    {
        public bool recepcion;
        public bool mostrar_precios = true;
        bool openo;
        List<Producto_typo> productos = new List<Producto_typo>();
        SP_Productos sp_productos = new SP_Productos();

        public Productos_buscar(bool openo, string codigo)
        {
            InitializeComponent();
            this.openo = openo;
            // Setting the text here already raises TextChanged and filters the still-empty list.
            // The load filters again once the products arrive.
            txtbuscar.Text = codigo;
        }

        private async void Productos_buscar_Load(object sender, EventArgs e)
        {
            Body_Productos resp = await Task.Run(() => sp_productos.CargarProductos(false, "", 0));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            productos = resp.body;
            Filtrar();
        }

        private void Filtrar()
        {
            // The match ignores case and surrounding spaces, and empty text shows everything. For
            // example, "ab 1" matches code "AB" with description "1 metro", because the joined
            // text is "ab 1 metro".
            string texto = txtbuscar.Text.Trim().ToLower();
            // The projection fixes which columns appear and names them after its properties. Each
            // call binds a new list, so the grid rebuilds its columns and its current row.
            dataGridView1.DataSource = productos.Where(x => texto == "" || (x.codigo + " " + x.descripcion).ToLower().Contains(texto))
                .Select(x => new { x.id, x.codigo, x.descripcion, x.color, x.tipo, x.cantidad, x.precio1, x.precio2, x.precio3 }).ToList();
            // Price visibility is set again after every rebind, because the regenerated columns
            // come back visible.
            foreach (string columna in new[] { "precio1", "precio2", "precio3" })
                if (dataGridView1.Columns.Contains(columna))
                    dataGridView1.Columns[columna].Visible = mostrar_precios;
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void btnselec_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un producto", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal form, leaving the chosen row current for the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
