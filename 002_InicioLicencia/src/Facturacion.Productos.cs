/*
 * Keeps the product grid of the invoicing form in step with its totals, and drives the steps
 * around it: looking up products, customers and associated vouchers, moving focus between fields,
 * and submitting the invoice. Rows enter dgv_productos through pictureBox1_Click, which merges a
 * repeated code into its existing row and then rebuilds the shared totals (total, ivatotal, iva21,
 * iva1050, iva27 and the per-rate list ivas) from every row. Removing or clearing rows recomputes
 * the same totals from whatever rows remain, and pictureBox2_Click then calls CalcularPorcentajes
 * so the discounts are applied on top. Facturar awaits Facturar_API on a worker thread, then
 * emails and prints the result in that order, and finally either closes the dialog with
 * DialogResult.Yes for its calling flow or resets the form for the next invoice.
 */
using GenCode128;
using MetroFramework.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
//using static Inicio_Licencia.clases_modelo;

namespace Inicio_Licencia
{
    public partial class Facturacion : Form
    {
        /// <summary>
        /// Adds the typed product as a grid row, or adds its quantity to the row that already has
        /// the same code, then recomputes every total from the grid. Nothing is added when the
        /// price or quantity box is empty, but the inputs are still cleared and the totals rebuilt.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Taken before any row is added, so after Rows.Add the new row sits at index con_fila.
            // With 3 rows already present, the new row is index 3.
            con_fila = dgv_productos.RowCount;
            if (!string.IsNullOrEmpty(txtpreciosr.Text) && !string.IsNullOrEmpty(txtcantsr.Text))
            {
                bool flag = false;
                tipoiva = 0.0;
                // double.Parse throws FormatException on an empty or non-numeric quantity or
                // price. Only the price and quantity are checked for emptiness above.
                double importe = double.Parse(txtcantsr.Text) * double.Parse(txtpreciosr.Text);
                iva = 0.0;
                // Prices are VAT-inclusive, so the VAT is extracted from the amount rather than
                // added to it. Example: 2 x 60.5 = 121 at 21 % gives 121 / 1.21 = 100, so iva =
                // 21. For any other responsibility type the rate and VAT stay 0. The comparison
                // lowercases the stored value first.
                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                {
                    tipoiva = Convert.ToDouble(txtivasr.Text);
                    iva = importe - importe / ((Convert.ToDouble(txtivasr.Text) + 100.0) / 100.0);
                }
                if (!flag)
                {
                    // These checks return before the input boxes are cleared and before the totals
                    // are recomputed, so the typed values stay for correction.
                    if (txtcodigosr.Text == "")
                    {
                        MessageBox.Show("Debe ingresar un codigo de producto valido", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (txtdescripsr.Text == "")
                    {
                        MessageBox.Show("La descripción no puede estar vacia", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    bool codigo_repetido = false;
                    bool flag3 = false;
                    int fila_repetida = 0;
                    if (con_fila == 0)
                    {
                        // Rows.Add fills cells by position, so this argument order must match the
                        // grid's column order. The cost position first receives the unit cost,
                        // which is replaced two lines below by quantity x unit cost.
                        dgv_productos.Rows.Add(txtcodigosr.Text, txtdescripsr.Text, txtcolorsr.Text, txtcantsr.Text, Convert.ToDouble(txtpreciosr.Text), tipoiva, 0, iva, txtidProducto.Text, txtconceptosr.Text, 0, Convert.ToDouble(txtcostosr.Text));
                        // Cant is stored as the typed text and converted back here. Example: "2" x
                        // 60.5 = 121 is written to Importe.
                        double importe_fila = Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["Cant"].Value) * Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["Precio"].Value);
                        double costo_fila = Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["Cant"].Value) * Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["costo"].Value);
                        dgv_productos.Rows[con_fila].Cells["Importe"].Value = importe_fila;
                        dgv_productos.Rows[con_fila].Cells["costo"].Value = costo_fila;
                        con_fila++;
                    }
                    else
                    {
                        // Scans every row for the typed code. If the code appears more than once,
                        // the last matching row is the one updated.
                        foreach (DataGridViewRow item in (IEnumerable)dgv_productos.Rows)
                        {
                            if (item.Cells["Codigo"].Value.ToString() == txtcodigosr.Text)
                            {
                                codigo_repetido = true;
                                fila_repetida = item.Index;
                            }
                        }
                        if (flag3)
                        {
                            double precio_unitario = Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["Importe"].Value) / Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["Cant"].Value);
                            double costo_unitario = Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["costo"].Value) / Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["Cant"].Value);
                            dgv_productos.Rows[fila_repetida].Cells["Precio"].Value = precio_unitario.ToString("N2");
                            dgv_productos.Rows[fila_repetida].Cells["costo"].Value = costo_unitario.ToString("N2");
                        }
                        if (codigo_repetido)
                        {
                            // A repeated code adds the new quantity to the existing row instead of
                            // adding a second line. The amount is then recomputed from the row's
                            // stored unit price, not from the price just typed, and the row's "iv"
                            // cell is recomputed from that amount and the row's VAT rate.
                            dgv_productos.Rows[fila_repetida].Cells["Cant"].Value = (Convert.ToDouble(txtcantsr.Text) + Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["Cant"].Value)).ToString();
                            // Worked example: an existing row with Cant 2 and Precio 60.5, plus 1
                            // more unit, becomes Cant 3 and Importe 181.5. At tipoiv 21 its iv
                            // becomes 181.5 - 181.5 / 1.21 = 31.5.
                            double importe_fila = Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["Cant"].Value) * Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["Precio"].Value);
                            dgv_productos.Rows[fila_repetida].Cells["iv"].Value = importe_fila - importe_fila / ((Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["tipoiv"].Value) + 100.0) / 100.0);
                            // After the first add, the row's "costo" cell already holds quantity x
                            // unit cost, so only the cost of the new quantity is added to it.
                            double costo_fila = Convert.ToDouble(dgv_productos.Rows[fila_repetida].Cells["costo"].Value) + Convert.ToDouble(txtcantsr.Text) * Convert.ToDouble(txtcostosr.Text);
                            // Importe and costo are written back as N2 text, and the next
                            // recalculation parses them again.
                            dgv_productos.Rows[fila_repetida].Cells["Importe"].Value = importe_fila.ToString("N2");
                            dgv_productos.Rows[fila_repetida].Cells["costo"].Value = costo_fila.ToString("N2");
                            // No row was added here. con_fila is reset from RowCount at the start
                            // of the next click.
                            con_fila++;
                        }
                        else
                        {
                            // A code not yet in the grid becomes a new row at the end, at index
                            // con_fila, using the same positional column order as the first-row
                            // path.
                            dgv_productos.Rows.Add(txtcodigosr.Text, txtdescripsr.Text, txtcolorsr.Text, txtcantsr.Text, Convert.ToDouble(txtpreciosr.Text), tipoiva, 0, iva, txtidProducto.Text, txtconceptosr.Text, 0, Convert.ToDouble(txtcostosr.Text));
                            double importe_fila = Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["Cant"].Value) * Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["Precio"].Value);
                            double costo_fila = Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["Cant"].Value) * Convert.ToDouble(dgv_productos.Rows[con_fila].Cells["costo"].Value);
                            dgv_productos.Rows[con_fila].Cells["Importe"].Value = importe_fila.ToString("N2");
                            dgv_productos.Rows[con_fila].Cells["costo"].Value = costo_fila.ToString("N2");
                            con_fila++;
                        }
                    }
                }
            }
            // Only code, description, quantity and price are cleared. Color, cost, concept and
            // product id keep their last values.
            txtcodigosr.Text = "";
            txtdescripsr.Text = "";
            txtcantsr.Text = "";
            txtpreciosr.Text = "";
            // Totals are rebuilt from scratch over all rows instead of being updated
            // incrementally, so they reflect the grid after a merge as well as after an add.
            total = 0.0;
            ivatotal = 0.0;
            iva21 = 0.0;
            iva1050 = 0.0;
            iva27 = 0.0;
            ivas.Clear();
            foreach (DataGridViewRow item2 in (IEnumerable)dgv_productos.Rows)
            {
                DataGridViewRow Fila2 = item2;
                // Fila2 is a copy of the loop variable for the lambda to capture. Rates are
                // matched by exact double equality, so 21 and 21.0 fall in one entry.
                TipoIVA tipoIVA = ivas.Find((TipoIVA x) => x.tipo == Convert.ToDouble(Fila2.Cells["tipoiv"].Value));
                if (tipoIVA == null)
                {
                    tipoIVA = new TipoIVA();
                    tipoIVA.tipo = Convert.ToDouble(Fila2.Cells["tipoiv"].Value);
                    // TipoIVA.porcentaje here accumulates the VAT amount of all rows with that
                    // rate. Example: two rows at 21 with iv 21 and 31.5 give a single entry with
                    // tipo 21 and porcentaje 52.5.
                    tipoIVA.porcentaje = Convert.ToDouble(Fila2.Cells["iv"].Value);
                    ivas.Add(tipoIVA);
                }
                else
                {
                    tipoIVA.porcentaje += Convert.ToDouble(Fila2.Cells["iv"].Value);
                }
                total += Convert.ToDouble(Fila2.Cells["Importe"].Value);
                ivatotal += Convert.ToDouble(Fila2.Cells["iv"].Value);
                // Only rates 10.5, 21 and 27 feed the dedicated fields. Rows with any other rate,
                // 0 for example, count only toward ivas and ivatotal.
                if (Convert.ToDouble(Fila2.Cells["tipoiv"].Value) == 10.5)
                {
                    iva1050 += Convert.ToDouble(Fila2.Cells["iv"].Value);
                }
                if (Convert.ToDouble(Fila2.Cells["tipoiv"].Value) == 21.0)
                {
                    iva21 += Convert.ToDouble(Fila2.Cells["iv"].Value);
                }
                if (Convert.ToDouble(Fila2.Cells["tipoiv"].Value) == 27.0)
                {
                    iva27 += Convert.ToDouble(Fila2.Cells["iv"].Value);
                }
            }
            // total is the VAT-inclusive sum of Importe, and the net amount is total minus VAT.
            // Example: total 121 with VAT 21 shows a net of 100. "N" formatting follows the
            // current culture.
            txttotalsr.Text = total.ToString("N");
            txtiva.Text = ivatotal.ToString("N");
            txttotalneto.Text = (total - ivatotal).ToString("N");
        }

        /// <summary>
        /// Applies the discounts listed in dgv_descuentos to the product amounts, marks each
        /// product row with the combined percentage and rewrites the invoice total as net + VAT -
        /// discount.
        /// </summary>
        private void CalcularPorcentajes()
        {
            txtdescuentos.Text = 0.ToString("N");
            double porcentaje_descuento = 0.0;
            double monto_descuento = 0.0;
            foreach (DataGridViewRow item in (IEnumerable)dgv_descuentos.Rows)
            {
                // Removes the " %" suffix before parsing, so "10 %" reads as 10. Percentages are
                // summed, not compounded: rows of 10 % and 5 % give 15.
                porcentaje_descuento += Convert.ToDouble(item.Cells["porcentaje"].Value.ToString().Replace(" %", ""));
            }
            foreach (DataGridViewRow item2 in (IEnumerable)dgv_productos.Rows)
            {
                // The discount is taken from each row's VAT-inclusive Importe. Example: Importe
                // 121 at 15 % gives 18.15.
                monto_descuento += Convert.ToDouble(item2.Cells["Importe"].Value.ToString()) * porcentaje_descuento / 100.0;
                item2.Cells["descuento_aplicado"].Value = porcentaje_descuento;
            }
            txtdescuentos.Text = monto_descuento.ToString("N");
            // The total is rebuilt from the formatted text of the net, VAT and discount boxes.
            // Example: 100 + 21 - 18.15 = 102.85.
            txttotalsr.Text = (Convert.ToDouble(txttotalneto.Text) + Convert.ToDouble(txtiva.Text) - Convert.ToDouble(txtdescuentos.Text)).ToString("N");
        }

        private void txtprecio1_Click(object sender, EventArgs e)
        {
        }

        private void txtprecio2_Click(object sender, EventArgs e)
        {
        }

        private void txtprecio3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the selected row from dgv_productos and from dataGridView2 when each has rows,
        /// recomputes the totals from dgv_productos after each removal, and then reapplies the
        /// discounts.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (dgv_productos.RowCount > 0)
            {
                dgv_productos.Rows.RemoveAt(dgv_productos.CurrentRow.Index);
                total = 0.0;
                ivatotal = 0.0;
                iva21 = 0.0;
                iva1050 = 0.0;
                iva27 = 0.0;
                foreach (DataGridViewRow item in (IEnumerable)dgv_productos.Rows)
                {
                    // Reads by index: 6 and 7 are the positions at which pictureBox1_Click's
                    // Rows.Add places the placeholder 0 and the VAT amount. Reordering the grid's
                    // columns changes what these sums read.
                    total += Convert.ToDouble(item.Cells[6].Value);
                    ivatotal += Convert.ToDouble(item.Cells[7].Value);
                    if (Convert.ToDouble(item.Cells["tipoiv"].Value) == 10.5)
                    {
                        iva1050 += Convert.ToDouble(item.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item.Cells["tipoiv"].Value) == 21.0)
                    {
                        iva21 += Convert.ToDouble(item.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item.Cells["tipoiv"].Value) == 27.0)
                    {
                        iva27 += Convert.ToDouble(item.Cells[7].Value);
                    }
                }
                txttotalsr.Text = total.ToString("N2");
                txtiva.Text = ivatotal.ToString("N2");
                txttotalneto.Text = (total - ivatotal).ToString("N2");
            }
            // The totals are again summed over dgv_productos, not dataGridView2, so removing a
            // dataGridView2 row leaves the product totals unchanged.
            if (dataGridView2.RowCount > 0)
            {
                dataGridView2.Rows.RemoveAt(dataGridView2.CurrentRow.Index);
                total = 0.0;
                ivatotal = 0.0;
                iva21 = 0.0;
                iva1050 = 0.0;
                iva27 = 0.0;
                foreach (DataGridViewRow item2 in (IEnumerable)dgv_productos.Rows)
                {
                    total += Convert.ToDouble(item2.Cells[6].Value);
                    ivatotal += Convert.ToDouble(item2.Cells[7].Value);
                    if (Convert.ToDouble(item2.Cells["tipoiv"].Value) == 10.5)
                    {
                        iva1050 += Convert.ToDouble(item2.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item2.Cells["tipoiv"].Value) == 21.0)
                    {
                        iva21 += Convert.ToDouble(item2.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item2.Cells["tipoiv"].Value) == 27.0)
                    {
                        iva27 += Convert.ToDouble(item2.Cells[7].Value);
                    }
                }
                txttotalsr.Text = total.ToString("N2");
                txtiva.Text = ivatotal.ToString("N2");
                txttotalneto.Text = (total - ivatotal).ToString("N2");
            }
            // Runs last so txttotalsr ends as net + VAT - discount, overwriting the plain total
            // written above.
            CalcularPorcentajes();
        }

        /// <summary>
        /// Empties both grids and resets the totals. Either branch clears both grids, so whichever
        /// runs first leaves the second with nothing to do.
        /// </summary>
        private void LimpiarProductos()
        {
            if (dgv_productos.RowCount > 0)
            {
                dgv_productos.Rows.Clear();
                dataGridView2.Rows.Clear();
                total = 0.0;
                ivatotal = 0.0;
                iva21 = 0.0;
                iva1050 = 0.0;
                iva27 = 0.0;
                // The grid was just cleared, so the loop adds nothing and the boxes end at 0.00.
                // The discount box and the ivas list are not touched here.
                foreach (DataGridViewRow item in (IEnumerable)dgv_productos.Rows)
                {
                    total += Convert.ToDouble(item.Cells[6].Value);
                    ivatotal += Convert.ToDouble(item.Cells[7].Value);
                    // Index 5 is the position pictureBox1_Click's Rows.Add uses for the VAT rate.
                    if (Convert.ToDouble(item.Cells[5].Value) == 10.5)
                    {
                        iva1050 += Convert.ToDouble(item.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item.Cells[5].Value) == 21.0)
                    {
                        iva21 += Convert.ToDouble(item.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item.Cells[5].Value) == 27.0)
                    {
                        iva27 += Convert.ToDouble(item.Cells[7].Value);
                    }
                }
                txttotalsr.Text = total.ToString("N2");
                txtiva.Text = ivatotal.ToString("N2");
                txttotalneto.Text = (total - ivatotal).ToString("N2");
            }
            if (dataGridView2.RowCount > 0)
            {
                dgv_productos.Rows.Clear();
                dataGridView2.Rows.Clear();
                total = 0.0;
                ivatotal = 0.0;
                iva21 = 0.0;
                iva1050 = 0.0;
                iva27 = 0.0;
                foreach (DataGridViewRow item2 in (IEnumerable)dgv_productos.Rows)
                {
                    total += Convert.ToDouble(item2.Cells[6].Value);
                    ivatotal += Convert.ToDouble(item2.Cells[7].Value);
                    if (Convert.ToDouble(item2.Cells[5].Value) == 10.5)
                    {
                        iva1050 += Convert.ToDouble(item2.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item2.Cells[5].Value) == 21.0)
                    {
                        iva21 += Convert.ToDouble(item2.Cells[7].Value);
                    }
                    if (Convert.ToDouble(item2.Cells[5].Value) == 27.0)
                    {
                        iva27 += Convert.ToDouble(item2.Cells[7].Value);
                    }
                }
                txttotalsr.Text = total.ToString("N2");
                txtiva.Text = ivatotal.ToString("N2");
                txttotalneto.Text = (total - ivatotal).ToString("N2");
            }
        }

        /// <summary>
        /// Keeps the customer fields enabled in both cases. A non-empty id also enables the product
        /// code box.
        /// </summary>
        private void txtid_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtid.Text))
            {
                txtrazonsoc.Enabled = true;
                txtemailcli.Enabled = true;
                txtdireccioncli.Enabled = true;
            }
            else
            {
                txtcodigosr.Enabled = true;
                txtrazonsoc.Enabled = true;
                txtemailcli.Enabled = true;
                txtdireccioncli.Enabled = true;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void txtcodigosr_Leave(object sender, EventArgs e)
        {
        }

        private void txtprecio1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Entering any cell enables the remove-row button pictureBox2.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pictureBox2.Enabled = true;
            int rowCount = dgv_productos.RowCount;
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Hides the service panel once dgv_productos has no rows, and resets the cont_* counters
        /// on every removal.
        /// </summary>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgv_productos.RowCount <= 0)
            {
                pnlserv.Visible = false;
            }
            cont_fila = 0;
            cont_pro = 0;
            cont_ser = 0;
        }

        /// <summary>
        /// Proceeds only when ValidarCargaCC returns false. It opens the product search pre-filled
        /// with the typed code and loads the chosen product.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            if (!ValidarCargaCC())
            {
                // The permission is checked only for the "Personalizado" role. Every other role
                // passes straight to the search.
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-ver-productos"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para Ver Productos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Productos_buscar f = new Productos_buscar(openo: false, txtcodigosr.Text);
                f.recepcion = true;
                f.mostrar_precios = false;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The code of the selected row in the search grid is copied into txtcodigosr
                    // before loading, so the loaded product and the box agree.
                    txtcodigosr.Text = f.dataGridView1.CurrentRow.Cells["codigo"].Value.ToString();
                    CargarProducto(txtcodigosr.Text);
                    // In current-account mode the flow chains on: Yes re-triggers btnproductos, No
                    // triggers btn_facturar.
                    if (esCuentaCorriente)
                    {
                        if (MessageBox.Show("Puede seguir agregando productos o servicios a esta cuenta corriente.\n\r\n\r¿Desea Agregar mas Productos o Servicios?", "SAT - Cuentas Corrientes", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            btnproductos.PerformClick();
                        }
                        else
                        {
                            btn_facturar.PerformClick();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offers to switch off electronic invoicing when txtultrec still shows its placeholder or
        /// "Cargando...". Yes disables it on data_punto_venta and rebuilds the voucher selector.
        /// </summary>
        private void ContarToken_Tick(object sender, EventArgs e)
        {
            if ((txtultrec.Text == "XXXXXXXXXXXX" || txtultrec.Text == "Cargando...") && MessageBox.Show("No hemos detectado conexión con afip en los ultimos 120 segundos\n\r\n\r¿Deseas desactivar la Facturación Electronica momentaneamente?", "SAT - Facturación Electronica", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                data_punto_venta.FE_activada = false;
                ReiniciarSelectorComprobante();
            }
            // Stops the ValidarFE timer whatever the answer, so the prompt does not repeat until
            // the timer is started again.
            ValidarFE.Stop();
        }

        /// <summary>
        /// Reloads the voucher types and picks the entry that matches the previous selection's
        /// group.
        /// </summary>
        private void ReiniciarSelectorComprobante()
        {
            // Read before TiposComprobantes repopulates the combo, so the earlier choice is kept.
            // A null SelectedValue throws here.
            int tipo_anterior = Convert.ToInt32(cmbtipocomp.SelectedValue.ToString());
            TiposComprobantes();
            // Groups: 1000, 1, 6 and 11 go to "1000"; 1001, 4, 9 and 15 to "1001"; 1002, 3, 8 and
            // 13 to "1002"; 1004, 2, 7 and 12 to "1004"; 1003 stays "1003". Example: a previous
            // value of 6 selects "1000".
            switch (tipo_anterior)
            {
                case 1000:
                    cmbtipocomp.SelectedValue = "1000";
                    break;
                case 1:
                    cmbtipocomp.SelectedValue = "1000";
                    break;
                case 6:
                    cmbtipocomp.SelectedValue = "1000";
                    break;
                case 11:
                    cmbtipocomp.SelectedValue = "1000";
                    break;
                case 1001:
                    cmbtipocomp.SelectedValue = "1001";
                    break;
                case 4:
                    cmbtipocomp.SelectedValue = "1001";
                    break;
                case 9:
                    cmbtipocomp.SelectedValue = "1001";
                    break;
                case 15:
                    cmbtipocomp.SelectedValue = "1001";
                    break;
                case 1002:
                    cmbtipocomp.SelectedValue = "1002";
                    break;
                case 3:
                    cmbtipocomp.SelectedValue = "1002";
                    break;
                case 8:
                    cmbtipocomp.SelectedValue = "1002";
                    break;
                case 13:
                    cmbtipocomp.SelectedValue = "1002";
                    break;
                case 1004:
                    cmbtipocomp.SelectedValue = "1004";
                    break;
                case 2:
                    cmbtipocomp.SelectedValue = "1004";
                    break;
                case 7:
                    cmbtipocomp.SelectedValue = "1004";
                    break;
                case 12:
                    cmbtipocomp.SelectedValue = "1004";
                    break;
                case 1003:
                    cmbtipocomp.SelectedValue = "1003";
                    break;
                // Any value not listed falls back to "1000".
                default:
                    cmbtipocomp.SelectedValue = "1000";
                    break;
            }
        }

        private void cmbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the id-type combo moves focus to the id box.
            if (e.KeyChar == '\r')
            {
                txtid.Focus();
            }
        }

        private void pnlserv_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The green icon shows while the pointer is over pictureBox4, and the MouseLeave handler
        /// restores the plain icon.
        /// </summary>
        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
            pictureBox4.Image = Inicio_Licencia.Properties.Resources.icons8_next_page_26_green;
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            pictureBox4.Image = Inicio_Licencia.Properties.Resources.icons8_next_page_26;
        }

        private async void pictureBox4_Click_1(object sender, EventArgs e)
        {
            // Loads the typed product only when the code box has text.
            if (!string.IsNullOrEmpty(txtcodigosr.Text))
            {
                CargarProducto(txtcodigosr.Text);
            }
        }

        private void txtid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter loads the customer from the id type and id typed. Handled stops the key from
            // being processed further.
            if (e.KeyChar == '\r')
            {
                CargarCliente(cmbID.Text, txtid.Text, 0L);
                e.Handled = true;
            }
        }

        private async void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits, backspace and Enter. Any other key shows a warning and is
            // discarded.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                MessageBox.Show("Solo se permiten numeros", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' && !string.IsNullOrEmpty(txtnumfacasoc.Text) && !string.IsNullOrEmpty(txtptoventasoc.Text))
            {
                // The associated voucher type must be numeric. Otherwise its list is dropped open
                // so the user can pick a valid one.
                if (!herra.esNumero(cmbTipoComprobante_asociado.SelectedValue.ToString()))
                {
                    MessageBox.Show("El tipo de comprobante asociado no es valido", "SAT - Facturacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbTipoComprobante_asociado.DroppedDown = true;
                }
                else
                {
                    // An id of 0 makes the lookup use point of sale, number and type instead.
                    await CargarNotaCreditoPresupuesto(0L, Convert.ToInt32(txtptoventasoc.Text), Convert.ToInt32(txtnumfacasoc.Text), Convert.ToInt32(cmbTipoComprobante_asociado.SelectedValue.ToString()));
                }
            }
        }

        private async void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as textBox1_KeyPress. On Enter it also zero-pads the voucher number
            // before looking it up.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                MessageBox.Show("Solo se permiten numeros", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrEmpty(txtnumfacasoc.Text))
                {
                    int numero = 0;
                    numero = Convert.ToInt32(txtnumfacasoc.Text);
                    // Pads to eight digits: "123" becomes "00000123", and an empty box becomes
                    // "00000000". A number above int.MaxValue makes Convert.ToInt32 throw.
                    txtnumfacasoc.Text = numero.ToString("D8");
                }
                else
                {
                    txtnumfacasoc.Text = 0.ToString("D8");
                }
                if (!herra.esNumero(cmbTipoComprobante_asociado.SelectedValue.ToString()))
                {
                    MessageBox.Show("El tipo de comprobante asociado no es valido", "SAT - Facturacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbTipoComprobante_asociado.DroppedDown = true;
                }
                else
                {
                    // The padded number is parsed back to int, so the padding only changes what
                    // the box shows.
                    await CargarNotaCreditoPresupuesto(0L, Convert.ToInt32(txtptoventasoc.Text), Convert.ToInt32(txtnumfacasoc.Text), Convert.ToInt32(cmbTipoComprobante_asociado.SelectedValue.ToString()));
                }
            }
        }

        private async void txtnumfacasoc_Leave(object sender, EventArgs e)
        {
        }

        private async void txtptoventasoc_Leave(object sender, EventArgs e)
        {
        }

        private void txtptoventasoc_Enter(object sender, EventArgs e)
        {
        }

        private void txtnumfacasoc_Enter(object sender, EventArgs e)
        {
        }

        private void pnlasoc_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets N2 display on columns 4 to 6 each time a cell is formatted. Repeating the
            // assignment does not change the result.
            dgv_productos.Columns[4].DefaultCellStyle.Format = "N2";
            dgv_productos.Columns[5].DefaultCellStyle.Format = "N2";
            dgv_productos.Columns[6].DefaultCellStyle.Format = "N2";
        }

        private void txtprecio2_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtprecio3_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label27_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void pnlformapago_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cmbformapago_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs sp_facturacion.Facturar on a thread-pool thread so the form stays responsive while
        /// the loading indicator is shown.
        /// </summary>
        private Task<Factura_API> Facturar_API(Factura_body Factura_sol)
        {
            Herramientas.MostrarLoading("Procesando " + Factura_sol.tipo_titulo, this);
            return Task.Run(() => sp_facturacion.Facturar(Factura_sol));
        }

        private async void Facturar(Factura_body Factura_sol)
        {
            // Disabled for the whole request so a second click cannot submit the same invoice
            // again.
            btn_facturar.Enabled = false;
            Herramientas.MostrarLoading("Procesando comprobante", this);
            Factura_API val = await Facturar_API(Factura_sol);
            Factura_API factura_API = val;
            btn_facturar.Enabled = true;
            // A non-empty error from the API is shown, and nothing else runs. Activate brings the
            // form back to the front first.
            if (!string.IsNullOrEmpty(factura_API.error))
            {
                Activate();
                MessageBox.Show(factura_API.error, "Error facturando - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Activate();
                // Sets a program-wide flag after a successful invoice, read by code elsewhere in
                // the program.
                Program.refrescar_productos = true;
                data_factura = factura_API.body;
                // With an id of 0 or less nothing is sent, printed or confirmed, and the form
                // stays as it is.
                if (data_factura.id > 0)
                {
                    // Email runs before printing, and each is awaited in turn, using the same
                    // data_imprimir.
                    if (chkEnviaralmail.Checked)
                    {
                        Herramientas.MostrarLoading("Enviando comprobante", this);
                        await EnviarComprobante(data_factura.data_imprimir);
                        Activate();
                    }
                    if (chkImprimir.Checked)
                    {
                        Herramientas.MostrarLoading("Imprimiendo comprobante", this);
                        await Imprimir(data_factura.data_imprimir);
                        Activate();
                    }
                    MessageBox.Show("Comprobante generado y guardado con exito", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The first true condition wins. Each of these flows closes with
                    // DialogResult.Yes so the code that opened the form knows the invoice was
                    // created.
                    if (remitar)
                    {
                        base.DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else if (entregar_orden)
                    {
                        base.DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else if (Pago_Cuenta_Corriente)
                    {
                        base.DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else if (id_comprobante_devolucion > 0L)
                    {
                        base.DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else if (transferencia_inventario.productos != null && transferencia_inventario.productos.Count > 0)
                    {
                        // The new invoice id is stored on the transfer before closing, so it is
                        // available after the form closes.
                        transferencia_inventario.id_factura = data_factura.id;
                        base.DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else if (!remitar && !entregar_orden && !Pago_Cuenta_Corriente && id_comprobante_devolucion == 0L)
                    {
                        // Plain invoicing keeps the form open and resets it for the next invoice.
                        btn_facturar.Enabled = true;
                        ReiniciarFacturacion();
                        Activate();
                    }
                }
                btn_facturar.Enabled = true;
            }
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmbformapago_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtmontometodo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtnrocomprobante_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtmontometodo_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtordenesasoc_TextChanged(object sender, EventArgs e)
        {
            // The associated-orders box and its label are shown only while the box has text.
            if (string.IsNullOrEmpty(txtordenesasoc.Text))
            {
                label27.Visible = false;
                txtordenesasoc.Visible = false;
            }
            else
            {
                label27.Visible = true;
                txtordenesasoc.Visible = true;
            }
        }

        private async void button3_Click(object sender, EventArgs e)
        {
            if (!ValidarCargaCC())
            {
                // Opens the voucher search with type 0, no filter value and today's date as both
                // range ends.
                Buscar_Factura busc = new Buscar_Factura(0, null, DateTime.Now, DateTime.Now, 0L);
                // The dialog is disposed only when a voucher was chosen.
                if (busc.ShowDialog() == DialogResult.OK)
                {
                    // The selected voucher is loaded by id, with zeros for point of sale, number
                    // and type.
                    int id = Convert.ToInt32(busc.dataGridView1.CurrentRow.Cells["id"].Value.ToString());
                    await CargarNotaCreditoPresupuesto(id, 0, 0, 0);
                    busc.Dispose();
                }
            }
        }

        private void txtordenesasoc_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void txtordenesasoc_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtcambio_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void txtrazonsoc_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder text on entry. The match is exact and case-sensitive.
            if (txtrazonsoc.Text == "INGRESE RAZON SOCIAL")
            {
                txtrazonsoc.Text = "";
            }
        }

        private void txtemailcli_Enter(object sender, EventArgs e)
        {
            // Clears the email placeholder on entry, so the user starts typing into an empty box.
            if (txtemailcli.Text == "INGRESE UN MAIL VALIDO")
            {
                txtemailcli.Text = "";
            }
        }

        private void txttlfcli_Enter(object sender, EventArgs e)
        {
        }

        private void txttlfcli_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and Enter only. Enter moves on to the address box.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                MessageBox.Show("Solo se permiten numeros", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                txtdireccioncli.Focus();
            }
        }

        private void txtdireccioncli_Enter(object sender, EventArgs e)
        {
            // Two placeholder texts are cleared: one with an accent and one without.
            if (txtdireccioncli.Text == "INGRESE UNA DIRECCIÓN")
            {
                txtdireccioncli.Text = "";
            }
            if (txtdireccioncli.Text == "INGRESE UNA DIRECCION VALIDA")
            {
                txtdireccioncli.Text = "";
            }
        }

        private void txtrazonsoc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves through the customer fields in order: name, email, then txttelcel.
            if (e.KeyChar == '\r')
            {
                txtemailcli.Focus();
            }
        }

        private void txtemailcli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ((Control)txttelcel).Focus();
            }
        }

        private void txtdireccioncli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // With electronic invoicing on, Enter goes to the voucher type first. Otherwise it
                // goes straight to the product code.
                if (Program.FactElec)
                {
                    cmbtipocomp.Focus();
                }
                else
                {
                    txtcodigosr.Focus();
                }
            }
        }

        private async void cmbtipocompro_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
    }
}
