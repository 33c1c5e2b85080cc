/*
 * Sets up and fills the invoicing form for the kinds of document it can issue: remitos, receipts,
 * credit and debit notes, quotes, and A, B and C fiscal invoices. Event handlers open pickers for
 * clients, orders, quotes, expenses and cash reports, and check customer data as fields lose
 * focus. Three entry routines prepare the form for a special case and then drive it through its
 * own buttons: delivering an order, receipting an order's advance, and a partial payment on a
 * current account. Each one refills items_principal and items_asociados, rebinds both combos and
 * selects a type. That selection raises cmbtipocomp_TextChanged, which sets data_factura's type,
 * letter and title, switches panels, checks permissions and discounts, and refreshes numbering.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using Inicio_Licencia.Properties;


using Newtonsoft.Json;
using RestSharp;

using MetroFramework;
using System.Drawing;

namespace Inicio_Licencia
{
    public partial class Facturacion : Form
    {

        void txtnumfacasoc_Enter_1(object sender, EventArgs e)
        {
                      
        }
        
        private void txtemailcli_Leave(object sender, EventArgs e)
        {

            // An empty email is allowed; only non-empty text that fails herra.ValidarEmail is
            // rejected, and focus goes back to the field.
            if (!herra.ValidarEmail(txtemailcli.Text) && !string.IsNullOrEmpty(txtemailcli.Text))
            {
                MessageBox.Show("El Email: " + txtemailcli.Text + ", No es valido, por favor Verifiquelo", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtemailcli.Focus();
            }
            // In current-account mode, leaving this field checks the five required customer fields
            // (document, name, email, mobile phone, address). The same check is repeated in the
            // Leave handlers of name, phone and address, so whichever field is left last starts
            // product selection.
            if(esCuentaCorriente)
            {
                if(string.IsNullOrEmpty(txtid.Text) || string.IsNullOrEmpty(txtrazonsoc.Text) || string.IsNullOrEmpty(txtemailcli.Text) || string.IsNullOrEmpty(txttelcel.Text) || string.IsNullOrEmpty(txtdireccioncli.Text) )
                {
                    MessageBox.Show("Verifique que todos los datos del cliente esten completados y sean correctos", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtid.Focus();
                    // Returning here stops the product picker from opening while any required
                    // customer field is still empty.
                    return;

                }
                MessageBox.Show("Ahora seleccione los productos y servicios por los que el cliente generará la cuenta", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // PerformClick opens the product picker through the normal button path, so it
                // behaves exactly as a manual click.
                btnproductos.PerformClick();
            }
        }

        async private void button2_Click(object sender, EventArgs e)
        {
            // When ValidarCargaCC returns true, the action is cancelled. The same guard sits in
            // front of the quote, cash-close and expense buttons.
            if (ValidarCargaCC())
            {
                return;
            }
            Clientes_listar f = new Clientes_listar();
            // Facturacion = true and the visible select button put the client list into picking
            // mode. OK is returned only once a row has been chosen.
            f.Facturacion = true;
            f.btnselec.Visible = true;

            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                // The chosen client is read from the "id" cell of the grid's current row and
                // loaded by numeric id; the document type and number arguments are left null.
                CargarCliente(null, null, Convert.ToInt32(f.dataGridView1.CurrentRow.Cells["id"].Value.ToString()));


                f.Dispose();
            }
        }


        private void btnordenes_Click(object sender, EventArgs e)
        {
            // Opens the order search with 0 and today as both the start and end dates.
            Ordenes_buscar f = new Ordenes_buscar(0, DateTime.Now, DateTime.Now);
            f.ShowDialog();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        async private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Same client picker as button2_Click, but without the current-account guard.
            Clientes_listar f = new Clientes_listar();
            f.Facturacion = true;
            f.btnselec.Visible = true;

            if (f.ShowDialog() == DialogResult.OK)
            {
                CargarCliente(null, null, Convert.ToInt32(f.dataGridView1.CurrentRow.Cells["id"].Value.ToString()));


                
            }
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            if (ValidarCargaCC())
            {
                return;
            }

            // Only users whose role is "Personalizado" are checked against the
            // "facturacion-cerrar-caja" permission. Every other role passes straight through.
            if (Program.Cargo == "Personalizado")
            {
                if (!herra.ValidarPermiso("facturacion-cerrar-caja"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para Cerrar Punto de Venta", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            // A point of sale with zero or negative closing hours is treated as never closing
            // automatically, so closing it by hand is refused.
            if (data_punto_venta.horas_cierre <= 0)
            {
                MessageBox.Show("Las horas de Cierre Automatico estan en 0, no se puede cerrar un punto de venta con cierre indefinido, debe ir a Administración > Puntos de Venta y editar las horas de cierre del punto de venta", "SAT - Horas de Cierre en 0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            // ReporteCaja gets false and the point-of-sale id. A Yes result means the register was
            // closed, so Facturacion_Load runs again to reload the form's state.
            ReporteCaja f = new ReporteCaja(false, data_punto_venta.id);
            if (f.ShowDialog() == DialogResult.Yes)
            {
                Activate();
                this.Facturacion_Load(this, null);
            }
            // Activate is called on every path so the form gets focus back after the modal report
            // closes.
            Activate();
        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }



        private void Facturacion_Shown(object sender, EventArgs e)
        {
            // Focus is set here and not during loading, because a control can only take focus once
            // the form is visible.
            txtid.Focus();
        }


        /// <summary>
        /// Prepares the form to deliver an order. It loads the order's client, copies the signature
        /// URL, advance and order number into data_factura and the fields, limits the types to a
        /// remito plus the fiscal invoices allowed for the point of sale, and adds each pre-sale
        /// line. It then disables navigation buttons so the form stays tied to this order.
        /// </summary>
        async void ProcesarEntregaOrden(Orden_typo orden_entrega)
        {

            CargarCliente(null, null, orden_entrega.cliente.id);

            data_factura.firma_url = orden_entrega.firma_url;
            txtadelantos.Text = orden_entrega.adelanto.ToString("N2");
            txtordenesasoc.Text = orden_entrega.n_orden.ToString();
            data_factura.n_orden = orden_entrega.n_orden.ToString();



         
            // Both lists are cleared before refilling, so types from the previous mode are
            // dropped. The associated list stays empty for deliveries.
            items_principal.Clear();
            items_asociados.Clear();


            // REMITO X (1000) is always offered, even when electronic invoicing is off.
            items_principal.Add(sp_facturacion.ItemCmB("REMITO X", "1000"));


            if (data_punto_venta.FE_activada)
            {

                // responsable_iva is lowercased before comparing, so any capitalisation matches.
                // Monotributista adds FACTURA C (11). Responsable inscripto adds FACTURA A (1) and
                // FACTURA B (6). Any other value adds no fiscal type.
                if (data_punto_venta.responsable_iva.ToLower() == "monotributista")
                {

                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA C", "11"));

                }
                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA A", "1"));
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA B", "6"));
                }

            }

        
            // DataSource is set to null first because assigning the same list instance again would
            // not refresh the combo. DisplayMember and ValueMember are set before rebinding, so
            // items show Text and return Value.
            cmbtipocomp.DataSource = null;
            cmbtipocomp.DisplayMember = "Text";
            cmbtipocomp.ValueMember = "Value";
            cmbtipocomp.DataSource = items_principal;
            cmbtipocomp.DisplayMember = "Text";

            cmbTipoComprobante_asociado.DataSource = null;
            cmbTipoComprobante_asociado.DisplayMember = "Text";
            cmbTipoComprobante_asociado.ValueMember = "Value";
            cmbTipoComprobante_asociado.DataSource = items_asociados;
            cmbTipoComprobante_asociado.DisplayMember = "Text";

            // Selecting "1000" raises cmbtipocomp_TextChanged, which sets the remito's letter,
            // title and numbering before the lines are added below.
            cmbtipocomp.SelectedValue = "1000";
            pnlasoc.Visible = false;


            // A blank address is replaced with "Sin Direccion" so the document is never issued
            // with an empty address.
            if (string.IsNullOrEmpty(txtdireccioncli.Text))
            {
                txtdireccioncli.Text = "Sin Direccion";
            }
            // Each pre-sale line is written into the single-item entry fields, and then
            // pictureBox1_Click is called. Every line therefore goes through the same add-item
            // handler as one typed in by hand, and the fields are overwritten on each pass.
            foreach (var preventa in orden_entrega.preventa)
            {
                txtidProducto.Text = preventa.id_producto.ToString();
                txtcodigosr.Text = preventa.codigo_producto;
                txtdescripsr.Text = preventa.descripcion;
                txtcolorsr.Text = preventa.color;
                txtivasr.Text = preventa.iva.ToString("N2");
                txtconceptosr.Text = preventa.tipo;
                txtcantsr.Text = preventa.cantidad.ToString();
                txtpreciosr.Text = preventa.precio.ToString("N2");
                txtcostosr.Text = preventa.costo.ToString("N2");
                pictureBox1_Click(null, null);
            }




            // These buttons are turned off so the user cannot switch client, quote, expenses,
            // document search, point-of-sale admin or cash report while an order delivery is
            // loaded.
            btnclientes.Enabled = false;
            btnpresu.Enabled = false;
            btngastos.Enabled = false;
            btnbuscarcomprobantes.Enabled = false;
            btnAdministrarPuntoVenta.Enabled = false;
            btnReporte_Caja.Enabled = false;
        }

        /// <summary>
        /// Issues a receipt for an order's advance without user input. The client load is awaited
        /// before anything else, the receipt line is added through btnAgregarRecibo, and
        /// btn_facturar is clicked at the end. The button is kept disabled with a loading caption
        /// until everything is ready.
        /// </summary>
        async public Task remitarseña()
        {
            btn_facturar.Text = "Cargando datos...";
            btn_facturar.Enabled = false;
            await CargarCliente(null, null, orden_adelanto.cliente.id);


            items_principal.Clear();
            items_asociados.Clear();


            // RECIBO X (1001) is always offered. Monotributista adds RECIBO C (15), and
            // responsable inscripto adds RECIBO A (4) and RECIBO B (9).
            items_principal.Add(sp_facturacion.ItemCmB("RECIBO X", "1001"));

            if (data_punto_venta.FE_activada)
            {

                if (data_punto_venta.responsable_iva.ToLower() == "monotributista")
                {

                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO C", "15"));

                }
                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO A", "4"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO B", "9"));
                }
            }

          


            cmbtipocomp.DataSource = null;
            cmbtipocomp.DisplayMember = "Text";
            cmbtipocomp.ValueMember = "Value";
            cmbtipocomp.DataSource = items_principal;
          

            cmbTipoComprobante_asociado.DataSource = null;
            cmbTipoComprobante_asociado.DisplayMember = "Text";
            cmbTipoComprobante_asociado.ValueMember = "Value";
            cmbTipoComprobante_asociado.DataSource = items_asociados;

            // Selecting "1001" raises cmbtipocomp_TextChanged. The receipt branch there calls
            // CargarDatosParaRecibo, which shows the receipt panel needed by the steps below.
            cmbtipocomp.SelectedValue = "1001";
            pnlasoc.Visible = false;


            if (string.IsNullOrEmpty(txtdireccioncli.Text))
            {
                txtdireccioncli.Text = "Sin Direccion";
            }


            btnproductos.Enabled = false;
            btnclientes.Enabled = false;
            btnpresu.Enabled = false;
            btngastos.Enabled = false;
            btnbuscarcomprobantes.Enabled = false;
            btnAdministrarPuntoVenta.Enabled = false;
            btnReporte_Caja.Enabled = false;
            // The order number goes into the associated-orders field and, together with the client
            // name, into the notes.
            txtordenesasoc.Text = orden_adelanto.n_orden.ToString();



            // For example, order 57 for a client named Ana gives "Adelanto asociado a la orden: 57
            // a nombre de: Ana". The same text is used as the receipt line description.
            txtnotascomp.Text = "Adelanto asociado a la orden: " + orden_adelanto.n_orden.ToString() + " a nombre de: " + orden_adelanto.cliente.nombre;
            TxtDescripcionRecibo.Text = txtnotascomp.Text;
            txtMontoRecibo.Text = orden_adelanto.adelanto.ToString("N2");
            // The advance amount, formatted with two decimals, is added as the single receipt
            // line. The add button is then locked so no second line can be entered.
            btnAgregarRecibo.PerformClick();
            btnAgregarRecibo.Enabled = false;


            
            // Program.msgsplash is shared state read by a splash screen; "Listo..." marks loading
            // as finished.
            Program.msgsplash = "Listo...";
            btn_facturar.Text = "&Facturar [F10]";
            btn_facturar.Enabled = true;
            // Clicking btn_facturar issues the receipt at once, using whatever type is selected at
            // that moment.
            btn_facturar.PerformClick();

        }








        /// <summary>
        /// Prepares a receipt for a partial payment of a current-account invoice. The receipt types
        /// are built as in remitarseña, but the associated combo holds the original invoice's type.
        /// The invoice's point of sale and number fill the associated fields, and the amount due is
        /// added as the receipt line.
        /// </summary>
        public async void PagoCuentaCorriente()
        {
            CargarCliente(null, null, data_cuenta_corriente.cliente.id);

            items_principal.Clear();
            items_asociados.Clear();


            items_principal.Add(sp_facturacion.ItemCmB("RECIBO X", "1001"));

            if (data_punto_venta.FE_activada)
            {

                if (data_punto_venta.responsable_iva.ToLower() == "monotributista")
                {

                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO C", "15"));

                }
                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                {

                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO A", "4"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO B", "9"));

                }
            }


         


            // The associated list gets exactly one entry: the original invoice's type name, with
            // its type code as the value.
            items_asociados.Add(sp_facturacion.ItemCmB(data_cuenta_corriente.factura_tipo, data_cuenta_corriente.tipo_comprobante.ToString()));
           


            // The point of sale is zero-padded to four digits and the number to eight: for example
            // 3 gives "0003" and 125 gives "00000125".
            txtptoventasoc.Text = data_cuenta_corriente.factura_punto_venta.ToString("D4");
            txtnumfacasoc.Text = data_cuenta_corriente.factura_numero.ToString("D8");




            cmbtipocomp.DataSource = null;
            cmbtipocomp.DisplayMember = "Text";
            cmbtipocomp.ValueMember = "Value";
            cmbtipocomp.DataSource = items_principal;
            



            cmbTipoComprobante_asociado.DataSource = null;
            cmbTipoComprobante_asociado.DisplayMember = "Text";
            cmbTipoComprobante_asociado.ValueMember = "Value";
            cmbTipoComprobante_asociado.DataSource = items_asociados;


            // Because txtnumfacasoc was already set to a non-zero number above,
            // CargarDatosParaRecibo, reached through this selection, skips its unpaid-invoice
            // lookup.
            cmbtipocomp.SelectedValue = "1001";

            // pnlasoc is shown again because cmbtipocomp_TextChanged hides it before it handles
            // receipt types.
            pnlasoc.Visible = true;

            // The associated type is selected only after items_asociados is bound, so the value
            // can be found.
            cmbTipoComprobante_asociado.SelectedValue = data_cuenta_corriente.tipo_comprobante.ToString();

            // First() throws InvalidOperationException when the account has no comprobantes. Its
            // id links the receipt to the account.
            data_factura.id_cuenta_corriente = data_cuenta_corriente.comprobantes.First().id;



            if (string.IsNullOrEmpty(txtdireccioncli.Text))
            {
                txtdireccioncli.Text = "Sin Direccion";
            }


            btnproductos.Enabled = false;
            btnclientes.Enabled = false;
            btnpresu.Enabled = false;
            btngastos.Enabled = false;
            btnbuscarcomprobantes.Enabled = false;
            btnAdministrarPuntoVenta.Enabled = false;
            btnReporte_Caja.Enabled = false;



            // For example, a "FACTURA B" at point of sale 3, number 125, for Ana gives "Pago
            // parcial del comprobante: FACTURA B 0003 - 00000125 a nombre de: Ana".
            txtnotascomp.Text = "Pago parcial del comprobante: " + data_cuenta_corriente.factura_tipo + " " + data_cuenta_corriente.factura_punto_venta.ToString("D4") + " - " + data_cuenta_corriente.factura_numero.ToString("D8") + " a nombre de: " + data_cuenta_corriente.cliente.nombre;
            TxtDescripcionRecibo.Text = txtnotascomp.Text;
            // The remaining balance, por_pagar, is used as the receipt amount, and the add button
            // is then locked.
            txtMontoRecibo.Text = data_cuenta_corriente.por_pagar.ToString("N2");
            btnAgregarRecibo.PerformClick();
            btnAgregarRecibo.Enabled = false;
        }


       


        private void Button7_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://manual.vendor.example/#recepcion");
        }

        async private void Btnpresu_Click(object sender, EventArgs e)
        {

            if (ValidarCargaCC())
            {
                return;
            }

            // The first argument, 1003, is the code the type switch below maps to PRESUPUESTO. The
            // two dates are both set to today.
            Buscar_Factura busc = new Buscar_Factura(1003, null, DateTime.Now, DateTime.Now, 0);
            if (busc.ShowDialog() == DialogResult.OK)
            {
                // The selected quote's id is passed to CargarNotaCreditoPresupuesto with the other
                // three arguments set to 0.
                await CargarNotaCreditoPresupuesto(Convert.ToInt32(busc.dataGridView1.CurrentRow.Cells["id"].Value.ToString()), 0, 0, 0);

                busc.Dispose();
            }

        }

        private void Txtmontometodo2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in this amount box runs the button-click handler.
            if (e.KeyChar == (char)Keys.Enter)
            {
                Txtmontometodo2_ButtonClick(null, null);


            }
        }

        private void Txtmontometodo2_ButtonClick(object sender, EventArgs e)
        {

        }

        private void Txtmontometodo2_Click(object sender, EventArgs e)
        {
        }

        private void Cmbformapago_TextChanged(object sender, EventArgs e)
        {

        }

        private void Btnaplicar_Click(object sender, EventArgs e)
        {


        }

        private void Txtdescuento_TextChanged(object sender, EventArgs e)
        {

        }

        private void Pnlformapago_Paint(object sender, PaintEventArgs e)
        {

        }


        private void btncuentacorriente_Click(object sender, EventArgs e)
        {

        
        }

        private void button1_Click_2(object sender, EventArgs e)
        {

            if (ValidarCargaCC())
            {
                return;
            }
            // The expense form is opened for the current point of sale.
            Gastos f = new Gastos(data_punto_venta.id);
            f.ShowDialog();
        }

       
        

        async private void txtid_Leave(object sender, EventArgs e)
        {

            // && binds tighter than ||, so the client is reloaded when the document text is
            // non-empty and either the number or the document type differs from the loaded client.
            // Leaving the field with the loaded client's own document does not reload it.
            if (!string.IsNullOrEmpty(txtid.Text) && txtid.Text != data_cliente.documento || (!string.IsNullOrEmpty(txtid.Text) && cmbID.Text != data_cliente.tipo_doc))
            {
                // Loads the client by document type and number; the id is 0 because no id is known
                // yet.
                CargarCliente(cmbID.Text, txtid.Text, 0);

            }
        }

      

        private void txtrazonsoc_Leave(object sender, EventArgs e)
        {

            // Same current-account completeness check as in txtemailcli_Leave. Here, though, a
            // failed check does not move focus back to the document field.
            if (esCuentaCorriente)
            {
                if (string.IsNullOrEmpty(txtid.Text) ||string.IsNullOrEmpty(txtrazonsoc.Text) || string.IsNullOrEmpty(txtemailcli.Text) || string.IsNullOrEmpty(txttelcel.Text) || string.IsNullOrEmpty(txtdireccioncli.Text))
                {
                    MessageBox.Show("Verifique que todos los datos del cliente esten completados y sean correctos", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                MessageBox.Show("Ahora seleccione los productos y servicios por los que el cliente generará la cuenta", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnproductos.PerformClick();
            }
        }

       

        private void txttlfcli_Leave(object sender, EventArgs e)
        {

            // Although this handler is named for another box, it checks the same five fields,
            // including txttelcel.
            if (esCuentaCorriente)
            {
                if (string.IsNullOrEmpty(txtid.Text) ||string.IsNullOrEmpty(txtrazonsoc.Text) || string.IsNullOrEmpty(txtemailcli.Text) || string.IsNullOrEmpty(txttelcel.Text) || string.IsNullOrEmpty(txtdireccioncli.Text))
                {
                    MessageBox.Show("Verifique que todos los datos del cliente esten completados y sean correctos", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                MessageBox.Show("Ahora seleccione los productos y servicios por los que el cliente generará la cuenta", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnproductos.PerformClick();
            }
        }


        private void txtdireccioncli_Leave(object sender, EventArgs e)
        {

            if (esCuentaCorriente)
            {
                if (string.IsNullOrEmpty(txtid.Text) ||string.IsNullOrEmpty(txtrazonsoc.Text) || string.IsNullOrEmpty(txtemailcli.Text) || string.IsNullOrEmpty(txttelcel.Text) || string.IsNullOrEmpty(txtdireccioncli.Text))
                {
                    MessageBox.Show("Verifique que todos los datos del cliente esten completados y sean correctos", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                MessageBox.Show("Ahora seleccione los productos y servicios por los que el cliente generará la cuenta", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnproductos.PerformClick();
            }
        }

        private void cmbtipocomp_SelectedIndexChanged(object sender, EventArgs e)
        {
     
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            // The form is hidden before it is disposed, so it disappears from view before its
            // controls are released.
            this.Hide();
            this.Dispose();
        }

        async private void cmbtipocomp_TextChanged(object sender, EventArgs e)
        {
            // Rebinding sets DataSource to null and raises this event with no value, so it returns
            // early until a real selection exists.
            if(cmbtipocomp.DataSource == null || cmbtipocomp.SelectedValue == null)
            {
                return;
            }
            // The selected value is a string code, for example "1001", which becomes the integer
            // 1001 in data_factura.tipo_comprobante.
            data_factura.tipo_comprobante = Convert.ToInt32(cmbtipocomp.SelectedValue.ToString());

            // Defaults are restored before each type is applied: product entry enabled, the
            // associated panel hidden, the receipt amount reset to zero with two decimals, and the
            // products panel shown. The receipt cases below then change these back.
            txtcodigosr.Enabled = true;
            btnproductos.Enabled = true;
            pnlasoc.Visible = false;

            // Loaded products are kept when the associated-orders box is visible or remitar is
            // set. Otherwise changing the type clears the product list.
            if (!txtordenesasoc.Visible && !remitar)
            {
                LimpiarProductos();
            }

            txtMontoRecibo.Text = 0.ToString("N2");
            pnlRecibo.Visible = false;
            pnlProductos.Visible = true;




            // 1002, 3, 8 and 13 are the credit-note codes, each X, A, B and C. Credit notes need
            // an associated document, so the associated panel is shown.
            if (data_factura.tipo_comprobante == 1002 || data_factura.tipo_comprobante == 3 ||  data_factura.tipo_comprobante == 8 || data_factura.tipo_comprobante == 13)
            {

                if (Program.Cargo == "Personalizado")
                {
                    if (!herra.ValidarPermiso("facturacion-notas-credito"))
                    {
                        MessageBox.Show("Este usuario no tiene los permisos suficientes para procesar Notas de Credito", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Without permission, the selection goes back to remito X. That raises
                        // this handler again for 1000, and this run stops here.
                        cmbtipocomp.SelectedValue = "1000";
                        return;
                    }
                }

                pnlasoc.Visible = true;
            }
            else if (data_factura.tipo_comprobante == 1001 || data_factura.tipo_comprobante == 4 || data_factura.tipo_comprobante == 9 || data_factura.tipo_comprobante == 15)
            {
                CargarDatosParaRecibo();
            }

            // The list of customer tax conditions depends on the type. Codes 1 to 4 (letter A)
            // offer only inscripto or monotributo, with inscripto as the default. The B, C and X
            // codes offer the full list, with consumidor final as the default. Code 1004 falls in
            // none of these groups, so the list is left as it was.
            if (data_factura.tipo_comprobante == 1 || data_factura.tipo_comprobante == 2 || data_factura.tipo_comprobante == 3 || data_factura.tipo_comprobante == 4)
            {
                cmbrespiva.Items.Clear();
                cmbrespiva.Items.Add("RESPONSABLE INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE MONOTRIBUTO");
                cmbrespiva.Text = "RESPONSABLE INSCRIPTO";
            }
            if (data_factura.tipo_comprobante == 6 || data_factura.tipo_comprobante == 9 || data_factura.tipo_comprobante == 8 || data_factura.tipo_comprobante == 7)
            {
                cmbrespiva.Items.Clear();
                cmbrespiva.Items.Add("CONSUMIDOR FINAL");
                cmbrespiva.Items.Add("RESPONSABLE INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE NO INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE MONOTRIBUTO");
                cmbrespiva.Items.Add("IVA SUJETO EXENTO");
                cmbrespiva.Text = "CONSUMIDOR FINAL";
            }
            if (data_factura.tipo_comprobante == 11 || data_factura.tipo_comprobante == 12 || data_factura.tipo_comprobante == 13|| data_factura.tipo_comprobante == 15)
            {
                cmbrespiva.Items.Clear();
                cmbrespiva.Items.Add("CONSUMIDOR FINAL");
                cmbrespiva.Items.Add("RESPONSABLE INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE NO INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE MONOTRIBUTO");
                cmbrespiva.Items.Add("IVA SUJETO EXENTO");
                cmbrespiva.Text = "CONSUMIDOR FINAL";
            }
            if (data_factura.tipo_comprobante == 1000 || data_factura.tipo_comprobante == 1001|| data_factura.tipo_comprobante == 1002 || data_factura.tipo_comprobante == 1003)
            {
                cmbrespiva.Items.Clear();
                cmbrespiva.Items.Add("CONSUMIDOR FINAL");
                cmbrespiva.Items.Add("RESPONSABLE INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE NO INSCRIPTO");
                cmbrespiva.Items.Add("RESPONSABLE MONOTRIBUTO");
                cmbrespiva.Items.Add("IVA SUJETO EXENTO");
                cmbrespiva.Text = "CONSUMIDOR FINAL";
            }




            // Sets the letter, title and user-facing description of each document type. Receipt
            // cases also disable product entry, since receipts carry only payment lines.
            switch (data_factura.tipo_comprobante)
            {

                case 1000:
                    data_factura.letra = "X";
                    data_factura.titulo = "REMITO";
                    lbldescripcioncomprobante.Text = "El remito X es un documento no fiscal que se usa para realizar ventas... (No es valido como factura) (Descuenta del inventario los productos)";

                    break;
                case 1001:
                    data_factura.letra = "X";
                    data_factura.titulo = "RECIBO";
                    lbldescripcioncomprobante.Text = "El recibo X es un documento no fiscal que se usa para dejar constancia de un pago realizado por un cliente, no se usa para ventas, solo para asentar pagos realizados... (No realiza cambios en el inventario)";
                    txtcodigosr.Enabled = false;
                    btnproductos.Enabled = false;

                    break;
                case 1002:
                    data_factura.letra = "X";
                    data_factura.titulo = "NOTA DE CREDITO";
                    lbldescripcioncomprobante.Text = "Las notas de credito X es un documento no fiscal que permite realizar una devolución de una venta, Solo indica el producto a devolver, el sistema lo sumará al inventario y dejara el monto como una entrada de dinero de caja... (Agrega los productos al inventario)";

                    break;

                case 1003:
                    data_factura.letra = "X";
                    data_factura.titulo = "PRESUPUESTO";
                    lbldescripcioncomprobante.Text = "Los Presupuestos, son documentos que se guardan en el sistema para dar fe de un precio en un determinado rango de dias, no descuenta de inventario, tampoco afecta la cuenta de caja... (No descuenta productos al inventario)";

                    break;

                case 1004:
                    data_factura.letra = "X";
                    data_factura.titulo = "NOTA DE DEBITO";
                    lbldescripcioncomprobante.Text = "La notas de debito X es un documento no fiscal que indica un aumento de deuda para un cliente, el motivo del aumento de la deuda, es el mismo que se coloque en el detalle del comprobante... (Descuenta productos del inventario)";

                    break;

                case 1:
                    data_factura.letra = "A";
                    data_factura.titulo = "FACTURA";
                    lbldescripcioncomprobante.Text = "La factura A, solo es dirigida para clientes que son Responsables Inscriptos, el unico documento valido para el cliente es el CUIT... (Descuenta del inventario los productos)";

                    break;


                case 2:
                    data_factura.letra = "A";
                    data_factura.titulo = "NOTA DE DEBITO";
                    lbldescripcioncomprobante.Text = "La notas de debito A es un documento fiscal emitido a un Responsable Inscripto que indica un aumento de deuda para el cliente, el motivo del aumento de la deuda, es el mismo que se coloque en el detalle del comprobante... (Descuenta productos del inventario)";

                    break;


                case 3:
                    data_factura.letra = "A";
                    data_factura.titulo = "NOTA DE CREDITO";
                    lbldescripcioncomprobante.Text = "La nota de credito A es un documento fiscal que permite realizar una devolución de una venta, Solo indica el producto a devolver, el sistema lo sumará al inventario y dejara el monto como una entrada de dinero de caja... (Agrega los productos al inventario)";

                    break;

                case 4:
                    data_factura.letra = "A";
                    data_factura.titulo = "RECIBO";
                    lbldescripcioncomprobante.Text = "El recibo A es un documento fiscal que se usa para dejar constancia de un pago realizado por un Responsable Inscripto, no se usa para ventas, solo para asentar pagos realizados... (No realiza cambios en el inventario)";
                    txtcodigosr.Enabled = false;
                    btnproductos.Enabled = false;
                    break;

                case 6:
                    data_factura.letra = "B";
                    data_factura.titulo = "FACTURA";
                    lbldescripcioncomprobante.Text = "La factura B, es dirigida para clientes que son Consumidores Finales, se usa para realizar ventas que no dan credito fiscal a quien las recibe... (Descuenta del inventario los productos)";

                    break;


                case 7:
                    data_factura.letra = "B";
                    data_factura.titulo = "NOTA DE DEBITO";
                    lbldescripcioncomprobante.Text = "La nota de debito B es un documento fiscal emitido a un cualquier cliente Consumidor Final, la transacción indica un aumento de deuda para el cliente, el motivo del aumento de la deuda, es el mismo que se coloque en el detalle del comprobante... (Descuenta productos del inventario)";

                    break;


                case 8:
                    data_factura.letra = "B";
                    data_factura.titulo = "NOTA DE CREDITO";
                    lbldescripcioncomprobante.Text = "La nota de credito B es un documento fiscal que permite realizar una devolución de una venta a cualquier consumidor final, Solo indica el producto a devolver, el sistema lo sumará al inventario y dejara el monto como una entrada de dinero de caja... (Agrega los productos al inventario)";

                    break;

                case 9:
                    data_factura.letra = "B";
                    data_factura.titulo = "RECIBO";
                    lbldescripcioncomprobante.Text = "El recibo B es un documento fiscal que se usa para dejar constancia de un pago realizado por un Consumidor Final, no se usa para ventas, solo para asentar pagos realizados... (No realiza cambios en el inventario)";
                    txtcodigosr.Enabled = false;
                    btnproductos.Enabled = false;

                    break;

                case 11:
                    data_factura.letra = "C";
                    data_factura.titulo = "FACTURA";
                    lbldescripcioncomprobante.Text = "La factura C, es dirigida para clientes que son Consumidores Finales, se usa para realizar ventas que no dan credito fiscal a quien las recibe... (Descuenta del inventario los productos)";

                    break;


                case 12:
                    data_factura.letra = "C";
                    data_factura.titulo = "NOTA DE DEBITO";
                    lbldescripcioncomprobante.Text = "La nota de debito C es un documento fiscal emitido a un cualquier cliente Consumidor Final, la transacción indica un aumento de deuda para el cliente, el motivo del aumento de la deuda, es el mismo que se coloque en el detalle del comprobante... (Descuenta productos del inventario)";

                    break;


                case 13:
                    data_factura.letra = "C";
                    data_factura.titulo = "NOTA DE CREDITO";
                    lbldescripcioncomprobante.Text = "La nota de credito C es un documento fiscal que permite realizar una devolución de una venta a cualquier consumidor final, Solo indica el producto a devolver, el sistema lo sumará al inventario y dejara el monto como una entrada de dinero de caja... (Agrega los productos al inventario)";

                    break;

                case 15:
                    data_factura.letra = "C";
                    data_factura.titulo = "RECIBO";
                    lbldescripcioncomprobante.Text = "El recibo C es un documento fiscal que se usa para dejar constancia de un pago realizado por un Consumidor Final, no se usa para ventas, solo para asentar pagos realizados... (No realiza cambios en el inventario)";
                    txtcodigosr.Enabled = false;
                    btnproductos.Enabled = false;

                    break;

                // Any unlisted code, for example 5 or 10, is treated as remito X.
                default:
                    data_factura.letra = "X";
                    data_factura.titulo = "REMITO";
                    lbldescripcioncomprobante.Text = "El remito X es un documento no fiscal que se usa para realizar ventas... (No es valido como factura) (Descuenta del inventario los productos)";

                    break;
            }



            // NumeroRemito runs only after letter and title are set, with the point of sale and
            // the chosen type, so the shown number matches the new type.
            await NumeroRemito(data_punto_venta.id, data_factura.tipo_comprobante);




            // Discounts are kept only for sales: 1000 (remito X) and 1, 6 and 11 (facturas A, B,
            // C). For any other type, existing discount rows are removed and the totals are
            // recalculated through CalcularPorcentajes.
            if (dgv_descuentos.Rows.Count > 0 && data_factura.tipo_comprobante != 1000 && data_factura.tipo_comprobante != 1 && data_factura.tipo_comprobante != 6 && data_factura.tipo_comprobante != 11)
            {
                MessageBox.Show("Los descuentos solo se pueden aplicar a ventas finales (Remitos o Facturas), el comprobante actual es: " + cmbtipocomp.Text, "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgv_descuentos.Rows.Clear();
                CalcularPorcentajes();
            }

        }

        /// <summary>
        /// Shows the associated-document and receipt panels in place of the products panel. It may
        /// also look up the client's unpaid documents.
        /// </summary>
        async void CargarDatosParaRecibo()
        {
        
            
            pnlasoc.Visible = true;
            pnlRecibo.Visible = true;
            pnlProductos.Visible = false;


            // The lookup runs only when a client is loaded, no receipt line exists yet, the
            // associated number is numeric and equal to 0, and remitar is false. esNumero is
            // checked first so that Convert.ToInt32 is never given non-numeric text.
            if (data_cliente.id > 0 && dataGridView2.Rows.Count == 0 && herra.esNumero(txtnumfacasoc.Text) && Convert.ToInt32(txtnumfacasoc.Text) == 0 && remitar == false)
            {
                await VerificarImpagas(data_cliente.id);
            }
        }

        private void cmbpais_TextChanged(object sender, EventArgs e)
        {
            // herra.CodigoPais maps the country name to an object that carries its flag image,
            // which is shown next to the selector.
            CodigoPaisNotificaciones cod_pais_selecionado = herra.CodigoPais(cmbpais.Text);
            pbpais.Image = cod_pais_selecionado.pb_pais;
        }

        private void txttelcel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter moves to the address field, and Handled stops the key from being processed
                // any further.
                txtdireccioncli.Focus();

                e.Handled = true;

            }
            // A 0 typed as the first character of the mobile number raises a warning and sets the
            // field's icon to the delete image.
            if (txttelcel.Text.Length == 0 && e.KeyChar == '0')
            {
                txttelcel.Text = "";
                MessageBox.Show("No se permiten ('0' Ceros) al comienzo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txttelcel.Icon = Resources.icons8_delete_48;
                return;
            }

        }
    }
}
