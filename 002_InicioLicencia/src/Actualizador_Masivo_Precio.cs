/*
 * Collects the settings for a bulk price update and sends them to SP_Productos. The user first
 * picks a scope in mcbmodo; for category scope the categories are loaded and cmbcate is shown.
 * Next comes a method in mcbmetodo, which shows either the amount box or the percentage box, plus
 * the checkboxes for the prices to change. Each earlier choice hides or resets the controls that
 * depend on it. Btnactu_Click validates the input, fills an Actualizador_precios_Solicitud with a
 * numeric tipo code, asks for confirmation and runs the service call on a worker thread, then
 * returns to the UI thread to report the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Actualizador_Masivo_Precio : Form
    {
        /// <summary>
        /// Shared by Cate and GenerarActualizacion; both call it from inside Task.Run, off the UI
        /// thread.
        /// </summary>
        SP_Productos sp_productos = new SP_Productos();

        /// <summary>
        /// Used here only for the esNumero check in ValidarDatos; the other Herramientas calls are
        /// static.
        /// </summary>
        Herramientas herra = new Herramientas();

        public Actualizador_Masivo_Precio()
        {
            InitializeComponent();
        }

        private void Btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the loading indicator on the UI thread, runs the update on the thread pool, then
        /// marshals back with Invoke. On error the form stays open with every selection intact so
        /// the user can retry. On success the controls are reset and the form closes with
        /// DialogResult.OK, which a caller using ShowDialog receives.
        /// </summary>
        private Task GenerarActualizacion(Actualizador_precios_Solicitud solicitud)
        {
            Herramientas.MostrarLoading("Actualizando Precios", this);
            return Task.Run(() =>
            {
                // Runs on a worker thread, so nothing here may touch controls directly; all UI
                // work goes through the Invoke below.
                Actualizador_precios_API resp = sp_productos.ActualizadorMasivoPrecios(solicitud);

                // Invoke blocks the worker until the delegate finishes, so the returned task
                // completes only after the message box is dismissed.
                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Actualizador Masivo de Precios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Precios Actualizados con exito...", "SAT - Actualizador de Precios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gbmonto.Visible = false;
                        gbporcen.Visible = false;
                        gbprecios.Visible = false;
                        cmbcate.Visible = false;
                        mcbmetodo.Visible = false;
                        chkp1.CheckState = CheckState.Unchecked;
                        chkp2.CheckState = CheckState.Unchecked;
                        chkp3.CheckState = CheckState.Unchecked;
                        chkcosto.CheckState = CheckState.Unchecked;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }));

            });
        }

        /// <summary>
        /// Loads the categories with the same worker-then-Invoke pattern as GenerarActualizacion.
        /// Mcbmodo_SelectionChangeCommitted awaits it so the list is bound before cmbcate becomes
        /// visible.
        /// </summary>
        public Task Cate()
        {
            Herramientas.MostrarLoading("Buscando Categorias", this);
            return Task.Run(() =>
            {
                Categorias_API resp = sp_productos.CargarCategorias();

                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando Categorias - SAT Productos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        DataTable categ = Herramientas.ToDataTable(resp.body);
                        // The placeholder row gets only a nombre. Its text must match the
                        // "Seleccione..." checks in Cmbcate_SelectionChangeCommitted and
                        // ValidarDatos, which keep it from being sent as a category.
                        DataRow dr2 = categ.NewRow();
                        dr2["nombre"] = "Seleccione...";
                        categ.Rows.InsertAt(dr2, 0);

                        cmbcate.DataSource = categ;
                        cmbcate.DisplayMember = "nombre";
                        cmbcate.ValueMember = "id";
                    }
                }));

            });
        }

        private void Actualizador_Masivo_Precio_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The categories are fetched again every time category mode is chosen. Every branch zeroes
        /// both input values, and the steps after the branches hide the method-dependent groups, so
        /// a new scope always starts with no method inputs showing.
        /// </summary>
        private async void Mcbmodo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // These comparisons use the exact item texts set in the designer; renaming an item
            // there silently disables its branch.
            if (mcbmodo.Text == "Actualizar Por Categoria")
            {
                await Cate();
                mcbmetodo.Visible = false;
                cmbcate.Visible = true;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
            if (mcbmodo.Text == "Actualizar Todos")
            {
                mcbmetodo.Visible = true;
                cmbcate.Visible = false;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
            if (mcbmodo.Text == "Actualizar Servicios")
            {
                mcbmetodo.Visible = true;
                cmbcate.Visible = false;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
            if (mcbmodo.Text == "Actualizar Productos")
            {
                mcbmetodo.Visible = true;
                cmbcate.Visible = false;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
            gbporcen.Visible = false;
            gbmonto.Visible = false;
            chkp1.CheckState = CheckState.Unchecked;
            chkp2.CheckState = CheckState.Unchecked;
            chkp3.CheckState = CheckState.Unchecked;
            gbprecios.Visible = false;
        }

        /// <summary>
        /// Picking the placeholder changes nothing, so mcbmetodo stays hidden until a real category
        /// is chosen.
        /// </summary>
        private void Cmbcate_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbcate.Text != "Seleccione...")
            {
                mcbmetodo.Visible = true;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
        }

        /// <summary>
        /// gbmonto and gbporcen sit at the same location, so each branch shows one and hides the
        /// other. Both branches show gbprecios and clear the price checkboxes and values, so
        /// switching methods never carries over an old value.
        /// </summary>
        private void Mcbmetodo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (mcbmetodo.Text == "Por Sumatoria")
            {
                gbmonto.Visible = true;
                gbporcen.Visible = false;
                gbprecios.Visible = true;
                chkp1.CheckState = CheckState.Unchecked;
                chkp2.CheckState = CheckState.Unchecked;
                chkp3.CheckState = CheckState.Unchecked;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
            if (mcbmetodo.Text == "Por Porcentaje")
            {
                gbmonto.Visible = false;
                gbporcen.Visible = true;
                gbprecios.Visible = true;
                chkp1.CheckState = CheckState.Unchecked;
                chkp2.CheckState = CheckState.Unchecked;
                chkp3.CheckState = CheckState.Unchecked;
                nudPorcentaje.Value = 0;
                txtcosto.Text = 0.ToString("N2");
            }
        }

        /// <summary>
        /// The same number goes into monto and into each checked field: txtcosto for Por Sumatoria,
        /// nudPorcentaje otherwise. For example, Por Porcentaje at 10.00 with chkp1 and chkcosto
        /// checked gives monto = 10, precio1 = 10, costo = 10, while precio2 and precio3 keep their
        /// default.
        /// </summary>
        private async void Btnactu_Click(object sender, EventArgs e)
        {
            if (ValidarDatos())
            {
                Actualizador_precios_Solicitud solicitud = new Actualizador_precios_Solicitud();
                if (mcbmetodo.Text == "Por Sumatoria")
                {
                    solicitud.monto = Convert.ToDouble(txtcosto.Text);
                    if (chkp1.Checked)
                    {
                        solicitud.precio1 = Convert.ToDouble(txtcosto.Text);
                    }
                    if (chkp2.Checked)
                    {
                        solicitud.precio2 = Convert.ToDouble(txtcosto.Text);
                    }
                    if (chkp3.Checked)
                    {
                        solicitud.precio3 = Convert.ToDouble(txtcosto.Text);
                    }
                    if (chkcosto.Checked)
                    {
                        solicitud.costo = Convert.ToDouble(txtcosto.Text);
                    }
                }
                else
                {
                    // The designer limits this control to two decimals in steps of 0.25, with a
                    // minimum of -100, so negative percentages can be sent.
                    solicitud.monto = Convert.ToDouble(nudPorcentaje.Value);
                    if (chkp1.Checked)
                    {
                        solicitud.precio1 = Convert.ToDouble(nudPorcentaje.Value);
                    }
                    if (chkp2.Checked)
                    {
                        solicitud.precio2 = Convert.ToDouble(nudPorcentaje.Value);
                    }
                    if (chkp3.Checked)
                    {
                        solicitud.precio3 = Convert.ToDouble(nudPorcentaje.Value);
                    }
                    if (chkcosto.Checked)
                    {
                        solicitud.costo = Convert.ToDouble(nudPorcentaje.Value);
                    }
                }

                if (MessageBox.Show("Se Realizara una actualización de precios masiva, todos los articulos seleccionados seran actualizados sin discriminación de cantidad o stock disponible " +
                    "\r\n\r\nDesea Continuar?", "SAT - Alerta...!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // tipo encodes scope and method together: 1/2 for all, 3/4 for products, 5/6
                    // for services and 7/8 for category, with the odd code for Por Sumatoria and
                    // the even one for Por Porcentaje. For example, "Actualizar Productos" with
                    // "Por Porcentaje" gives 4.
                    if (mcbmodo.Text == "Actualizar Todos")
                    {
                        if (mcbmetodo.Text == "Por Sumatoria")
                        {
                            solicitud.tipo = 1;
                        }
                        if (mcbmetodo.Text == "Por Porcentaje")
                        {
                            solicitud.tipo = 2;
                        }
                    }
                    if (mcbmodo.Text == "Actualizar Productos")
                    {
                        if (mcbmetodo.Text == "Por Sumatoria")
                        {
                            solicitud.tipo = 3;
                        }
                        if (mcbmetodo.Text == "Por Porcentaje")
                        {
                            solicitud.tipo = 4;
                        }
                    }
                    if (mcbmodo.Text == "Actualizar Servicios")
                    {
                        if (mcbmetodo.Text == "Por Sumatoria")
                        {
                            solicitud.tipo = 5;
                        }
                        if (mcbmetodo.Text == "Por Porcentaje")
                        {
                            solicitud.tipo = 6;
                        }
                    }
                    if (mcbmodo.Text == "Actualizar Por Categoria")
                    {
                        solicitud.categoria = cmbcate.Text;
                        // SelectedValue comes from the "id" column bound in Cate. ValidarDatos has
                        // already rejected the placeholder row, which has no id set.
                        solicitud.id_categoria = Convert.ToInt64(cmbcate.SelectedValue.ToString());
                        if (mcbmetodo.Text == "Por Sumatoria")
                        {
                            solicitud.tipo = 7;
                        }
                        if (mcbmetodo.Text == "Por Porcentaje")
                        {
                            solicitud.tipo = 8;
                        }
                    }
                    await GenerarActualizacion(solicitud);
                }
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows its warning and returns false. txtcosto
        /// is checked in both methods; the method handlers reset it to zero whenever a percentage
        /// is chosen. At least one of the four checkboxes must be ticked, and category mode also
        /// needs a real category.
        /// </summary>
        private bool ValidarDatos()
        {
            if (!herra.esNumero(txtcosto.Text))
            {
                MessageBox.Show("El Costo no es un numero valido, verifiquelo", "SAT - Actualizador de Precios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtcosto.Focus();
                return false;
            }
            if (chkp1.CheckState == CheckState.Unchecked && chkp2.CheckState == CheckState.Unchecked && chkp3.CheckState == CheckState.Unchecked && chkcosto.CheckState == CheckState.Unchecked)
            {
                MessageBox.Show("Debe seleccionar un precio para actualizar", "Sin Precio para actualizar seleccionado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (mcbmodo.Text == "Actualizar Por Categoria")
            {
                if (String.IsNullOrEmpty(cmbcate.Text) || cmbcate.Text == "Seleccione...")
                {
                    MessageBox.Show("Debe seleccionar una categoria para actualizar", "Sin Categoria para actualizar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rewrites a parseable entry with two decimals using the current culture; for example, 5
        /// becomes "5.00" under a culture with a dot separator. Text that does not parse is left as
        /// typed for ValidarDatos to reject.
        /// </summary>
        private void Txtcosto_Leave(object sender, EventArgs e)
        {
            double valor;
            if (double.TryParse(txtcosto.Text, out valor))
            {
                txtcosto.Text = valor.ToString("N2");
            }
        }

        /// <summary>
        /// Opens the online manual in the default browser and shows Ayuda without blocking. TopMost
        /// is cleared first, so this form no longer stays above the new windows.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Process.Start("https://manual.help.example/#inventarioyproductos");
            Ayuda frm = new Ayuda();
            TopMost = false;
            frm.Show();
        }

        private void chkcosto_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shown modally, so this form waits until the history window closes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Historial_Actualizaciones frm = new Historial_Actualizaciones();
            frm.ShowDialog();
        }

        /// <summary>
        /// Closing without setting DialogResult means a caller using ShowDialog sees Cancel rather
        /// than OK.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
