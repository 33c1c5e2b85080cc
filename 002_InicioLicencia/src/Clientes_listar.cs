using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Client list: loads the clients of the company (SP_Clientes), filtered by what is typed;
    /// "Seleccionar" (or a double click when selecting) returns the chosen one in data_cliente,
    /// "Nuevo" and "Editar" open the client editor (Clientes_agregar).
    /// </summary>
    public partial class Clientes_listar : Form
    {
        /// <summary>
        /// Set by the caller before showing: SeleccionarCliente makes a double click select instead
        /// of edit, criterio_selec_cliente prefills the search.
        /// </summary>
        public bool SeleccionarCliente = false;
        public bool Facturacion = false;
        public string criterio_selec_cliente = "";
        public Clientes_Typo data_cliente = new Clientes_Typo();
        List<Clientes_Typo> lista = new List<Clientes_Typo>();
        SP_Clientes sp_clientes = new SP_Clientes();

        public Clientes_listar()
        {
            InitializeComponent();
        }

        private void Clientes_listar_Load(object sender, EventArgs e)
        {
            // The preset criterion goes into the box before the first load, so the first list is
            // already filtered.
            txtbuscar.Text = criterio_selec_cliente;
            CargarClientes();
        }

        void CargarClientes()
        {
            Listar_Clientes_API resp = sp_clientes.ListarClientes(txtbuscar.Text.Trim());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // lista keeps the loaded objects so that selection can return a full client; the grid
            // shows a table built from it.
            lista = resp.body;
            dataGridView1.DataSource = Herramientas.ToDataTable(lista);
        }

        private void btnbuscar_Click(object sender, EventArgs e)
        {
            CargarClientes();
        }

        private void txtbuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search and marks the key as handled.
            if (e.KeyCode == Keys.Enter) { CargarClientes(); e.Handled = true; }
        }

        private void btnselec_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // Relies on the table having a column named "id", taken from the client's property.
            long id = Convert.ToInt64(dataGridView1.CurrentRow.Cells["id"].Value);
            // Find gives null when no loaded client has this id.
            data_cliente = lista.Find(x => x.id == id);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Selects when in selection mode or when the select button is shown; otherwise it
            // opens the editor.
            if (SeleccionarCliente || btnselec.Visible) btnselec_Click(sender, e);
            else btneditar_Click(sender, e);
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            // Passes 0 as the id here; the list reloads only when the editor returns OK.
            if (new Clientes_agregar(0).ShowDialog() == DialogResult.OK) CargarClientes();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            var editar = new Clientes_agregar(Convert.ToInt64(dataGridView1.CurrentRow.Cells["id"].Value));
            if (editar.ShowDialog() == DialogResult.OK) CargarClientes();
        }
    }
}
