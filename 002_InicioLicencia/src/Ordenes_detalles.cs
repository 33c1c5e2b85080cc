using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Inicio_Licencia.controles_SAT.detalles_movimientos;

namespace Inicio_Licencia
{
    /// <summary>
    /// Detail of one service order: its header, its movements (each opened in the panel of its
    /// state, which calls back CargarOrden, CargarFacturacionOrden and AbrirMovimiento), its
    /// billing, the new movements of the order, its reprocess, internal notes and reprints.
    /// </summary>
    public partial class Ordenes_detalles : Form
    {
        private SP_Ordenes sp_ordenes = new SP_Ordenes();
        private SP_Externos sp_externos = new SP_Externos();
        private long id_orden;
        private long id_movimiento_inicial;
        public Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();

        public Ordenes_detalles(long id_orden_, long id_movimiento_)
        {
            id_orden = id_orden_;
            id_movimiento_inicial = id_movimiento_;
            InitializeComponent();
        }

        private async void Ordenes_detalles_Load(object sender, EventArgs e)
        {
            Taller_Externo_API talleres = await Task.Run(() => sp_externos.CargarTallerAdmin());
            if (string.IsNullOrEmpty(talleres.error) && talleres.body != null)
            {
                cmb_taller.DisplayMember = "nombre";
                cmb_taller.DataSource = talleres.body;
            }
            // The latest movement is opened only when no movement was requested. Otherwise the
            // requested one opened below would be replaced, or both would be loaded.
            await CargarOrden(id_orden, id_movimiento_inicial == 0);
            // This runs after the await, so data_orden is loaded before AbrirMovimiento reads
            // data_orden.id.
            if (id_movimiento_inicial > 0)
                AbrirMovimiento(id_movimiento_inicial, 0);
        }

        /// <summary>
        /// Loads the order again from the server; abrir_ultimo opens its latest movement.
        /// </summary>
        public async Task CargarOrden(long id_orden_, bool abrir_ultimo)
        {
            Ordenes_Detalles_API resp = await Task.Run(() => sp_ordenes.ObtenerDetallesOrden(id_orden_));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error cargando orden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_orden = resp.body;
            // From here on the form works with the id the server returned, not the one passed to
            // the constructor.
            id_orden = data_orden.id;
            Text = "SAT - Detalles de la orden N°: " + data_orden.n_orden;
            lbl_orden.Text = "Orden N°: " + data_orden.n_orden + "   Cliente: " + data_orden.cliente?.nombre + " (" + data_orden.cliente?.documento + ")"
                + "   Equipo: " + data_orden.equipo?.marca + " " + data_orden.equipo?.modelo + " - Serial: " + data_orden.equipo?.serial
                + "   Reparación: " + data_orden.tipo_reparacion?.nombre + "   Fecha pactada: " + data_orden.fecha_pactada.ToLocalTime().ToString("g");
            dgv_movimientos.Rows.Clear();
            foreach (movimientos_min_Typo mov in data_orden.movimientos_min ?? new List<movimientos_min_Typo>())
                dgv_movimientos.Rows.Add(mov.id, mov.id_externo, mov.fecha.ToLocalTime().ToString("g"), mov.estado, mov.ejecutor);
            await CargarFacturacionOrden(id_orden);
            if (abrir_ultimo && data_orden.movimientos_min != null && data_orden.movimientos_min.Count > 0)
            {
                // The last entry of movimientos_min is taken as the latest movement, so the list
                // order decides which panel opens.
                movimientos_min_Typo ultimo = data_orden.movimientos_min.Last();
                AbrirMovimiento(ultimo.id, ultimo.id_externo);
            }
        }

        public async Task CargarFacturacionOrden(long id_orden_)
        {
            Ordenes_Detalles_Facturacion_API resp = await Task.Run(() => sp_ordenes.ObtenerDetallesFacturacionOrden(id_orden_));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error cargando facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txt_facturacion_cantidad.Text = resp.body.productos_cant + " productos y " + resp.body.servicios_cant + " servicios";
            txt_facturacion_total.Text = resp.body.total.ToString("C2");
        }

