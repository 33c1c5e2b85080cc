/*
 * Drives the search-and-select parts of a reception form that gathers a client, a piece of
 * equipment and products to bill. Three text boxes each filter an in-memory list (lista_clientes,
 * lista_equipos, lista_productos) into a list box beneath them, always keeping that list's first
 * entry. Return, a mouse click or arrow navigation copies the highlighted item into data_cliente,
 * data_equipo or data_producto, and the matching paint method fills the form from it. Products
 * also go through a server lookup and the Precios dialog before reaching dgv_facturacion, whose
 * row-added and row-removed handlers recompute the total from column 5. Timers animate the
 * collapsible group boxes and periodically reload the three lists.
 */
namespace Inicio_Licencia {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;


    public partial class Ordenes_recepcion_nueva : Form {
        #region productos

        /// <summary>
        /// Adds the highlighted product to the billing grid. An id of 0 opens Productos_2 fixed to
        /// type index 1 and uses the product it returns. The code is then looked up on the server,
        /// and the server's id, code, description and colour replace the local values before the
        /// price dialog opens.
        /// </summary>
        private async void pintarProducto() {
            lb_buscador_productos.Visible = false;
            // A null value arrives when a handler casts SelectedItem while nothing is highlighted.
            if (data_producto == null) { return; }
            if (data_producto.id == 0) {
                data_producto = new Producto_typo();
                Productos_2 productos_2 = new Productos_2();
                productos_2.cmbtipo.SelectedIndex = 1;
                productos_2.cmbtipo.Enabled =false;
                if (productos_2.ShowDialog() == DialogResult.OK) {
                    data_producto = productos_2.data_prod;
                }
            }
            // This catches both a cancelled Productos_2 dialog and one that returned a product
            // without an id.
            if (data_producto.id == 0) {
                return;
            }
            // The lookup runs on a worker thread, so the form stays responsive while the code is
            // checked against the server.
            var obj = await BuscarCodigoPreventa_API(data_producto.codigo);
            txt_facturacion_buscador.Focus();
            if (!string.IsNullOrEmpty(obj.error)) {
                MessageBox.Show(obj.error, "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A response with no error but an empty product code means the code is unknown to the
            // server.
            if (string.IsNullOrEmpty(obj.body.codigo_producto)) {
                MessageBox.Show("Este codigo no existe", "Preventa - SAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            data_producto.id = obj.body.id_producto;
            data_producto.codigo = obj.body.codigo_producto;
            data_producto.descripcion = obj.body.descripcion;
            data_producto.color = obj.body.color;

            string tipo = obj.body.tipo;
            int stock_preventa = obj.body.stock_preventa;
            double precio1 = obj.body.precio1;
            double precio2 = obj.body.precio2;
            double precio3 = obj.body.precio3;

            // The dialog is filled with the cost in "N" format and the three prices in "N2"
            // format. After OK, the chosen total and cost are read back from txttotalsr and
            // txtcostosr.
            Precios precios = new Precios(0, tipo, obj.body.codigo_producto, obj.body.descripcion);
            precios.txtcostosr.Text = obj.body.costo.ToString("N");

            // The currency quote is copied only when the server sends a positive quote id.
            // Otherwise Cotizacion_MM keeps whatever Precios set.
            if (obj.body.multimoneda_server_cotizacion > 0) {
                precios.Cotizacion_MM.id_cotizacion = obj.body.multimoneda_server_cotizacion;
                precios.Cotizacion_MM.fecha = obj.body.multimoneda_ult_cotizacion;
                precios.Cotizacion_MM.cotiza = obj.body.multimoneda_precio_cotizacion;
            }

            precios.dataGridView1.Rows.Add("Precio 1", precio1.ToString("N2"));
            precios.dataGridView1.Rows.Add("Precio 2", precio2.ToString("N2"));
            precios.dataGridView1.Rows.Add("Precio 3", precio3.ToString("N2"));
            // A service is capped at quantity 1 and refused outright if its code is already in the
            // grid. The early return means the price dialog never opens in that case.
            if (tipo == "Servicio") {
                precios.nudcant.Maximum = 1;
                foreach (DataGridViewRow dv in dgv_facturacion.Rows) {
                    if (data_producto.codigo == dv.Cells["Codigo"].Value.ToString()) {
                        MessageBox.Show("Este servicio ya esta agregado, los servicios solo pueden agregarse como cantidad: 1", "Preventa - SAT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            else {
                // For other types, the cap is the server stock minus the quantity already in the
                // grid for this code. Example: stock_preventa 10 with a grid row of Cant 3 gives a
                // Maximum of 7. If several rows matched, the last one's quantity is used, not
                // their sum.
                int cantidad_extra = 0;
                foreach (DataGridViewRow dv in dgv_facturacion.Rows) {
                    if (data_producto.codigo == dv.Cells["Codigo"].Value.ToString()) {
                        cantidad_extra = Convert.ToInt32(dv.Cells["Cant"].Value.ToString());
                    }
                }
                stock_preventa -= cantidad_extra;
                precios.nudcant.Maximum = stock_preventa;
            }
            // Cancelling leaves the grid untouched, but data_producto is still reset below.
            if (precios.ShowDialog() == DialogResult.OK) {
                data_producto.cantidad = (int)precios.nudcant.Value;
                // The unit price stored in the grid is whatever total text the dialog shows,
                // parsed with the current culture.
                data_producto.precio1 = Convert.ToDouble(precios.txttotalsr.Text);
                data_producto.costo = Convert.ToDouble(precios.txtcostosr.Text);

                // A row with the same id_producto is merged: its quantity is added to the new one
                // and the old row is removed. Example: an existing Cant of 2 plus 3 chosen now
                // gives a single row of 5. The subtotal uses the price just chosen for all 5
                // units.
                foreach (DataGridViewRow dv in dgv_facturacion.Rows) {
                    if (Convert.ToInt64(dv.Cells["id_producto"].Value.ToString()) == data_producto.id) {
                        data_producto.cantidad += Convert.ToInt32(dv.Cells["Cant"].Value.ToString());
                        dgv_facturacion.Rows.Remove(dv);
                    }
                }

                // Column order is code, description, colour, quantity, unit price, subtotal (index
                // 5, summed for the total), id, type, and cost times quantity. The type column
                // takes data_producto.tipo, not the server's tipo checked above.
                dgv_facturacion.Rows.Add(data_producto.codigo, data_producto.descripcion, data_producto.color, data_producto.cantidad, data_producto.precio1, data_producto.cantidad * data_producto.precio1, data_producto.id, data_producto.tipo, data_producto.cantidad * data_producto.costo);
                txt_facturacion_buscador.Clear();

            }
            // The selection is cleared so the next Return or click starts from the list box again.
            data_producto = new Producto_typo();
            txt_facturacion_buscador.Focus();
        }

        /// <summary>
        /// Runs the blocking sp_preventa call on the thread pool. The result carries either an
        /// error text or a body with the product fields.
        /// </summary>
        Task<Body_Preventa_Buscar_codigo> BuscarCodigoPreventa_API(string codigo) {
            return Task.Run(() => {
                Body_Preventa_Buscar_codigo obj = sp_preventa.BuscarProductoPreventaCodigo(codigo);
                return obj;
            });
        }
        #endregion
        #region clientes
        /// <summary>
        /// Same thread-pool wrapper pattern, passing an empty filter string to the client listing.
        /// </summary>
        Task<Listar_Clientes_API> CargarClientes_API() {
            return Task.Run(() => {
                Listar_Clientes_API obj = sp_clientes.ListarClientes("");
                return obj;
            });
        }

        /// <summary>
        /// Thread-pool wrapper for the equipment listing, which takes no filter.
        /// </summary>
        Task<Listar_Equipos_API> CargarEquipos_API() {
            return Task.Run(() => {
                Listar_Equipos_API obj = sp_equipos.ListarEquipos();
                return obj;
            });
        }
        /// <summary>
        /// Reloads the equipment list. An error shows a message and closes the whole form.
        /// Otherwise the list is rebuilt with a placeholder at index 0 (id 0, empty serial, "create
        /// new" text), which the filter keeps visible for any search text.
        /// </summary>
        private async Task CargarEquipos() {
            var obj = await CargarEquipos_API();
            if (!string.IsNullOrEmpty(obj.error)) {
                MessageBox.Show(obj.error, "SAT - error de busqueda equipos recepción");
                Close();
                return;
            }

            lista_equipos.Clear();
            Equipo_Typo equipo_Typo = new Equipo_Typo();
            equipo_Typo.id = 0;
            equipo_Typo.serial = "";
            equipo_Typo.string_busqueda = "****Crear equipo nuevo****";
            lista_equipos.Add(equipo_Typo);

            foreach (var s in obj.body) {
                // Builds the searchable text as "serial: marca - modelo | color", with a null
                // model becoming empty and the model trimmed. Example: serial A1, marca B, modelo
                // " C ", color D gives "A1: B - C | D".
                s.string_busqueda = s.serial + ": " + s.marca + " - " + (s.modelo ?? "").Trim() + " | " + s.color;
                lista_equipos.Add(s);
            }

            // Rebinding the DataSource refreshes the list box. Display and value members name
            // string_busqueda and id on Equipo_Typo.
            lb_buscador_equipo.DataSource = lista_equipos;
            lb_buscador_equipo.DisplayMember = "string_busqueda";

            lb_buscador_equipo.ValueMember = "id";
        }

        /// <summary>
        /// Because the object built here has id 0, pintarCliente replaces it with a fresh object
        /// carrying its own defaults. So the name and phone set here do not reach the form fields.
        /// </summary>
        private void btn_cliente_nuevo_Click(object sender, EventArgs e) {
            data_cliente = new Clientes_Typo();
            data_cliente.id = 0;
            cmb_cliente_condicion_iva.SelectedIndex = 0;
            data_cliente.nombre = "Cliente generico";
            data_cliente.email = "no@posee.com";
            data_cliente.tipo_doc = "DNI";
            data_cliente.codigo_pais = "+54";
            data_cliente.telefono = "0000000000";
            data_cliente.responsable_iva = "CONSUMIDOR FINAL";
            data_cliente.direccion = "";
            pintarCliente();
            txt_cliente_documento.Focus();
        }

        /// <summary>
        /// Fills the client fields from data_cliente. Id 0 switches to new-client mode: red,
        /// disabled details button and a lime status. An id above 0 switches to update mode: gold
        /// status, details enabled and the document shown. A negative id gets neither styling but
        /// still fills the fields.
        /// </summary>
        private void pintarCliente() {
            lb_buscador_cliente.Visible = false;
            if (data_cliente == null) { return; }
            if (data_cliente.id == 0) {
                btn_cliente_detalles.Enabled = false;
                btn_cliente_detalles.BackColor = System.Drawing.Color.DarkRed;
                btn_cliente_detalles.Text = "No existe el cliente";
                txt_cliente_estatus.ForeColor = System.Drawing.Color.Lime;
                txt_cliente_estatus.Text = "Creando cliente nuevo";
                data_cliente = new Clientes_Typo();
                data_cliente.id = 0;
                cmb_cliente_condicion_iva.SelectedIndex = 0;
                data_cliente.email = "no@posee.com";
                data_cliente.tipo_doc = "DNI";
                data_cliente.codigo_pais = "+54";
                data_cliente.telefono = "";
                data_cliente.responsable_iva = "CONSUMIDOR FINAL";
                data_cliente.direccion = "";
                cmb_cliente_tipo_documento.Text = data_cliente.tipo_doc;
                cmb_cliente_telefono_pais.Text = data_cliente.codigo_pais;
                // The country check may overwrite the document type and phone prefix shown in the
                // combos, so both are read back into data_cliente afterwards.
                VerificarCodigoPais(cmb_cliente_tipo_documento, cmb_cliente_telefono_pais, chk_whatsapp, pbpais);
                data_cliente.tipo_doc = cmb_cliente_tipo_documento.Text;
                data_cliente.codigo_pais = cmb_cliente_telefono_pais.Text;
            }
            if (data_cliente.id > 0) {
                txt_cliente_estatus.ForeColor = System.Drawing.Color.Gold;
                txt_cliente_estatus.Text = "Actualizando cliente existente";
                btn_cliente_detalles.Enabled = true;
                btn_cliente_detalles.BackColor = System.Drawing.Color.MidnightBlue;
                btn_cliente_detalles.Text = "Ver detalles del cliente";
                txt_cliente_documento.Text = data_cliente.documento;
            }
            lb_buscador_cliente.Visible = false;
            // The country defaults are applied first and then overwritten by the client's own
            // stored values on the following lines. So an existing client's document type and
            // prefix win over the country defaults.
            VerificarCodigoPais(cmb_cliente_tipo_documento, cmb_cliente_telefono_pais, chk_whatsapp, pbpais);
            cmb_cliente_tipo_documento.Text = data_cliente.tipo_doc;
            txt_cliente_nombre.Text = data_cliente.nombre;
            cmb_cliente_condicion_iva.Text = data_cliente.responsable_iva;
            cmb_cliente_telefono_pais.Text = data_cliente.codigo_pais;
            txt_cliente_telefono.Text = data_cliente.telefono;
            // WhatsApp is always checked here. chk_no_notificar is set when the platform is "n" in
            // either case, and it is never cleared by this method.
            chk_whatsapp.Checked = true;
            if (!string.IsNullOrEmpty(data_cliente.plataforma_notificacion) && data_cliente.plataforma_notificacion.ToLower() == "n") {
                chk_no_notificar.Checked = true;
            }
            txt_cliente_email.Text = data_cliente.email;
            txt_cliente_direccion.Text = data_cliente.direccion;
            // A collapsed client group is expanded by starting its timer. An expanded one stays as
            // it is.
            if (isCollapsed1) {
                tmr_cliente.Start();
            }
        }
        /// <summary>
        /// Opens the client list in selection mode. data_cliente is replaced and repainted only
        /// when the dialog returns OK.
        /// </summary>
        private void btn_cliente_buscar_Click(object sender, EventArgs e) {
           
            Clientes_listar c = new Clientes_listar();
            c.SeleccionarCliente = true;
            if (c.ShowDialog()==DialogResult.OK) {

                data_cliente = c.data_cliente;

                pintarCliente();
            }
   

        }

        /// <summary>
        /// Each tick grows or shrinks the group by 10 pixels and stops when its Size equals
        /// MaximumSize or MinimumSize. Because the whole Size is compared, the width must also
        /// match those limits for the timer to stop.
        /// </summary>
        private void tmr_cliente_Tick(object sender, EventArgs e) {
            if (isCollapsed1) {
                gb_cliente.Height += 10;
                if (gb_cliente.Size == gb_cliente.MaximumSize) {
                    tmr_cliente.Stop();
                    isCollapsed1 = false;
                }
            }
            else {
                gb_cliente.Height -= 10;
                if (gb_cliente.Size == gb_cliente.MinimumSize) {
                    tmr_cliente.Stop();
                    isCollapsed1 = true;
                }
            }
        }

        /// <summary>
        /// An empty document type is set to DNI first. Then Program.Pais picks the phone prefix and
        /// flag image: PY forces RUC, and UY and VE force CI. Any country other than AR checks the
        /// WhatsApp button. An unlisted country code leaves the prefix and flag unchanged. Example:
        /// "PE" sets "+51" and the pe image and keeps the document type.
        /// </summary>
        public void VerificarCodigoPais(ComboBox cmb_tipo_documento, ComboBox cmb_cliente_pais, RadioButton chk_cliente_whatsapp, PictureBox pb_cliente_pais) {
            if (string.IsNullOrEmpty(cmb_tipo_documento.Text)) {
                cmb_tipo_documento.Text = "DNI";
            }
            if (Program.Pais == "AR") {
                cmb_cliente_pais.Text = "+54";
                pb_cliente_pais.Image = Properties.Resources.ar;
            }
            else {
                chk_cliente_whatsapp.Checked = true;
            }

            if (Program.Pais == "BO") {
                cmb_cliente_pais.Text = "+591";
                pb_cliente_pais.Image = Properties.Resources.bo;
            }
            if (Program.Pais == "CL") {
                cmb_cliente_pais.Text = "+56";
                pb_cliente_pais.Image = Properties.Resources.cl;
            }
            if (Program.Pais == "CO") {
                cmb_cliente_pais.Text = "+57";
                pb_cliente_pais.Image = Properties.Resources.co;
            }
            if (Program.Pais == "EC") {
                cmb_cliente_pais.Text = "+593";
                pb_cliente_pais.Image = Properties.Resources.ec;
            }
            if (Program.Pais == "MX") {
                cmb_cliente_pais.Text = "+52";
                pb_cliente_pais.Image = Properties.Resources.mx;
            }
            if (Program.Pais == "PY") {
                cmb_cliente_pais.Text = "+595";
                pb_cliente_pais.Image = Properties.Resources.py;
                cmb_tipo_documento.Text = "RUC";
            }
            if (Program.Pais == "PE") {
                cmb_cliente_pais.Text = "+51";
                pb_cliente_pais.Image = Properties.Resources.pe;
            }
            if (Program.Pais == "UY") {
                cmb_cliente_pais.Text = "+598";
                pb_cliente_pais.Image = Properties.Resources.uy;
                cmb_tipo_documento.Text = "CI";
            }
            if (Program.Pais == "VE") {
                cmb_cliente_pais.Text = "+58";
                pb_cliente_pais.Image = Properties.Resources.ve;
                cmb_tipo_documento.Text = "CI";
            }
        }

        /// <summary>
        /// Keeps the flag image in step with whatever prefix is typed or chosen, by resolving it
        /// through herra.CodigoPais.
        /// </summary>
        private void cmb_cliente_telefono_pais_TextChanged(object sender, EventArgs e) {
            CodigoPaisNotificaciones codigoPais = herra.CodigoPais(cmb_cliente_telefono_pais.Text);
            pbpais.Image = codigoPais.pb_pais;

        }

        private void gb_reparaciones_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Hides the other two result lists so only one is open at a time, and hides this one when
        /// the text is empty. The list is 200 pixels wider than the text box and 200 high. Matching
        /// is a case-insensitive substring test on string_busqueda.
        /// </summary>
        private void txt_cliente_buscador_TextChanged_1(object sender, EventArgs e) {
            lb_buscador_equipo.Visible = false;
            lb_buscador_productos.Visible = false;
            if (string.IsNullOrEmpty(txt_cliente_buscador.Text)) {
                lb_buscador_cliente.Visible = false;
                return;
            }

            lb_buscador_cliente.Size = new Size(txt_cliente_buscador.Size.Width + 200, 200);

            string texto = txt_cliente_buscador.Text.ToLower();
            // Any entry whose text equals the first entry's text is kept regardless of the typed
            // text. The list is copied with ToArray before filtering.
            var resultado = lista_clientes.ToArray().Where(s => s.string_busqueda.ToLower().Contains(texto) || s.string_busqueda == lista_clientes[0].string_busqueda).ToList();

            lb_buscador_cliente.DataSource = resultado;
            lb_buscador_cliente.Visible = true;
        }

        private void txt_cliente_buscador_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // The selection is captured on every key, so Return paints whatever is highlighted,
            // and nothing when no entry is highlighted (pintarCliente skips a null selection).
            data_cliente = (Clientes_Typo)lb_buscador_cliente.SelectedItem;
            if (e.KeyCode == Keys.Return) {
                pintarCliente();
                return;
            }
            // Arrow keys move focus into the list and step the selection, clamped at both ends.
            // From no selection (-1) any arrow goes to index 0. Example: with 3 items at index 2,
            // Down stays at 2.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
                lb_buscador_cliente.Focus();
                int currentindex = lb_buscador_cliente.SelectedIndex;
                if (currentindex == -1) { currentindex = 0; }
                else if (e.KeyCode == Keys.Up && currentindex > 0) { currentindex--; }
                else if (e.KeyCode == Keys.Down && currentindex < lb_buscador_cliente.Items.Count - 1) { currentindex++; }
                lb_buscador_cliente.SelectedIndex = currentindex;
            }
        }

        /// <summary>
        /// IsInputKey lets arrows and Return reach the list box. Any other key sends focus back to
        /// the text box and appends the key there, so typing continues while the list has focus.
        /// </summary>
        private void lb_buscador_cliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            e.IsInputKey = true;
            data_cliente = (Clientes_Typo)lb_buscador_cliente.SelectedItem;
            if (e.KeyCode == Keys.Return) {
                pintarCliente();
                return;
            }
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) {
                txt_cliente_buscador.Focus();
                KeysConverter kc = new KeysConverter();
                // Letter key codes equal the uppercase letter's character code. So the A key
                // appends 'a' without Shift and 'A' with it.
                char key = (char)(int)e.KeyCode;
                if (!e.Shift) {
                    txt_cliente_buscador.AppendText((key).ToString().ToLower());
                }
                else {
                    txt_cliente_buscador.AppendText((key).ToString());
                }
                // Moves the caret to the end so the next character follows the appended one.
                txt_cliente_buscador.Select(txt_cliente_buscador.TextLength, 0);
            }

        }

        /// <summary>
        /// A click selects and paints at once, with no Return needed.
        /// </summary>
        private void lb_buscador_cliente_MouseClick(object sender, MouseEventArgs e) {
            data_cliente = (Clientes_Typo)lb_buscador_cliente.SelectedItem;
            pintarCliente();
        }
        #endregion
        #region equipos
        /// <summary>
        /// Same 10-pixel expand/collapse animation as the client group, tracked by isCollapsed2.
        /// </summary>
        private void tmr_equipo_Tick(object sender, EventArgs e) {
            if (isCollapsed2) {
                gb_equipos.Height += 10;
                if (gb_equipos.Size == gb_equipos.MaximumSize) {
                    tmr_equipo.Stop();
                    isCollapsed2 = false;
                }
            }
            else {
                gb_equipos.Height -= 10;
                if (gb_equipos.Size == gb_equipos.MinimumSize) {
                    tmr_equipo.Stop();
                    isCollapsed2 = true;
                }
            }
        }

        /// <summary>
        /// Starts a blank equipment record. The paint is awaited so the serial box gets focus only
        /// after the fields are filled.
        /// </summary>
        private async void btn_equipo_nuevo_Click(object sender, EventArgs e) {
            data_equipo = new Equipo_Typo();
            await pintarEquipo();
            txt_equipo_serial.Focus();
        }

        /// <summary>
        /// The timer's tick decides whether to expand or collapse from isCollapsed3, so one click
        /// toggles the security group.
        /// </summary>
        private void btn_datos_sensibles_toggle_Click(object sender, EventArgs e) {
            tmr_datos_seguridad.Start();
        }

        /// <summary>
        /// The button text and arrow icon change only once the group reaches its size limit, not
        /// when the animation starts.
        /// </summary>
        private void tmr_datos_seguridad_Tick(object sender, EventArgs e) {
            if (isCollapsed3) {
                gb_equipo_seguridad.Height += 10;
                if (gb_equipo_seguridad.Size == gb_equipo_seguridad.MaximumSize) {
                    tmr_datos_seguridad.Stop();
                    isCollapsed3 = false;
                    btn_datos_sensibles_toggle.Text = "Ocultar datos de seguridad";
                    btn_datos_sensibles_toggle.Image = Properties.Resources.Collapse_Arrow_20px;
                }
            }
            else {
                gb_equipo_seguridad.Height -= 10;
                if (gb_equipo_seguridad.Size == gb_equipo_seguridad.MinimumSize) {
                    tmr_datos_seguridad.Stop();
                    isCollapsed3 = true;
                    btn_datos_sensibles_toggle.Text = "Mostrar datos de seguridad";
                    btn_datos_sensibles_toggle.Image = Properties.Resources.Expand_Arrow_20px;
                }
            }

        }

        /// <summary>
        /// Same key handling as the client search. pintarEquipo is not awaited here, so the handler
        /// returns once pintarEquipo reaches its first await.
        /// </summary>
        private void txt_equipo_buscador_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            data_equipo = (Equipo_Typo)lb_buscador_equipo.SelectedItem;
            if (e.KeyCode == Keys.Return) {
                pintarEquipo();
                return;
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
                lb_buscador_equipo.Focus();
                int currentindex = lb_buscador_equipo.SelectedIndex;
                if (currentindex == -1) { currentindex = 0; }
                else if (e.KeyCode == Keys.Up && currentindex > 0) { currentindex--; }
                else if (e.KeyCode == Keys.Down && currentindex < lb_buscador_equipo.Items.Count - 1) { currentindex++; }
                lb_buscador_equipo.SelectedIndex = currentindex;
            }
        }

        /// <summary>
        /// Equipment filter with the same sizing and matching rules as the client one. Because the
        /// placeholder is the first entry, the create-new option appears for every search.
        /// </summary>
        private void txt_equipo_buscador_TextChanged(object sender, EventArgs e) {
            lb_buscador_cliente.Visible = false;
            lb_buscador_productos.Visible = false;
            if (string.IsNullOrEmpty(txt_equipo_buscador.Text)) {
                lb_buscador_equipo.Visible = false;
                return;
            }
            lb_buscador_equipo.Size = new Size(txt_equipo_buscador.Size.Width + 200, 200);

            string texto = txt_equipo_buscador.Text.ToLower();
            var resultado = lista_equipos.ToArray().Where(s => s.string_busqueda.ToLower().Contains(texto) || s.string_busqueda == lista_equipos[0].string_busqueda).ToList();

            lb_buscador_equipo.DataSource = resultado;
            lb_buscador_equipo.Visible = true;
        }

        /// <summary>
        /// Selecting with the mouse loads the clicked equipment without awaiting the paint.
        /// </summary>
        private void lb_buscador_equipo_MouseClick(object sender, MouseEventArgs e) {
            data_equipo = (Equipo_Typo)lb_buscador_equipo.SelectedItem;
            pintarEquipo();
        }

        /// <summary>
        /// Unlike the client and product list handlers, this one does not set IsInputKey. Other
        /// keys are still forwarded to the equipment text box.
        /// </summary>
        private void lb_buscador_equipo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            data_equipo = (Equipo_Typo)lb_buscador_equipo.SelectedItem;
            if (e.KeyCode == Keys.Return) {
                pintarEquipo();
                return;
            }
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) {
                txt_equipo_buscador.Focus();
                KeysConverter kc = new KeysConverter();
                char key = (char)(int)e.KeyCode;
                if (!e.Shift) {
                    txt_equipo_buscador.AppendText((key).ToString().ToLower());
                }
                else {
                    txt_equipo_buscador.AppendText((key).ToString());
                }
                txt_equipo_buscador.Select(txt_equipo_buscador.TextLength, 0);
            }
        }

