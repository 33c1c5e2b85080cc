/*
 * Handles the screen for receiving a new repair order. It copies customer, device, billing-grid
 * and first-movement data into the shared fields data_cliente, data_equipo and data_orden. It
 * checks the form fields before an order is built, and it clears the form for the next order while
 * optionally keeping the customer. ArmarDatos converts text with Convert calls that throw on
 * unparsable input, and ValidarFormulario checks those same fields with herra.esNumero, so
 * validation belongs before building. Enter-key handlers move focus through the customer fields,
 * and list boxes suggest brands and models taken from lista_equipos. An external lookup dialog,
 * opened by button or by a polled command string, can prefill customer and device data.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using MetroFramework.Forms;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using HtmlAgilityPack;
using GenCode128;
using Humanizer;
using System.Linq;
using System.Data.SqlClient;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Net.Http;
using Microsoft.Reporting.WinForms;
using System.Web;

namespace Inicio_Licencia
{
    public partial class Ordenes_recepcion_nueva : Form
    {
        /// <summary>
        /// Copies control values into data_cliente and data_equipo, attaches both to data_orden,
        /// and fills data_orden.movimientos[0]; it creates no movement, so movimientos must already
        /// hold at least one element.
        /// </summary>
        void ArmarDatos()
        {
            data_cliente.tipo_doc = cmb_cliente_tipo_documento.Text;
            data_cliente.documento = txt_cliente_documento.Text;
            data_cliente.nombre = txt_cliente_nombre.Text;
            // The IVA condition is stored only when Program.Pais is "ar" in any letter case; in
            // other countries responsable_iva keeps whatever value the object already had.
            if (Program.Pais.ToLower() == "ar")
            {
                data_cliente.responsable_iva = cmb_cliente_condicion_iva.Text;
            }
            data_cliente.codigo_pais = cmb_cliente_telefono_pais.Text;
            data_cliente.telefono = txt_cliente_telefono.Text;
            // The platform defaults to "N" on every call and becomes "W" only while the WhatsApp
            // box is checked, so unchecking it clears a value left from an earlier call.
            data_cliente.plataforma_notificacion = "N";
            if (chk_whatsapp.Checked) { data_cliente.plataforma_notificacion = "W"; }
            data_cliente.email = txt_cliente_email.Text;
            // Both notification flags are reset to 0 before the checkboxes are read, so an
            // unchecked box always yields 0 rather than a value left from an earlier order.
            data_orden.notificacion_email_enviar = 0;
            data_orden.notificacion_movil_enviar = 0;
            if (chkEmailEnviar.Checked) { data_orden.notificacion_email_enviar = 1; }
            if (chkMovilEnviar.Checked) { data_orden.notificacion_movil_enviar = 1; }
            data_cliente.direccion = txt_cliente_direccion.Text;
            data_orden.cliente = data_cliente;
            data_equipo.serial = txt_equipo_serial.Text;
            data_equipo.marca = txt_equipo_fabricante.Text;
            data_equipo.modelo = txt_equipo_modelo.Text;
            data_equipo.color = txt_equipo_color.Text;
            data_equipo.clave = txt_equipo_clave.Text;
            data_equipo.email_acc = txt_equipo_email_acc.Text;
            data_equipo.clave_acc = txt_equipo_pass_acc.Text;
            data_orden.equipo = data_equipo;
            // A fresh list and a zero total are assigned so that repeated calls rebuild the
            // presale lines instead of adding to them.
            data_orden.preventa = new List<Body_Preventa_orden>();
            data_orden.precio_entrada = 0;
            // Each grid row becomes one presale line and its Importe is added to precio_entrada;
            // for example, rows with Importe 150 and 50 give precio_entrada 200. Every listed cell
            // must hold a value, because a null Value makes ToString throw.
            foreach (DataGridViewRow d in dgv_facturacion.Rows)
            {
                Body_Preventa_orden e = new Body_Preventa_orden();
                e.id_producto = Convert.ToInt64(d.Cells["id_producto"].Value.ToString().Trim());
                e.codigo_producto = d.Cells["Codigo"].Value.ToString().Trim();
                e.descripcion = d.Cells["Descripcion"].Value.ToString().Trim();
                e.precio = Convert.ToDouble(d.Cells["Precio"].Value.ToString());
                e.cantidad = Convert.ToInt32(d.Cells["Cant"].Value.ToString());
                e.costo = Convert.ToDouble(d.Cells["costo"].Value.ToString());
                e.total += Convert.ToDouble(d.Cells["Importe"].Value);
                data_orden.precio_entrada += e.total;
                data_orden.preventa.Add(e);
            }
            // Parsed with the current culture; ReiniciarRecepcion writes 0.ToString("N") here,
            // which the same culture parses back to 0.
            data_orden.adelanto = Convert.ToDouble(txt_facturacion_adelantos.Text);
            // SelectedValue must be non-null and numeric, which ValidarFormulario checks with
            // esNumero before an order is built.
            data_orden.id_tipo_reparacion = Convert.ToInt64(cmb_reparacion_tipo.SelectedValue.ToString());
            if (nuevo_checklist!=null)
            {
                // The checklist is attached only when one was created; otherwise the movement
                // keeps its existing checklist_recepcion.
                data_orden.movimientos[0].checklist_recepcion = nuevo_checklist;
            }
            data_orden.movimientos[0].notas_internas = txt_reparacion_notas_internas.Text;
            data_orden.movimientos[0].estado = cmb_confirmacion_estado_inicial.Text.Trim();
            if (!string.IsNullOrEmpty(txt_orden_garantia.Text))
            {
                data_orden.ordenes_asociadas = txt_orden_garantia.Text;
            }
            data_orden.movimientos[0].condicion = "";
            // The movement's condition follows the checkbox each time, empty unless the warranty
            // box is checked; chk_garantia_CheckedChanged sets data_orden.condicion separately.
            if (chk_garantia.Checked) {
                data_orden.movimientos[0].condicion = "G";
            }
            data_orden.movimientos[0].localizador = txt_localizador.Text.Trim();
            // preid_mov is refreshed by CargarPreIDMovimiento during each ReiniciarRecepcion, so
            // the first movement takes the identifier prepared for the current order.
            data_orden.movimientos[0].id_mov = data_orden.preid_mov;
            data_orden.reparacion_solicitada = txt_reparacion_solicitada.Text.Trim();
            data_orden.reparacion_observaciones = txt_reparacion_observaciones.Text.Trim();
            // A new external-workshop object is always assigned, and it receives the customer's
            // document and name only when a localizador is present.
            data_orden.movimientos[0].taller_externo = new Taller_Externo_Typo();
            if (!string.IsNullOrEmpty(txt_localizador.Text))
            {
            data_orden.movimientos[0].taller_externo.documento_numero = data_cliente.documento;
            data_orden.movimientos[0].taller_externo.nombre = data_cliente.nombre;
            }
            // Both signature URLs are cleared first; only the movement's URL is then set from the
            // picture box, and the order-level firma_url stays empty here.
            data_orden.movimientos[0].firma_url = "";
            data_orden.firma_url = "";
            if (pb_confirmacion_firma_cliente.ImageLocation != null)
            {
                data_orden.movimientos[0].firma_url = pb_confirmacion_firma_cliente.ImageLocation;
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a warning and
        /// moving focus or opening the relevant control, then returns false. It returns true only
        /// when every check passes.
        /// </summary>
        async Task<Boolean> ValidarFormulario()
        {
            // A collapsed customer panel opens the new-customer panel but does not stop the run;
            // the following document checks decide the result.
            if (isCollapsed1)
            {
                MessageBox.Show("No hay cliente seleccionado para esta orden", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_cliente_nuevo.PerformClick();
                
            }
            if (string.IsNullOrEmpty(cmb_cliente_tipo_documento.Text))
            {
                MessageBox.Show("Debe ingresar un tipo de documento valido para el cliente", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmb_cliente_tipo_documento.DroppedDown = true;
                return false;
            }
            if (string.IsNullOrEmpty(txt_cliente_documento.Text))
            {
                MessageBox.Show("Debe ingresar un numero de documento valido para el cliente", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_cliente_documento.Focus();
                return false;
            }
            // The phone is optional; it is checked only when something has been typed.
            if (string.IsNullOrEmpty(txt_cliente_telefono.Text) == false)
            {
                if (herra.esNumero(txt_cliente_telefono.Text) == false)
                {
                    MessageBox.Show("El dato numero de telefono del cliente: " + txt_cliente_telefono.Text + ", deben ser numeros...", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_cliente_telefono.Focus();
                    txt_cliente_telefono.SelectAll();
                    return false;
                }
            }
            // As with the customer panel, a collapsed device panel triggers the new-device button
            // and checking continues.
            if (isCollapsed2)
            {
                MessageBox.Show("No hay equipo seleccionado para esta orden", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_equipo_nuevo.PerformClick(); 
            }
            // An empty serial gets a generated value but still fails, so the user sees the
            // generated serial and must submit again.
            if (string.IsNullOrEmpty(txt_equipo_serial.Text))
            {
                await GenerarRamdom_Serial();
                txt_equipo_serial.Focus();
                return false;
            }
            if (herra.esNumero(txt_facturacion_adelantos.Text) == false)
            {
                MessageBox.Show("El monto declarado en los adelantos es invalido", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_facturacion_adelantos.Focus();
                return false;
            }
            if (herra.esNumero(cmb_reparacion_tipo.SelectedValue.ToString()) == false || string.IsNullOrEmpty(cmb_reparacion_tipo.Text))
            {
                MessageBox.Show("Debe ingresar un tipo de reparación valido para esta orden", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmb_reparacion_tipo.DroppedDown = true;
                return false;
            }
            // The checklist is enforced only while its button is visible and reads "incompleto" in
            // any case.
            if (btn_reparacion_checklist.Visible && btn_reparacion_checklist.Text.ToLower() == "incompleto")
            {
                MessageBox.Show("Debe rellenar el checklist para esta orden", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_reparacion_checklist.PerformClick();
                return false;
            }
            if (string.IsNullOrEmpty(txt_reparacion_solicitada.Text))
            {
                MessageBox.Show("Debe ingresar una reparación solicitada para esta orden", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_reparacion_solicitada.Focus();
                return false;
            }
            // ReiniciarRecepcion sets the button to "Seleccione Fecha de Reparación", which
            // lowercases to contain "seleccione fecha"; it fails here until a date has been chosen
            // and the text changes.
            if (btn_confirmacion_fecha_pactada.Text.ToLower().Contains("seleccione fecha"))
            {
                MessageBox.Show("Debe ingresar una fecha pactada estimada para esta orden", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_confirmacion_fecha_pactada.PerformClick();
                return false;
            }
            // Before failing, the logged-in user's Program.DNI is filled in and CargarEjecutivo is
            // awaited. The check below is repeated, so it fails only if loading still leaves the
            // document empty or id_empleado at 0.
            if (string.IsNullOrEmpty(txt_confirmacion_ejecutivo_dni.Text) || data_orden.id_empleado == 0)
            {
                txt_confirmacion_ejecutivo_dni.Text = Program.DNI;
                await CargarEjecutivo(txt_confirmacion_ejecutivo_dni.Text);
            }
            if (string.IsNullOrEmpty(txt_confirmacion_ejecutivo_dni.Text) || data_orden.id_empleado == 0)
            {
                MessageBox.Show("Debe ingresar un documento del ejecutivo que está realizando la recepción", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_reparacion_solicitada.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the session queue only when orders exist. Respuesta 1 restarts the form and keeps
        /// the customer. Respuesta 2 prints every queued order, reports their numbers and then
        /// resets everything. Any other response leaves the form unchanged.
        /// </summary>
        private async void btn_ordenes_cola_Click(object sender, EventArgs e)
        {
            if (lista_ordenes.Count == 0)
            {
                MessageBox.Show("No hay ordenes procesadas en esta sesion", "Sin ordenes en cola", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ColaOrdenes cola = new ColaOrdenes();
            cola.Ordenes = lista_ordenes;
            cola.ShowDialog();
            if (cola.Respuesta==1)
            {
                await ReiniciarRecepcion(true);
                return;
            }
            if (cola.Respuesta==2)
            {
                string orden_ok=null;
                foreach (var orden in lista_ordenes)
                {
                    // Builds a list of order numbers; for orders 15 and 16 it becomes "15, 16, ",
                    // and the trim below removes the trailing two characters to give "15, 16".
                    // Orders are printed one at a time, in list order.
                    orden_ok = orden_ok + orden.n_orden.ToString() + ", ";
                    await ImprimirRecepcion(orden.id);
                }
                if (!string.IsNullOrEmpty(orden_ok))
                {
                    orden_ok = orden_ok.Substring(0, orden_ok.Length - 2);
                }
                MessageBox.Show("Las ordenes: ( " + orden_ok + " ) fueron generadas con exito...", "Ordenes Generadas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                await ReiniciarRecepcion(false);
            }
        }

        /// <summary>
        /// Prepares the form for another order. The device, billing grid, repair fields, advance,
        /// warranty, date and status are always cleared. Only when mantener_cliente is false are
        /// the customer, the session queue and the signature cleared too.
        /// </summary>
        async Task ReiniciarRecepcion(Boolean mantener_cliente)
        {
            if (mantener_cliente==false)
            {
                data_cliente = new Clientes_Typo();
                pintarCliente();
                if (isCollapsed1==false) { tmr_cliente.Start(); }
                lista_ordenes = new List<Orden_typo>();
                pb_confirmacion_firma_cliente.Image = null;
                pb_confirmacion_firma_cliente.ImageLocation = null;
                data_orden.firma_url = "";
            }
            data_equipo = new Equipo_Typo();
            await pintarEquipo();
            dgv_facturacion.Rows.Clear();
            // The repair types are awaited before index 0 is selected, because setting
            // SelectedIndex to 0 on an empty combo throws.
            await TipoReparaciones();
            cmb_reparacion_tipo.SelectedIndex = 0;
            // The handler is called directly because SelectedIndexChanged fires only when the
            // index actually changes, and it may already have been 0.
            cmb_reparacion_tipo_SelectedIndexChanged(this, null);
            txt_reparacion_observaciones.Clear();
            txt_reparacion_notas_internas.Clear();
            txt_reparacion_solicitada.Clear();
            // Prepares a new movement identifier, which ArmarDatos later copies into
            // movimientos[0].id_mov.
            CargarPreIDMovimiento();
            txt_facturacion_adelantos.Text = 0.ToString("N"); 
            data_orden.hayimagenes = false;
            txt_reparacion_imagenes.Text = "0 Imagenes";
            chk_garantia.Checked = false;
            // This exact text is what ValidarFormulario looks for to detect that no date was
            // chosen.
            btn_confirmacion_fecha_pactada.Text = "Seleccione Fecha de Reparación";
            btn_confirmacion_fecha_pactada.BackColor = Color.Red;
            cmb_confirmacion_estado_inicial.SelectedIndex = 0;
            txt_localizador.Clear();
            txt_orden_garantia.Clear();
            // Shows the queue size, which is 0 after a full reset and unchanged when the customer
            // is kept.
            txt_ordenes_cola.Text = lista_ordenes.Count.ToString();
            if (isCollapsed2 == false) { tmr_equipo.Start(); }
        }

        private void txt_equipo_buscador_Leave(object sender, EventArgs e) { }

        private void txt_cliente_buscador_Leave_1(object sender, EventArgs e)
        {
        }

        private void txt_facturacion_buscador_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the document box moves to the name box and marks the key handled.
        /// </summary>
        private void txt_cliente_documento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_cliente_nombre.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// From the name box, Enter goes to the IVA combo when it is visible and to the phone box
        /// otherwise.
        /// </summary>
        private void txt_cliente_nombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmb_cliente_condicion_iva.Visible)
                {
                    cmb_cliente_condicion_iva.Focus(); e.Handled = true;
                }
                else
                {
                    txt_cliente_telefono.Focus();
                    e.Handled = true;
                }
            }
        }

        private void cmb_cliente_condicion_iva_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab is caught here as well as Enter, so both move straight to the phone box.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txt_cliente_telefono.Focus(); e.Handled = true;
            }
        }

        /// <summary>
        /// Focus first goes to the phone box and is then moved to the next control after the combo
        /// in tab order, so where it ends depends on the designer's tab order.
        /// </summary>
        private void cmb_cliente_telefono_pais_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_cliente_telefono.Focus();
                e.Handled = true;
                Control nextControl = this.GetNextControl((Control)sender, true);
                if (nextControl != null) { nextControl.Focus(); }
            }
        }
        private void txt_cliente_telefono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txt_cliente_email.Focus(); return; }
        }

        private void txt_cliente_email_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { txt_cliente_direccion.Focus(); e.Handled = true; return; }
        }

        private void txt_cliente_direccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control nextControl = this.GetNextControl((Control)sender, true);
                if (nextControl != null) { nextControl.Focus(); }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stops the variable-refresh timer so its Tick does not keep running once the form is
        /// closing.
        /// </summary>
        private void Ordenes_recepcion_nueva_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmr_actualizar_variables.Stop();
        }

        /// <summary>
        /// For the "Personalizado" role, checking the warranty box requires the
        /// "recepcion-garantias" permission. Without it the box is unchecked again, which raises
        /// this handler a second time and takes the clearing branch below.
        /// </summary>
        private void chk_garantia_CheckedChanged(object sender, EventArgs e)
        {
            if (Program.Cargo=="Personalizado")
            {
                if (chk_garantia.Checked && herra.ValidarPermiso("recepcion-garantias")==false)
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para Procesar Garantias", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    chk_garantia.Checked = false;
                    return;
                }
            }
            // Unchecking also empties the linked warranty order number, so no stale association
            // reaches ArmarDatos.
            if (chk_garantia.CheckState == CheckState.Checked)
            {
                data_orden.condicion = "G";
            }
            else
            {
                data_orden.condicion = "";
                txt_orden_garantia.Clear();
            }
            
        }

        /// <summary>
        /// Opens the order search in warranty mode, prefilled with the device serial. An OK result
        /// checks the warranty box and stores the chosen order; any other result unchecks the box,
        /// and through the CheckedChanged handler that also clears txt_orden_garantia.
        /// </summary>
        private void btn_garantia_buscar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_equipo_serial.Text))
            {
                MessageBox.Show("Debe ingresar un serial del equipo para poder buscar garantias asociadas", "SAT - Sin serial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Ordenes_buscar ordenes = new Ordenes_buscar(0, DateTime.Now, DateTime.Now);
            ordenes.esgarantia = true;
            ordenes.txtbuscar.Text = txt_equipo_serial.Text;
            ordenes.ShowDialog();
            if (ordenes.DialogResult==DialogResult.OK)
            {
                chk_garantia.CheckState = CheckState.Checked;
                txt_orden_garantia.Text = ordenes.ordengarantia;
            }
            else
            {
                chk_garantia.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Opens the external locator dialog and, when it returns Yes, copies its customer and
        /// device data into the form. A locator already typed is stripped of its "OX-" prefix and
        /// searched before the dialog is shown.
        /// </summary>
        private async void btn_localizador_Click(object sender, EventArgs e)
        {
            BuscarLocalizador next = new BuscarLocalizador();
            if (!string.IsNullOrEmpty(txt_localizador.Text))
            {
                next.txtlocalizador.Text = txt_localizador.Text.Replace("OX-", "");
                next.localizadorextcomando = txt_localizador.Text.Replace("OX-", "");
                next.btnlocalizador_Click(null,null);
            }
            // Only a Yes result continues; any other result leaves the form untouched.
            if (next.ShowDialog()!=DialogResult.Yes) { return; }

            txt_reparacion_solicitada.Text = next.txtreporte.Text;
            // The external order number must be an integer; a non-numeric text makes
            // Convert.ToInt32 throw.
            data_orden.n_orden_externo = Convert.ToInt32(next.txtorden.Text);
            // A known customer whose document matches is loaded and painted first, and then the
            // dialog's values overwrite the visible fields. The match uses the raw identifier,
            // while the text box below gets a version without dashes or spaces, so "20-123 4" is
            // shown as "201234".
            Clientes_Typo ology = lista_clientes.Find(x => x.documento == next.idempresaexterno);
            if (ology != null)
            {
                data_cliente = ology;
            }
            pintarCliente();

            // The "OX-" prefix is added back after the bare value was used for the lookup.
            txt_localizador.Text = "OX-"+next.txtlocalizador.Text.Trim();
            cmb_cliente_tipo_documento.Text = next.tipo_documento;
            txt_cliente_documento.Text = next.idempresaexterno.Replace("-", "").Replace(" ", "");
            txt_cliente_nombre.Text = next.razon;
            cmb_cliente_telefono_pais.Text=next.cpais;
            // Notification is switched off for orders that come from the locator; WhatsApp is
            // checked only when the dialog's platform is "W".
            chk_no_notificar.Checked = true;
            if (next.plat=="W") { chk_whatsapp.Checked = true; }
            txt_cliente_telefono.Text = next.telefono.Replace("-", "").Replace(" ", "");
            txt_cliente_email.Text = next.mail;
            // The panel timers are started only for panels that are collapsed at this point.
            if (isCollapsed1) { tmr_cliente.Start(); }
            // When the dialog left these combos empty, the first entry is selected so the field is
            // not blank.
            if (string.IsNullOrEmpty(cmb_cliente_tipo_documento.Text)) { cmb_cliente_tipo_documento.SelectedIndex = 0; }
            if (string.IsNullOrEmpty(cmb_cliente_condicion_iva.Text)) { cmb_cliente_condicion_iva.SelectedIndex = 0; }
            
        // A known device with the same serial is painted first, and then each device field is
        // overwritten with the dialog's values.
        Equipo_Typo find = lista_equipos.Find(x => x.serial == next.txtserialr.Text);
            if (find != null)
            {
                data_equipo = find;
            }
            await pintarEquipo();
            txt_equipo_serial.Text = next.txtserialr.Text;
            txt_equipo_fabricante.Text = next.txtmarsr.Text;
            txt_equipo_modelo.Text = next.txtmodsr.Text;
            txt_equipo_color.Text = next.txtcolor.Text;
            txt_equipo_clave.Text = next.txtclavesr.Text;
            txt_equipo_email_acc.Text = next.txtemailaccsr.Text;
            txt_equipo_pass_acc.Text = next.txtpassaccsr.Text;
            if (isCollapsed2) { tmr_equipo.Start(); }
            if (isCollapsed3) { tmr_datos_seguridad.Start(); }
            
        }
     
        /// <summary>
        /// Polls Program.comando and clears it at once, so each command is handled only on one
        /// tick. A command shaped as "externoapi,&lt;localizer&gt;" puts the locator, without
        /// "OX-", into the text box and clicks the locator button. That shape needs a second
        /// comma-separated part.
        /// </summary>
        private void tmr_externo_localizador_Tick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Program.comando))
            {
                string[] words = Program.comando.Split(',');
                Program.comando = null;
                Program.MinimizarNoti = false;
                if (words.Length>0)
                {
                    if (words[0].Trim().ToString() == "externoapi")
                    {
                        txt_localizador.Text = words[1].Trim().ToString().Replace("OX-", "");
                        btn_localizador.PerformClick();
                    }
                }
            }
        }
       
        /// <summary>
        /// At widths of 1525 or more, the confirmation box (448 wide) sits at the bottom right
        /// beside the repairs box. Narrower windows stack repairs (245 high) above confirmation
        /// (186 high), both as wide as the billing box. For example, at Height 900 the confirmation
        /// box is at Y 714, repairs at Y 469, and billing is 900 − 245 − 186 − 6 = 463 high.
        /// </summary>
        private void Ordenes_recepcion_nueva_Resize(object sender, EventArgs e)
        {
            if (Size.Width >= 1525)
            {
                gb_facturaciones.Height = this.Height - gb_reparaciones.Height - 8;
                gb_reparaciones.Location = new Point(gb_facturaciones.Location.X, this.Height - gb_reparaciones.Height - 4);
                gb_confirmacion.Width = 448;
                gb_confirmacion.Height = gb_reparaciones.Height;
                gb_confirmacion.Location = new Point((this.Width-gb_confirmacion.Width)-6,this.Height-gb_reparaciones.Height-4);
                gb_reparaciones.Width = gb_facturaciones.Width- gb_confirmacion.Width-6;
                gb_reparaciones.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            }
            else
            {
                gb_confirmacion.Height = 186;
                gb_reparaciones.Height = 245;
                gb_reparaciones.Width = gb_facturaciones.Width;
                gb_confirmacion.Width = gb_facturaciones.Width;
                gb_reparaciones.Location = new Point(gb_facturaciones.Location.X, this.Height - gb_confirmacion.Height - gb_reparaciones.Height);
                gb_confirmacion.Location = new Point(gb_facturaciones.Location.X, this.Height - gb_confirmacion.Height);
                gb_facturaciones.Height = this.Height - gb_reparaciones.Height - gb_confirmacion.Height - 6;
                gb_reparaciones.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                gb_confirmacion.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            }
        }

        /// <summary>
        /// Closes only after the user answers Yes; FormClosing then stops the refresh timer.
        /// </summary>
        private void btnsalir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea cerrar el recepcionador de ordenes?", "SAT - Salir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// The suggestion list stays visible when focus moved into it, for example after an arrow
        /// key, and is hidden for any other destination.
        /// </summary>
        private void txt_equipo_fabricante_Leave(object sender, EventArgs e)
        {
            if (lb_fabricante_autocomplete.Focused == false)
            {
                lb_fabricante_autocomplete.Visible = false;
            }
        }

        /// <summary>
        /// Re-running the filter on entry shows suggestions as soon as the box gets focus, even
        /// before typing.
        /// </summary>
        private void txt_equipo_fabricante_Enter(object sender, EventArgs e)
        {
            txt_equipo_fabricante_TextChanged(sender,e);
        }

        private void txt_equipo_modelo_Enter(object sender, EventArgs e)
        {
            txt_equipo_modelo_TextChanged(sender, e);
        }

        /// <summary>
        /// Enter takes the highlighted suggestion, if any, and moves on to the model. Up and Down
        /// move focus into the list and step the selection, clamped to its ends. With five items at
        /// index 4, Down keeps 4, and no selection (-1) becomes 0.
        /// </summary>
        private void txt_equipo_fabricante_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (lb_fabricante_autocomplete.SelectedItem!=null)
                {
                    txt_equipo_fabricante.Text = lb_fabricante_autocomplete.SelectedItem.ToString();
                }
                
                txt_equipo_modelo.Focus();
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                int idx = lb_fabricante_autocomplete.SelectedIndex;               
                // With no suggestions, the arrow keys do nothing and focus stays in the text box.
                if (lb_fabricante_autocomplete.Items.Count == 0) { idx = 0; return; }
                lb_fabricante_autocomplete.Focus();
                if (idx == -1) { idx = 0; }
                else if (e.KeyCode == Keys.Up && idx > 0)
                {
                    idx--;
                }
                else if (e.KeyCode == Keys.Down && idx < lb_fabricante_autocomplete.Items.Count - 1)
                {
                    idx++;
                }
                lb_fabricante_autocomplete.SelectedIndex = idx;
            }
        }

        private void txt_equipo_fabricante_TextChanged(object sender, EventArgs e)
        {
            BuscarFabricanteEquipo(txt_equipo_fabricante, lb_fabricante_autocomplete, lista_equipos);
        }

        /// <summary>
        /// Suggests models whose brand contains the current manufacturer text and whose model
        /// contains the typed text. Both comparisons ignore case and trim spaces. Results are
        /// trimmed, deduplicated and sorted. With manufacturer "sam" and models "A10" and "A20",
        /// typing "a1" leaves only "A10".
        /// </summary>
        void BuscarModeloEquipo(TextBox control_ , ListBox lb_autocomplete , List<Equipo_Typo> lst_equipos)
        {
            string criterio = control_.Text?.ToLower();
            // The list is hidden before rebinding and shown again only when the new query returns
            // items.
            lb_autocomplete.Visible = false;
            lb_autocomplete.Size = new Size(277, 100);
            var q = lst_equipos
                    .Where(x => !string.IsNullOrEmpty(x.marca) && x.marca.ToLower().Contains(txt_equipo_fabricante.Text.ToLower().Trim())
                        && !string.IsNullOrEmpty(x.modelo) && x.modelo.ToLower().Contains(criterio.ToLower().Trim()))
                    .Select(x => x.modelo?.Trim())
                    .Distinct().OrderBy(x=>x).ToList();
            // Empty text or "no declarado" lists every model of the matching brands instead.
            if (string.IsNullOrEmpty(criterio) || criterio == "no declarado")
            {
                 q = lst_equipos
                    .Where(x => !string.IsNullOrEmpty(x.marca) && x.marca.ToLower().Contains(txt_equipo_fabricante.Text.ToLower().Trim()))
                    .Select(x => x.modelo?.Trim())
                    .Distinct().OrderBy(x => x).ToList();
            }
            lb_autocomplete.DataSource = q;
            if (lb_autocomplete.Items.Count > 0)
            {
                lb_autocomplete.Visible = true;
            }
            
        }

        /// <summary>
        /// Suggests distinct, trimmed, sorted brands that contain the typed text, ignoring case;
        /// for example, "sa" matches both "Samsung" and " Samsung " and shows a single "Samsung".
        /// </summary>
        void BuscarFabricanteEquipo(TextBox control_, ListBox lb_autocomplete, List<Equipo_Typo> lst_equipos)
        {
            string criterio = control_.Text?.ToLower();
            lb_autocomplete.Visible = false;
            lb_autocomplete.Size = new Size(277, 100);
            var q = lst_equipos
                .Where(x => !string.IsNullOrEmpty(x.marca) && x.marca.ToLower().Contains(criterio.ToLower().Trim()))
                .Select(x => x.marca?.Trim())
                .Distinct().OrderBy(x => x).ToList();
            // Empty text or "no declarado" lists every known brand.
            if (string.IsNullOrEmpty(criterio) || criterio == "no declarado")
            {
                q = lst_equipos
                .Where(x => !string.IsNullOrEmpty(x.marca))
                .Select(x => x.marca?.Trim())
                .Distinct().OrderBy(x => x).ToList();
            }
            lb_autocomplete.DataSource = q;
            if (lb_autocomplete.Items.Count > 0)
            {
                lb_autocomplete.Visible = true;
            }

        }

        /// <summary>
        /// Keeps typing possible while the list has focus. Enter accepts the item. Any key other
        /// than an arrow returns focus to the text box and appends (char)KeyCode, lowercased unless
        /// Shift is held; Keys.M is 77, giving 'M', which is appended as "m". Each append raises
        /// TextChanged and refilters the list.
        /// </summary>
        private void lb_fabricante_autocomplete_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_equipo_fabricante.Text = lb_fabricante_autocomplete.Text;
                lb_fabricante_autocomplete.Visible = false;
                txt_equipo_modelo.Focus();
            }
            else if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
            {
                txt_equipo_fabricante.Focus();
                KeysConverter kc = new KeysConverter();
                char cKey = (char)e.KeyCode;
                if (e.Shift == false)
                {
                    txt_equipo_fabricante.AppendText(cKey.ToString().ToLower());
                }
                else
                {
                    txt_equipo_fabricante.AppendText(cKey.ToString());
                }
                txt_equipo_fabricante.Select(txt_equipo_fabricante.TextLength, 0);
            }
            // Back also goes through the branch above, which appends (char)Keys.Back, so dropping
            // two characters removes that appended character and one typed one.
            if (e.KeyCode == Keys.Back)
            {
                if (txt_equipo_fabricante.TextLength > 1)
                {
                    txt_equipo_fabricante.Text = txt_equipo_fabricante.Text.Substring(0, txt_equipo_fabricante.TextLength - 2);
                    txt_equipo_fabricante.SelectionStart = txt_equipo_fabricante.TextLength;
                }
            }
        }

        /// <summary>
        /// A mouse click accepts the clicked brand, closes the list and moves on to the model box.
        /// </summary>
        private void lb_fabricante_autocomplete_MouseClick(object sender, MouseEventArgs e)
        {
            txt_equipo_fabricante.Text = lb_fabricante_autocomplete.Text;
            lb_fabricante_autocomplete.Visible = false;
            txt_equipo_modelo.Focus();
        }

        /// <summary>
        /// Each edit refilters models using both this text and the current manufacturer text.
        /// </summary>
        private void txt_equipo_modelo_TextChanged(object sender, EventArgs e)
        {
            BuscarModeloEquipo(txt_equipo_modelo, lb_modelos_autocomplete, lista_equipos);

        }

        /// <summary>
        /// As with brands, the model list stays open only when focus moved into it.
        /// </summary>
        private void txt_equipo_modelo_Leave(object sender, EventArgs e)
        {
            if (lb_modelos_autocomplete.Focused == false)
            {
                lb_modelos_autocomplete.Visible = false;
            }
        }
    }
}
