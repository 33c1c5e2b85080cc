using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The day's workload (SP_Ordenes.CargaDiaria): the open orders agreed for the chosen day or
    /// before, either in the shop or at external workshops, whose current state is asked by their
    /// locators (SP_Ordenes.VerificarEstado). A double click opens the order's detail.
    /// </summary>
    public partial class CargaDiaria : Form
    {
        private SP_Ordenes sp_ordenes = new SP_Ordenes();

        public CargaDiaria()
        {
            InitializeComponent();
            // Index 0 is "Reparaciones" and 1 is "Externos"; the index itself is sent as the load
            // type, so the designer's item order matters.
            cmb_tipo_carga.SelectedIndex = 0;
        }

        private void CargaDiaria_Load(object sender, EventArgs e)
        {
            // The first load goes through the button handler, the same path as a manual reload.
            btn_cargar.PerformClick();
        }

        private void btn_cargar_Click(object sender, EventArgs e)
        {
            // Rows are cleared before the request, so on an error the grid stays empty.
            dgv_carga.Rows.Clear();
            Carga_Diaria_API resp = sp_ordenes.CargaDiaria(cmb_tipo_carga.SelectedIndex, Program.RepAsig, dt_fecha.Value);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error cargando carga diaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Dictionary<string, string> estados_externos = new Dictionary<string, string>();
            // Orders without a locator are left out of the state query.
            List<string> localizadores = resp.body.ordenes.Where(o => !string.IsNullOrEmpty(o.localizador)).Select(o => o.localizador).ToList();
            if (cmb_tipo_carga.SelectedIndex == 1)
            {
                Buscar_Localizador_API externos = sp_ordenes.VerificarEstado(localizadores);
                // A failure here is only a warning; the rows then show the state from the load
                // itself.
                if (!string.IsNullOrEmpty(externos.error))
                    MessageBox.Show(externos.error, "SAT - Error de externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    foreach (Buscar_Localizador_body ext in externos.body)
                        estados_externos[ext.localizador] = ext.estado_actual;
            }
            foreach (Carga_Diaria_body o in resp.body.ordenes)
            {
                // An answered locator's current state replaces the order's own state. The null
                // test is needed because a dictionary lookup with a null key throws. If a locator
                // is answered twice, the later answer wins.
                string estado = o.localizador != null && estados_externos.ContainsKey(o.localizador) ? estados_externos[o.localizador] : o.estado;
                dgv_carga.Rows.Add(o.id, o.n_orden, o.nombre, o.modelo, o.tipo_reparacion, o.reparacion_solicitada, o.fecha_pactada.ToString("g"), estado, o.localizador);
            }
            lbl_total.Text = resp.body.ordenes.Count + " ordenes";
        }

        private void dgv_carga_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // col_id is the hidden first column and holds the order id.
            Ordenes_detalles detalles = new Ordenes_detalles(Convert.ToInt64(dgv_carga.Rows[e.RowIndex].Cells["col_id"].Value), 0);
            detalles.ShowDialog();
            // Reloads after the detail closes so changes made there show.
            btn_cargar.PerformClick();
        }
    }
}
