/*
 * Lets a user pick an employee, review that employee's earlier prizes and deductions in a grid,
 * and record a new prize paid either with the next salary or right away through an expense window.
 * Load checks a permission, attaches tooltips and fetches the employee list off the UI thread;
 * that list is kept and searched again whenever an employee is chosen, which reloads the history
 * grid. Saving validates the inputs, fills the shared data_premio object and sends it to
 * SP_Empleados. Choosing "Pagar ahora" first records an expense through PagarCompras, stores its
 * id in data_premio and then clicks the save button, so the prize is saved with estado 1. After a
 * successful save the expense id is reset and the grid reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Inicio_Licencia
{
    public partial class Empleados_Agregar_Premios : Form
    {
        /// <summary>
        /// Shared between the pay-now path, which writes id_gasto, and btnguardar_Click, which
        /// reads it to pick the estado; the same instance is reused for every save, so id_gasto
        /// must be cleared after each successful one.
        /// </summary>
        private Premios_Typo data_premio = new Premios_Typo();
        private ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// Filled by CargarEmpleados and searched by id in CargarPremiosDescuentos to find the
        /// selected employee's record.
        /// </summary>
        List<Premios_Empleados_Typo> data_empleados = new List<Premios_Empleados_Typo>();
        SP_Empleados sp_empleados = new SP_Empleados();
        /// <summary>
        /// The record found for the selected employee; its nombre_empleado is used in the success
        /// message and in the expense note.
        /// </summary>
        Premios_Empleados_Typo data_empleado = new Premios_Empleados_Typo();
        Herramientas herra = new Herramientas();
        /// <summary>
        /// A value above 0 preselects that employee and locks the selector; 0 or less lets the user
        /// choose.
        /// </summary>
        long id_empleado = 0;
        public Empleados_Agregar_Premios(long id_empleado_)
        {
            // Stored before InitializeComponent so it is already set when the Load handler wired
            // there runs.
            id_empleado = id_empleado_;
            InitializeComponent();
        }

        private void Empleados_Agregar_Premios_Load(object sender, EventArgs e)
        {
            // Only users whose Cargo is "Personalizado" are checked against the permission; every
            // other role skips the check. Returning after Close keeps the rest of the load from
            // running.
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-empleados-premios-asignar"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para asignar premios"
                    , "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            CargarToolTips(); //agregar todos los tooltips
            // "N2" follows the current culture, so the zero shows as "0.00" or "0,00" depending on
            // the machine.
            txtmonto_premio.Text = (0).ToString("N2");
            // CargarEmpleados is async void, so Load returns before the employees have arrived.
            CargarEmpleados();
        }
        /// <summary>
        /// Each "?" label gets its help text through the one shared ToolTip instance.
        /// </summary>
        private void CargarToolTips()
        {
            Herramientas.AgregarToolTip(toolTip1, lbl_info_empleado, "Seleccione al empleado que recibirá el premio, empleados eliminados no son visibles");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_historial, "Aqui podrás ver todos los premios y descuentos que se le han asignado al empleado" +
                "\nincluidos los eliminados...");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_descripcion, "Coloque la identificación del premio, para poder ubicarlo en el futuro." +
                "\nEjm: Pago de puntualidad mes completo");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_monto, "El monto que se va a pagar al empleado asignado...");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_cuando_proximo, "Si seleccionas esta opción podrás derivar este premio para el proximo pago de sueldo");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_cuando_ahora, "Si seleccionas esta opción deberas realizar el pago ahora y se abrirá el modulo de gastos" +
                "\npara asignarse a un punto de venta de la sucursal que esta logueado");
        }
        private async void CargarEmpleados()
        {
            // The fetch runs on a pool thread; after the await the code is back on the UI thread,
            // so the controls below can be touched directly.
            Obtener_Empleados_Premios_API task_api = await Obtener_Empleados_API();
            // Any non-empty error closes the whole form, since nothing can be done without
            // employees.
            if (!string.IsNullOrEmpty(task_api.error))
            {   //mensaje advertencia
                MessageBox.Show(task_api.error, "SAT - Error obteniendo empleados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            // Kept before the count check so later lookups see the same list the combo box is
            // bound to.
            data_empleados = task_api.body; //asigno la lista, ya que la requiero mas adelante

            if(task_api.body.Count == 0) 
            {//mensaje advertencia
                MessageBox.Show("No se encontraron empleados, debe agregar empleados para poder continuar (Administración > Empleados)",
                 "Sin empleados configurados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            } 

            // The combo shows the "nombre" column and returns the "id" column as SelectedValue,
            // which the save and history code convert to long.
            DataTable dt = Herramientas.ToDataTable(data_empleados);
            cmb_empleados.DataSource = dt;
            cmb_empleados.DisplayMember = "nombre";
            cmb_empleados.ValueMember = "id";

            //esto es porque el evento Selection change no se cumple porque el indice se queda igual la primera vez que se carga
            if (id_empleado <= 0) { cmb_empleados_SelectionChangeCommitted(null,null); } //cargar premios de empleado seleccionado

            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only on user changes, so the handler is called by hand; the group is disabled so
            // this preset employee cannot be swapped.
            if (id_empleado > 0)
            {
                cmb_empleados.SelectedValue = id_empleado;
                gb_empleado.Enabled = false;
                txtdescripcion.Focus();
                cmb_empleados_SelectionChangeCommitted(null, null); //cargar premios de empleado seleccionado
            }
        }
        /// <summary>
        /// Shows the loading indicator on this form and then runs ObtenerEmpleados on a pool
        /// thread, handing the Task back to the awaiting caller.
        /// </summary>
        private Task<Obtener_Empleados_Premios_API> Obtener_Empleados_API()
        {
            Herramientas.MostrarLoading("Cargando empleados", this);
            return Task.Run(() =>
            {
                return sp_empleados.ObtenerEmpleados();
            });
        }

        /// <summary>
        /// Empty but wired in the designer file; removing it means removing that wiring too or the
        /// form no longer compiles.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e) {
        }
        /// <summary>
        /// Looks up the employee record, fetches its prizes and deductions in the background and
        /// rebinds the grid; called on every user selection and after each save.
        /// </summary>
        private async void CargarPremiosDescuentos(long id_empleado)
        {
            //cargar los datos del empleado en una variable generica mundial...
            data_empleado = data_empleados.Find(x => x.id == id_empleado);

            // A failed history fetch closes the form, not just the grid; Activate brings the form
            // forward first so the message appears over it.
            Obtener_Premios_API data_api = await ObtenerPremiosxEmpelado_API(id_empleado);
            if (!string.IsNullOrEmpty(data_api.error))
            {   //mensaje advertencia
                Activate();
                MessageBox.Show(data_api.error, "Error buscando datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // Binding a new DataTable regenerates the columns, so all are hidden and six are shown
            // again each time; those column names must exist or the name lookups below return null
            // and throw.
            dgv_historial.DataSource = Herramientas.ToDataTable(data_api.body);
            foreach (DataGridViewColumn col in this.dgv_historial.Columns)
            {
                col.Visible = false; //hacemos todas las columnas ocultas para que no se vean
            }

            // Fill weights are relative: 50, 80, 70, 200, 80 and 50 sum to 530, so Descripcion
            // gets 200/530, about 38% of the grid width.
            this.dgv_historial.Columns["tipo"].Visible = true;
            this.dgv_historial.Columns["tipo"].HeaderText = "Tipo";
            this.dgv_historial.Columns["tipo"].FillWeight = 50;
            this.dgv_historial.Columns["tipo"].DisplayIndex = 0;

            this.dgv_historial.Columns["fecha"].Visible = true;
            this.dgv_historial.Columns["fecha"].HeaderText = "Fecha";
            this.dgv_historial.Columns["fecha"].FillWeight = 80;
            this.dgv_historial.Columns["fecha"].DisplayIndex = 1;

            this.dgv_historial.Columns["empleado_beneficiario"].Visible = true;
            this.dgv_historial.Columns["empleado_beneficiario"].HeaderText = "Beneficiario";
            this.dgv_historial.Columns["empleado_beneficiario"].FillWeight = 70;
            this.dgv_historial.Columns["empleado_beneficiario"].DisplayIndex = 2;

            this.dgv_historial.Columns["descripcion"].Visible = true;
            this.dgv_historial.Columns["descripcion"].HeaderText = "Descripcion";
            this.dgv_historial.Columns["descripcion"].FillWeight = 200;
            this.dgv_historial.Columns["descripcion"].DisplayIndex = 3;

            this.dgv_historial.Columns["estado"].Visible = true;
            this.dgv_historial.Columns["estado"].HeaderText = "Estado";
            this.dgv_historial.Columns["estado"].FillWeight = 80;
            this.dgv_historial.Columns["estado"].DisplayIndex = 4;

            this.dgv_historial.Columns["monto"].Visible = true;
            this.dgv_historial.Columns["monto"].HeaderText = "Monto";
            this.dgv_historial.Columns["monto"].FillWeight = 50;
            this.dgv_historial.Columns["monto"].DisplayIndex = 5;
            // "C" uses the current culture's currency symbol and decimal places.
            this.dgv_historial.Columns["monto"].DefaultCellStyle.Format = "C";//poner el simbolo $ y decimales

            // Without this the first bound row would show as selected.
            dgv_historial.ClearSelection();
        }
        /// <summary>
        /// Passes whatever id it receives straight to ObtenerPremiosxEmpleado on a pool thread
        /// after showing the loading indicator.
        /// </summary>
        private Task<Obtener_Premios_API> ObtenerPremiosxEmpelado_API(long id_cliente)
        {
            Herramientas.MostrarLoading("Cargando premios", this);
            return Task.Run(() => {
                Obtener_Premios_API respuesta_api = sp_empleados.ObtenerPremiosxEmpleado(id_cliente);
                return respuesta_api;
            });
        }
        /// <summary>
        /// Empty handler wired to txtdescripcion in the designer file.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e) {}

        private void groupBox4_Enter(object sender, EventArgs e) {}
        #region BOTONES DE ACCION
        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs on a user click and also through PerformClick from the pay-now path, so it must
        /// work for both.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos()) { return; } //si la funcion retorna false, no continuar..

            // Id 0 marks a new record; estado starts at 0 and becomes 1 only when an expense id
            // was already stored by GuardarGasto.
            data_premio.id = 0;
            data_premio.descripcion = txtdescripcion.Text;
            data_premio.fecha = System.DateTime.Now;
            data_premio.estado = 0; //por defecto 0

            //si ya hay un gasto registrado (pagado ahora), es estado 1
            if (data_premio.id_gasto > 0) { data_premio.estado = 1; }

            // Safe to convert only because ValidarDatos has just checked the text; the conversion
            // uses the current culture's number format.
            data_premio.monto = Convert.ToDouble(txtmonto_premio.Text);
            data_premio.id_empleado = Convert.ToInt64(cmb_empleados.SelectedValue.ToString());
            Guardar_premio(data_premio);
        }
        /// <summary>
        /// Awaits the save, and on error leaves the form untouched so the user can retry; on
        /// success it clears the inputs and reloads the history for the employee just saved.
        /// </summary>
        private async void Guardar_premio(Premios_Typo data)
        {
            Guardar_Empleados_Premios_API task_api = await Guardar_premio_API(data);
            // Brings the form back to the front after the loading indicator before any message box
            // is shown.
            Activate();
            if (!string.IsNullOrEmpty(task_api.error))
            {
                MessageBox.Show(task_api.error, "Error guardando premio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("Se ha guardado correctamente el premio: "+data_premio.descripcion+", con el monto: "
                +data_premio.monto.ToString("N2")+" para el empleado: "+data_empleado.nombre_empleado, "SAT - Guardado con exito"
                , MessageBoxButtons.OK, MessageBoxIcon.Information);
            //limpiar campos y recargar el grid...
            data_premio.id_gasto = 0;
            // Checking rb_proximo_sueldo unchecks rb_pagar_ahora and raises its CheckedChanged,
            // but that handler acts only when Checked is true, so no expense window opens here.
            txtdescripcion.Text = ""; txtmonto_premio.Text = (0).ToString("N2"); rb_proximo_sueldo.Checked = true;
            //recargar el grid...
            CargarPremiosDescuentos(data_premio.id_empleado);
        }
        /// <summary>
        /// Same pattern as the other loaders: show the loading indicator, then call GuardarPremio
        /// on a pool thread.
        /// </summary>
        private Task<Guardar_Empleados_Premios_API> Guardar_premio_API(Premios_Typo data)
        {
            Herramientas.MostrarLoading("Guardando datos", this);
            return Task.Run(() =>
            {
                return sp_empleados.GuardarPremio(data);
            });
        }
        /// <summary>
        /// Checks in order employee, description, payment timing, empty amount, numeric amount and
        /// zero amount, stopping at the first failure with a message and focus on the offending
        /// control; amount failures also reset the text to a formatted zero and select it.
        /// </summary>
        private bool ValidarDatos()
        {
            // SelectedValue is null when the combo has no selected item.
            if(cmb_empleados.SelectedValue == null || string.IsNullOrEmpty(cmb_empleados.SelectedValue.ToString()))
            {
                MessageBox.Show("Debes seleccionar un empleado valido para continuar",
                "No hay empleado seleccionado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmb_empleados.Focus(); cmb_empleados.DroppedDown = true;
                return false;
            }
            //primero validar campo descripcion
            if (string.IsNullOrEmpty(txtdescripcion.Text))
            {
                MessageBox.Show("Debes indicar una descripción valida para continuar",
                "No hay descripcion especificada", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtdescripcion.Focus(); return false;
            }
            // Both radio buttons share groupBox3, so they exclude each other; rb_proximo_sueldo
            // starts checked, which means this only triggers if both end up unchecked.
            if(!rb_pagar_ahora.Checked && !rb_proximo_sueldo.Checked)
            {
                MessageBox.Show("Debes indicar cuando desea realizar el pago del premio", "No se especifico cuando se paga",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                rb_proximo_sueldo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtmonto_premio.Text))
            {
                MessageBox.Show("El campo monto no puede estar vacio",
                "No hay monto especificado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtmonto_premio.Text = (0).ToString("N2");
                txtmonto_premio.SelectAll();
                txtmonto_premio.Focus(); return false;
            }

            if (!herra.esNumero(txtmonto_premio.Text))
            {
                MessageBox.Show("Debes indicar un monto valido para continuar",
                "El monto no es correcto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtmonto_premio.Text = (0).ToString("N2");
                txtmonto_premio.SelectAll();
                txtmonto_premio.Focus();
                return false;
            }
            //validar que el monto sea mayor a 0
            if (Convert.ToDouble(txtmonto_premio.Text) == 0)
            {
                MessageBox.Show("Debe indicar un monto superior a 0 para continuar",
                "El monto no es correcto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtmonto_premio.Text = (0).ToString("N2");
                txtmonto_premio.SelectAll();
                txtmonto_premio.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fires on both checking and unchecking; only the checking case does work, in the order
        /// permission check, validation, expense window, then save.
        /// </summary>
        private async void rb_pagar_ahora_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_pagar_ahora.Checked)
            {
                //como se va a abrir una ventana de gastos a resgitrar el gasto, preguntar si tiene permisos para eso acceder a esos permisos...
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-gastos"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para procesar Gastos"
                        , "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    //volver a marcar el radiobwton de proximo sueldo...
                    rb_proximo_sueldo.Checked = true;
                    // Stops before the validation and expense window once the selection has been
                    // reverted.
                    return;
                }
                    // Validation runs before the expense window opens so the amount can be
                    // converted and the note built from a real description.
                    if (!ValidarDatos()) {
                        rb_proximo_sueldo.Checked = true; //no hay datos validos? deseleccionar
                        return;
                    }

                    // GuardarGasto returns the new expense id and also writes it into data_premio
                    // itself; on failure it returns 0 and has already switched back to next
                    // salary.
                    data_premio.id_gasto = GuardarGasto(Convert.ToDouble(txtmonto_premio.Text),
                    txtdescripcion.Text,
                    data_empleado.nombre_empleado);


                // The simulated click reruns validation and, since id_gasto is now above 0, saves
                // the prize with estado 1.
                if (data_premio.id_gasto > 0)
                {
                    //hubo un gasto registrado, entonces guardar el premio por si acaso...
                    this.btnguardar.PerformClick(); //guardar el premio y ponerlo como pagado...
                }
            }
            
            
        }
        /// <summary>
        /// Opens PagarCompras as a modal dialog preloaded with the amount and a fixed note, with
        /// both fields locked so the expense matches the prize.
        /// </summary>
        private long GuardarGasto(double monto, string descripción, string empleado)
        {
            PagarCompras ventanita_gastos = new PagarCompras(monto, "gasto", null,0,0); //cargar esta ventana con los datos como: monto, la descripción del gasto / premio y almacenar el id_gasto que nos va a retornar
            // For employee name N and description D the note reads "(Pago de premio a empleado:
            // N): D".
            ventanita_gastos.txtnotas.Text = "(Pago de premio a empleado: "+empleado+"): " + descripción;

            ventanita_gastos.txtmontometodo2.Text = monto.ToString("N2");
            ventanita_gastos.txtmontometodo2.Enabled = false; //bloquear el campo
            ventanita_gastos.txtnotas.Enabled = false; //tornar la nota para que no se pueda editar

            // A cancelled dialog and a dialog that returns OK with no expense id are both treated
            // as a failed payment.
            if (ventanita_gastos.ShowDialog() != DialogResult.OK || ventanita_gastos.id_gasto == 0)
            {
                MessageBox.Show("No se pudo procesar el pago del premio, cambiaremos la opcion a Proximo sueldo, puedes" +
                    " reintentarlo volviendo a seleccionar: Pagar ahora", "No se pudo procesar el gasto",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rb_proximo_sueldo.Checked = true;
                return 0;
            }
            // Writes the id into the shared data_premio, which btnguardar_Click checks to set
            // estado 1.
            data_premio.id_gasto = ventanita_gastos.id_gasto; //asignar el gasto....
            return ventanita_gastos.id_gasto;
        }

        #endregion

        /// <summary>
        /// Runs for every displayed cell; it converts dates to local time and colours the tipo and
        /// estado cells by their text.
        /// </summary>
        private void dgv_historial_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //formatear todas las fechas a la zona horaria local
            object var = e.Value;
            if (var is DateTime)
            {
                DateTime date = (DateTime)var;
                // ToLocalTime treats values of unspecified kind as UTC; the result is then shown
                // in the current culture's default format.
                e.Value = (date.ToLocalTime()).ToString();
            }
            //formatear tipo y estado
            if (dgv_historial.Columns[e.ColumnIndex].Name.ToLower() == "tipo")
            {
                try
                {
                    // A DBNull cell keeps the default style; a null value throws on GetType and
                    // lands in the catch below.
                    if (e.Value.GetType() != typeof(System.DBNull))
                    {
                        // Any value other than "premio" gets the second colour, so every other
                        // type shares one style.
                        if (e.Value.ToString().ToLower() == "premio")
                        {
                            e.CellStyle.BackColor = ColorTranslator.FromHtml("#00A9B0");
                            e.CellStyle.ForeColor = Color.White;
                        }
                        else
                        {
                            e.CellStyle.BackColor = ColorTranslator.FromHtml("#B8860B");
                            e.CellStyle.ForeColor = Color.White;
                        }
                    }
                }
                catch (NullReferenceException ex) { MessageBox.Show("Color: " + ex.Message); }

            }
            if(dgv_historial.Columns[e.ColumnIndex].Name.ToLower() == "estado")
            {
                try
                {
                    if (e.Value.GetType() != typeof(System.DBNull))
                    {
                        // Only "procesado" and "sin procesar" are recoloured; any other estado
                        // keeps the default style.
                        if(e.Value.ToString().ToLower() == "procesado")
                        {
                            e.CellStyle.BackColor = ColorTranslator.FromHtml("#00B006");
                            e.CellStyle.ForeColor = Color.White;
                        }
                        if (e.Value.ToString().ToLower() == "sin procesar")
                        {
                            e.CellStyle.BackColor = ColorTranslator.FromHtml("#890400");
                            e.CellStyle.ForeColor = Color.White;
                        }
                    }
                }
                catch (NullReferenceException ex) { MessageBox.Show("Color: " + ex.Message); }
            }
        }

        /// <summary>
        /// Also called directly with null arguments after loading, so it must not use sender or e.
        /// </summary>
        private void cmb_empleados_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The numeric check guards Convert.ToInt64 against a value that is not a number.
            if (cmb_empleados.SelectedValue != null && herra.esNumero(cmb_empleados.SelectedValue.ToString()))
            {
                CargarPremiosDescuentos(Convert.ToInt64(cmb_empleados.SelectedValue.ToString()));
            }
        }
    }
}
