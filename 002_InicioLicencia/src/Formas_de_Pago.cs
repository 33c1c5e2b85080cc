using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// List of the payment methods, filtered by what is typed; adds and edits them (enabling or
    /// disabling one included) through Agregar_Formas_de_Pago.
    /// </summary>
    public partial class Formas_de_Pago : Form
    {
        SP_Formas_pago sp_formas_pago = new SP_Formas_pago();
        List<Formas_Pago_Typo> data_formas_pago = new List<Formas_Pago_Typo>();

        public Formas_de_Pago()
        {
            InitializeComponent();
        }

        private async void Formas_de_Pago_Load(object sender, EventArgs e)
        {
            await Cargar();
        }

        Task Cargar()
        {
            Herramientas.MostrarLoading("Buscando Formas de Pago", this);
            return Task.Run(() =>
            {
                Obtener_Formas_Pago_API resp = sp_formas_pago.CargarFormasdePago();
                this.Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando datos - SAT Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    data_formas_pago = resp.body;
                    Filtrar();
                }));
            });
        }

        void Filtrar()
        {
            dataGridView1.Rows.Clear();
            foreach (var f in data_formas_pago.Where(f => (f.nombre ?? "").IndexOf(txtbuscar.Text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                dataGridView1.Rows.Add(f.id, f.nombre, f.habilitado ? "Si" : "No", f.comprobante ? "Si" : "No", f.tasa);
        }

        private void txtbuscar_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private async void btnagregar_Click(object sender, EventArgs e)
        {
            if (new Agregar_Formas_de_Pago(0).ShowDialog() == DialogResult.OK)
                await Cargar();
        }

        private async void btneditar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            if (new Agregar_Formas_de_Pago(Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value)).ShowDialog() == DialogResult.OK)
                await Cargar();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btneditar.PerformClick();
        }
    }
}
