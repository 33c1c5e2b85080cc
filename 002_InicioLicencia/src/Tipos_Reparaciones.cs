using SAT_Plus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The company's repair types: lists them (filtered by what is typed), adds and edits them with
    /// Tipo_Reparacion_agregar, deletes them, and opens the checklist of the chosen one.
    /// </summary>
    public partial class Tipos_Reparaciones : Form
    {
        private SP_Tipo_reparaciones sp_tipo_reparaciones = new SP_Tipo_reparaciones();
        private List<Tipo_Reparacion_Typo> data_tipos = new List<Tipo_Reparacion_Typo>();

        public Tipos_Reparaciones()
        {
            InitializeComponent();
        }

        private void Tipos_Reparaciones_Load(object sender, EventArgs e)
        {
            CargarTipos();
        }

        internal void CargarTipos()
        {
            Obtener_Tipos_Reparaciones_API resp = sp_tipo_reparaciones.ObtenerTiposReparaciones();
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Tipos Reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Keeps the full list; the grid only shows the filtered part of it. On error the
            // previous list is kept.
            data_tipos = resp.body;
            Filtrar();
        }

        private void Filtrar()
        {
            dgvtipos.Rows.Clear();
            // Case-insensitive substring match, with null names treated as empty. An empty search
            // box matches every type, because IndexOf of "" returns 0.
            foreach (Tipo_Reparacion_Typo t in data_tipos.Where(x => (x.nombre ?? "").IndexOf(txtbuscar.Text, StringComparison.OrdinalIgnoreCase) >= 0))
                dgvtipos.Rows.Add(t.id, t.nombre);
        }

        private Tipo_Reparacion_Typo Seleccionado()
        {
            if (dgvtipos.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un tipo de reparación", "SAT - Tipos Reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Looked up by the hidden id in the cached list, because row positions change with the
            // filter. This returns null if the id is not there, and callers then do nothing.
            return data_tipos.Find(x => x.id == Convert.ToInt64(dgvtipos.CurrentRow.Cells["id"].Value));
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void btnagregar_Click(object sender, EventArgs e)
        {
            // An empty Tipo_Reparacion_Typo marks an add; the list reloads only on OK.
            using (Tipo_Reparacion_agregar agregar = new Tipo_Reparacion_agregar(new Tipo_Reparacion_Typo()))
                if (agregar.ShowDialog() == DialogResult.OK) CargarTipos();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            Tipo_Reparacion_Typo tipo = Seleccionado();
            if (tipo == null) return;
            using (Tipo_Reparacion_agregar editar = new Tipo_Reparacion_agregar(tipo))
                if (editar.ShowDialog() == DialogResult.OK) CargarTipos();
        }

        private void dgvtipos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click acts on the current row, just as the Editar button does.
            btneditar_Click(sender, e);
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            Tipo_Reparacion_Typo tipo = Seleccionado();
            if (tipo == null) return;
            if (MessageBox.Show("¿Desea eliminar el tipo de reparación: " + tipo.nombre + "?", "SAT - Tipos Reparaciones", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Eliminar_Tipo_Reparacion_API resp = sp_tipo_reparaciones.EliminarTipoReparacion(tipo.id);
            if (!String.IsNullOrEmpty(resp.error))
                MessageBox.Show(resp.error, "SAT - Tipos Reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Reloads even after a failed delete, so the grid shows what the server now holds.
            CargarTipos();
        }

        private void btnchecklist_Click(object sender, EventArgs e)
        {
            Tipo_Reparacion_Typo tipo = Seleccionado();
            if (tipo == null) return;
            // The checklist is opened by type id and does not reload this list.
            using (AdministrarChecklist checklist = new AdministrarChecklist(tipo.id))
                checklist.ShowDialog();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
