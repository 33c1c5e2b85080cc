/*
 * Form for creating, viewing or editing a sales commission rule. A rule has a name, a scope picked
 * from a fixed list, optional product categories, and either one flat percentage or a table of
 * sales thresholds with their percentages. The constructor stores the rule id and the view flag.
 * Load checks permissions and, for an existing id, fetches every commission through SP_Comisiones
 * off the UI thread and fills the controls from the matching one. Saving runs ValidarDatos,
 * rebuilds the shared data_comision object from the controls, and sends it to a create or an edit
 * call depending on whether its id is above zero. A flat rule is stored as a single scale whose
 * limit is 0, which is also how loading recognises one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Agregar_Comisiones : Form
    {
        /// <summary>
        /// At first this holds only the id passed to the constructor. CargarComisiones replaces it
        /// with the fetched record, and btnguardar_Click and btncategorias_editar_Click overwrite
        /// its lists before sending it or passing it on.
        /// </summary>
        Comision_Type data_comision = new Comision_Type();
        SP_Comisiones sp_comisiones = new SP_Comisiones();
        Herramientas herra = new Herramientas();
        /// <summary>
        /// When true and the id is above 0, Load turns the form into a read-only view.
        /// </summary>
        private bool ver;
        /// <summary>
        /// An id above 0 selects edit mode and loads that rule; 0 or less opens an empty form for a
        /// new rule.
        /// </summary>
        public Agregar_Comisiones(long id_comision_, bool ver_)
        {
            InitializeComponent();

            data_comision.id = id_comision_;
            ver = ver_;
        }

        private void Configurar_Comisiones_Load(object sender, EventArgs e)
        {
            // Replaces the designer's default cell style for both grids with black text on the
            // Control background; both grids share this one style object.
            DataGridViewCellStyle dataGridViewCellStyleAdd = new DataGridViewCellStyle();
            dataGridViewCellStyleAdd.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleAdd.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleAdd.Font = new System.Drawing.Font("Arial", 8.25F);
            dataGridViewCellStyleAdd.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyleAdd.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleAdd.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleAdd.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcomisiones_escalonadas.DefaultCellStyle = dataGridViewCellStyleAdd;
            this.dgv_categorias.DefaultCellStyle = dataGridViewCellStyleAdd;
            CargarToolTips();
            // MaximumSize is the tall layout that fits the tiered table, and MinimumSize (435x480
            // from the designer) is the short flat layout; the radio handler switches between
            // these two.
            MaximumSize = new Size(435, 680);
            Size = MinimumSize;
            // Setting the index raises cmb_tipo_comision_SelectedIndexChanged, which hides the
            // category controls for index 0.
            cmb_tipo_comision.SelectedIndex = 0;
            txtmonto_escalonada.Text = 0.ToString("N2");
            txtporcentaje_escalonada.Text = 0.ToString("N2");
            txtporcentaje_comision_unica.Text = 0.ToString("N2");

            if (data_comision.id > 0)
            {
                // Only the "Personalizado" role is checked against individual permissions; any
                // other Program.Cargo value passes.
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-empleados-comisiones-editar"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para editar comisiones", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Calling Close inside Load ends the form before it is shown, and the return
                    // keeps the rest of setup from running on a closing form.
                    Close();
                    return;
                }

                btnguardar.Text = "E&ditar Comisión";
                // CargarComisiones is async void and returns here at its first await, so the lines
                // below run while the request is still pending; the controls are filled later on
                // the UI thread.
                CargarComisiones();

                if (ver)
                {
                    btnguardar.Visible = false;
                    btncategorias_editar.Visible = false;
                    groupBox5.Visible = false;
                    txtnombre_comision.ReadOnly = true;
                    txtporcentaje_comision_unica.ReadOnly = true;
                    pb_eliminar_dgv.Visible = false;
                    // With groupBox5 hidden, the grid is stretched from 163 to 252 pixels high to
                    // use the freed space.
                    dgvcomisiones_escalonadas.Size = new Size(361, 252);
                    txtporcentaje_comision_unica.ReadOnly = true;
                    cmb_tipo_comision.Enabled = false;
                    // Only the radio button matching the rule's type stays enabled, so the view
                    // cannot switch modes.
                    if (rb_comision_escalonada.Checked)
                    {
                        rb_comision_escalonada.Enabled = true;
                        rb_comision_unica.Enabled = false;
                    }
                    if (rb_comision_unica.Checked)
                    {
                        rb_comision_unica.Enabled = true;
                        rb_comision_escalonada.Enabled = false;
                    }
                }
            }

            // This sits outside the id check but only applies to new rules. A "Personalizado"
            // user needs the create permission to open the form for a new rule.
            if (data_comision.id <= 0 && Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-empleados-comisiones-nuevo"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para crear nuevas comisiones", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
        }

        private void CargarToolTips()
        {
            // Each "?" help label gets its text through the shared toolTip1; the \n sequences
            // break the tooltip text into lines.
            Herramientas.AgregarToolTip(toolTip1, lbl_info_nombre_comision, "Este es el nombre que se le asignará a la comisión para poder identificarlo\nrecomendamos crear el nombre detallado para poder diferenciar a quien se le \npuede asignar y a quien no.");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_tipo_unica, "Al seleccionar este tipo de comision, todas las ventas dan una comision del \nporcentaje asignado abajo.");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_tipo_escalonada, "Al seleccionar este tipo de comision, se generaran tablas de cobro que determina \npor la cantidad de ventas realizadas que porcentaje de comision le corresponde \nesto se puede usar para incentivar las ventas, asi mientras mas se vende, mas se comisiona. \ntambien puede ser un limite para que el empleado si vende mucho mas de lo pensado cobre menos.");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_tipo_comision_alcance, "Seleccione que tipo de comisiones desea pagar, los seleccionados como (Facturación) \nestan diseñados para vendedores en mostrador y los (Tecnico) son para comisiones por \nreparaciones realizadas, comisionan ambos, el tecnico y la persona que entrega la reparacion");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_editar_categorias, "Selecionas aca las categorias que se les permitira comisionar a los empleados que \nrealicen ventas, solo si se venden productos incluidos en esta lista se comisiona");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_comision_unica, "Debe ser mayor a 0 y se validará si es un numero real con hasta maximo 2 decimales.\nUsado solo si la comision es unica, el porcentaje es sobre la venta total realizada.");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_comision_escalonada, "Aqui se establecen los rangos en los cuales se considera el nuevo escalon de ventas, \nse ordena de menor a mayor, mientras mas se venda se asignan comisiones diferentes.");
        }

        /// <summary>
        /// Fills the form from the server record. A request error or an id that is not in the list
        /// shows a message and closes the form.
        /// </summary>
        private async void CargarComisiones()
        {
            // The call returns the whole list of commissions; a non-empty error closes the form
            // because there is nothing to show.
            Obtener_comisiones_api respuesta = await Obtener_Comisiones_API();
            if(!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "SAT - Error obteniendo comision", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            // The id is kept in a local because Find may set data_comision to null, and the error
            // message below still needs the requested id.
            long id_buscado = data_comision.id;
            data_comision = respuesta.body.Find(x => x.id == id_buscado);

            if(data_comision == null)
            {
                MessageBox.Show("No se encontro comision en el con el id: " + id_buscado, "SAT - Error obteniendo comision", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            txtnombre_comision.Text = data_comision.nombre;

            // Example: escalas [{limite 0, porcentaje 5}] loads as a flat rule showing "5.00". Two
            // rows, or one row with limite 1000, load as tiered and fill the grid in the stored
            // order.
            if(data_comision.escalas.Count == 1 && data_comision.escalas[0].limite == 0)
            {
                rb_comision_unica.Checked = true;
                txtporcentaje_comision_unica.Text = data_comision.escalas[0].porcentaje.ToString("N2");
            }
            else
            {
                // Checking this radio raises rb_comision_escalonada_CheckedChanged, which resizes
                // the form and swaps the visible group.
                rb_comision_escalonada.Checked = true;
                dgvcomisiones_escalonadas.Rows.Clear();
                foreach (Escalas_comision_Type escalon in data_comision.escalas)
                {
                    dgvcomisiones_escalonadas.Rows.Add(escalon.limite, escalon.porcentaje);
                }
            }

            // alcance is used directly as an index into the eight designer items, so a value
            // outside 0 to 7 makes this assignment throw. Setting it also toggles the category
            // controls.
            cmb_tipo_comision.SelectedIndex = data_comision.alcance;
            // Categories are loaded only for scope 3, the per-category option.
            if(data_comision.alcance == 3)
            {
                dgv_categorias.Rows.Clear();
                foreach (Categorias_comision_Type categoria in data_comision.categorias)
                {
                    dgv_categorias.Rows.Add(categoria.id, categoria.nombre);
                }
            }
        }

        private Task<Obtener_comisiones_api> Obtener_Comisiones_API()
        {
            // The loading indicator is started here on the UI thread, before the thread-pool work
            // begins.
            Herramientas.MostrarLoading("Obtener comisión", this);

            // Task.Run moves the blocking call off the UI thread. The awaiting caller resumes on
            // the UI thread, which is why it can touch controls afterwards.
            return Task.Run(() => sp_comisiones.ObtenerComisiones());
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if(ValidarDatos())
            {
                // Fields are overwritten in place, so in edit mode the loaded record's id is kept
                // and decides the create-or-edit branch below.
                data_comision.nombre = txtnombre_comision.Text;
                data_comision.alcance = cmb_tipo_comision.SelectedIndex;
                // Categories are collected from the grid whatever scope is selected; for scopes
                // other than 3 the grid is hidden but keeps any rows it had.
                data_comision.categorias = new List<Categorias_comision_Type>();
                foreach (DataGridViewRow row in dgv_categorias.Rows)
                {
                    Categorias_comision_Type cat = new Categorias_comision_Type();
                    // Cells[0] is the hidden id column and Cells[1] the name column, the same
                    // order in which rows are added elsewhere in this form.
                    cat.id = Convert.ToInt64(row.Cells[0].Value.ToString());
                    cat.nombre = row.Cells[1].Value.ToString();
                    data_comision.categorias.Add(cat);
                }
                data_comision.escalas = new List<Escalas_comision_Type>();
                if (rb_comision_unica.Checked)
                {
                    Escalas_comision_Type escalon = new Escalas_comision_Type();
                    // A limit of 0 marks the single flat scale, matching the check
                    // CargarComisiones uses to detect flat mode.
                    escalon.limite = 0;
                    escalon.porcentaje = Convert.ToDouble(txtporcentaje_comision_unica.Text);
                    data_comision.escalas.Add(escalon);
                }
                else
                {
                    // Scales are saved in the grid's row order; this form does not sort them.
                    foreach (DataGridViewRow row in dgvcomisiones_escalonadas.Rows)
                    {
                        Escalas_comision_Type escalon = new Escalas_comision_Type();
                        escalon.limite = Convert.ToDouble(row.Cells[0].Value.ToString());
                        escalon.porcentaje = Convert.ToDouble(row.Cells[1].Value.ToString());
                        data_comision.escalas.Add(escalon);
                    }
                }

                // Both save methods are async void, so this handler returns at once and the
                // outcome is handled inside them.
                if(data_comision.id > 0)
                {
                    EditarComision(data_comision);
                } else
                {
                    GuardarComision(data_comision);
                }
                
            }
        }

        private Task<Guardar_Comision_body> Guardar_Comision_API(Comision_Type data)
        {
            Herramientas.MostrarLoading("Guardando comisión", this);

            // Same pattern as Obtener_Comisiones_API: start the indicator first, then run the
            // blocking create call on the thread pool.
            return Task.Run(() => sp_comisiones.GuardarComision(data));
        }
        private Task<Guardar_Comision_body> Editar_Comision_API(Comision_Type data)
        {
            Herramientas.MostrarLoading("Editando comisión", this);

            return Task.Run(() => sp_comisiones.EditarComision(data));
        }

        private async void GuardarComision(Comision_Type data_comision_env)
        {
            // After the await the code runs on the UI thread, and Activate brings this form back
            // to the front before any message box.
            Guardar_Comision_body respuesta = await Guardar_Comision_API(data_comision_env);
            Activate();
            // On error the form stays open with its data, so the user can correct it and retry.
            if(!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "SAT - Error Guardando Comisión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Se guardo con exito la comisión: " + respuesta.body.nombre, "SAT - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // DialogResult OK tells the opener that a rule was created; closing through btn_salir
            // does not set this value.
            DialogResult = DialogResult.OK;
            Close();
        }

        private async void EditarComision(Comision_Type data_comision_env)
        {
            // Works like GuardarComision but for an existing id, calling the edit API and using
            // edit wording in its messages.
            Guardar_Comision_body respuesta = await Editar_Comision_API(data_comision_env);
            Activate();
            if (!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "SAT - Error Editando Comisión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Se edito con exito la comisión: " + respuesta.body.nombre, "SAT - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool ValidarDatos()
        {
            // Checks run in on-screen order and stop at the first failure, focusing the control
            // that failed.
            if(string.IsNullOrEmpty(txtnombre_comision.Text))
            {
                MessageBox.Show("Debe ingresar un nombre de comision para continuar", "SAT - Faltan Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtnombre_comision.Focus();
                return false;
            }
            // Tiered mode needs at least one row. Flat mode needs a numeric percentage above 0
            // and at most 100.
            if (rb_comision_unica.Checked && (!herra.esNumero(txtporcentaje_comision_unica.Text) || Convert.ToDouble(txtporcentaje_comision_unica.Text) <= 0 || Convert.ToDouble(txtporcentaje_comision_unica.Text) > 100))
            {
                MessageBox.Show("Debe ingresar un porcentaje valido, mayor a 0 y no mayor a 100, para continuar", "SAT - Faltan Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtporcentaje_comision_unica.SelectAll();
                txtporcentaje_comision_unica.Focus();
                return false;
            }
            // Rows.Count includes no new-row placeholder, because AllowUserToAddRows is false in
            // the designer, so 0 means no tiers.
            if (rb_comision_escalonada.Checked && dgvcomisiones_escalonadas.Rows.Count == 0)
            {
                MessageBox.Show("Debes ingresar una franja de comision para continuar con el sistema de comisiones escalonadas", "SAT - Faltan comisiones escalonadas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto_escalonada.Focus();
                return false;
            }

            if (cmb_tipo_comision.SelectedIndex == 3 && dgv_categorias.Rows.Count == 0)
            {
                // Answering Yes opens the category editor through PerformClick. Either way false
                // is returned, so the user presses save again after choosing categories.
                if(MessageBox.Show("Esta seleccionada la comision para ventas por categoria pero no hay ninguna categoria seleccionada... \n\r\n\r¿Deseas seleccionar las categorias?", "SAT - Faltan categorias", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    btncategorias_editar.PerformClick();
                }
                return false;
            }

            return true;
        }

        private void rb_comision_escalonada_CheckedChanged(object sender, EventArgs e)
        {
            // The two radios share groupBox2, so checking either one changes this button's state
            // and raises this handler; it covers both transitions.
            if(rb_comision_escalonada.Checked)
            {
                // Tiered mode uses the taller MaximumSize to fit the table and its input group;
                // flat mode shrinks back to MinimumSize.
                Size = MaximumSize;
                gbcomision_escalonada.Visible = true;
                gb_comision_unica.Visible = false;
            }
            else
            {
                Size = MinimumSize;
                gbcomision_escalonada.Visible = false;
                gb_comision_unica.Visible = true;
            }
        }

        private void btn_agregar_comision_escalonada_Click(object sender, EventArgs e)
        {
            // The threshold must be numeric and strictly above 0. The percentage must be numeric,
            // above 0 and at most 100. Each failure selects and focuses the box at fault.
            if(!herra.esNumero(txtmonto_escalonada.Text))
            {
                MessageBox.Show("Debe ingresar un monto valido para continuar", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto_escalonada.SelectAll();
                txtmonto_escalonada.Focus();
                return;
            }
            if (Convert.ToDouble(txtmonto_escalonada.Text) == 0)
            {
                MessageBox.Show("El monto superior no puede ser 0", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto_escalonada.SelectAll();
                txtmonto_escalonada.Focus();
                return;
            }
            if (Convert.ToDouble(txtmonto_escalonada.Text) < 0)
            {
                MessageBox.Show("El monto superior no puede ser menor a 0", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto_escalonada.SelectAll();
                txtmonto_escalonada.Focus();
                return;
            }
            if (!herra.esNumero(txtporcentaje_escalonada.Text))
            {
                MessageBox.Show("Debe ingresar un porcentaje valido para continuar", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtporcentaje_escalonada.SelectAll();
                txtporcentaje_escalonada.Focus();
                return;
            }
            if (Convert.ToDouble(txtporcentaje_escalonada.Text) > 100)
            {
                MessageBox.Show("El porcentaje no puede ser mayor a 100", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtporcentaje_escalonada.SelectAll();
                txtporcentaje_escalonada.Focus();
                return;
            }
            if (Convert.ToDouble(txtporcentaje_escalonada.Text) < 0)
            {
                MessageBox.Show("El porcentaje no puede ser menor a 0", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtporcentaje_escalonada.SelectAll();
                txtporcentaje_escalonada.Focus();
                return;
            }
            if (Convert.ToDouble(txtporcentaje_escalonada.Text) == 0)
            {
                MessageBox.Show("El porcentaje no puede ser 0", "SAT Plus - Comisiones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtporcentaje_escalonada.SelectAll();
                txtporcentaje_escalonada.Focus();
                return;
            }

            // Example: threshold "1000" and percentage "5" add a row shown as 1,000.00 and 5.00 by
            // the N2 column formats. Rows are appended with no duplicate or order check.
            this.dgvcomisiones_escalonadas.Rows.Add(Convert.ToDouble(txtmonto_escalonada.Text), Convert.ToDouble(txtporcentaje_escalonada.Text));
            // After this reset, pressing Agregar again without typing fails the zero-threshold
            // check.
            txtmonto_escalonada.Text = 0.ToString("N2");
            txtporcentaje_escalonada.Text = 0.ToString("N2");
        }

        private void pb_eliminar_dgv_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no current cell, so both checks guard RemoveAt.
            if (dgvcomisiones_escalonadas.Rows.Count > 0 && dgvcomisiones_escalonadas.CurrentRow != null)
            {
                dgvcomisiones_escalonadas.Rows.RemoveAt(dgvcomisiones_escalonadas.CurrentRow.Index);
            }
        }

        private void txtporcentaje_comision_unica_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtmonto_escalonada_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same separator substitution as txtporcentaje_comision_unica_KeyPress, applied to the
            // threshold amount.
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void txtporcentaje_escalonada_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same separator substitution, applied to the tier percentage.
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        private void btncategorias_editar_Click(object sender, EventArgs e)
        {
            // The grid's current rows are copied into data_comision.categorias, so the dialog
            // opens with the present selection, including changes not yet saved.
            data_comision.categorias = new List<Categorias_comision_Type>();
            foreach (DataGridViewRow row in dgv_categorias.Rows)
            {
                Categorias_comision_Type categoria = new Categorias_comision_Type();
                categoria.id = Convert.ToInt64(row.Cells["id"].Value.ToString());
                categoria.nombre = row.Cells["nombre"].Value.ToString();
                data_comision.categorias.Add(categoria);
            }
            Categorias_Comisiones cat = new Categorias_Comisiones(data_comision.categorias);
            // Only an OK result replaces the grid with the dialog's data_categorias_rec; any other
            // result keeps the previous categories.
            if (cat.ShowDialog() == DialogResult.OK)
            {
                dgv_categorias.Rows.Clear();
                foreach (Categorias_comision_Type categoria in cat.data_categorias_rec)
                {
                    dgv_categorias.Rows.Add(categoria.id, categoria.nombre);
                }
            }
        }

        /// <summary>
        /// Left empty because rb_comision_escalonada_CheckedChanged already handles the switch back
        /// to flat mode.
        /// </summary>
        private void rb_comision_unica_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cmb_tipo_comision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the per-category scope, the only one whose categories are shown and
            // edited.
            if(cmb_tipo_comision.SelectedIndex == 3)
            {
                btncategorias_editar.Visible = true;
                dgv_categorias.Visible = true;
                lbl_info_editar_categorias.Visible = true;
            }
            else
            {
                btncategorias_editar.Visible = false;
                dgv_categorias.Visible = false;
                lbl_info_editar_categorias.Visible = false;
            }
        }

        private void dgv_categorias_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Re-sorting on every add keeps the categories alphabetical. SortMode is then set to
            // NotSortable so clicking the header cannot reorder them, while programmatic Sort
            // still works.
            dgv_categorias.Sort(dgv_categorias.Columns["nombre"], ListSortDirection.Ascending);
            dgv_categorias.Columns["nombre"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void dgv_categorias_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Same re-sort as dgv_categorias_RowsAdded, so removals also leave the list
            // alphabetical.
            dgv_categorias.Sort(dgv_categorias.Columns["nombre"], ListSortDirection.Ascending);
            dgv_categorias.Columns["nombre"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the opener does not receive OK.
            Close();
        }

        /// <summary>
        /// Wired to the flat-mode help label's Click and does nothing; that label shows its help
        /// only through its tooltip.
        /// </summary>
        private void lblinfo_opcionesnot_Click(object sender, EventArgs e)
        {

        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }
    }
}
