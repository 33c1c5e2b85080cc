using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>Sends products of this branch to another branch of the company; the transfer travels under a locator.</summary>
    public partial class Inventario_Transferencias_Enviar : Form
    {
        SP_Inventario sp_inventario = new SP_Inventario();
        SP_Productos sp_productos = new SP_Productos();
        List<Producto_typo> productos = new List<Producto_typo>();

        public Inventario_Transferencias_Enviar()
        {
            InitializeComponent();
        }

        private async void Inventario_Transferencias_Enviar_Load(object sender, EventArgs e)
        {
            var resp = await Task.Run(() => new SP_Sucursales().ObtenerSucursalesCambiar());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando sucursales - SAT Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cmbsucursal.DisplayMember = "nombre";
            cmbsucursal.ValueMember = "id_sucursal";
            // The branch this program runs for is left out, so a transfer can't be sent to itself.
            cmbsucursal.DataSource = resp.body.Where(x => x.id_sucursal != Program.id_sucursal).ToList();
        }

        private async void btnagregar_Click(object sender, EventArgs e)
        {
            string codigo = txtcodigo.Text.Trim();
            var resp = await Task.Run(() => sp_productos.CargarProductos(false, codigo, 0));
            if (!string.IsNullOrEmpty(resp.error) || resp.body.Count == 0)
            {
                MessageBox.Show(resp.error ?? "No existe un producto con el codigo " + codigo, "SAT - Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var producto = resp.body[0];
            // The spinner allows no decimals and at most 1000000, so the cast to int loses
            // nothing.
            producto.cantidad = (int)nudcantidad.Value;
            // Adding the same code twice creates two separate lines rather than summing them.
            productos.Add(producto);
            // A new projected list is bound each time, since a plain List gives the grid no change
            // notice.
            dgv_productos.DataSource = productos.Select(x => new { x.codigo, x.descripcion, x.cantidad }).ToList();
            txtcodigo.Clear();
        }

        private async void btnenviar_Click(object sender, EventArgs e)
        {
            var data = new Inventario_Transferencias_Guardar_body
            {
                motivo = txtmotivo.Text,
                fecha = DateTime.Now,
                id_empleado_generador = Convert.ToInt64(Program.id_empleado),
                id_sucursal_receptor = cmbsucursal.SelectedValue?.ToString(),
                sucursal_receptor = cmbsucursal.Text,
                emisor = Program.nombre_sucursal,
                total = productos.Sum(x => x.costo * x.cantidad),
                mostrar = new Inventario_mostrar_datos_typo(),
                productos = productos
            };
            var resp = await Task.Run(() => sp_inventario.GuardarTransferenciaInventario(data));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error enviando transferencia - SAT Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Transferencia enviada a " + resp.body.sucursal_receptor + ", localizador: " + resp.body.localizador, "SAT - Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