        /// <summary>
        /// On each tick the three lists are reloaded, unless Program.ausente is set. The calls are
        /// not awaited, so they overlap, and an equipment load error closes the form.
        /// </summary>
        private async void tmr_actualizar_variables_Tick(object sender, EventArgs e) {
            if (!Program.ausente) {
                CargarClientes();
                CargarEquipos();
                CargarProductos();
            }
        }

        /// <summary>
        /// Opens the equipment list in selection mode. After OK and painting, focus moves to the
        /// colour field.
        /// </summary>
        private async void btn_equipo_buscar_Click(object sender, EventArgs e) {
            Equipos_listar equipos = new Equipos_listar(true);
            if (equipos.ShowDialog() == DialogResult.OK) {
                data_equipo = equipos.data_equipo;
                await pintarEquipo();
                txt_equipo_color.Focus();
            }
        }

        #endregion
        #region detalles

        /// <summary>
        /// Details open only for a saved client (id above 0). An OK result replaces data_cliente
        /// with the edited one and repaints.
        /// </summary>
        private void btn_cliente_detalles_Click(object sender, EventArgs e) {
            if (data_cliente.id > 0) {
                Clientes_detalles clientes_Detalles = new Clientes_detalles(data_cliente.id);
                if (clientes_Detalles.ShowDialog() == DialogResult.OK) {
                    data_cliente = clientes_Detalles.data_cliente;
                    pintarCliente();
                }
            }
        }