        /// <summary>
        /// Shows the movement in the panel of its state.
        /// </summary>
        public void AbrirMovimiento(long id_movimiento, long id_externo)
        {
            // The order id comes from data_orden, so this must run only after CargarOrden has
            // filled it. Panels call back into this method.
            Ordenes_Detalles_Movimiento_API resp = sp_ordenes.ObtenerDetalleMovimientoOrden(data_orden.id, id_movimiento, id_externo);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error cargando movimiento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Ordenes_Detalles_Movimiento_Typo mov = resp.body;
            Control panel = null;
            switch (mov.estado)
            {
                case "Recibido":
                    panel = new PanelMovimientoRecibido(mov);
                    break;
                case "Espera Ingreso":
                    panel = new PanelMovimientoEsperaIngreso(mov, data_orden, this);
                    break;
                case "Autorizacion":
                    panel = new PanelMovimientoAutorizar(mov, data_orden, this);
                    break;
                case "Reparado":
                case "Sin Reparacion":
                    panel = new PanelMovimientoReparado(mov);
                    break;
                case "Externo":
                    panel = new PanelMovimientoExterno(mov, data_orden);
                    break;
                case "Envio Externo Cancelado":
                    panel = new PanelMovimientoEnvioExternoCancelado(mov, data_orden);
                    break;
                case "Recibido Externo":
                    panel = new PanelMovimientoRecibidoExterno(mov, data_orden);
                    break;
                case "Reparado Externo":
                case "Sin Reparacion Externo":
                    panel = new PanelMovimientoReparadoExterno(mov, data_orden);
                    break;
                case "Aprobada":
                case "Rechazada":
                    panel = new PanelMovimientoAprobadaRechazada(mov, data_orden, this);
                    break;
                case "En Transito":
                    panel = new PanelMovimientoEnTransito(mov, data_orden, this);
                    break;
                case "Entregado":
                    panel = new PanelMovimientoEntregado(mov, data_orden, this);
                    break;
                case "Reprocesado":
                    panel = new PanelMovimientoReprocesado(mov, data_orden, this);
                    break;
                case "Repuesto Asignado":
                    panel = new PanelMovimientoRepuestoAsignado(mov, data_orden, this);
                    break;
            }
            // A state with no panel of its own still shows its state and both descriptions as
            // plain text, so the old panel is always replaced.
            MostrarPanel(panel ?? new Label { Text = "Movimiento: " + mov.estado + "\r\n\r\n" + mov.descripcion + "\r\n" + mov.descripcion_2 });
        }

        private void MostrarPanel(Control panel)
        {
            pnl_movimiento.Controls.Clear();
            panel.Dock = DockStyle.Fill;
            pnl_movimiento.Controls.Add(panel);
        }

        private void dgv_movimientos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_movimientos.Rows[e.RowIndex];
            // Convert.ToInt64 turns an empty cell into 0, so a movement without an external id is
            // asked for with 0.
            AbrirMovimiento(Convert.ToInt64(row.Cells["col_id"].Value), Convert.ToInt64(row.Cells["col_id_externo"].Value));
        }

        private async void btn_guardar_movimiento_Click(object sender, EventArgs e)
        {
            Orden_typo orden = new Orden_typo();
            orden.id = data_orden.id;
            orden.n_orden = Convert.ToInt64(data_orden.n_orden);
            Movimientos_Orden mov = new Movimientos_Orden();
            mov.n_orden = orden.n_orden;
            mov.fecha = DateTime.Now;
            mov.estado = cmb_movimiento.Text;
            mov.descripcion = txt_movimiento_descripcion.Text;
            // The same text is sent as both the description and the authorisation detail.
            mov.detalle_autorizacion = txt_movimiento_descripcion.Text;
            // nud_dias holds a decimal, and the cast drops any fraction.
            mov.dias_autorizacion = (int)nud_dias.Value;
            mov.ejecutivo = Program.Nombre;
            mov.id_empleado = Convert.ToInt64(Program.id_empleado);
            if (mov.estado == "Externo")
                mov.taller_externo = cmb_taller.SelectedItem as Taller_Externo_Typo;
            orden.movimientos = new List<Movimientos_Orden> { mov };
            // The delivery check runs before anything is saved. If billing is refused or fails, no
            // movement is recorded.
            if (mov.estado == "Entregado" && !await FacturarEntrega(orden.id))
                return;
            Guardar_Movimiento_API resp = await Task.Run(() => sp_ordenes.GuardarMovimiento(orden));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error guardando movimiento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A workshop that also works with SAT receives the order, which is then in transit to it.
            if (mov.estado == "Externo" && mov.taller_externo != null && mov.taller_externo.aldera)
                await EnviarExterno(orden.id);
            if (mov.estado == "Entregado")
                EnviarEmailEntrega(orden.id);
            // The customer is told of an authorisation needed (2), repaired (3), not repaired (4) or sent out (5).
            int tipo = cmb_movimiento.Items.IndexOf(mov.estado) + 2;
            if (tipo >= 2 && tipo <= 5)
                EnviarNotificaciones(orden.id, resp.body.id, tipo);
            txt_movimiento_descripcion.Text = "";
            // Reloading opens the newest movement, which is normally the one just saved or the "En
            // Transito" added by EnviarExterno.
            await CargarOrden(data_orden.id, true);
        }

