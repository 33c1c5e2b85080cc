using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Creates a branch of the company (id 0, starting from the data the server proposes for a new
    /// branch), or edits or deletes the branch of that id, its logo included. OK tells the caller that a branch was stored.
    /// </summary>
    public partial class Crear_Sucursal : Form
    {
        private long id_sucursal;
        private Sucursales data_sucursal = new Sucursales();
        private SP_Sucursales sp_sucursales = new SP_Sucursales();

        public Crear_Sucursal(int id_sucursal_)
        {
            id_sucursal = id_sucursal_;
            InitializeComponent();
        }

        private void Crear_Sucursal_Load(object sender, EventArgs e)
        {
            // A positive id loads that branch; zero or less asks the server for the data it
            // proposes for a new branch.
            ObtenerDatosSucursal resp = id_sucursal > 0 ? sp_sucursales.ObtenerDatosSucursalID(id_sucursal) : sp_sucursales.ObtenerDatosSucursal();
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing on a load error leaves DialogResult not OK, so the caller sees nothing
                // stored.
                Close();
                return;
            }
            // The server's object replaces the default, so fields with no text box (id_sucursal,
            // logo) come from it and go back on save.
            data_sucursal = resp.body;
            btneliminar.Visible = id_sucursal > 0;
            Text = id_sucursal > 0 ? "SAT - Editar Sucursal: " + data_sucursal.nombre : "SAT - Nueva Sucursal";
            txtnombre.Text = data_sucursal.nombre;
            txtdireccion.Text = data_sucursal.direccion;
            txttelefono.Text = data_sucursal.telefono;
            txtemail.Text = data_sucursal.email;
            txtweb.Text = data_sucursal.web;
            txtwhatsapp.Text = data_sucursal.whatsapp;
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Only the blank check trims; the name is stored as typed, spaces included.
            if (String.IsNullOrEmpty(txtnombre.Text.Trim()))
            {
                MessageBox.Show("Debe ingresar un nombre de sucursal valido para continuar", "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtnombre.Focus();
                return;
            }
            data_sucursal.nombre = txtnombre.Text;
            data_sucursal.direccion = txtdireccion.Text;
            data_sucursal.telefono = txttelefono.Text;
            data_sucursal.email = txtemail.Text;
            data_sucursal.web = txtweb.Text;
            data_sucursal.whatsapp = txtwhatsapp.Text;

            // Edit or create is chosen by the constructor's id, not by data_sucursal.id_sucursal.
            GuardarSucursal resp = id_sucursal > 0 ? sp_sucursales.EditarSucursal(data_sucursal) : sp_sucursales.GuardarNuevaSucursal(data_sucursal);
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a save error the form stays open with the typed values.
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Uploads the chosen picture as the branch's logo (SP_Sucursales.SubirLogoSucursal, which shows
        /// its own error) and shows it from the address it gets; saving the branch stores that address.
        /// </summary>
        private void btnlogo_Click(object sender, EventArgs e)
        {
            if (ofdlogo.ShowDialog(this) != DialogResult.OK) return;
            // The upload uses the id carried in data_sucursal, not the constructor's id.
            string url = sp_sucursales.SubirLogoSucursal(ofdlogo.FileName, data_sucursal.id_sucursal);
            // An empty address means no upload, so the current logo stays.
            if (String.IsNullOrEmpty(url)) return;
            data_sucursal.logo = url;
            pblogo.Load(url);
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea eliminar la sucursal: " + data_sucursal.nombre + "?", "SAT - Sucursales", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletion goes by the constructor's id; the button is only visible when it is
            // positive.
            eliminar_Sucursal_API resp = sp_sucursales.EliminarSucursal(id_sucursal);
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(resp.body.message, "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
