using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>Receives a transfer sent to this branch by its locator, with the quantities that arrived.</summary>
    public partial class Inventario_Transferencias_Receptor_Input : Form
    {
        SP_Inventario sp_inventario = new SP_Inventario();
        /// <summary>
        /// This stays null until a search succeeds, and each new search replaces it.
        /// </summary>
        Inventario_Transferencias_Guardar_body transferencia;

        public Inventario_Transferencias_Receptor_Input()
        {
            InitializeComponent();
        }

        private async void btnbuscar_Click(object sender, EventArgs e)
        {
            string localizador = txtlocalizador.Text.Trim();
            // The locator is first checked and turned into an id, and only then is the transfer
            // loaded by that id.
            var validacion = await Task.Run(() => sp_inventario.ValidarLocalizador(localizador));
            if (!string.IsNullOrEmpty(validacion.error))
            {
                MessageBox.Show(validacion.error, "SAT - Recibir Transferencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var resp = await Task.Run(() => sp_inventario.RecepcionarTransferencia(validacion.body.id));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Recibir Transferencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            transferencia = resp.body;
            lblemisor.Text = "Enviada por: " + transferencia.emisor + " - " + transferencia.motivo;
            var tabla = new DataTable();
            tabla.Columns.Add("codigo");
            tabla.Columns.Add("descripcion");
            tabla.Columns.Add("enviada", typeof(int));
            tabla.Columns.Add("recibida", typeof(int));
            foreach (var p in transferencia.productos)
                tabla.Rows.Add(p.codigo, p.descripcion, p.cantidad, p.cantidad);
            dgv_productos.DataSource = tabla;
            // Only recibida stays editable.
            dgv_productos.Columns["codigo"].ReadOnly = true;
            dgv_productos.Columns["descripcion"].ReadOnly = true;
            dgv_productos.Columns["enviada"].ReadOnly = true;
        }

        private async void btnconfirmar_Click(object sender, EventArgs e)
        {
            // Nothing is confirmed before a successful search.
            if (transferencia == null) return;
            var tabla = (DataTable)dgv_productos.DataSource;
            // Rows are matched to products by index. Sorting the grid reorders only the table's
            // view, so Rows[i] keeps the load order.
            for (int i = 0; i < transferencia.productos.Count; i++)
                transferencia.productos[i].cantidad = Convert.ToInt32(tabla.Rows[i]["recibida"]);
            var resp = await Task.Run(() => sp_inventario.ConfirmarRecepcionTransferencia(transferencia));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error recibiendo transferencia - SAT Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(resp.body.message, "SAT - Recibir Transferencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