        /// <summary>
        /// Same rule for equipment: only a saved record opens, and an OK result replaces and
        /// repaints it.
        /// </summary>
        private void btn_equipo_detalles_Click(object sender, EventArgs e) {
            if (data_equipo.id > 0) {
                Equipos_detalles equipo_detalles = new Equipos_detalles(data_equipo.id);
                if (equipo_detalles.ShowDialog() == DialogResult.OK) {
                    data_equipo = equipo_detalles.data_equipo;
                    pintarEquipo();
                }
            }
        }
        #endregion
        #region facturacion
        /// <summary>
        /// Product search keys follow the client pattern. Return adds the highlighted product
        /// through pintarProducto.
        /// </summary>
        private void txt_facturacion_buscador_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            data_producto = (Producto_typo)lb_buscador_productos.SelectedItem;
            if (e.KeyCode == Keys.Return) {
                pintarProducto();
                return;
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
                lb_buscador_productos.Focus();
                int currentindex = lb_buscador_productos.SelectedIndex;
                if (currentindex == -1) { currentindex = 0; }
                else if (e.KeyCode == Keys.Up && currentindex > 0) { currentindex--; }
                else if (e.KeyCode == Keys.Down && currentindex < lb_buscador_productos.Items.Count - 1) { currentindex++; }
                lb_buscador_productos.SelectedIndex = currentindex;
            }
        }
        /// <summary>
        /// Product filter. Unlike the others, the list keeps its own width and only the height is
        /// set to 200.
        /// </summary>
        private void txt_facturacion_buscador_TextChanged(object sender, EventArgs e) {
            lb_buscador_equipo.Visible = false;
            lb_buscador_cliente.Visible = false;
            if (string.IsNullOrEmpty(txt_facturacion_buscador.Text)) {
                lb_buscador_productos.Visible = false;
                return;
            }
            lb_buscador_productos.Size = new Size(lb_buscador_productos.Size.Width, 200);

            string texto = txt_facturacion_buscador.Text.ToLower();
            var resultado = lista_productos.ToArray().Where(s => s.string_busqueda.ToLower().Contains(texto) ||
                                                              s.string_busqueda == lista_productos[0].string_busqueda).ToList();

            lb_buscador_productos.DataSource = resultado;
            lb_buscador_productos.Visible = true;
        }

