using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Order search (SP_Ordenes.BuscarOrdenes) by order number, client document, client name or
    /// device serial. Opened for a warranty (esgarantia), "Seleccionar" returns the chosen order's
    /// number in ordengarantia.
    /// </summary>
    public partial class Ordenes_buscar : Form
    {
        public bool esBusqueda = false;
        public bool esgarantia = false;
        public string ordengarantia = "";
        DateTime desde, hasta;
        SP_Ordenes sp_ordenes = new SP_Ordenes();

        public Ordenes_buscar(int tipo_busqueda, DateTime desde, DateTime hasta)
        {
            InitializeComponent();
            this.desde = desde;
            this.hasta = hasta;
            cmbbuscar.SelectedIndex = tipo_busqueda;
        }

        private void Ordenes_buscar_Load(object sender, EventArgs e)
        {
            btnseleccionar.Visible = esgarantia;
            // A warranty is looked up by the device's serial, which the caller leaves in txtbuscar.
            if (esgarantia && !string.IsNullOrEmpty(txtbuscar.Text))
            {
                cmbbuscar.SelectedIndex = 3;
                button4_Click(null, null);
            }
        }

        public void button4_Click(object sender, EventArgs e)
        {
            Buscar_Ordenes_API resp = sp_ordenes.BuscarOrdenes(cmbbuscar.SelectedIndex, txtbuscar.Text.Trim());
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Buscar Ordenes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dataGridView1.DataSource = Herramientas.ToDataTable(resp.body);
        }

        private void txtbuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { button4_Click(sender, e); e.Handled = true; }
        }

        private void btnseleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            ordengarantia = dataGridView1.CurrentRow.Cells["n_orden"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && esgarantia) btnseleccionar_Click(sender, e);
        }
    }
}
