using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Device list (SP_Equipos.ListarEquipos), filtered by serial, brand, model or colour as it is
    /// typed. Opened to pick one (seleccionar), "Seleccionar" or a double click returns it in
    /// data_equipo; "Editar equipo" opens the device editor (Equipo_editar).
    /// </summary>
    public partial class Equipos_listar : Form
    {
        /// <summary>
        /// Stays a new empty device unless a row is picked. Read it only after DialogResult.OK.
        /// </summary>
        public Equipo_Typo data_equipo = new Equipo_Typo();
        List<Equipo_Typo> lista = new List<Equipo_Typo>();
        SP_Equipos sp_equipos = new SP_Equipos();
        bool seleccionar;

        public Equipos_listar(bool seleccionar)
        {
            InitializeComponent();
            this.seleccionar = seleccionar;
            btnselec.Visible = seleccionar;
        }

        private void Equipos_listar_Load(object sender, EventArgs e)
        {
            CargarEquipos();
        }

        void CargarEquipos()
        {
            Listar_Equipos_API resp = sp_equipos.ListarEquipos();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Equipos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lista = resp.body;
            // Reapplies the current filter, so a reload after editing keeps the user's search.
            txtbuscar_TextChanged(null, null);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            string texto = txtbuscar.Text.ToLower().Trim();
            // Case-insensitive substring match on serial, brand, model and colour, joined with
            // spaces. Empty text shows every device. For example, "hp 15" matches brand "HP" with
            // model "15-dw", since the two fields sit side by side in that order.
            dataGridView1.DataSource = Herramientas.ToDataTable(lista.Where(x => (x.serial + " " + x.marca + " " + x.modelo + " " + x.color).ToLower().Contains(texto)).ToList());
        }

        private void btnselec_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The device is found by the grid's "id" column rather than by row index, because the
            // grid shows a filtered copy of lista.
            long id = Convert.ToInt64(dataGridView1.CurrentRow.Cells["id"].Value);
            data_equipo = lista.Find(x => x.id == id);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The list is reloaded only when the editor saved.
            if (new Equipo_editar(Convert.ToInt64(dataGridView1.CurrentRow.Cells["id"].Value)).ShowDialog() == DialogResult.OK) CargarEquipos();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex < 0) return;
            if (seleccionar) btnselec_Click(sender, e);
            else btneditar_Click(sender, e);
        }
    }
}