        /// <summary>
        /// Before a delivery: an order not billed yet (no invoice in the pre-delivery check) is
        /// handed to invoicing, and is delivered only once its voucher is issued there.
        /// </summary>
        private async Task<bool> FacturarEntrega(long id_orden_)
        {
            Pre_entrega_API previa = await Task.Run(() => sp_ordenes.VerificarEntregaPrevia(id_orden_));
            if (!string.IsNullOrEmpty(previa.error))
            {
                MessageBox.Show(previa.error, "SAT - Error verificando entrega", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // An order that already has invoices is not billed again. The user decides whether to
            // record the delivery anyway.
            if (previa.body.Count > 0)
                return MessageBox.Show("La orden N°: " + data_orden.n_orden + " ya fue facturada con: " + string.Join(", ", previa.body.Select(f => f.factura_tipo + " " + f.factura_punto_venta + "-" + f.factura_numero))
                    + "\n\r\n\r¿Registrar la entrega sin volver a facturar?", "SAT - Entrega", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            Detalle_Movimientos_API detalle = await Task.Run(() => sp_ordenes.ObtenerMovimientosOrden(id_orden_));
            if (!string.IsNullOrEmpty(detalle.error))
            {
                MessageBox.Show(detalle.error, "SAT - Error cargando orden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The order is delivered only if the invoicing dialog closes with Yes. Closing it any
            // other way cancels the delivery.
            using (Facturacion facturacion = new Facturacion { entregar_orden = true, orden_entrega = detalle.body.orden })
                return facturacion.ShowDialog() == DialogResult.Yes;
        }

        /// <summary>The step's notification to the customer, through the channels chosen at intake.</summary>
        private async void EnviarNotificaciones(long id_orden_, long id_movimiento, int tipo)
        {
            Detalle_Movimientos_API detalle = await Task.Run(() => sp_ordenes.ObtenerMovimientosOrden(id_orden_));
            Respuesta_Notificacion body = detalle.error != null ? new Respuesta_Notificacion { error = detalle.error }
                : await Task.Run(() => new SP_Notificaciones().EnviarNotificacion(detalle.body.orden, id_orden_, id_movimiento, tipo, detalle.body.orden.notificacion_movil_enviar == 1, detalle.body.orden.notificacion_email_enviar == 1));
            if (!string.IsNullOrEmpty(body.error))
                new Herramientas().BarraNotificacion(body.error, "Error en notificaciones", ToolTipIcon.Warning);
        }

        /// <summary>Mails the delivery receipt to the customer.</summary>
        private async void EnviarEmailEntrega(long id_orden_)
        {
            Respuesta_Notificacion body = await new SP_Notificaciones().EnviarEntregaMAIL(id_orden_);
            if (!string.IsNullOrEmpty(body.error))
                new Herramientas().BarraNotificacion(body.error, "Error en envio de entrega", ToolTipIcon.Warning);
        }

        private async Task EnviarExterno(long id_orden_)
        {
            Detalle_Movimientos_API detalle = await Task.Run(() => sp_ordenes.ObtenerMovimientosOrden(id_orden_));
            // A failed reload is reported in the same way as a failed upload, and then no transit
            // movement is saved.
            Enviar_ZendaTia_API envio = detalle.error == null ? await Task.Run(() => sp_externos.SubirExternoZendaTia(detalle.body.orden, false)) : new Enviar_ZendaTia_API { error = detalle.error };
            if (!string.IsNullOrEmpty(envio.error))
            {
                MessageBox.Show(envio.error, "SAT - Error enviando a externo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The last movement is the "Externo" one just saved. Its description and workshop
            // carry over to the transit movement.
            Movimientos_Orden externo = detalle.body.orden.movimientos.Last();
            Orden_typo orden = new Orden_typo { id = id_orden_ };
            orden.movimientos = new List<Movimientos_Orden> { new Movimientos_Orden {
                fecha = DateTime.Now, estado = "En Transito", descripcion = externo.descripcion, ejecutivo = Program.Nombre,
                id_externo = envio.body.Last().id, localizador = envio.body.Last().localizador, taller_externo = externo.taller_externo } };
            Guardar_Movimiento_API resp = await Task.Run(() => sp_ordenes.GuardarMovimiento(orden));
            if (!string.IsNullOrEmpty(resp.error))
                MessageBox.Show(resp.error, "SAT - Error guardando movimiento", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private async void btn_reproceso_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmas el reproceso de la orden N°: " + data_orden.n_orden + "?", "SAT - Reproceso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The order is reloaded only when the reprocess succeeds. On error the form keeps
            // showing the old state.
            Borrar_Movimiento_API resp = await Task.Run(() => sp_ordenes.InsertarReproceso(data_orden.id));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error en reproceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            await CargarOrden(data_orden.id, true);
        }

        private async void btn_nota_interna_Click(object sender, EventArgs e)
        {
            Guardar_Nota_Interna_API resp = await Task.Run(() => sp_ordenes.GuardarNotaInterna(data_orden.id, txt_nota_interna.Text));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error guardando nota interna", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The note box is cleared only after the server accepts the note, so a failed save
            // keeps the text for a retry.
            txt_nota_interna.Text = "";
            await CargarOrden(data_orden.id, true);
        }

        private void btn_reimprimir_Click(object sender, EventArgs e)
        {
            // The reprint panel takes the place of the movement panel. Clicking a row brings a
            // movement back.
            MostrarPanel(new PanelOrdenesReimprimir(data_orden.id));
        }
    }
}
