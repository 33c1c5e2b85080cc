using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The external workshops orders are sent to: lists them (filtered by what is typed), adds and
    /// edits them with Agregar_Talleres and deletes them.
    /// </summary>
    public partial class Administracion_de_TallerExterno : Form
    {
        private SP_Externos sp_externos = new SP_Externos();
        private List<Taller_Externo_Typo> data_talleres = new List<Taller_Externo_Typo>();

        public Administracion_de_TallerExterno()
        {
            InitializeComponent();
        }

        private void Administracion_de_TallerExterno_Load(object sender, EventArgs e)
        {
            CargarTalleres();
        }

        private void CargarTalleres()
        {
            // This call runs on the UI thread, so the form waits until it returns.
            Taller_Externo_API resp = sp_externos.CargarTallerAdmin();
            // On error the previous list and grid stay as they were.
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_talleres = resp.body;
            // Reuses the filter handler to redraw the grid with the current search text.
            txtbuscar_TextChanged(null, null);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            dgvtalleres.Rows.Clear();
            // Ordinal, case-insensitive match on name plus document only. Empty text matches every
            // workshop because IndexOf of "" is 0.
            foreach (Taller_Externo_Typo t in data_talleres.Where(x => (x.nombre + " " + x.documento_numero).IndexOf(txtbuscar.Text, StringComparison.OrdinalIgnoreCase) >= 0))
                dgvtalleres.Rows.Add(t.id, t.nombre, t.documento_numero, t.codigo_pais + t.telefono, t.email, t.habilitado ? "Si" : "No");
        }

        private Taller_Externo_Typo Seleccionado()
        {
            if (dgvtalleres.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un taller", "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Looks up the loaded record by the hidden id column; this is null if no record has
            // that id.
            return data_talleres.Find(x => x.id == Convert.ToInt64(dgvtalleres.CurrentRow.Cells["id"].Value));
        }

        private void btnagregar_Click(object sender, EventArgs e)
        {
            using (Agregar_Talleres agregar = new Agregar_Talleres())
                if (agregar.ShowDialog() == DialogResult.OK) CargarTalleres();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            Taller_Externo_Typo taller = Seleccionado();
            if (taller == null) return;
            // Only the id is handed over, not the listed record, so the list changes only through
            // the reload on OK.
            using (Agregar_Talleres editar = new Agregar_Talleres { taller_ext = new Taller_Externo_Typo { id = taller.id } })
                if (editar.ShowDialog() == DialogResult.OK) CargarTalleres();
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            Taller_Externo_Typo taller = Seleccionado();
            if (taller == null) return;
            if (MessageBox.Show("¿Desea eliminar el taller: " + taller.nombre + "?", "SAT - Talleres", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Eliminar_Taller_Externo_API resp = sp_externos.EliminarTaller(taller.id);
            if (!String.IsNullOrEmpty(resp.error))
                MessageBox.Show(resp.error, "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Reloads even after a failed delete so the grid shows what the server now holds.
            CargarTalleres();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
