/*
 * A Windows Forms payment dialog that collects one or more payments against an invoice total. On
 * load it sums the product amounts into TotalSR, fetches the enabled payment methods in the
 * background, binds them to the combo and adds any advance as a locked first row. Each payment row
 * keeps its net amount in grid column 2, and every add, removal or method change re-sums that
 * column to refresh the balance or change boxes. The Cobrar button either posts a pending amount
 * or closes with DialogResult.Yes, first offering to move an unpaid balance to a current account.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Callers read the result through the public fields and controls: DialogResult.Yes means the
    /// payment was accepted, dataGridView1 holds the payment rows, escuentacorriente tells whether
    /// the rest went to a current account, and data_factura may carry an updated n_orden and due
    /// date.
    /// </summary>
    public class Pagar : Form
    {
        /// <summary>
        /// Invoice total before any payment-method rate, summed from the product amounts in
        /// Pagar_Load. It is the base for every balance and change figure.
        /// </summary>
        public double TotalSR = 0;
        /// <summary>
        /// True while the selected method requires a voucher number. Enter on the combo then moves
        /// focus to the voucher box instead of the amount box.
        /// </summary>
        public bool comprotxt = false;
        /// <summary>
        /// Copied from the selected method's QR_MP flag on every selection change.
        /// </summary>
        public bool qrmp = false;
        /// <summary>
        /// Sum of column 2 (net amount) over all grid rows. It is rebuilt from zero each time, so
        /// removed rows never linger in it.
        /// </summary>
        public double totalfp = 0;
        /// <summary>
        /// Percentage rate of the selected method, or 0 when it has none. A nonzero value makes the
        /// add step store the gross amount divided back to net.
        /// </summary>
        public double tasapago = 0;
        public double descuentos = 0;
        public string razonsocial = "";
        /// <summary>
        /// Output flag, set to true only when Cobrar sends the unpaid rest to a current account,
        /// and set to false on the other accepted paths.
        /// </summary>
        public bool escuentacorriente;
        /// <summary>
        /// Input flag set by the caller. When true and esCuentaCorriente is false, it switches the
        /// shortfall question to the "same account" text and skips the permission check before the
        /// due-date dialog.
        /// </summary>
        public bool DesdeCuentaCorriente;
        /// <summary>
        /// Input flag set by the caller. When true, the dialog offers partial payments on Shown and
        /// after each added payment, and answering No presses Cobrar for the user.
        /// </summary>
        public bool esCuentaCorriente;

        /// <summary>
        /// Point-of-sale settings. The form only checks whether its mercadopago part is set and
        /// uses its number and till name in the error text.
        /// </summary>
        private Carga_Facturacion_body data_punto_venta = new Carga_Facturacion_body();

        /// <summary>
        /// Read once when the type is first used. Because the ToString call is made on the entry
        /// itself, a missing "RenraliaDB" entry fails the type's static setup.
        /// </summary>
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Public because Cobrar writes n_orden and fecha_vencimiento into it when a current
        /// account is created, and the caller reads them back.
        /// </summary>
        public Factura_body data_factura = new Factura_body();

        SP_Formas_pago sp_formas_pago = new SP_Formas_pago();
        List<Formas_Pago_Typo> data_formas_pago = new List<Formas_Pago_Typo>();
        /// <summary>
        /// Method currently chosen in the combo, replaced on each selection change. The add step
        /// reads its QR_MP flag and name from here.
        /// </summary>
        Formas_Pago_Typo FP_sel = new Formas_Pago_Typo();
        /// <summary>
        /// Used only for the "facturacion-crear-cuentas-corrientes" permission check in Cobrar.
        /// </summary>
        Herramientas herra = new Herramientas();

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The invoice and point-of-sale data
        /// are only stored here and are read when the form loads.
        /// </summary>
        public Pagar(Factura_body data_factura_, Carga_Facturacion_body data_punto_venta_)
        {
            InitializeComponent();
            data_factura = data_factura_;
            data_punto_venta = data_punto_venta_;
        }

        /// <summary>
        /// async void because it is an event handler. Anything after the await runs once the
        /// payment methods are bound to the combo.
        /// </summary>
        private async void Pagar_Load(object sender, EventArgs e)
        {
            txtmontometodo2.Text = 0.ToString("N2");

            #region Cargar Formas de pago

            // Products are summed with no rate or discount. For example, two lines of 150 and 50
            // give TotalSR = 200.
            foreach (Detalle_Factura s in data_factura.productos)
            {
                TotalSR += s.importe;
            }

            txtresta.Text = TotalSR.ToString("N2");

            // Awaited so the combo is filled before index 0 is selected. Setting SelectedIndex in
            // code does not raise SelectionChangeCommitted, so the handler is run by hand once any
            // advance is in the grid.
            await CargarFP();

            // Selection is skipped when loading failed or returned no methods, because index 0
            // would not exist.
            if (cmbformapago.Items.Count > 0)
            {
                cmbformapago.SelectedIndex = 0;
            }

            // An advance becomes a fixed "Adelanto" row with the order number as voucher, a 0 rate
            // and a 0 method id. It then counts toward totalfp like any other payment.
            if (data_factura.adelantos > 0)
            {
                txtmontometodo2.Text = txtmontometodo2.Text.Replace(".", ",");
                dataGridView1.Rows.Add("Adelanto", data_factura.n_orden, data_factura.adelantos.ToString("N2"), 0, data_factura.adelantos.ToString("N2"), 0, 0);
                totalfp = 0;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    totalfp += Convert.ToDouble(row.Cells[2].Value);
                }
                // txtresta still holds TotalSR at this point, so this is TotalSR minus the
                // advance. For example, 200 - 50 shows 150.00 as the balance.
                txtresta.Text = (Convert.ToDouble(txtresta.Text) - totalfp).ToString("N2");
                // An advance that covers the whole total, as in 200 - 200 = 0, hides the balance
                // and shows the change box with totalfp - TotalSR instead.
                if (Convert.ToDouble(txtresta.Text) <= 0)
                {
                    label26.Visible = false;
                    txtresta.Visible = false;

                    label25.Visible = true;
                    txtcambio.Visible = true;
                    txtcambio.Text = (totalfp - TotalSR).ToString("N2");
                    btngenfac.Focus();
                }
                else
                {
                    label26.Visible = true;
                    txtresta.Visible = true;

                    label25.Visible = false;
                    txtcambio.Visible = false;
                    cmbformapago.Focus();

                }

                txtmontometodo2.Text = 0.ToString("N2");
                txtnrocomprobante.Text = "";
            }
            #endregion
            // Setting SelectedIndex in code does not fire the handler, so it is run by hand here.
            // That applies the first method's voucher and rate settings and rebuilds the balance.
            if (cmbformapago.Items.Count > 0)
            {
                cmbformapago_SelectionChangeCommitted(null, null);
            }
            txtmontometodo2.Focus();
            txtmontometodo2.Select(0, txtmontometodo2.Text.Length);
        }

        #region Async FormasPago
        /// <summary>
        /// Shows a loading indicator, then calls the payment-method service on a pool thread and
        /// marshals the result back with Invoke. All combo and message-box work therefore runs on
        /// the UI thread.
        /// </summary>
        public Task CargarFP()
        {
            Herramientas.MostrarLoading("Buscando Formas de Pago", this);
            return Task.Run(() =>
            {
                var resp = sp_formas_pago.CargarFormasdePago();

                Invoke(new Action(() =>
                {
                    Activate();

                    // On a service error the combo is left unbound. Pagar_Load then finds no items
                    // and skips the selection.
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error asignando caja - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //Buscar solo si la forma de pago esta habilitada
                    List<Formas_Pago_Typo> temp = new List<Formas_Pago_Typo>();
                    // Only methods whose habilitado flag is true are offered.
                    foreach (var fp in resp.body)
                    {
                        if (fp.habilitado == true)
                        {
                            temp.Add(fp);
                        }
                    }
                    data_formas_pago = temp;
                    if (data_formas_pago.Count > 0)
                    {
                        DataTable dt = Herramientas.ToDataTable(data_formas_pago);
                        DataRow row = dt.NewRow();
                        // The combo is bound to a DataTable, so SelectedValue is the method's "id"
                        // value. The selection handler matches it against data_formas_pago by
                        // comparing ToString forms.
                        cmbformapago.DataSource = dt;
                        cmbformapago.DisplayMember = "nombre";
                        cmbformapago.ValueMember = "id";
                        ConLOC.Close();
                    }
                    else
                    {
                        // The dialog cannot work without at least one method, so it warns and
                        // closes itself.
                        MessageBox.Show("No se encontraron Formas de pago configuradas, debe agregar formas de pago para poder continuar (Configuración > Formas de Pago)", "Sin Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Close();
                    }
                }));
            });
        }
        #endregion

        /// <summary>
        /// Handler for the minus picture (btneliminar). It removes the current grid row and
        /// rebuilds the balance or change figures from the remaining rows.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0 && dataGridView1.SelectedRows.Count > 0)
            {

                // A row with a non-empty external id came from a MercadoPago QR payment, so
                // removing it needs a Yes answer first.
                if (!string.IsNullOrEmpty(dataGridView1.CurrentRow.Cells["externalidmp"].Value.ToString()))
                {
                    if (MessageBox.Show("Este pago fue realizado con MercadoPago QR, se puede reembolsar a la cuenta del emisor.\n\r\n\rDesea Realizar la Devolucion del Pago?", "Pago desde MercadoPago QR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Advance rows cannot be removed here. The user is sent to the order's advance
                // menu instead.
                if (dataGridView1.CurrentRow.Cells["Pago"].Value.ToString().ToLower() == "adelanto")
                {
                    MessageBox.Show("Para eliminar un adelanto debe Realizar una Devolución en Adelantos / Seña en el menu de la Orden: " + data_factura.n_orden, "SAT - Pagos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);

                totalfp = 0;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    totalfp += Convert.ToDouble(row.Cells[2].Value);
                }
                // Rebuilt from TotalSR rather than from the old text, so the removed row's net
                // amount simply drops out of the balance.
                txtresta.Text = (TotalSR - totalfp).ToString("N2");
                if (Convert.ToDouble(txtresta.Text) < 0)
                {
                    label26.Visible = false;
                    txtresta.Visible = false;

                    label25.Visible = true;
                    txtcambio.Visible = true;
                    txtcambio.Text = (totalfp - TotalSR).ToString("N2");
                    btngenfac.Focus();
                }
                else
                {
                    label26.Visible = true;
                    txtresta.Visible = true;
                    label25.Visible = false;
                    txtcambio.Visible = false;
                    cmbformapago.Focus();
                }
                txtmontometodo2.Text = 0.ToString("N2");
                txtnrocomprobante.Clear();
                // Re-running the selection handler reapplies the current method's rate on top of
                // the new balance.
                cmbformapago_SelectionChangeCommitted(null, null);
            }
        }

        /// <summary>
        /// "Regresar" button. It clears the inputs and grid and closes without setting
        /// DialogResult, so the caller sees no accepted payment.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            totalfp = 0;
            cmbformapago.Text = "EFECTIVO";
            txtnrocomprobante.Text = "";
            txtmontometodo2.Text = "0,00";
            txtresta.Text = "0,00";
            txtcambio.Text = "0,00";
            dataGridView1.DataSource = null;

            label26.Visible = true;
            txtresta.Visible = true;

            label25.Visible = false;
            txtcambio.Visible = false;

            pnltasa.Visible = false;

            Close();
        }

        /// <summary>
        /// Also called directly with null arguments after load and after a row removal. It resets
        /// the voucher and rate UI, recomputes the net balance, then layers the selected method's
        /// settings on top.
        /// </summary>
        private void cmbformapago_SelectionChangeCommitted(object sender, EventArgs e)
        {
            pnltasa.Visible = false;

            // Finds the method whose id matches the combo's bound value.
            FP_sel = data_formas_pago.Find(x => x.id.ToString() == cmbformapago.SelectedValue.ToString());


            totalfp = 0;
            comprotxt = false;

            lblnrocompro.Visible = false;
            txtnrocomprobante.Visible = false;
            tasapago = 0;
            pnltasa.Visible = false;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                totalfp += Convert.ToDouble(row.Cells[2].Value);
            }
            // This is the balance without any rate. The rate adjustment below replaces it.
            txtresta.Text = (TotalSR - totalfp).ToString("N2");

            qrmp = FP_sel.QR_MP;

            if (FP_sel.comprobante)
            {
                comprotxt = true;
                lblnrocompro.Visible = true;
                txtnrocomprobante.Visible = true;
            }
            if (FP_sel.tasa != 0)
            {
                tasapago = FP_sel.tasa;
                pnltasa.Visible = true;
                lbltasa.Text = "La forma de Pago: " + FP_sel.nombre + "\n\rTiene una tasa del: " + FP_sel.tasa.ToString("N2") + " %";

                // Keeps the balance before the rate visible in the rate panel, so the user sees
                // both figures.
                txtsintasa.Text = txtresta.Text;

                // Both sign branches apply the same formula, balance × (1 + tasa/100). With a
                // balance of 100, a rate of 10 shows 110.00 and a rate of -5 shows 95.00.
                if (FP_sel.tasa > 0)
                {
                    txtresta.Text = (Convert.ToDouble(txtresta.Text) + (Convert.ToDouble(txtresta.Text) * (FP_sel.tasa / 100))).ToString("N2");
                }
                if (FP_sel.tasa < 0)
                {
                    txtresta.Text = (Convert.ToDouble(txtresta.Text) + (Convert.ToDouble(txtresta.Text) * (FP_sel.tasa / 100))).ToString("N2");
                }
            }

        }
        /// <summary>
        /// The remove button is enabled only while the grid has at least one row.
        /// </summary>
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                btneliminar.Enabled = true;
            }
            else
            {
                btneliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Enter moves to the voucher box only when the method needs one, otherwise straight to the
        /// amount.
        /// </summary>
        private void cmbformapago_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (comprotxt)
                {
                    txtnrocomprobante.Focus();
                }
                else
                {
                    txtmontometodo2.Focus();
                }
            }
        }

        private void txtnrocomprobante_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtmontometodo2.Focus();
            }
        }

        /// <summary>
        /// Adds a payment row for the typed amount. It is called by the amount box's button, by
        /// Enter in that box and by Cobrar when an amount is still pending.
        /// </summary>
        private void txtmontometodo2_ButtonClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtmontometodo2.Text))
            {
                txtmontometodo2.Text = 0.ToString("N2");
            }

            // A zero amount means "pay the rest": the current balance text is used, including any
            // rate already applied to it.
            if (Convert.ToDouble(txtmontometodo2.Text) == 0)
            {
                txtmontometodo2.Text = txtresta.Text;
            }

            string titulo = "";
            if (FP_sel.QR_MP && Convert.ToDouble(txtmontometodo2.Text) > 0)
            {
                if (FP_sel.QR_MP && data_punto_venta.mercadopago == null)
                {
                    MessageBox.Show("Esta forma de pago: " + FP_sel.nombre + ", acepta Mercadopago QR pero el punto de venta: " + data_punto_venta.punto_venta.ToString("D8") + ": " + data_punto_venta.nombre_caja + ", No tiene el metodo de pago: Mercadopago QR Activado o Correctamente configurado.\n\r\n\rPara continuar con Mercadopago QR debe ir a Administración > Puntos de Ventas > Configurar Mercadopago QR  y validar los datos de Mercadopago QR", "SAT - Mercadopago no disponible", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Seconds since the Unix epoch, cast to int, used to make each QR transaction
                    // number distinct.
                    int unixTime = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                    // The invoice title, a 4-digit point of sale and the seconds value, with
                    // dashes and spaces then removed. For example, title "FC A", point of sale 3
                    // and 12345 seconds give "FC A0003-12345", which becomes "FCA000312345".
                    titulo = data_factura.titulo + data_factura.punto_venta.ToString("D4") + "-" + unixTime;
                    titulo = titulo.Replace("-", "").Replace(" ", "");
                    Crear_Orden_MPQR_SOL _mp_orden = new Crear_Orden_MPQR_SOL();

                    _mp_orden.pago_descripcion = Program.nombre_sucursal;
                    _mp_orden.pago_monto = Convert.ToDouble(txtmontometodo2.Text);
                    _mp_orden.pago_numero_transaccion = titulo;
                    _mp_orden.pago_titulo = "Pago en caja";

                    Pagar_MercadoPago pagar_MercadoPago = new Pagar_MercadoPago(_mp_orden);
                    // Only a Yes from the MercadoPago dialog keeps the payment. Its transaction
                    // number fills the voucher field. Any other result disposes the dialog and
                    // returns before a row is added.
                    if (pagar_MercadoPago.ShowDialog() == DialogResult.Yes)
                    {
                        txtnrocomprobante.Text = pagar_MercadoPago.nro_transaccion;
                    }
                    else
                    {
                        pagar_MercadoPago.Dispose();
                        return;
                    }

                }
            }

            if (tasapago != 0)
            {
                // The typed amount is treated as gross, including the rate. Column 2 stores it as
                // net: gross / (tasa + 100) × 100. For example, 110 at a 10% rate stores 100.00,
                // while column 4 keeps 110.00 and column 3 keeps 10.00.
                dataGridView1.Rows.Add(cmbformapago.Text, txtnrocomprobante.Text, (Convert.ToDouble(txtmontometodo2.Text) / (tasapago + 100) * 100).ToString("N2"), tasapago.ToString("N2"), Convert.ToDouble(txtmontometodo2.Text).ToString("N2"), titulo, Convert.ToInt64(cmbformapago.SelectedValue));
            }
            else
            {
                // The columns are method name, voucher, net amount, rate, gross amount, QR
                // transaction number (empty for non-QR methods) and method id. Without a rate, net
                // and gross are equal.
                dataGridView1.Rows.Add(cmbformapago.Text, txtnrocomprobante.Text, Convert.ToDouble(txtmontometodo2.Text).ToString("N2"), 0, Convert.ToDouble(txtmontometodo2.Text).ToString("N2"), titulo, Convert.ToInt64(cmbformapago.SelectedValue));
            }

            totalfp = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                totalfp += Convert.ToDouble(row.Cells[2].Value);
            }
            // The balance is rebuilt from the net column only. With TotalSR 200 and rows of 100
            // and 120, it shows -20, so the change box shows 20.00.
            txtresta.Text = (TotalSR - totalfp).ToString("N2");
            if (Convert.ToDouble(txtresta.Text) <= 0)
            {
                label26.Visible = false;
                txtresta.Visible = false;

                label25.Visible = true;
                txtcambio.Visible = true;
                txtcambio.Text = (totalfp - TotalSR).ToString("N2");
                btngenfac.Focus();
            }
            else
            {
                label26.Visible = true;
                txtresta.Visible = true;


                label25.Visible = false;
                txtcambio.Visible = false;
                cmbformapago.Focus();
            }

            txtmontometodo2.Text = 0.ToString("N2");
            txtnrocomprobante.Clear();


            // For current-account sales, answering No presses Cobrar. The amount box was just
            // reset to zero, so Cobrar takes its closing path.
            if (esCuentaCorriente)
            {
                if (MessageBox.Show("Puede seguir ingresando pagos parciales para que la cuenta corriente sea generada solo con el monto pendiente por cancelar.\n\r\n\r¿Desea agregar otro parcial para la cuenta?", "SAT - Cuentas Corrientes", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    cmbformapago.Focus();
                }
                else
                {
                    btngenfac.PerformClick();

                }
            }
        }

        /// <summary>
        /// Focus follows whichever figure is showing: Cobrar when there is change to give,
        /// otherwise the method combo.
        /// </summary>
        private void txtcambio_VisibleChanged(object sender, EventArgs e)
        {
            if (txtcambio.Visible)
            {
                btngenfac.Focus();
            }
            else
            {
                cmbformapago.Focus();
            }
        }

        /// <summary>
        /// A pending amount above zero is added as a payment and the form stays open. Only an empty
        /// or zero amount box goes on to the acceptance checks.
        /// </summary>
        private void btngenfac_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtmontometodo2.Text) && Convert.ToDouble(txtmontometodo2.Text) > 0)
            {
                txtmontometodo2_ButtonClick(null, null);
            }
            else
            {
                // Comprobante type 1001 is rejected while any balance remains.
                if (Convert.ToDouble(txtresta.Text) > 0 && data_factura.tipo_comprobante == 1001)
                {
                    MessageBox.Show("Debe realizar el pago completo para procesar un Recibo", "SAT - Recibos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Type 1003 skips the current-account question. For other types, a positive
                    // balance must either go to a current account or the dialog stays open.
                    if (Convert.ToDouble(txtresta.Text) > 0 && data_factura.tipo_comprobante != 1003)
                    {
                        string mensa = "El Monto es menor al facturado\n\r\n\r¿Desea asociar una Cuenta Corriente al Cliente: " + data_factura.cliente.nombre + " con una deuda de: " + txtresta.Text + "?";
                        if (esCuentaCorriente == false)
                        {
                            if (DesdeCuentaCorriente == true)
                            {
                                mensa = "El Monto es menor al restante en la Cuenta Corriente\n\r\n\r¿Desea colocar la diferencia en la misma Cuenta a nombre del Cliente: " + data_factura.cliente.nombre + " con una deuda actualizada de: " + txtresta.Text + "?";
                            }
                        }
                        else
                        {
                            mensa = "El Monto es menor al restante en la Cuenta Corriente\n\r\n\r¿Desea colocar la diferencia en la misma Cuenta a nombre del Cliente: " + data_factura.cliente.nombre + " con una deuda actualizada de: " + txtresta.Text + "?";
                        }
                        if (MessageBox.Show(mensa, "SAT - Pagos", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Users whose Cargo is neither Administrador nor Propietario need the
                            // permission, unless the sale comes from a current account. Without
                            // it, an administrator must authorize through PermisosAdmin before the
                            // due-date dialog opens.
                            if (Program.Cargo != "Administrador" && Program.Cargo != "Propietario" && DesdeCuentaCorriente == false && herra.ValidarPermiso("facturacion-crear-cuentas-corrientes") == false)
                            {
                                MessageBox.Show("Para asociar a una Cuenta Corriente un pago deberá tener autorización de una Cuenta Administrador o Propietario", "SAT - Faltan Privilegios", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                PermisosAdmin autorizar = new PermisosAdmin();
                                if (autorizar.ShowDialog() == DialogResult.Yes)
                                {
                                    VencimientoCC vencimiento = new VencimientoCC();
                                    if (vencimiento.ShowDialog() == DialogResult.Yes)
                                    {
                                        // The due-date dialog's observation text overwrites
                                        // data_factura.n_orden, and its date becomes the due date.
                                        data_factura.n_orden = vencimiento.txtobservaciones.Text;
                                        data_factura.fecha_vencimiento = vencimiento.dtFecha.Value;
                                        escuentacorriente = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                VencimientoCC vencimiento = new VencimientoCC();
                                if (vencimiento.ShowDialog() == DialogResult.Yes)
                                {
                                    data_factura.n_orden = vencimiento.txtobservaciones.Text;
                                    data_factura.fecha_vencimiento = vencimiento.dtFecha.Value;
                                    escuentacorriente = true;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Reached when nothing is owed or the type is 1003. Either way, no current
                        // account is created.
                        escuentacorriente = false;
                    }
                }
                // Setting DialogResult.Yes before Close is what tells the caller the payment was
                // accepted.
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void dataGridView2_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs after Load, so for current-account sales the partial-payment question appears once
        /// the form is visible.
        /// </summary>
        private void Pagar_Shown(object sender, EventArgs e)
        {
            if (esCuentaCorriente)
            {
                if (MessageBox.Show("Puede ingresar pagos parciales para que la cuenta corriente sea generada solo con el monto pendiente por cancelar.\n\r\n\r¿Desea agregar un pago parcial para la cuenta?", "SAT - Cuentas Corrientes", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    cmbformapago.Focus();
                }
                else
                {
                    btngenfac.PerformClick();
                }
            }
            txtmontometodo2.Focus();
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Turns a typed '.' into the culture's decimal separator, so the numeric keypad works
        /// where a comma is used. Enter adds the amount like the box's button.
        /// </summary>
        private void txtmontometodo2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '.')
            {
                // Convert.ToChar on a string needs exactly one character, which holds for the
                // usual single-character decimal separators.
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                txtmontometodo2_ButtonClick(null, null);
            }
        }



        private void RefuerzoAdelanto(string orden, double monto, string email, string telefonocel, string nombre, string dni, string tipodoc)
        {
        }

        private void txtmontometodo2_Click(object sender, EventArgs e)
        {
        }

        #region Diseñador

        private IContainer components = null;

        /// <summary>
        /// Standard designer Dispose, which releases components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid's column order matters because the code reads the net amount
        /// by index 2 and reads "Pago" and "externalidmp" by name, while rows are added
        /// positionally in that same order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Pagar));
            this.pnltasa = new GroupBox();
            this.label18 = new Label();
            this.txtsintasa = new TextBox();
            this.lbltasa = new Label();
            this.groupBox1 = new GroupBox();
            this.label15 = new Label();
            this.txtmontometodo2 = new MetroFramework.Controls.MetroTextBox();
            this.lblmonto = new Label();
            this.cmbformapago = new ComboBox();
            this.lblnrocompro = new Label();
            this.txtnrocomprobante = new TextBox();
            this.txtcambio = new TextBox();
            this.label25 = new Label();
            this.btneliminar = new PictureBox();
            this.button1 = new Button();
            this.btngenfac = new Button();
            this.txtresta = new TextBox();
            this.label26 = new Label();
            this.dataGridView1 = new DataGridView();
            this.Pago = new DataGridViewTextBoxColumn();
            this.Comprobante = new DataGridViewTextBoxColumn();
            this.Monto = new DataGridViewTextBoxColumn();
            this.porc = new DataGridViewTextBoxColumn();
            this.tot = new DataGridViewTextBoxColumn();
            this.externalidmp = new DataGridViewTextBoxColumn();
            this.id_forma_pago = new DataGridViewTextBoxColumn();
            this.pnltasa.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.btneliminar)).BeginInit();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnltasa
            // 
            this.pnltasa.Controls.Add(this.label18);
            this.pnltasa.Controls.Add(this.txtsintasa);
            this.pnltasa.Controls.Add(this.lbltasa);
            this.pnltasa.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.pnltasa.Location = new Point(252, 12);
            this.pnltasa.Name = "pnltasa";
            this.pnltasa.Size = new Size(443, 108);
            this.pnltasa.TabIndex = 216;
            this.pnltasa.TabStop = false;
            this.pnltasa.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Leelawadee UI", 14F);
            this.label18.Location = new Point(114, 73);
            this.label18.Name = "label18";
            this.label18.Size = new Size(140, 25);
            this.label18.TabIndex = 219;
            this.label18.Text = "Monto sin tasa:";
            // 
            // txtsintasa
            // 
            this.txtsintasa.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtsintasa.BackColor = Color.LightGreen;
            this.txtsintasa.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.txtsintasa.Location = new Point(260, 69);
            this.txtsintasa.Name = "txtsintasa";
            this.txtsintasa.Size = new Size(177, 32);
            this.txtsintasa.TabIndex = 218;
            this.txtsintasa.TabStop = false;
            this.txtsintasa.Text = "0,00";
            this.txtsintasa.TextAlign = HorizontalAlignment.Right;
            // 
            // lbltasa
            // 
            this.lbltasa.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbltasa.AutoSize = true;
            this.lbltasa.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbltasa.Location = new Point(6, 18);
            this.lbltasa.Name = "lbltasa";
            this.lbltasa.Size = new Size(13, 19);
            this.lbltasa.TabIndex = 187;
            this.lbltasa.Text = ".";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtmontometodo2);
            this.groupBox1.Controls.Add(this.lblmonto);
            this.groupBox1.Controls.Add(this.cmbformapago);
            this.groupBox1.Controls.Add(this.lblnrocompro);
            this.groupBox1.Controls.Add(this.txtnrocomprobante);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(234, 216);
            this.groupBox1.TabIndex = 215;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Registrar Forma de Pago";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Leelawadee UI", 9F);
            this.label15.Location = new Point(6, 20);
            this.label15.Name = "label15";
            this.label15.Size = new Size(77, 15);
            this.label15.TabIndex = 212;
            this.label15.Text = "Tipo de Pago";
            this.label15.Visible = false;
            // 
            // txtmontometodo2
            // 
            this.txtmontometodo2.CustomButton.Image = Inicio_Licencia.Properties.Resources.icons8_next_page_26;
            this.txtmontometodo2.CustomButton.Location = new Point(184, 2);
            this.txtmontometodo2.CustomButton.Name = "";
            this.txtmontometodo2.CustomButton.Size = new Size(35, 35);
            this.txtmontometodo2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtmontometodo2.CustomButton.TabIndex = 1;
            this.txtmontometodo2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtmontometodo2.CustomButton.UseSelectable = true;
            this.txtmontometodo2.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtmontometodo2.FontWeight = MetroFramework.MetroTextBoxWeight.Bold;
            this.txtmontometodo2.Icon = Inicio_Licencia.Properties.Resources.icons8_next_page_26;
            this.txtmontometodo2.IconRight = true;
            this.txtmontometodo2.Lines = new string[0];
            this.txtmontometodo2.Location = new Point(6, 168);
            this.txtmontometodo2.MaxLength = 32767;
            this.txtmontometodo2.Name = "txtmontometodo2";
            this.txtmontometodo2.PasswordChar = '\0';
            this.txtmontometodo2.PromptText = "Ingrese Monto";
            this.txtmontometodo2.ScrollBars = ScrollBars.None;
            this.txtmontometodo2.SelectedText = "";
            this.txtmontometodo2.SelectionLength = 0;
            this.txtmontometodo2.SelectionStart = 0;
            this.txtmontometodo2.ShortcutsEnabled = true;
            this.txtmontometodo2.ShowButton = true;
            this.txtmontometodo2.Size = new Size(222, 40);
            this.txtmontometodo2.TabIndex = 2;
            this.txtmontometodo2.UseSelectable = true;
            this.txtmontometodo2.WaterMark = "Ingrese Monto";
            this.txtmontometodo2.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtmontometodo2.WaterMarkFont = new Font("Segoe UI", 19F, FontStyle.Italic, GraphicsUnit.Pixel);
            this.txtmontometodo2.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtmontometodo2_ButtonClick);
            this.txtmontometodo2.Click += new EventHandler(this.txtmontometodo2_Click);
            this.txtmontometodo2.KeyPress += new KeyPressEventHandler(this.txtmontometodo2_KeyPress);
            // 
            // lblmonto
            // 
            this.lblmonto.AutoSize = true;
            this.lblmonto.Font = new Font("Leelawadee UI", 9F);
            this.lblmonto.Location = new Point(6, 150);
            this.lblmonto.Name = "lblmonto";
            this.lblmonto.Size = new Size(46, 15);
            this.lblmonto.TabIndex = 210;
            this.lblmonto.Text = "Monto:";
            // 
            // cmbformapago
            // 
            this.cmbformapago.BackColor = Color.White;
            this.cmbformapago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbformapago.FlatStyle = FlatStyle.Popup;
            this.cmbformapago.Font = new Font("Leelawadee UI Semilight", 10F, FontStyle.Bold);
            this.cmbformapago.FormattingEnabled = true;
            this.cmbformapago.Location = new Point(6, 39);
            this.cmbformapago.Name = "cmbformapago";
            this.cmbformapago.Size = new Size(222, 25);
            this.cmbformapago.TabIndex = 0;
            this.cmbformapago.SelectionChangeCommitted += new EventHandler(this.cmbformapago_SelectionChangeCommitted);
            this.cmbformapago.KeyPress += new KeyPressEventHandler(this.cmbformapago_KeyPress);
            // 
            // lblnrocompro
            // 
            this.lblnrocompro.AutoSize = true;
            this.lblnrocompro.Font = new Font("Leelawadee UI", 9F);
            this.lblnrocompro.Location = new Point(6, 96);
            this.lblnrocompro.Name = "lblnrocompro";
            this.lblnrocompro.Size = new Size(110, 15);
            this.lblnrocompro.TabIndex = 209;
            this.lblnrocompro.Text = "Nro. Comprobante:";
            this.lblnrocompro.Visible = false;
            // 
            // txtnrocomprobante
            // 
            this.txtnrocomprobante.Font = new Font("Leelawadee UI Semilight", 12F, FontStyle.Bold);
            this.txtnrocomprobante.Location = new Point(6, 111);
            this.txtnrocomprobante.Name = "txtnrocomprobante";
            this.txtnrocomprobante.Size = new Size(222, 29);
            this.txtnrocomprobante.TabIndex = 1;
            this.txtnrocomprobante.Visible = false;
            this.txtnrocomprobante.KeyPress += new KeyPressEventHandler(this.txtnrocomprobante_KeyPress);
            // 
            // txtcambio
            // 
            this.txtcambio.BackColor = Color.Gold;
            this.txtcambio.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            this.txtcambio.Location = new Point(12, 330);
            this.txtcambio.Name = "txtcambio";
            this.txtcambio.Size = new Size(234, 38);
            this.txtcambio.TabIndex = 183;
            this.txtcambio.TabStop = false;
            this.txtcambio.Text = "0,00";
            this.txtcambio.TextAlign = HorizontalAlignment.Right;
            this.txtcambio.Visible = false;
            this.txtcambio.VisibleChanged += new EventHandler(this.txtcambio_VisibleChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Leelawadee UI Semilight", 15F);
            this.label25.Location = new Point(7, 300);
            this.label25.Name = "label25";
            this.label25.Size = new Size(150, 28);
            this.label25.TabIndex = 182;
            this.label25.Text = "Cambio / vuelto:";
            this.label25.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btneliminar.Cursor = Cursors.Hand;
            this.btneliminar.Image = Inicio_Licencia.Properties.Resources.icons8_minus_48;
            this.btneliminar.Location = new Point(701, 94);
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new Size(26, 26);
            this.btneliminar.SizeMode = PictureBoxSizeMode.Zoom;
            this.btneliminar.TabIndex = 212;
            this.btneliminar.TabStop = false;
            this.btneliminar.Click += new EventHandler(this.pictureBox6_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Red;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = Color.Black;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
            this.button1.FlatAppearance.MouseOverBackColor = Color.Black;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Arial", 10F);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(12, 373);
            this.button1.Name = "button1";
            this.button1.Size = new Size(141, 62);
            this.button1.TabIndex = 211;
            this.button1.Text = "&Regresar";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btngenfac
            // 
            this.btngenfac.BackColor = Color.Teal;
            this.btngenfac.Cursor = Cursors.Hand;
            this.btngenfac.FlatAppearance.BorderColor = Color.Black;
            this.btngenfac.FlatAppearance.BorderSize = 0;
            this.btngenfac.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
            this.btngenfac.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btngenfac.FlatStyle = FlatStyle.Flat;
            this.btngenfac.Font = new Font("Arial", 10F);
            this.btngenfac.ForeColor = Color.White;
            this.btngenfac.Location = new Point(555, 373);
            this.btngenfac.Name = "btngenfac";
            this.btngenfac.Size = new Size(172, 62);
            this.btngenfac.TabIndex = 210;
            this.btngenfac.Text = "&Cobrar";
            this.btngenfac.UseVisualStyleBackColor = false;
            this.btngenfac.Click += new EventHandler(this.btngenfac_Click);
            // 
            // txtresta
            // 
            this.txtresta.BackColor = Color.LightGreen;
            this.txtresta.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            this.txtresta.Location = new Point(12, 262);
            this.txtresta.Name = "txtresta";
            this.txtresta.Size = new Size(234, 38);
            this.txtresta.TabIndex = 209;
            this.txtresta.TabStop = false;
            this.txtresta.Text = "0,00";
            this.txtresta.TextAlign = HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Leelawadee UI Semilight", 15F, FontStyle.Bold);
            this.label26.Location = new Point(8, 231);
            this.label26.Name = "label26";
            this.label26.Size = new Size(68, 28);
            this.label26.TabIndex = 208;
            this.label26.Text = "Saldo:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Silver;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 10.25F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Pago,
            this.Comprobante,
            this.Monto,
            this.porc,
            this.tot,
            this.externalidmp,
            this.id_forma_pago});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.GridColor = SystemColors.ButtonShadow;
            this.dataGridView1.Location = new Point(252, 126);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(475, 242);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            // 
            // Pago
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.Pago.DefaultCellStyle = dataGridViewCellStyle5;
            this.Pago.FillWeight = 105.9322F;
            this.Pago.HeaderText = "Pago";
            this.Pago.Name = "Pago";
            this.Pago.ReadOnly = true;
            // 
            // Comprobante
            // 
            dataGridViewCellStyle6.NullValue = null;
            this.Comprobante.DefaultCellStyle = dataGridViewCellStyle6;
            this.Comprobante.FillWeight = 132.9475F;
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            this.Comprobante.Width = 126;
            // 
            // Monto
            // 
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.Monto.DefaultCellStyle = dataGridViewCellStyle7;
            this.Monto.FillWeight = 101.0602F;
            this.Monto.HeaderText = "Monto";
            this.Monto.Name = "Monto";
            this.Monto.ReadOnly = true;
            this.Monto.Width = 95;
            // 
            // porc
            // 
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.porc.DefaultCellStyle = dataGridViewCellStyle8;
            this.porc.FillWeight = 51.25912F;
            this.porc.HeaderText = "%";
            this.porc.Name = "porc";
            this.porc.ReadOnly = true;
            this.porc.Width = 48;
            // 
            // tot
            // 
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.tot.DefaultCellStyle = dataGridViewCellStyle9;
            this.tot.FillWeight = 108.8009F;
            this.tot.HeaderText = "=";
            this.tot.Name = "tot";
            this.tot.ReadOnly = true;
            this.tot.Width = 103;
            // 
            // externalidmp
            // 
            this.externalidmp.HeaderText = "externalidmp";
            this.externalidmp.Name = "externalidmp";
            this.externalidmp.ReadOnly = true;
            this.externalidmp.Visible = false;
            // 
            // id_forma_pago
            // 
            this.id_forma_pago.HeaderText = "id_forma_pago";
            this.id_forma_pago.Name = "id_forma_pago";
            this.id_forma_pago.ReadOnly = true;
            this.id_forma_pago.Visible = false;
            // 
            // Pagar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.DodgerBlue;
            this.ClientSize = new Size(734, 442);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnltasa);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtcambio);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btneliminar);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btngenfac);
            this.Controls.Add(this.txtresta);
            this.Controls.Add(this.label26);
            this.ForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pagar";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Generar un Pago - SAT";
            this.Load += new EventHandler(this.Pagar_Load);
            this.Shown += new EventHandler(this.Pagar_Shown);
            this.pnltasa.ResumeLayout(false);
            this.pnltasa.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.btneliminar)).EndInit();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GroupBox pnltasa;
        private Label label18;
        private TextBox txtsintasa;
        private Label lbltasa;
        private GroupBox groupBox1;
        private Label label15;
        private Label lblmonto;
        private ComboBox cmbformapago;
        private Label lblnrocompro;
        private TextBox txtnrocomprobante;
        private Label label25;
        private PictureBox btneliminar;
        private Button button1;
        private Button btngenfac;
        private Label label26;
        /// <summary>
        /// Public, along with the balance, change and grid controls below, so the caller can read
        /// the final figures and payment rows after the dialog closes.
        /// </summary>
        public MetroFramework.Controls.MetroTextBox txtmontometodo2;
        public TextBox txtresta;
        public TextBox txtcambio;
        public DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Pago;
        private DataGridViewTextBoxColumn Comprobante;
        private DataGridViewTextBoxColumn Monto;
        private DataGridViewTextBoxColumn porc;
        private DataGridViewTextBoxColumn tot;
        private DataGridViewTextBoxColumn externalidmp;
        private DataGridViewTextBoxColumn id_forma_pago;

        #endregion
    }
}
