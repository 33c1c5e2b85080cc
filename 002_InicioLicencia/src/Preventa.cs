using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The parts and services reserved for an order (its pre-sale): lists them, adds one by its
    /// code (SP_Preventa.BuscarProductoPreventaCodigo, up to its free stock), removes the selected
    /// one and saves the list (SP_Preventa.GuardarPreventa).
    /// </summary>
    public partial class Preventa : Form
    {
        private SP_Preventa sp_preventa = new SP_Preventa();
        private long id_orden;
        private List<Body_Preventa_orden> lineas = new List<Body_Preventa_orden>();

        public Preventa(long id_orden_)
        {
            id_orden = id_orden_;
            InitializeComponent();
        }

        private void Preventa_Load(object sender, EventArgs e)
        {
            Body_Preventa_Buscar resp = sp_preventa.BuscarPreventaOrden(id_orden);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error cargando preventa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lineas = resp.body;
            MostrarLineas();
        }

        private void MostrarLineas()
        {
            dgv_preventa.Rows.Clear();
            foreach (Body_Preventa_orden l in lineas)
                dgv_preventa.Rows.Add(l.codigo_producto, l.descripcion, l.cantidad, l.precio, l.total);
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            Body_Preventa_Buscar_codigo resp = sp_preventa.BuscarProductoPreventaCodigo(txt_codigo.Text.Trim());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Producto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Producto_Preventa_detalle p = resp.body;
            int cantidad = (int)nud_cantidad.Value;
            if (p.tipo != "Servicio" && cantidad > p.stock_preventa)
            {
                MessageBox.Show("Solo hay " + p.stock_preventa + " disponibles de " + p.descripcion, "SAT - Sin stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            lineas.Add(new Body_Preventa_orden
            {
                id_producto = p.id_producto, codigo_producto = p.codigo_producto, descripcion = p.descripcion, color = p.color, tipo = p.tipo,
                cantidad = cantidad, precio = p.precio1, costo = p.costo, total = p.precio1 * cantidad
            });
            txt_codigo.Text = "";
            MostrarLineas();
        }

        private void btn_quitar_Click(object sender, EventArgs e)
        {
            if (dgv_preventa.CurrentRow == null)
                return;
            lineas.RemoveAt(dgv_preventa.CurrentRow.Index);
            MostrarLineas();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            Body_Preventa_Buscar resp = sp_preventa.GuardarPreventa(lineas, id_orden);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error guardando preventa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
