using Inicio_Licencia.controles_SAT.clientes_detalles;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Details of one client (SP_Clientes.CargarUsuario) with its contact cards (PanelClienteContactar);
    /// "Editar" opens the client editor (Clientes_agregar) and "Aceptar" returns the client as it stands
    /// now in data_cliente.
    /// </summary>
    public partial class Clientes_detalles : Form
    {
        public Clientes_Typo data_cliente = new Clientes_Typo();
        SP_Clientes sp_clientes = new SP_Clientes();

        public Clientes_detalles(long id_cliente)
        {
            InitializeComponent();
            // Until a load succeeds, data_cliente holds only this id.
            data_cliente.id = id_cliente;
        }

        private void Clientes_detalles_Load(object sender, EventArgs e)
        {
            CargarCliente();
        }

        void CargarCliente()
        {
            Body_Clientes resp = sp_clientes.CargarUsuario(null, null, data_cliente.id);
            // An empty body counts as a missing client, with its own message when there is no
            // error text.
            if (!string.IsNullOrEmpty(resp.error) || resp.body.Count == 0)
            {
                MessageBox.Show(resp.error ?? "El cliente no existe", "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // If several clients come back, the last one is used.
            data_cliente = resp.body.Last();
            txtdatos.Text = "Documento: " + data_cliente.tipo_doc + " " + data_cliente.documento
                + "\r\nNombre: " + data_cliente.nombre
                + "\r\nCondición IVA: " + data_cliente.responsable_iva
                + "\r\nTeléfono: " + data_cliente.codigo_pais + " " + data_cliente.telefono
                + "\r\nEmail: " + data_cliente.email
                + "\r\nDirección: " + data_cliente.direccion;
            // The old contact card is removed first, so reloading after an edit doesn't stack
            // cards.
            pnl_contactar.Controls.Clear();
            pnl_contactar.Controls.Add(new PanelClienteContactar(data_cliente));
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            // Reloads only when the editor returns OK.
            if (new Clientes_agregar(data_cliente.id).ShowDialog() == DialogResult.OK) CargarCliente();
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            // Returns data_cliente as last loaded, including edits reloaded after "Editar".
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
