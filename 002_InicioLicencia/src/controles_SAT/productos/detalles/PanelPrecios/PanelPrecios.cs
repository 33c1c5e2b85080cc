/*
 * Shows and edits one product's cost, three sale prices, their margins and VAT rate, with an
 * optional second view that converts them by an exchange rate. On Load the product is fetched by
 * its code on a pool thread and its values are written into the boxes. The VAT list then loads in
 * the background, and controls are locked or unlocked from the editing flag given to the
 * constructor. Cost, percentage spinners and price boxes feed each other through their event
 * handlers, and most changes end in CalcularPreciosMultiMoneda, which multiplies the base figures
 * by the rate in txtprecio_divisa. data_producto is the state those handlers share, and
 * btn_guardar_Click copies the boxes into it before sending it to be saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.productos.detalles.PanelPrecios
{
    //panel que contiene los precios, costo e impuestos del producto
    public partial class PanelPrecios : UserControl
    {
        /// <summary>
        /// Parent form, called back through SwitchEditor when returning from edit mode after a
        /// save.
        /// </summary>
        Producto_detalles form_sender;
        /// <summary>
        /// Holds the product being shown; it starts with only the code set by the constructor and
        /// is replaced by the service result once loading finishes, so handlers that read it before
        /// then see default values.
        /// </summary>
        Producto_typo data_producto = new Producto_typo();
        Orden_Adelantos_Typo data_adelantos = new Orden_Adelantos_Typo();
        SP_Productos sp_productos = new SP_Productos();
        Herramientas herra = new Herramientas();
        /// <summary>
        /// Read when loading and when quotations arrive to decide whether inputs are locked;
        /// btn_volver_Click sets it back to false.
        /// </summary>
        bool editar; //var interna si el cintenido del panel se puede editar
        double por_pagar;
        /// <summary>
        /// Filled by CargarCotizaciones and bound to the server combo; SelectedIndexChanged
        /// searches it by id to find the chosen rate.
        /// </summary>
        List<Cotizacion_Multimoneda_body> Cotizaciones = new List<Cotizacion_Multimoneda_body>();//lista de cotizaciones

        /// <summary>
        /// Rate, id and date of the quotation last chosen in the combo; the save reads its id and
        /// the manual-entry path overwrites its rate with the product's stored one.
        /// </summary>
        Cotizacion_Multimoneda_body CotSeleccionada = new Cotizacion_Multimoneda_body();
        /// <summary>
        /// Only stores the arguments; no service is called here, the product is fetched when the
        /// Load event fires.
        /// </summary>
        public PanelPrecios(string codigo, Producto_detalles sender_, bool editar_)
        {
            editar = editar_;
            this.DoubleBuffered = true;
            // The code is kept on the placeholder product so the Load handler can pass it to the
            // fetch.
            data_producto.codigo = codigo;
            form_sender = sender_;
            InitializeComponent();
        }
        //EVENTOS AL CARGAR EL USERCONTROL
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            // Fire-and-forget: CargarProductoMin is async void, so Load returns before the product
            // arrives and the boxes keep their designer text until then.
            CargarProductoMin(data_producto.codigo);
        }
        //--------------------
        #region WEB SERVICE

        //CARGAR PRODUCTO MINIFICADO
        public Task<Obtener_Producto_min> CargarProductoMin_API(string codigo)
        {
            // The service call blocks, so it runs on a pool thread; awaiting the task lets the UI
            // keep painting meanwhile.
            return Task.Run(() =>
            {
                var resp2 = sp_productos.ObtenerProductoMin(codigo);
                return resp2;
            });
        }
        private async void CargarProductoMin(string codigo)
        {
            #region Validacion de respuesta
            // The await resumes on the UI thread under the WinForms synchronization context, which
            // is why the following lines may touch controls directly.
            var resp = await CargarProductoMin_API(codigo);

            // On any error text the method stops here, leaving the fields unchanged and the lock
            // state from the designer in place.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error en carga de producto minificada", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // From here on data_producto is the object from the service, and every later handler
            // reads and writes this instance.
            data_producto = resp.body;
            txtcosto.Text = data_producto.costo.ToString("N");
            txtprecio1.Text = data_producto.precio1.ToString("N");
            txtprecio2.Text = data_producto.precio2.ToString("N");
            txtprecio3.Text = data_producto.precio3.ToString("N");
            // The returned task is not awaited, so the lock logic below runs while the VAT list is
            // still loading; that loader sets txtiva.Enabled from editar itself when it finishes.
            ObtenerListaImpuestos();//carga el contenido de los impuestos
            #endregion

            #region Habilitacion de controles si se quiere editar
            if (!editar)
            {
                chkmultimoneda.Enabled = false;
                gb_confirmar.Visible = false;

                txtcosto.ReadOnly = true;
                txtprecio1.ReadOnly = true;
                txtprecio2.ReadOnly = true;
                txtprecio3.ReadOnly = true;

                nudporc1.ReadOnly = true;
                nudporc2.ReadOnly = true;
                nudporc3.ReadOnly = true;
                nudporc1.Enabled = false;
                nudporc2.Enabled = false;
                nudporc3.Enabled = false;

                txtiva.Enabled = false;
                // The confirm group is hidden in view mode, so the multi-currency price group
                // grows by its height, for example 210 + 64 = 274 with the designer height of
                // gb_confirmar.
                gbmultimoneda_precios.Size = new Size(gbmultimoneda_precios.Width, 210 + gb_confirmar.Height);
            }
            else
            {
                chkmultimoneda.Enabled = true;
                gb_confirmar.Visible = true;

                txtcosto.ReadOnly = false;
                txtprecio1.ReadOnly = false;
                txtprecio2.ReadOnly = false;
                txtprecio3.ReadOnly = false;

                nudporc1.ReadOnly = false;
                nudporc2.ReadOnly = false;
                nudporc3.ReadOnly = false;
                nudporc1.Enabled = true;
                nudporc2.Enabled = true;
                nudporc3.Enabled = true;

                txtiva.Enabled = true;
                chkmultimoneda.Enabled = true;
                // In edit mode the group returns to 210 high and the confirm group is put back at
                // its designer spot below it.
                gbmultimoneda_precios.Size = new Size(gbmultimoneda_precios.Width, 210);
                gb_confirmar.Location = new Point(6, 585);
                gb_confirmar.Visible = true;
            }
            //ACTIVACION DE MULTI MONEDA------------------------
            if (data_producto.multimoneda_server_cotizacion > 0)
            {
                // Setting Checked raises CheckedChanged only when the value actually changes, and
                // that handler shows the currency groups and starts loading quotations; a product
                // with no server id leaves the box as it is.
                chkmultimoneda.Checked = true;
            }
            //--------------------------------------------------
            #endregion
        }
        //obtiene los impuestos
        Task ObtenerListaImpuestos()
        {
            // The list is fetched on a pool thread, and all control updates are marshalled back
            // with Invoke because WinForms controls must be touched on the thread that created
            // them.
            return Task.Run(() =>
            {
                var resp = sp_productos.ObtenerListaImpuestos();
                Invoke(new Action(() =>
                {
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Impuestos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    //definir un combo con esos valores
                    txtiva.Items.Clear();
                    // Enabled is forced on while the items are rebuilt and then set to editar at
                    // the end, so view mode still ends with the combo disabled.
                    txtiva.Enabled = true;

                    // Each rate is added as text; the displayed text ends as the product's own
                    // iva, which only shows as a selection when it matches one of the added
                    // strings, as the combo is a drop-down list.
                    foreach (Impuestos_typo obj in resp.body.results)
                    {
                        txtiva.Items.Add(obj.porcentaje.ToString());
                        txtiva.Text = obj.porcentaje.ToString();
                        txtiva.Text = data_producto.iva.ToString();
                    }
                    txtiva.Enabled = editar;
                }));
            });
        }
        #endregion
        #region EVENTOS DE CONTROLES
        //->a la redimensionar el panel
        private void pnl_contenedor_Resize(object sender, EventArgs e)
        {
        }
        //->REDIMENSIONAR EL CONTENEDOR DEL PANE
        private void pnl_container_det_mov_Resize(object sender, EventArgs e)
        {
        }
        //cuando se activa o desactiva multimoneda
        private void chkmultimoneda_CheckedChanged(object sender, EventArgs e)
        {
            // Checked switches the base boxes to a foreign-currency meaning and shows the
            // local-currency group that holds the converted figures.
            if (chkmultimoneda.Checked)
            {
                lblcosto.Text = "Costo en U$D:";
                lblprecio1.Text = "Precio 1 en U$D:";
                lblprecio2.Text = "Precio 2 en U$D:";
                lblprecio3.Text = "Precio 3 en U$D:";

                gbmultimoneda.Visible = true;
                gbmultimoneda_precios.Visible = true;
                lbltituloservidor_multimoneda.Visible = true;
                cmbserver_multimoneda.Visible = true;
                // Starts the quotation load without waiting; the combo and rate box are filled
                // later when the service answers.
                CargarCotizaciones();
            }
            else
            {
                lblcosto.Text = "Costo:";
                lblprecio1.Text = "Precio 1:";
                lblprecio2.Text = "Precio 2:";
                lblprecio3.Text = "Precio 3:";

                gbmultimoneda.Visible = false;
                gbmultimoneda_precios.Visible = false;
                // Unchecking resets the rate to zero in display form; the converted boxes keep
                // their last values but are hidden.
                txtprecio_divisa.Text = 0.ToString("N");
            }
        }
        #region COTIZACIONES
        //cargar las cotizciones
        Task<Cotizacion_Multimoneda_API> CargarCotizaciones_API()
        {
            // Same pattern as the product fetch: the blocking call runs on a pool thread and the
            // caller awaits it.
            return Task.Run(() =>
            {
                var resp2 = sp_productos.Cotizacion_Multimoneda_API();
                return resp2;
            });
        }
        private async void CargarCotizaciones()
        {
            #region Validacion de respuesta
            // Like the product load, this resumes on the UI thread, so the combo binding below
            // runs there.
            var resp = await CargarCotizaciones_API();

            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando cotizaciones - SAT MultiMoneda", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Replaces the whole list; the combo is rebound to this new instance, so earlier
            // selections are dropped.
            Cotizaciones = resp.body;
            //cargar los resultados como items en el combobox
            cmbserver_multimoneda.ValueMember = "id_cotizacion";
            // ValueMember and DisplayMember are set before DataSource so binding uses
            // id_cotizacion as SelectedValue and nombre as the visible text from the start.
            cmbserver_multimoneda.DisplayMember = "nombre";
            // Binding a non-empty list selects an item and can raise SelectedIndexChanged here,
            // which already copies that quotation's rate and recalculates.
            cmbserver_multimoneda.DataSource = Cotizaciones;

            //si la lista esta vacia
            if (Cotizaciones.Count == 0)
            {
                // With no quotations the server chooser is hidden and nothing else is set, so the
                // rate box keeps whatever value it had.
                lbltituloservidor_multimoneda.Visible = false;
                cmbserver_multimoneda.Visible = false;
                return;
            }
            // Forces the first quotation as the default before the product's stored server, if
            // any, replaces it below.
            cmbserver_multimoneda.SelectedIndex = 0;
            //que actualice con la cotiz del producto multimoneda_server_cotizacion, multimoneda_precio_cotizacion
            if (data_producto.multimoneda_server_cotizacion > 0)
            {
                // SelectedValue is matched against id_cotizacion; when no item has that id the
                // selection stays on the first entry.
                cmbserver_multimoneda.Enabled = true;
                cmbserver_multimoneda.SelectedValue = data_producto.multimoneda_server_cotizacion;
                //si es una entrada manual
                if (data_producto.multimoneda_server_cotizacion == 99)
                {
                    // For the value 99 the stored rate is written to the box and to
                    // CotSeleccionada, so the price from the product wins over the rate of the
                    // matched list entry.
                    cmbserver_multimoneda.SelectedValue = data_producto.multimoneda_server_cotizacion;
                    txtprecio_divisa.Text = data_producto.multimoneda_precio_cotizacion.ToString("N");
                    CotSeleccionada.cotiza = data_producto.multimoneda_precio_cotizacion;
                }
                else//si es por defecto
                {
                    // For any other stored id the live rate and date of that quotation are shown;
                    // if the id is not in the list the box and date are left as the selection
                    // handler set them.
                    var cot = Cotizaciones.Find(x => x.id_cotizacion == data_producto.multimoneda_server_cotizacion);
                    if (cot != null)
                    {
                        txtprecio_divisa.Text = cot.cotiza.ToString("N");
                        // The quotation date is converted to local time here but assigned
                        // unconverted in the selection handler, so the two paths can show
                        // different clock times for one quotation.
                        dtfecha_cotizacion.Value = cot.fecha.ToLocalTime();
                    }
                }

            }

            if (!editar)
            {
                // View mode locks the rate and chooser after loading, so they still show the
                // values set above but cannot be changed.
                chkmultimoneda.Enabled = false;
                txtprecio_divisa.Enabled = false;
                cmbserver_multimoneda.Enabled = false;
            }
            #endregion
        }
        //cuando se cambia la cotizacion
        private void cmbserver_multimoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty list means nothing is bound yet, for example during the first binding, so
            // no rate is copied.
            if (Cotizaciones.Count > 0)
            {
                foreach (Cotizacion_Multimoneda_body obj in Cotizaciones)
                {
                    // SelectedValue is null while the combo has no current item, and every id is
                    // skipped in that case.
                    if (cmbserver_multimoneda.SelectedValue != null)
                    {
                        // Ids are compared as strings, so the bound value and the list entry match
                        // regardless of their boxed numeric type.
                        if (cmbserver_multimoneda.SelectedValue.ToString() == obj.id_cotizacion.ToString())
                        {
                            CotSeleccionada.cotiza = obj.cotiza;
                            CotSeleccionada.id_cotizacion = obj.id_cotizacion;
                            CotSeleccionada.fecha = obj.fecha;
                            txtprecio_divisa.Text = CotSeleccionada.cotiza.ToString("N2");
                            // The date is shown as stored in the quotation, without the local-time
                            // conversion used when loading.
                            dtfecha_cotizacion.Value = CotSeleccionada.fecha;

                            //si es una entrada manual
                            if (data_producto.multimoneda_server_cotizacion == 99)
                            {
                                // Reassigning SelectedValue can raise this handler again if the
                                // index changes; the rate is then overwritten once more with the
                                // product's stored figure below.
                                cmbserver_multimoneda.SelectedValue = data_producto.multimoneda_server_cotizacion;
                                txtprecio_divisa.Text = data_producto.multimoneda_precio_cotizacion.ToString("N2");
                                CotSeleccionada.cotiza = data_producto.multimoneda_precio_cotizacion;
                            }

                            // Runs for the matched entry only, after the rate box holds the rate
                            // that will be used.
                            CalcularPreciosMultiMoneda();
                        }
                    }
                }
            }
        }
        //calcula los precios y costo del producto
        void CalcularPreciosMultiMoneda()
        {
            // Any parse error ends the method silently, so boxes later in the sequence keep their
            // previous text.
            try
            {
                //CALCULAR LOS COSTO
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text))
                {
                    // Each converted figure is base value times rate, for example cost 10 at a
                    // rate of 350 gives 3,500.00 and price 1 of 12 gives 4,200.00.
                    txtcosto_multimoneda.Text = (Convert.ToDouble(txtcosto.Text) * Convert.ToDouble(txtprecio_divisa.Text)).ToString("N");
                }
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text))
                {
                    txtprecio1_multi.Text = (Convert.ToDouble(txtprecio1.Text) * Convert.ToDouble(txtprecio_divisa.Text)).ToString("N");
                }
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text))
                {
                    txtprecio2_multi.Text = (Convert.ToDouble(txtprecio2.Text) * Convert.ToDouble(txtprecio_divisa.Text)).ToString("N");
                }
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text))
                {
                    txtprecio3_multi.Text = (Convert.ToDouble(txtprecio3.Text) * Convert.ToDouble(txtprecio_divisa.Text)).ToString("N");
                }
                //calcular las utilidades
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text) && !string.IsNullOrEmpty(txtprecio1_multi.Text))
                {
                    // Margins are taken from the converted boxes, so with the figures above margin
                    // 1 is 4,200.00 minus 3,500.00, which is 700.00.
                    txtutilidad1_multimoneda.Text = (Convert.ToDouble(txtprecio1_multi.Text) - Convert.ToDouble(txtcosto_multimoneda.Text)).ToString("N");
                }
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text) && !string.IsNullOrEmpty(txtprecio2_multi.Text))
                {
                    txtutilidad2_multimoneda.Text = (Convert.ToDouble(txtprecio2_multi.Text) - Convert.ToDouble(txtcosto_multimoneda.Text)).ToString("N");
                }
                if (!string.IsNullOrEmpty(txtprecio_divisa.Text) && !string.IsNullOrEmpty(txtprecio3_multi.Text))
                {
                    txtutilidad3_multimoneda.Text = (Convert.ToDouble(txtprecio3_multi.Text) - Convert.ToDouble(txtcosto_multimoneda.Text)).ToString("N");
                }
            }
            catch (Exception)
            {
                
            }
            
        }
        #endregion
        #endregion
        #region LOS CONTROLES MONEDA LOCAL
        /// <summary>
        /// Runs when focus leaves the cost box: it turns an empty box into zero, rejects
        /// non-numbers, then stores the cost and reformats it with two decimals.
        /// </summary>
        private void txtcosto_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtcosto.Text))
            {
                // Empty input becomes 0.00 in the current culture's format, which then passes the
                // numeric check.
                txtcosto.Text = 0.ToString("N2");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(txtcosto.Text))
            {
                MessageBox.Show("El dato que ingreso en Costo, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning focus keeps the user in the box until the text is accepted, and
                // data_producto.costo keeps its old value meanwhile.
                txtcosto.Focus();
                return;
            }
            data_producto.costo = Convert.ToDouble(txtcosto.Text);
            txtcosto.Text = data_producto.costo.ToString("N2");
        }
        /// <summary>
        /// Each edit of the cost updates the stored cost, the three margins and the three
        /// percentages, then the converted figures.
        /// </summary>
        private void txtcosto_TextChanged(object sender, EventArgs e)
        {
            //verificar que solo tiene numeros
            if (!string.IsNullOrEmpty(txtcosto.Text))
            {
                if (herra.esNumero(txtcosto.Text))
                {
                    // Zero or negative cost skips the margin and percentage update, which also
                    // keeps the percentage formula below from dividing by zero.
                    if (Convert.ToDouble(txtcosto.Text) > 0)
                    {
                        data_producto.costo = Convert.ToDouble(txtcosto.Text);
                        //actualizar utilidad 
                        txtutilidad1.Text = (data_producto.precio1 - data_producto.costo).ToString("N2");
                        txtutilidad2.Text = (data_producto.precio2 - data_producto.costo).ToString("N2");
                        txtutilidad3.Text = (data_producto.precio3 - data_producto.costo).ToString("N2");
                        //ACTUALIZAR PORCENTAJES
                        nudporc1.Value = Convert.ToDecimal(((data_producto.precio1 * 100 / data_producto.costo) - 100));
                        nudporc2.Value = Convert.ToDecimal(((data_producto.precio2 * 100 / data_producto.costo) - 100));
                        nudporc3.Value = Convert.ToDecimal(((data_producto.precio3 * 100 / data_producto.costo) - 100));
                    }
                }
                // Called for any non-empty text, including non-numeric text, in which case the
                // parse inside fails and nothing is converted.
                CalcularPreciosMultiMoneda();
            }

        }
        private void txtcosto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        /// <summary>
        /// Recomputes price 1 from cost and percentage when focus leaves the spinner, with the same
        /// formula as its ValueChanged handler.
        /// </summary>
        private void nudporc1_Leave(object sender, EventArgs e)
        {
            if (herra.esNumero(txtcosto.Text) && herra.esNumero(nudporc1.Text))
            {
                // Price is cost times (100 + percentage) over 100, for example cost 80 and 25
                // percent give 105 ... precisely 125 times 80 over 100, which is 100.00.
                txtprecio1.Text = (((nudporc1.Value + 100) * Convert.ToDecimal(Convert.ToDouble(txtcosto.Text))) / 100).ToString("N2");
            }
        }

        private void nudporc1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        /// <summary>
        /// Setting the spinner from the cost handler also lands here, so a cost edit rewrites all
        /// three price boxes in turn.
        /// </summary>
        private void nudporc1_ValueChanged(object sender, EventArgs e)
        {
            if (herra.esNumero(txtcosto.Text))
            {
                try
                {
                    // Writing the price box triggers no handler of its own, so the converted
                    // figures are refreshed by the explicit call that follows.
                    txtprecio1.Text = (((nudporc1.Value + 100) * Convert.ToDecimal(Convert.ToDouble(txtcosto.Text))) / 100).ToString("N2");
                    CalcularPreciosMultiMoneda();
                }
                catch { }
            }
        }
        private void nudporc2_ValueChanged(object sender, EventArgs e)
        {
            if (herra.esNumero(txtcosto.Text))
            {
                try
                {
                    txtprecio2.Text = (((nudporc2.Value + 100) * Convert.ToDecimal(Convert.ToDouble(txtcosto.Text))) / 100).ToString("N2");
                    CalcularPreciosMultiMoneda();
                }
                catch { }
            }
        }

        private void nudporc3_ValueChanged(object sender, EventArgs e)
        {
            if (herra.esNumero(txtcosto.Text))
            {
                try
                {
                    txtprecio3.Text = (((nudporc3.Value + 100) * Convert.ToDecimal(Convert.ToDouble(txtcosto.Text))) / 100).ToString("N2");
                    CalcularPreciosMultiMoneda();
                }
                catch { }
            }
        }

        private void nudporc2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void nudporc3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void nudporc2_Leave(object sender, EventArgs e)
        {
            if (herra.esNumero(txtcosto.Text) && herra.esNumero(nudporc2.Text))
            {
                txtprecio2.Text = (((nudporc2.Value + 100) * Convert.ToDecimal(Convert.ToDouble(txtcosto.Text))) / 100).ToString("N2");
            }
        }

        private void nudporc3_Leave(object sender, EventArgs e)
        {
            if (herra.esNumero(txtcosto.Text) && herra.esNumero(nudporc3.Text))
            {
                txtprecio3.Text = (((nudporc3.Value + 100) * Convert.ToDecimal(Convert.ToDouble(txtcosto.Text))) / 100).ToString("N2");
            }
        }

        private void txtprecio1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtprecio2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtprecio3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }
        /// <summary>
        /// Saves price 1 when focus leaves the box and refreshes its margin against the stored
        /// cost.
        /// </summary>
        private void txtprecio1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtprecio1.Text))
            {
                // Empty input becomes zero so the save below always has a number to parse.
                txtprecio1.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(txtprecio1.Text))
            {
                MessageBox.Show("El dato que ingreso en Precio 1, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtprecio1.Focus();
                return;
            }
            // The percentage spinner is not updated here; it changes only when the cost changes.
            data_producto.precio1 = Convert.ToDouble(txtprecio1.Text);
            //calcular la utilidad
            txtutilidad1.Text = (data_producto.precio1 - data_producto.costo).ToString("N");
            // Reformats after parsing so the box shows group separators and two decimals, as the
            // load did.
            txtprecio1.Text = Convert.ToDouble(txtprecio1.Text).ToString("N");
        }
        private void txtprecio2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtprecio2.Text))
            {
                txtprecio2.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(txtprecio2.Text))
            {
                MessageBox.Show("El dato que ingreso en Precio 2, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtprecio2.Focus();
                return;
            }
            data_producto.precio2 = Convert.ToDouble(txtprecio2.Text);
            //calcular la utilidad
            txtutilidad2.Text = (data_producto.precio2 - data_producto.costo).ToString("N");
            txtprecio2.Text = Convert.ToDouble(txtprecio2.Text).ToString("N");
        }
        private void txtprecio3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtprecio3.Text))
            {
                txtprecio3.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(txtprecio3.Text))
            {
                MessageBox.Show("El dato que ingreso en Precio 3, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtprecio3.Focus();
                return;
            }
            data_producto.precio3 = Convert.ToDouble(txtprecio3.Text);
            //calcular la utilidad
            txtutilidad3.Text = (data_producto.precio3 - data_producto.costo).ToString("N");
            txtprecio3.Text = Convert.ToDouble(txtprecio3.Text).ToString("N");
        }
        #endregion
        #region Controles MULTI-MONEDA
        private void txtcosto_multimoneda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtprecio1_multi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtprecio2_multi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtprecio3_multi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }
        /// <summary>
        /// Runs when focus leaves the local-currency cost box: the local amount is divided by the
        /// rate to get the base cost, for example 3,500.00 at 350 gives 10.00.
        /// </summary>
        private void txtcosto_multimoneda_Leave(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            if (string.IsNullOrEmpty(obj.Text))
            {
                obj.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(obj.Text))
            {
                MessageBox.Show("El dato que ingreso en Costo de moneda local, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obj.Focus();
                return;
            }
            data_producto.costo = Convert.ToDouble(obj.Text) / Convert.ToDouble(txtprecio_divisa.Text);
            // Writing txtcosto raises its TextChanged, which recomputes margins, percentages,
            // prices and the converted figures from the new cost.
            txtcosto.Text = data_producto.costo.ToString("N");
        }
        private void txtprecio1_multi_Leave(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            if (string.IsNullOrEmpty(obj.Text))
            {
                obj.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(obj.Text))
            {
                MessageBox.Show("El dato que ingreso en Precio 1 de moneda local, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obj.Focus();
                return;
            }
            // Dividing by the rate turns the local price back into base currency, so a round trip
            // through CalcularPreciosMultiMoneda gives the same local figure up to rounding.
            data_producto.precio1 = Convert.ToDouble(obj.Text) / Convert.ToDouble(txtprecio_divisa.Text);
            // The base price box has no TextChanged handler, so its margin is not refreshed by
            // this write.
            txtprecio1.Text = data_producto.precio1.ToString("N");
        }
        private void txtprecio2_multi_Leave(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            if (string.IsNullOrEmpty(obj.Text))
            {
                obj.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(obj.Text))
            {
                MessageBox.Show("El dato que ingreso en Precio 2 de moneda local, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obj.Focus();
                return;
            }
            data_producto.precio2 = Convert.ToDouble(obj.Text) / Convert.ToDouble(txtprecio_divisa.Text);
            txtprecio2.Text = data_producto.precio2.ToString("N");
        }
        private void txtprecio3_multi_Leave(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            if (string.IsNullOrEmpty(obj.Text))
            {
                obj.Text = 0.ToString("N");
            }
            //verificar que solo tiene numeros
            if (!herra.esNumero(obj.Text))
            {
                MessageBox.Show("El dato que ingreso en Precio 3 de moneda local, no es un numero valido", "SAT - Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                obj.Focus();
                return;
            }
            data_producto.precio3 = Convert.ToDouble(obj.Text) / Convert.ToDouble(txtprecio_divisa.Text);
            txtprecio3.Text = data_producto.precio3.ToString("N");
        }
        
        /// <summary>
        /// Each converted box recalculates on change; writes that change a box's text re-enter this
        /// method through these handlers until the values stop changing.
        /// </summary>
        private void txtcosto_multimoneda_TextChanged(object sender, EventArgs e)
        {
            CalcularPreciosMultiMoneda();
        }

        private void txtprecio1_multi_TextChanged(object sender, EventArgs e)
        {
            CalcularPreciosMultiMoneda();
        }

        private void txtprecio2_multi_TextChanged(object sender, EventArgs e)
        {
            CalcularPreciosMultiMoneda();
        }

        private void txtprecio3_multi_TextChanged(object sender, EventArgs e)
        {
            CalcularPreciosMultiMoneda();
        }
        #endregion
        #region BOTONE DE ACCION
        /// <summary>
        /// Turns editing off, reruns the load so the panel shows the saved values locked, and lets
        /// the parent form switch its own editor state.
        /// </summary>
        private void btn_volver_Click(object sender, EventArgs e)
        {
            editar = false;
            PanelMovimientoRecibido_Load(this, e);
            form_sender.SwitchEditor();
        }
        //boton guardar cambios
        private async void btn_guardar_Click(object sender, EventArgs e)
        {
            // The boxes are the source of truth at save time, parsed with the current culture, so
            // values typed without leaving a box are still saved.
            data_producto.costo = Convert.ToDouble(txtcosto.Text);
            data_producto.precio1 = Convert.ToDouble(txtprecio1.Text);
            data_producto.precio2 = Convert.ToDouble(txtprecio2.Text);
            data_producto.precio3 = Convert.ToDouble(txtprecio3.Text);
            // An empty VAT text leaves the product's iva as loaded.
            if (!string.IsNullOrEmpty(txtiva.Text)) data_producto.iva = Convert.ToDouble(txtiva.Text);
            // Without multi-currency the server id and rate are stored as zero, which the load
            // reads as no quotation and leaves the check box unchecked.
            data_producto.multimoneda_server_cotizacion = chkmultimoneda.Checked ? CotSeleccionada.id_cotizacion : 0;
            data_producto.multimoneda_precio_cotizacion = chkmultimoneda.Checked ? Convert.ToDouble(txtprecio_divisa.Text) : 0;
            // The date is saved whether or not multi-currency is on.
            data_producto.multimoneda_ult_cotizacion = dtfecha_cotizacion.Value;
            // The save runs on a pool thread and resumes on the UI thread, so the message box and
            // the return to view mode run there.
            var resp = await Task.Run(() => sp_productos.GuardarProducto(data_producto));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error guardando precios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only a save with no error text leaves edit mode; on error the panel stays editable
            // with the user's values.
            btn_volver_Click(sender, e);
        }
        #endregion
    }
}