        /// <summary>
        /// A click adds the clicked product straight away.
        /// </summary>
        private void lb_buscador_productos_MouseClick(object sender, MouseEventArgs e) {
            data_producto = (Producto_typo)lb_buscador_productos.SelectedItem;
            pintarProducto();
        }

        /// <summary>
        /// Same forwarding of typed keys back to the product search box as the client list.
        /// </summary>
        private void lb_buscador_productos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            e.IsInputKey = true;
            data_producto = (Producto_typo)lb_buscador_productos.SelectedItem;
            if (e.KeyCode == Keys.Return) {
                pintarProducto();
                return;
            }
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) {
                txt_facturacion_buscador.Focus();
                KeysConverter kc = new KeysConverter();
                char key = (char)(int)e.KeyCode;
                if (!e.Shift) {
                    txt_facturacion_buscador.AppendText((key).ToString().ToLower());
                }
                else {
                    txt_facturacion_buscador.AppendText((key).ToString());
                }
                txt_facturacion_buscador.Select(txt_facturacion_buscador.TextLength, 0);
            }
        }

        /// <summary>
        /// Opens the inventory window. The product list is reloaded only when it closes with OK.
        /// </summary>
        private void btn_facturacion_inventario_Click(object sender, EventArgs e) {
            Productos productos = new Productos();
            if (productos.ShowDialog() == DialogResult.OK) {
                CargarProductos();
            }
        }

        /// <summary>
        /// Removes the current grid row after a confirmation showing its type, code and
        /// description. The removal fires RowsRemoved, which updates the total.
        /// </summary>
        private void pb_del_preventa_item_Click(object sender, EventArgs e) {
            if (dgv_facturacion.CurrentRow != null && dgv_facturacion.CurrentRow.Index > -1) {
                if (MessageBox.Show("Se ha seleccionado el " + dgv_facturacion.CurrentRow.Cells["tipo"].Value.ToString() + " \n\r\n\rCodigo: " + dgv_facturacion.CurrentRow.Cells["Codigo"].Value.ToString() + "\n\rDescripción: " + dgv_facturacion.CurrentRow.Cells["Descripcion"].Value.ToString() + "\n\r\n\r¿Desea eliminarlo?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    dgv_facturacion.Rows.Remove(dgv_facturacion.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Recomputes the total by summing the subtotal column (index 5) over all rows. A null cell
        /// converts to 0. Example: subtotals 150 and 49.5 give 199.5, shown in the culture's "N"
        /// format.
        /// </summary>
        private void dgv_facturacion_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            double total = 0;
            foreach (DataGridViewRow dgv in dgv_facturacion.Rows) {
                total += Convert.ToDouble(dgv.Cells[5].Value);
            }
            txt_facturacion_total.Text = total.ToString("N");
            txt_facturacion_buscador.Focus();
        }

        /// <summary>
        /// Same sum as on add, without moving focus, so deleting a row does not jump to the search
        /// box.
        /// </summary>
        private void dgv_facturacion_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            double total = 0;
            foreach (DataGridViewRow dgv in dgv_facturacion.Rows) {
                total += Convert.ToDouble(dgv.Cells[5].Value);
            }
            txt_facturacion_total.Text = total.ToString("N");
        }

        private void gb_facturaciones_Enter(object sender, EventArgs e) {

        }
        #endregion

        #region enter
        /// <summary>
        /// Entering a search box reruns its filter, so existing text reopens its result list.
        /// </summary>
        private void txt_facturacion_buscador_Enter(object sender, EventArgs e) {
            txt_facturacion_buscador_TextChanged(sender, e);
        }

        private void txt_cliente_buscador_Enter(object sender, EventArgs e) {
            txt_cliente_buscador_TextChanged_1(sender, e);
        }

        private void txt_equipo_buscador_Enter(object sender, EventArgs e) {
            txt_equipo_buscador_TextChanged(sender, e);
        }
        #endregion
        /// <summary>
        /// Leaving the client search box hides its result list.
        /// </summary>
        private void txt_cliente_buscador_Leave(object sender, EventArgs e) {
            lb_buscador_cliente.Visible = false;
        }

        /// <summary>
        /// When the typed serial differs from the current equipment's serial, an existing equipment
        /// with the same trimmed serial is loaded and the autocomplete lists are hidden. The
        /// placeholder has an empty serial and never matches. With no match, the typed text stays
        /// as entered.
        /// </summary>
        private async void txt_equipo_serial_Leave(object sender, EventArgs e) {
            if (txt_equipo_serial.Text == data_equipo.serial) {
                return;
            }
            Equipo_Typo buscar = lista_equipos.Find(x => !string.IsNullOrEmpty(x.serial) && x.serial == txt_equipo_serial.Text.Trim());
            if (buscar != null) {
                data_equipo = buscar;
                await pintarEquipo();
                lb_modelos_autocomplete.Visible = false;
                lb_fabricante_autocomplete.Visible = false;
            }
        }
    }
}
