using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia.controles_SAT.ordenes.tecnico;

namespace Inicio_Licencia
{
    /// <summary>
    /// The technician's service screen: finds an order by its number, shows its current movement
    /// (PanelTecnico) and records the technician's result on it (repaired, not repaired, or a
    /// budget to authorise) through SP_Ordenes.GuardarMovimiento.
    /// </summary>
    public partial class Ordenes_tecnico : Form
    {
        private SP_Ordenes sp_ordenes = new SP_Ordenes();
        private long id_orden;
        private Ordenes_Detalles_BODY data_orden;

        /// <summary>
        /// The id is stored before InitializeComponent so the Load handler can read it; zero or
        /// less opens the screen empty, waiting for a search.
        /// </summary>
        public Ordenes_tecnico(long id_orden_)
        {
            id_orden = id_orden_;
            InitializeComponent();
        }

        private void Ordenes_tecnico_Load(object sender, EventArgs e)
        {
            if (id_orden > 0)
                CargarOrden(id_orden);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            Buscar_Ordenes_API resp = sp_ordenes.BuscarOrdenes(0, txt_orden.Text.Trim());
            // The search may return several orders; only one whose n_orden equals the typed text
            // exactly is accepted.
            Buscar_ordenes_body orden = resp.body.FirstOrDefault(o => o.n_orden == txt_orden.Text.Trim());
            if (!string.IsNullOrEmpty(resp.error) || orden == null)
            {
                MessageBox.Show(resp.error ?? "No se encontró la orden N°: " + txt_orden.Text, "SAT - Servicio técnico", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CargarOrden(orden.id);
        }

        private void CargarOrden(long id)
        {
            Ordenes_Detalles_API resp = sp_ordenes.ObtenerDetallesOrden(id);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Servicio técnico", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_orden = resp.body;
            // From here on the loaded order's id is used, replacing whatever the constructor
            // received.
            id_orden = data_orden.id;
            lbl_orden.Text = "Orden N°: " + data_orden.n_orden + " - " + data_orden.equipo?.marca + " " + data_orden.equipo?.modelo + " - " + data_orden.tipo_reparacion?.nombre;
            // Only the newest movement is shown; the order must have at least one, since Last
            // throws on an empty list.
            movimientos_min_Typo ultimo = data_orden.movimientos_min.Last();
            Ordenes_Detalles_Movimiento_API mov = sp_ordenes.ObtenerDetalleMovimientoOrden(id_orden, ultimo.id, ultimo.id_externo);
            if (!string.IsNullOrEmpty(mov.error))
            {
                MessageBox.Show(mov.error, "SAT - Servicio técnico", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Clearing first keeps a single PanelTecnico in the panel after each reload.
            pnl_movimiento.Controls.Clear();
            PanelTecnico panel = new PanelTecnico(mov.body, data_orden, null);
            panel.Dock = DockStyle.Fill;
            pnl_movimiento.Controls.Add(panel);
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // Nothing is saved until an order has been loaded.
            if (data_orden == null)
                return;
            Orden_typo orden = new Orden_typo();
            orden.id = data_orden.id;
            Movimientos_Orden mov = new Movimientos_Orden();
            mov.fecha = DateTime.Now;
            mov.estado = cmb_resultado.Text;
            mov.descripcion = txt_comentario.Text;
            // The same comment text fills both the description and the authorisation detail.
            mov.detalle_autorizacion = txt_comentario.Text;
            mov.ejecutivo = Program.Nombre;
            orden.movimientos = new List<Movimientos_Orden> { mov };
            Guardar_Movimiento_API resp = sp_ordenes.GuardarMovimiento(orden);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error guardando movimiento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txt_comentario.Text = "";
            // The order is reloaded so the panel shows the movement just saved; the comment is
            // cleared only on success.
            CargarOrden(data_orden.id);
        }
    }
}
