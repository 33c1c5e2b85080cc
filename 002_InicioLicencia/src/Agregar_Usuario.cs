/*
 * Shows a Windows Forms dialog that creates a new user or edits an existing one, depending on
 * whether the id given to the constructor is zero or positive. On load it checks the caller's
 * permission, counts users with the owner role, fills the branch-permission grid, presets the
 * phone country code and, when editing, fetches the user and shows their assigned salary and
 * commission. Each remote call runs on the thread pool through Task.Run and returns to the UI
 * thread, through Invoke or an await, before touching controls. Text-change handlers keep three
 * username flags current, ValidarFormulario reads them, and btnguardar_Click copies the controls
 * into the shared data_user object before it is sent.
 */
namespace Inicio_Licencia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog form whose single data_user instance collects everything entered. The sub-dialogs for
    /// permissions, assigned repairs, salary and commission write into that same object, and the
    /// save button then sends it.
    /// </summary>
    public class Agregar_Usuario : Form
    {
        /// <summary>
        /// Number of users whose role is "propietario", compared case-insensitively. It is set when
        /// ObtenerCantidadPropietarios completes, and the load handler reads it to decide whether
        /// the role combo must be locked.
        /// </summary>
        private int cant_propietarios;
        /// <summary>
        /// True when the username box holds 8 or more characters. It is recomputed on every
        /// username keystroke and checked by ValidarFormulario.
        /// </summary>
        private bool masde8;
        /// <summary>
        /// True when the username contains no space character. It is recomputed on every username
        /// keystroke.
        /// </summary>
        private bool espacios;
        /// <summary>
        /// True only after the remote availability check accepts the username, or when an edited
        /// user keeps their stored username. It is reset to false on each keystroke, so stale
        /// results never carry over.
        /// </summary>
        private bool valido_username;
        private IContainer components;
        private GroupBox bgClientes;
        private Label label2;
        private Label label3;

        private TextBox txtnombreusuario;
        private Button btnreiniciarcontraseña;
        private TextBox txtdocumento;
        public Button btnReparacionesAsignadas;
        private Button btnpermisos;
        public Button btnguardar;
        private ComboBox cmbCargos;
        private Label label13;
        private TextBox txtnombre;
        private Label label4;
        private TextBox txtemail;
        private Label label6;
        private TextBox txtDireccion;
        private GroupBox groupBox1;
        private PictureBox pbpais;
        private ComboBox cmbpais;
        private MetroFramework.Controls.MetroTextBox txttelcel;
        private GroupBox gbCambiarPrecios;
        private RadioButton radioButton1;
        private RadioButton rbCambiarPrecios;
        private Label label1;
        private Label label5;
        private PictureBox pbSinespacios;
        private Label label7;
        private PictureBox pbmasde8;
        private Label label8;
        private PictureBox pbDisponible;
        private Panel panel1;
        private GroupBox gbSucursales;
        public DataGridView dgvPermisosSucursales;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn id_sucursal;
        private DataGridViewTextBoxColumn nombre_sucursal;
        private DataGridViewCheckBoxColumn permitido;
        private Label lblvalidarNombreUsuario;
        private GroupBox gb_sueldos_comisiones;
        private Button btn_agg_comision;
        private Button btn_agg_sueldo;
        private Label label12;
        private TextBox txt_sueldo_monto;
        private Label label11;
        private TextBox txt_comision_alcance;
        private Label label10;
        private TextBox txt_comision_descripcion;
        private Label label9;
        private TextBox txt_sueldo_descripcion;
        private DateTimePicker DP_fecha;
        private Label label14;
        private GroupBox gbCambiarCostos;
        private RadioButton radioButton2;
        private RadioButton rbCambiarCostos;
        /// <summary>
        /// User record that is edited in place. It starts holding only the id. When editing, the
        /// load handler replaces it with the fetched record. Permission, repair, salary and
        /// commission selections are all written into it before saving.
        /// </summary>
        Usuario_Typo data_user = new Usuario_Typo();
        /// <summary>
        /// Last commission list fetched by CargarComisiones. It is replaced wholesale on every
        /// load.
        /// </summary>
        List<Comision_Type> data_comisiones = new List<Comision_Type>();
        /// <summary>
        /// Service object that returns the full commission list. It is called only from a
        /// background task.
        /// </summary>
        SP_Comisiones sp_comisiones = new SP_Comisiones();

        /// <summary>
        /// Last salary list fetched by CargarDataSueldo, replaced on every load.
        /// </summary>
        List<Sueldo_Type> data_sueldos = new List<Sueldo_Type>();
        SP_Sueldos sp_sueldos = new SP_Sueldos();
        
        /// <summary>
        /// Service object used for every user-related remote call: create, edit, list, fetch one,
        /// branch permissions and username availability.
        /// </summary>
        SP_Usuarios sp_usuarios = new SP_Usuarios();
        /// <summary>
        /// Shared helper instance, used here for email validation, permission checks and
        /// country-code lookup.
        /// </summary>
        Herramientas herra = new Herramientas();
        /// <summary>
        /// An id of 0 opens the form in create mode, and any positive id opens it in edit mode. The
        /// id is stored before InitializeComponent so that the load handler and the username
        /// handler can read it.
        /// </summary>
        public Agregar_Usuario(long id_usuario)
        {
            data_user.id = id_usuario;                   
                       
            InitializeComponent();
        }

        /// <summary>
        /// Este evento carga la la informacion del formulario y la guarda en la base de datos, ya sea para modificar o crear un un usuario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnguardar_Click(object sender, EventArgs e)
        {
            // Nothing is copied or sent unless every check passes. ValidarFormulario already shows
            // the message and focuses the offending control.
            if (ValidarFormulario())
            {
                // Name and document are stored as typed, while the other text fields are trimmed
                // before saving.
                data_user.nombre = txtnombre.Text;
                data_user.documento = txtdocumento.Text;
                data_user.usuario = txtnombreusuario.Text.Trim();
                data_user.cargo = cmbCargos.Text.Trim();
                data_user.email = txtemail.Text.Trim();
                data_user.telefono = txttelcel.Text.Trim();
                data_user.codigo_pais = cmbpais.Text.Trim();
                data_user.direccion = txtDireccion.Text.Trim();                
                // Only the "Si" radio buttons are read. With the default "No" selected, both flags
                // are saved as false.
                data_user.precios_modificar = rbCambiarPrecios.Checked;
                data_user.costos_modificar = rbCambiarCostos.Checked;

                data_user.fecha = DP_fecha.Value;

                // Denied branches are rebuilt from scratch on every save, so unticking and then
                // re-ticking a branch leaves no trace.
                data_user.sucursales_negadas = "";

                // Each row whose permitido cell is false adds its branch id followed by a comma.
                // For example, unticked branches 3 and 7 give "3,7,", and all branches ticked give
                // an empty string. Each cell value is cast directly to bool.
                foreach (DataGridViewRow item in dgvPermisosSucursales.Rows)
                    if (!(bool)item.Cells["permitido"].Value)
                        data_user.sucursales_negadas = data_user.sucursales_negadas + item.Cells["id_sucursal"].Value.ToString() + ",";

                // A positive id means the record already exists and is updated. Otherwise a new
                // user is created with the same data_user object.
                if (data_user.id > 0)
                    await EditarUsuario(data_user);
                else
                    await GuardarNuevoUsuario(data_user);                
            }
        }

        /// <summary>
        /// Este evento consume la api para crear el nuevo usuario, y lo guarda en la base de datos remota y local
        /// </summary>
        /// <returns></returns>
        private Task GuardarNuevoUsuario(Usuario_Typo data_user)
        {
            // The loading indicator is requested on the UI thread before the remote call moves to
            // the thread pool.
            Herramientas.MostrarLoading("Guardando Usuario", this);

            return Task.Run(() =>
            {
                // Runs on a thread-pool thread, so the form stays responsive during the remote
                // call.
                var usuarios_resp = sp_usuarios.GuardarUsuario(data_user);

                // Invoke brings the result back to the UI thread, because message boxes,
                // DialogResult and Close act on the form and its controls.
                Invoke(new Action(() =>
                {
                    Activate();

                    if (!string.IsNullOrEmpty(usuarios_resp.error))
                    {
                        // On failure the form stays open with all entered data, so the user can
                        // correct it and press save again.
                        MessageBox.Show(usuarios_resp.error, "Error guardando - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    MessageBox.Show("Enviamos la contraseña provisional al mail: " + data_user.email + "\n\r\n\rDebes iniciar sesion con el nuevo usuario y contraseña en las proximas 48 horas", "SAT - Contraseña Provisional", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Setting DialogResult to OK tells the form that opened this dialog that a
                    // user was created, then the form closes.
                    DialogResult = DialogResult.OK;
                    Close();

                }));

            });
        }

        /// <summary>
        /// Este evento consume la api para editar el usuario seleccionado, y lo guarda en la base de datos remota y local
        /// </summary>
        /// <returns></returns>
        private Task EditarUsuario(Usuario_Typo data_user)
        {
            Herramientas.MostrarLoading("Editando Usuario", this);

            return Task.Run(() =>
            {
                // Runs off the UI thread. The result is only used inside the Invoke below.
                var usuarios_resp = sp_usuarios.EditarUsuario(data_user);

                Invoke(new Action(() =>
                {
                    Activate();

                    if (!string.IsNullOrEmpty(usuarios_resp.error))
                    {
                        MessageBox.Show(usuarios_resp.error, "Error editando - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    // When the edited user is the one currently logged in, the session values held
                    // in Program are refreshed, so the new price, cost, repair and role settings
                    // apply without logging in again.
                    if (Program.id_empleado == data_user.id.ToString())
                    {
                        Program.Cambia_Precio = data_user.precios_modificar;
                        Program.Cambia_Costos = data_user.costos_modificar;
                        Program.RepAsig = data_user.reparaciones_asignadas;

                        // The permission array is replaced only when a session array already
                        // exists and the edited record carries a non-empty comma-separated list.
                        // For example, "a,b" becomes ["a","b"].
                        if (Program.Permisos != null && data_user.permisos.Length > 0)
                            Program.Permisos = data_user.permisos.Split(new[] { ',' });
                        
                        Program.Cargo = data_user.cargo;
                        Program.Nombre = data_user.nombre;
                        Program.DNI = data_user.documento;
                    }

                    // Returns OK to the opener only after a successful edit.
                    DialogResult = DialogResult.OK;
                    Close();

                }));

            });
        }

        /// <summary>
        /// Este metodo realiza la validacion de los inputs del formulario
        /// </summary>
        /// <returns></returns>
        private bool ValidarFormulario()
        {
            // Checks run in a fixed order and stop at the first failure, so the user sees one
            // message at a time and the failing control receives focus.
            if (string.IsNullOrEmpty(txtnombre.Text))
            {
                MessageBox.Show("Debe ingresar el nombre y apellido del usuario para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtnombre.Focus();
                return false;
            }

            // The three username flags are kept by txtnombreusuario_TextChanged and
            // ValidarUsername, so this method makes no remote call itself.
            if (!masde8)
            {
                MessageBox.Show("El Nombre de Usuario debe contener mas de 8 caracteres", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtnombreusuario.Focus();
                return false;
            }

            if (!espacios)
            {
                MessageBox.Show("El Nombre de Usuario no debe contener espacios", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtnombreusuario.Focus();
                return false;
            }

            if (!valido_username)
            {
                MessageBox.Show("El Nombre de Usuario debe estar disponible", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtnombreusuario.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtnombreusuario.Text))
            {
                MessageBox.Show("Debe ingresar el nombre de usuario para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtnombreusuario.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtdocumento.Text))
            {
                MessageBox.Show("Debe ingresar el numero de documento del usuario para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtdocumento.Focus();
                return false;
            }

            // An empty email is rejected before the helper's format check runs.
            if (string.IsNullOrEmpty(txtemail.Text) || !herra.ValidarEmail(txtemail.Text))
            {
                MessageBox.Show("Debe ingresar un email del usuario valido para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtemail.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cmbpais.Text))
            {
                MessageBox.Show("Debe ingresar el codigo de pais del empleado para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbpais.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txttelcel.Text))
            {
                MessageBox.Show("Debe ingresar el telefono del usuario para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txttelcel.Focus();
                return false;
            }

            // Requires one of the two price radio buttons to be checked. Because "No" starts
            // checked in the designer, this only fails if both are cleared in code.
            if (rbCambiarPrecios.Checked == false && radioButton1.Checked == false)
            {
                MessageBox.Show("Debe ingresar el permiso de cambio de precios del usuario para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                rbCambiarPrecios.Focus();
                return false;
            }

            // A missing address shows its message and moves focus to the country-code combo.
            if (string.IsNullOrEmpty(txtDireccion.Text))
            {
                MessageBox.Show("Debe ingresar la dirección del usuario para poder continuar", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbpais.Focus();
                return false;
            }

            // Reached only when every field check above has passed.
            return true;
        }

        /// <summary>
        /// Metodo que verifica el pais de la empresa y muestra los datos sobre el codigo de pais que requiere el formulario
        /// </summary>
        public void VerificarCodigoPais()
        {
            // Each block compares the company country code held in Program.Pais and sets the
            // dialing prefix and flag image. A code matching no block leaves the combo text and
            // the designer's default flag unchanged.
            if (Program.Pais == "AR")
            {
                // Setting the combo text also raises cmbpais_TextChanged, which loads the flag
                // again through the helper. The explicit image assignment then overwrites that
                // result.
                cmbpais.Text = "+54";
                pbpais.Image = Properties.Resources.ar;
            }

            if (Program.Pais == "BO")
            {
                cmbpais.Text = "+591";
                pbpais.Image = Properties.Resources.bo;
            }

            if (Program.Pais == "CL")
            {
                cmbpais.Text = "+56";
                pbpais.Image = Properties.Resources.cl;
            }

            if (Program.Pais == "CO")
            {
                cmbpais.Text = "+57";
                pbpais.Image = Properties.Resources.co;
            }

            if (Program.Pais == "EC")
            {
                cmbpais.Text = "+593";
                pbpais.Image = Properties.Resources.ec;
            }

            if (Program.Pais == "MX")
            {
                cmbpais.Text = "+52";
                pbpais.Image = Properties.Resources.mx;
            }

            if (Program.Pais == "PY")
            {
                cmbpais.Text = "+595";
                pbpais.Image = Properties.Resources.py;
            }

            if (Program.Pais == "PE")
            {
                cmbpais.Text = "+51";
                pbpais.Image = Properties.Resources.pe;
            }

            if (Program.Pais == "UY")
            {
                cmbpais.Text = "+598";
                pbpais.Image = Properties.Resources.uy;
            }

            if (Program.Pais == "VE")
            {
                cmbpais.Text = "+58";
                pbpais.Image = Properties.Resources.ve;
            }

        }

        /// <summary>
        /// Este evento carga la informacion del formulario para cargar correctamente la interfaz con los datos del usuario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Agregar_Usuario_Load(object sender, EventArgs e)
        {
            // A user with the "Personalizado" role may open this form only with the named
            // permission. For other roles this check is skipped.
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-empleados-nuevo"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de nuevo empleado", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }

            // This call is not awaited, so the owner count is filled in whenever the user list
            // arrives, while loading continues with the branch grid.
            ObtenerCantidadPropietarios();

            // Branch rows are requested for the constructor's id. With id 0 the service is asked
            // for the rows of a user that does not exist yet.
            await ObtenerInfoPermisosSucursales(data_user.id);

            // Presets the country prefix from the company's country. In edit mode the stored user
            // code replaces it further down.
            VerificarCodigoPais();

            if (data_user.id == 0)
            {
                // A new user starts with the first role in the list, and the availability icon
                // starts as a cross until a username is checked.
                cmbCargos.SelectedIndex = 0;

                pbDisponible.Image = Properties.Resources.icons8_delete_48;
            }
            else
            {
                bgClientes.Text = "Editar Usuario";

                // Fetches the full user record. Controls are filled only after it arrives.
                var usuario_cargado = await ObtenerInfoEditar(data_user.id);

                // Brings the form back to the front after the loading indicator.
                Activate();

                if (!string.IsNullOrEmpty(usuario_cargado.error))
                {
                    MessageBox.Show(usuario_cargado.error, "Error editando - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a fetch error the form stays open with the edit title but empty fields.
                    return;
                }

                // From here on data_user is the server's record, so its usuario, permisos,
                // reparaciones_asignadas, id_sueldo and id_comision become the starting values for
                // later dialogs and for saving.
                data_user = usuario_cargado.body;

                txtnombre.Text = data_user.nombre;
                // Setting this text raises txtnombreusuario_TextChanged. Since data_user.usuario
                // already equals the text, an unchanged username of 8 or more characters without
                // spaces is marked available without a remote call.
                txtnombreusuario.Text = data_user.usuario;
                txtdocumento.Text = data_user.documento;
                // Setting the role text raises cmbCargos_TextChanged, which shows the permission
                // or repair button for that role.
                cmbCargos.Text = data_user.cargo;

                // If this user is the only owner, the role combo is disabled so the license always
                // keeps at least one owner.
                if (cant_propietarios == 1 && data_user.cargo.ToString().ToLower() == "propietario")
                {
                    MessageBox.Show("Este es el unico usuario con el cargo: Propietario, no se puede editar el cargo de este usuario hasta agregar otro usuario propietario diferente a este, como minimo", "SAT - Sin Propietarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbCargos.Enabled = false;
                }

                txtemail.Text = data_user.email;
                cmbpais.Text = data_user.codigo_pais;
                txttelcel.Text = data_user.telefono;
                rbCambiarPrecios.Checked = data_user.precios_modificar;
                rbCambiarCostos.Checked = data_user.costos_modificar;
                txtDireccion.Text = data_user.direccion;
                DP_fecha.Value = data_user.fecha;

                // Both displays are started without awaiting. Each fetches its full list and picks
                // the record matching the stored id.
                CargarDataSueldo(data_user.id_sueldo);
                CargarComisiones(data_user.id_comision);
            }                       
        }

        /// <summary>
        /// Fills the two commission text boxes from the full commission list and the id passed in.
        /// On a fetch error it shows the message and closes the form.
        /// </summary>
        private async void CargarComisiones(long id_comision)
        {
            var respuesta = await Obtener_Comisiones_API();

            if (!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "SAT - Error obteniendo comisiones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            data_comisiones = respuesta.body;

            // An id with no matching commission, including any id that is not in the list, shows
            // the "no commission" text in both boxes.
            var encontrado = data_comisiones.Find(x => x.id == id_comision);

            if (encontrado == null)
            {
                //SIGNIFICA QUE NO HAY COMISION ASIGNADA
                txt_comision_descripcion.Text = "No hay comisión asignada...";
                txt_comision_alcance.Text = "No hay comisión asignada...";
                return;
            }

            //SIGNIFICA QUE SI HAY COMISION ASIGNADA
            string alcance = "";
            string categorias = "Todas";
            string escalas = "";

            switch (encontrado.alcance)
            {
                case 0://Todas las ventas
                    alcance = "Todas las ventas";
                    break;                
                case 1://Todos los servicios
                    alcance = "Todos los servicios";
                    break;                
                case 2://Todos los productos
                    alcance = "Todos los productos";
                    break;                
                case 3://Por categorias
                    alcance = "Por categorias";
                    // For scope 3 the default "Todas" is replaced with the joined category names.
                    categorias = "";

                    foreach (var categoria in encontrado.categorias)
                        categorias = categorias + categoria.nombre + ", ";

                    // Drops the trailing separator. For example, categories A and B give "A, B, ",
                    // which becomes "A, B".
                    categorias = categorias.Substring(0, categorias.Length - 2);
                    break;                
                case 4://Ventas de todas ordenes reparadas
                    alcance = "Ventas de todas ordenes reparadas";
                    break;                
                case 5://Ventas con ordenes reparadas a tiempo
                    alcance = "Ventas con ordenes reparadas a tiempo";
                    break;                
                case 6://Ventas de servicios con ordenes reparadas
                    alcance = "Ventas de servicios con ordenes reparadas";
                    break;                
                case 7://Ventas de servicios con ordenes reparadas a tiempo
                    alcance = "Ventas de servicios con ordenes reparadas a tiempo";
                    break;
                default:
                    alcance = "error";
                    break;
            }

            // Each scale adds two lines with its threshold and percentage, both formatted with two
            // decimals, followed by a blank line.
            foreach(var esc in encontrado.escalas)
            {
                escalas = escalas +"Ventas mayores a: "+esc.limite.ToString("N2")+Environment.NewLine+"Comisón del: "+esc.porcentaje.ToString("N2") + " %"+ Environment.NewLine+ Environment.NewLine;
            }

            // A single scale with threshold 0 is shown as a flat rate instead. For example, one
            // scale at 0 with 5 percent gives "Comision unica de: 5.00 %", using the current
            // culture's number format.
            if (encontrado.escalas.Count == 1 && encontrado.escalas[0].limite == 0)
                escalas = "Comision unica de: " + encontrado.escalas[0].porcentaje.ToString("N2") + " %";

            txt_comision_descripcion.Text = encontrado.nombre + Environment.NewLine+ Environment.NewLine +escalas;
            txt_comision_alcance.Text = alcance;

            // An id of 0 always shows "no commission", even if the list held an entry with id 0.
            if(id_comision ==0)
            {
                txt_comision_descripcion.Text = "No hay comisión asignada...";
                txt_comision_alcance.Text = "No hay comisión asignada...";
            }
        }

        /// <summary>
        /// Metodo para obtener la data sobre comisiones asignadas
        /// </summary>
        private Task<Obtener_comisiones_api> Obtener_Comisiones_API()
        {
            Herramientas.MostrarLoading("Obtener comisión", this);

            return Task.Run(() =>
            {
                return sp_comisiones.ObtenerComisiones();

            });
        }

        #region METODOS PARA SUELDOS ASIGNADOS A EMPLEADO
        /// <summary>
        /// Searches the full salary list for the given id and describes its pay cycle. On a fetch
        /// error it shows the message and closes the form.
        /// </summary>
        private async void CargarDataSueldo(long id_sueldo)
        {
            var respuesta = await Obtener_Sueldos_API();

            if (!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "SAT - Error obteniendo sueldos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            data_sueldos = respuesta.body;

            foreach(var sueldo in data_sueldos)
            {
                // Only the record whose id matches updates the two text boxes. Any other id leaves
                // them as they were, unless the id is 0.
                if(sueldo.id== id_sueldo)
                {
                    string detalle_sueldo = "";

                    switch(sueldo.ciclo)
                    {
                        // Cycle 0 is weekly, and dia_cobro gives the weekday using the mapping
                        // listed below.
                        case 0:
                            //SEMANAL
                            switch (sueldo.dia_cobro)
                            {
                                case 1:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Lunes";
                                    break;
                                case 2:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Martes";
                                    break;
                                case 3:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Miercoles";
                                    break;
                                case 4:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Jueves";
                                    break;
                                case 5:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Viernes";
                                    break;
                                case 6:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Sabado";
                                    break;
                                case 0:
                                    detalle_sueldo = "Pago semanal y se paga los dias: Domingo";
                                    break;
                                default:
                                    detalle_sueldo = "error en ciclo 0";
                                    break;
                                    //Lunes -> 1, Martes -> 2, Miercoles -> 3, Jueves -> 4, Viernes -> 5, Sabado -> 6, Domingo -> 0
                            }
                            break;
                        case 1:
                            //Mensual a mes vencido
                            detalle_sueldo = "Pago mensual y se paga los dias "+sueldo.dia_cobro.ToString() + ", de cada mes";
                            break;
                        // Cycle 2 pays every cada_dias days, and the unit is singular when the
                        // value is 1. For example, 1 gives "cada: 1 dia" and 15 gives "cada: 15
                        // dias". Any other cycle leaves the detail empty.
                        case 2:
                            detalle_sueldo = "Pago por dias y se paga cada: "+sueldo.cada_dias.ToString() + " dias";
                            if(sueldo.cada_dias ==1)
                                detalle_sueldo = "Pago por dias y se paga cada: " + sueldo.cada_dias.ToString() + " dia";
                            break;
                    }

                    txt_sueldo_descripcion.Text = sueldo.nombre +" | "+ detalle_sueldo;
                    // The amount is shown with the current culture's currency format.
                    txt_sueldo_monto.Text = sueldo.monto.ToString("C");
                }
            }

            // Id 0 means no salary is assigned. The amount shows zero in currency format.
            if(id_sueldo ==0)
            {
                txt_sueldo_descripcion.Text = "No hay sueldo asignado...";
                txt_sueldo_monto.Text = 0.ToString("C");
            }
        }

        /// <summary>
        /// Método que retorna la data de sueldos a asignar
        /// </summary>
        /// <returns></returns>
        private Task<Sueldos_Obtener_API> Obtener_Sueldos_API()
        {
            Herramientas.MostrarLoading("Cargando sueldos", this);

            return Task.Run(() =>
            {
                return sp_sueldos.ObtenerSueldos();
            });
        }
        #endregion

        /// <summary>
        /// Este evento consume la api y obtiene todos los usuarios, esto con la finalidad de encontrar la cantidad de propietarios existentes en la licencia remota
        /// </summary>
        /// <returns></returns>
        private Task<Carga_Usuarios_API> CargarUsuariosAPI()
        {
            Herramientas.MostrarLoading("Buscando Usuarios", this);

            return Task.Run(() =>
            {
                Carga_Usuarios_API resp = sp_usuarios.CargarUsuarios();

                return resp;
            });
        }

        /// <summary>
        /// Este evento carga los usuarios y busca en todos los registros cuantos tienes el cargo de: "Propietario", ya que se tiene validado que siempre debe haber como minimo un usuario con ese cargo
        /// </summary>
        private async void ObtenerCantidadPropietarios()
        {
            var usuarios_resp = await CargarUsuariosAPI();

            Program.msgsplash = "Listo...";

            if (!string.IsNullOrEmpty(usuarios_resp.error))
            {
                MessageBox.Show(usuarios_resp.error, "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // The role comparison ignores case, so "Propietario" and "PROPIETARIO" both count.
            cant_propietarios = usuarios_resp.body.FindAll(x => x.cargo.ToLower() == "propietario").Count;
        }

        /// <summary>
        /// Este evento consume la api y le pregunta los datos de un usuario seleccionado desde el listado principal para mostrarlo en este formulario y poder editarlo
        /// </summary>
        /// <returns></returns>
        private Task<Carga_Usuarios_Editar_API> ObtenerInfoEditar(long id)
        {
            Herramientas.MostrarLoading("Buscando Usuarios", this);

            return Task.Run(() =>
            {
                var resp = sp_usuarios.CargarUsuariosEditar(id);

                return resp;
            });
        }

        /// <summary>
        /// Este evento carga la informacion del formulario con la opcion seleccionada
        /// </summary>
        /// <param name="id_usuario"></param>
        /// <returns></returns>
        private Task ObtenerInfoPermisosSucursales(long id_usuario)
        {
            Herramientas.MostrarLoading("Buscando Información de Sucursales", this);

            return Task.Run(() =>
            {
                Carga_Permisos_Sucursales_API resp = sp_usuarios.CargarPermisosSucursalesUsuarios(id_usuario);

                Invoke(new Action(() =>
                {
                    Activate();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando sucursales - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On error the grid stays empty, and saving then produces no denied
                        // branches.
                        return;
                    }

                    // Rows are appended without clearing, so the grid is only meant to be filled
                    // once per load.
                    foreach (var r in resp.body)
                        dgvPermisosSucursales.Rows.Add(r.id, r.id_sucursal, r.nombre_sucursal, r.permitido);

                }));

            });
        }

        /// <summary>
        /// Este evento se ejecuta despues de un cambio en el cargo del empleado, esto con el objetivo realizar validación y mostrar o no los botones para predeterminar los permisos en el caso de seleccionar el cargo: "Personalizado" y "Técnico"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCargos_TextChanged(object sender, EventArgs e)
        {
            if (cmbCargos.Text.ToLower() == "personalizado")
                btnpermisos.Visible = true;
            else
                btnpermisos.Visible = false;

            if (cmbCargos.Text.ToLower() == "tecnico")
                btnReparacionesAsignadas.Visible = true;
            else
                btnReparacionesAsignadas.Visible = false;
        }

        /// <summary>
        /// evento de clic para el boton de reinicio de contraseña
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnreiniciarcontraseña_Click(object sender, EventArgs e)
        {
            MessageBox.Show("La opción de reinicio de contraseña ya no esta disponible, deberas ingresar en el login de SAT en la opción ¿Ha olvidado su contraseña? y seguir los pasos de recuperación", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// evento de clic para el boton de permisos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnpermisos_Click(object sender, EventArgs e)
        {
            Permisos_de_Usuarios permisos = new Permisos_de_Usuarios();
            permisos.lblusuario.Text = "Nombre: " + txtnombre.Text + Environment.NewLine+ "DNI:" + txtdocumento.Text;
            // A null or empty list leaves the editor's array as the editor sets it.
            if(!string.IsNullOrEmpty(data_user.permisos))
                permisos.PermisosArray = data_user.permisos.Split(new[] { ',' });

            // The header shows name and document only when both are filled. Otherwise it reads
            // "Nuevo Usuario".
            if (!string.IsNullOrEmpty(txtnombre.Text) && !string.IsNullOrEmpty(txtdocumento.Text))
                permisos.lblusuario.Text = "Nombre: " + txtnombre.Text + Environment.NewLine + "DNI:" + txtdocumento.Text;
            else
                permisos.lblusuario.Text = "Nuevo Usuario";
            
            if (permisos.ShowDialog() == DialogResult.OK)
            {
                data_user.permisos = "";

                // Joins with a trailing comma, then removes the last character. For example,
                // ["a","b"] becomes "a,b," and then "a,b".
                foreach(string per in permisos.PermisosArray)
                    data_user.permisos = data_user.permisos + per + ",";

                data_user.permisos = data_user.permisos.Substring(0, data_user.permisos.Length-1);
            }

        }

        /// <summary>
        /// El evento del ComboBox, realiza el cambio en el pb visual, para el codigo de pais
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbpais_TextChanged(object sender, EventArgs e)
        {
            RadioButton r = new RadioButton();
            RadioButton r2 = new RadioButton();

            var data = herra.CodigoPais(cmbpais.Text);

            pbpais.Image = data.pb_pais;
        }

        /// <summary>
        /// Este evento muestra el formulario de Permisos especiales desde la personalizacion del cargo de cliente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReparacionesAsignadas_Click(object sender, EventArgs e)
        {
            PermisosEspeciales permisos = new PermisosEspeciales(data_user.reparaciones_asignadas);
            if (permisos.ShowDialog() == DialogResult.OK)
                data_user.reparaciones_asignadas = permisos.reparaciones;
        }

        /// <summary>
        /// Este evento realiza la validación con la api del nombre de usuario, para saber si este esta o no disponible y el usuario pueda tomarlo o en su debido caso cambiarlo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void txtnombreusuario_TextChanged(object sender, EventArgs e)
        {
            // Cleared first, so a username that has just been typed never counts as available
            // until a check succeeds.
            valido_username = false;

            // The length rule passes at 8 characters or more. For example, 7 characters give a
            // cross and 8 give a check.
            if (txtnombreusuario.TextLength >= 8)
            {
                pbmasde8.Image = Properties.Resources.icons8_checkmark_481;
                masde8 = true;
            }
            else
            {
                pbmasde8.Image = Properties.Resources.icons8_delete_481;
                masde8 = false;
            }

            //Validar Espacios
            if (txtnombreusuario.Text.Contains(" "))
            {
                espacios = false;
                pbSinespacios.Image = Properties.Resources.icons8_delete_481;
            }
            else
            {
                espacios = true;
                pbSinespacios.Image = Properties.Resources.icons8_checkmark_481;
            }

            //Validar Username
            if (masde8 && espacios)
            {
                // In edit mode, keeping the stored username is accepted without asking the server,
                // since the server would report it as taken by this same user.
                if (data_user.id > 0)
                {
                    if (data_user.usuario == txtnombreusuario.Text)
                    {
                        pbDisponible.Image = Properties.Resources.icons8_checkmark_48;
                        valido_username = true;
                    }
                    else
                        await ValidarUsername(txtnombreusuario.Text.Trim());
                }
                else
                    await ValidarUsername(txtnombreusuario.Text.Trim());

            }
        }

        /// <summary>
        /// Este evento consume la api y devuelve si el nombre de usuario esta o no disponible
        /// </summary>
        /// <returns></returns>
        private Task ValidarUsername(string username)
        {
            pbDisponible.Image = Properties.Resources.ajax_loader1;

            return Task.Run(() =>
            {
                Validar_Username_API resp = sp_usuarios.ValidarUsername(username);

                Invoke(new Action(() =>
                {
                    Activate();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pbDisponible.Image = Properties.Resources.icons8_delete_48;
                        // On a service error the name stays unavailable, and the label beside the
                        // box shows the failure.
                        lblvalidarNombreUsuario.Text = "error validando...";
                        return;
                    }

                    lblvalidarNombreUsuario.Text = "";
                    // The server's Disponible flag decides the result directly.
                    valido_username = resp.body.Disponible;

                    if (resp.body.Disponible)
                    {
                        pbDisponible.Image = Properties.Resources.icons8_checkmark_48;
                        return;
                    }

                    pbDisponible.Image = Properties.Resources.icons8_delete_48;

                }));

            });
        }

        /// <summary>
        /// Este evento realiza la validacion necesaria al modificar el texto del telefono y muestra la imagen segun la validacion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txttelcel_TextChanged(object sender, EventArgs e)
        {
            if (txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                if (cmbpais.Text == "+598")
                {
                    if (txttelcel.Text.Length > 8)
                    {
                        txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
                    }
                    else
                    {
                        txttelcel.Icon = Properties.Resources.icons8_delete_48;
                    }
                }
                else
                {
                    txttelcel.Icon = Properties.Resources.icons8_delete_48;
                }

            }
        }

        /// <summary>
        /// The grid and its checkbox column are read-only in the designer, so this handler toggles
        /// the allowed flag in code on any click in a row.
        /// </summary>
        private void dgvPermisosSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // With a single branch it cannot be denied. The click shows a message and forces the
            // flag back to true.
            if (dgvPermisosSucursales.Rows.Count == 1)
            {
                MessageBox.Show("No se puede deshabilitar inicio de sucursales en el caso que solo existir una sucursal", "SAT - Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dgvPermisosSucursales.Rows[e.RowIndex].Cells["permitido"].Value = true;
                return;
            }

            // Inverts the stored bool, so clicking an allowed branch denies it and clicking it
            // again allows it.
            if ((bool)dgvPermisosSucursales.Rows[e.RowIndex].Cells["permitido"].Value)
                dgvPermisosSucursales.Rows[e.RowIndex].Cells["permitido"].Value = false;
            else
                dgvPermisosSucursales.Rows[e.RowIndex].Cells["permitido"].Value = true;

        }

        /// <summary>
        /// Handler for the salary assignment button. On OK it stores the chosen salary id in
        /// data_user, where it is sent on the next save, and redraws the salary text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Sueldos_seleccionar sueldos_Seleccionar = new Sueldos_seleccionar(data_user.id);
            if (sueldos_Seleccionar.ShowDialog() == DialogResult.OK)
            {
                data_user.id_sueldo = sueldos_Seleccionar.data_empleado.id_sueldo;

                CargarDataSueldo(data_user.id_sueldo);
            }
        }

        /// <summary>
        /// Handler for the commission assignment button. On OK it stores the chosen commission id
        /// in data_user and redraws the commission text.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Comisiones_seleccionar comisiones_Seleccionar = new Comisiones_seleccionar(data_user.id);

            if (comisiones_Seleccionar.ShowDialog() == DialogResult.OK)
            {
                data_user.id_comision = comisiones_Seleccionar.data_empleado.id_comision;

                CargarComisiones(data_user.id_comision);
            }
        }

        #region CODIGO GENERADO PARA FUNCIONAMIENTO DEL DESIGNER
        /// <summary>
        /// Disposes the designer component container, when there is one, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets its layout and wires the event handlers that the rest of the
        /// form depends on, including Load, the text-change handlers and the grid click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agregar_Usuario));
            this.bgClientes = new System.Windows.Forms.GroupBox();
            this.gbCambiarCostos = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.rbCambiarCostos = new System.Windows.Forms.RadioButton();
            this.gb_sueldos_comisiones = new System.Windows.Forms.GroupBox();
            this.DP_fecha = new System.Windows.Forms.DateTimePicker();
            this.btn_agg_comision = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_agg_sueldo = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_sueldo_monto = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_comision_alcance = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_comision_descripcion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_sueldo_descripcion = new System.Windows.Forms.TextBox();
            this.gbSucursales = new System.Windows.Forms.GroupBox();
            this.dgvPermisosSucursales = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_sucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_sucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permitido = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnreiniciarcontraseña = new System.Windows.Forms.Button();
            this.txtdocumento = new System.Windows.Forms.TextBox();
            this.btnpermisos = new System.Windows.Forms.Button();
            this.cmbCargos = new System.Windows.Forms.ComboBox();
            this.gbCambiarPrecios = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rbCambiarPrecios = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbpais = new System.Windows.Forms.PictureBox();
            this.cmbpais = new System.Windows.Forms.ComboBox();
            this.txttelcel = new MetroFramework.Controls.MetroTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnReparacionesAsignadas = new System.Windows.Forms.Button();
            this.btnguardar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtnombre = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblvalidarNombreUsuario = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbDisponible = new System.Windows.Forms.PictureBox();
            this.pbmasde8 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbSinespacios = new System.Windows.Forms.PictureBox();
            this.txtnombreusuario = new System.Windows.Forms.TextBox();
            this.bgClientes.SuspendLayout();
            this.gbCambiarCostos.SuspendLayout();
            this.gb_sueldos_comisiones.SuspendLayout();
            this.gbSucursales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermisosSucursales)).BeginInit();
            this.gbCambiarPrecios.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbpais)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisponible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbmasde8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSinespacios)).BeginInit();
            this.SuspendLayout();
            // 
            // bgClientes
            // 
            this.bgClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bgClientes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bgClientes.Controls.Add(this.gbCambiarCostos);
            this.bgClientes.Controls.Add(this.gb_sueldos_comisiones);
            this.bgClientes.Controls.Add(this.gbSucursales);
            this.bgClientes.Controls.Add(this.btnreiniciarcontraseña);
            this.bgClientes.Controls.Add(this.txtdocumento);
            this.bgClientes.Controls.Add(this.btnpermisos);
            this.bgClientes.Controls.Add(this.cmbCargos);
            this.bgClientes.Controls.Add(this.gbCambiarPrecios);
            this.bgClientes.Controls.Add(this.groupBox1);
            this.bgClientes.Controls.Add(this.label6);
            this.bgClientes.Controls.Add(this.txtDireccion);
            this.bgClientes.Controls.Add(this.label4);
            this.bgClientes.Controls.Add(this.txtemail);
            this.bgClientes.Controls.Add(this.label3);
            this.bgClientes.Controls.Add(this.label2);
            this.bgClientes.Controls.Add(this.btnReparacionesAsignadas);
            this.bgClientes.Controls.Add(this.btnguardar);
            this.bgClientes.Controls.Add(this.label13);
            this.bgClientes.Controls.Add(this.txtnombre);
            this.bgClientes.Controls.Add(this.panel1);
            this.bgClientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.bgClientes.ForeColor = System.Drawing.Color.White;
            this.bgClientes.Location = new System.Drawing.Point(7, 4);
            this.bgClientes.Name = "bgClientes";
            this.bgClientes.Size = new System.Drawing.Size(996, 659);
            this.bgClientes.TabIndex = 213;
            this.bgClientes.TabStop = false;
            this.bgClientes.Text = "Agregar Usuario";
            // 
            // gbCambiarCostos
            // 
            this.gbCambiarCostos.Controls.Add(this.radioButton2);
            this.gbCambiarCostos.Controls.Add(this.rbCambiarCostos);
            this.gbCambiarCostos.ForeColor = System.Drawing.Color.White;
            this.gbCambiarCostos.Location = new System.Drawing.Point(9, 272);
            this.gbCambiarCostos.Name = "gbCambiarCostos";
            this.gbCambiarCostos.Size = new System.Drawing.Size(237, 43);
            this.gbCambiarCostos.TabIndex = 299;
            this.gbCambiarCostos.TabStop = false;
            this.gbCambiarCostos.Text = "Puede cambiar costos en ventas?";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(123, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(41, 19);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "No";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // rbCambiarCostos
            // 
            this.rbCambiarCostos.AutoSize = true;
            this.rbCambiarCostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCambiarCostos.Location = new System.Drawing.Point(73, 18);
            this.rbCambiarCostos.Name = "rbCambiarCostos";
            this.rbCambiarCostos.Size = new System.Drawing.Size(36, 19);
            this.rbCambiarCostos.TabIndex = 10;
            this.rbCambiarCostos.Text = "Si";
            this.rbCambiarCostos.UseVisualStyleBackColor = true;
            // 
            // gb_sueldos_comisiones
            // 
            this.gb_sueldos_comisiones.Controls.Add(this.DP_fecha);
            this.gb_sueldos_comisiones.Controls.Add(this.btn_agg_comision);
            this.gb_sueldos_comisiones.Controls.Add(this.label14);
            this.gb_sueldos_comisiones.Controls.Add(this.btn_agg_sueldo);
            this.gb_sueldos_comisiones.Controls.Add(this.label12);
            this.gb_sueldos_comisiones.Controls.Add(this.txt_sueldo_monto);
            this.gb_sueldos_comisiones.Controls.Add(this.label11);
            this.gb_sueldos_comisiones.Controls.Add(this.txt_comision_alcance);
            this.gb_sueldos_comisiones.Controls.Add(this.label10);
            this.gb_sueldos_comisiones.Controls.Add(this.txt_comision_descripcion);
            this.gb_sueldos_comisiones.Controls.Add(this.label9);
            this.gb_sueldos_comisiones.Controls.Add(this.txt_sueldo_descripcion);
            this.gb_sueldos_comisiones.ForeColor = System.Drawing.Color.White;
            this.gb_sueldos_comisiones.Location = new System.Drawing.Point(636, 11);
            this.gb_sueldos_comisiones.Name = "gb_sueldos_comisiones";
            this.gb_sueldos_comisiones.Size = new System.Drawing.Size(352, 590);
            this.gb_sueldos_comisiones.TabIndex = 281;
            this.gb_sueldos_comisiones.TabStop = false;
            this.gb_sueldos_comisiones.Text = "Sueldos / Comisiones";
            // 
            // DP_fecha
            // 
            this.DP_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DP_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DP_fecha.Location = new System.Drawing.Point(8, 39);
            this.DP_fecha.Name = "DP_fecha";
            this.DP_fecha.Size = new System.Drawing.Size(237, 22);
            this.DP_fecha.TabIndex = 301;
            // 
            // btn_agg_comision
            // 
            this.btn_agg_comision.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_agg_comision.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_agg_comision.FlatAppearance.BorderSize = 0;
            this.btn_agg_comision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btn_agg_comision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_agg_comision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agg_comision.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_agg_comision.ForeColor = System.Drawing.Color.White;
            this.btn_agg_comision.Location = new System.Drawing.Point(8, 537);
            this.btn_agg_comision.Name = "btn_agg_comision";
            this.btn_agg_comision.Size = new System.Drawing.Size(231, 43);
            this.btn_agg_comision.TabIndex = 300;
            this.btn_agg_comision.Text = "Asignar / cambiar comisión";
            this.btn_agg_comision.UseVisualStyleBackColor = false;
            this.btn_agg_comision.Click += new System.EventHandler(this.button2_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(190, 19);
            this.label14.TabIndex = 300;
            this.label14.Text = "Fecha de inicio en la empresa:";
            // 
            // btn_agg_sueldo
            // 
            this.btn_agg_sueldo.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_agg_sueldo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_agg_sueldo.FlatAppearance.BorderSize = 0;
            this.btn_agg_sueldo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btn_agg_sueldo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_agg_sueldo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agg_sueldo.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_agg_sueldo.ForeColor = System.Drawing.Color.White;
            this.btn_agg_sueldo.Location = new System.Drawing.Point(6, 219);
            this.btn_agg_sueldo.Name = "btn_agg_sueldo";
            this.btn_agg_sueldo.Size = new System.Drawing.Size(233, 43);
            this.btn_agg_sueldo.TabIndex = 299;
            this.btn_agg_sueldo.Text = "Asignar / cambiar sueldo";
            this.btn_agg_sueldo.UseVisualStyleBackColor = false;
            this.btn_agg_sueldo.Click += new System.EventHandler(this.button1_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(7, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 19);
            this.label12.TabIndex = 265;
            this.label12.Text = "Monto:";
            // 
            // txt_sueldo_monto
            // 
            this.txt_sueldo_monto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sueldo_monto.Location = new System.Drawing.Point(10, 192);
            this.txt_sueldo_monto.MaxLength = 200000;
            this.txt_sueldo_monto.Name = "txt_sueldo_monto";
            this.txt_sueldo_monto.Size = new System.Drawing.Size(135, 21);
            this.txt_sueldo_monto.TabIndex = 264;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(5, 486);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(135, 19);
            this.label11.TabIndex = 263;
            this.label11.Text = "Alcance de comisión:";
            // 
            // txt_comision_alcance
            // 
            this.txt_comision_alcance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comision_alcance.Location = new System.Drawing.Point(9, 508);
            this.txt_comision_alcance.MaxLength = 200000;
            this.txt_comision_alcance.Name = "txt_comision_alcance";
            this.txt_comision_alcance.Size = new System.Drawing.Size(279, 21);
            this.txt_comision_alcance.TabIndex = 262;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(7, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 19);
            this.label10.TabIndex = 261;
            this.label10.Text = "Comisión asignada:";
            // 
            // txt_comision_descripcion
            // 
            this.txt_comision_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_comision_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comision_descripcion.Location = new System.Drawing.Point(9, 289);
            this.txt_comision_descripcion.MaxLength = 200000;
            this.txt_comision_descripcion.Multiline = true;
            this.txt_comision_descripcion.Name = "txt_comision_descripcion";
            this.txt_comision_descripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_comision_descripcion.Size = new System.Drawing.Size(337, 194);
            this.txt_comision_descripcion.TabIndex = 260;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 19);
            this.label9.TabIndex = 259;
            this.label9.Text = "Sueldo asignado:";
            // 
            // txt_sueldo_descripcion
            // 
            this.txt_sueldo_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sueldo_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sueldo_descripcion.Location = new System.Drawing.Point(8, 90);
            this.txt_sueldo_descripcion.MaxLength = 200000;
            this.txt_sueldo_descripcion.Multiline = true;
            this.txt_sueldo_descripcion.Name = "txt_sueldo_descripcion";
            this.txt_sueldo_descripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sueldo_descripcion.Size = new System.Drawing.Size(338, 75);
            this.txt_sueldo_descripcion.TabIndex = 258;
            // 
            // gbSucursales
            // 
            this.gbSucursales.Controls.Add(this.dgvPermisosSucursales);
            this.gbSucursales.ForeColor = System.Drawing.Color.White;
            this.gbSucursales.Location = new System.Drawing.Point(6, 378);
            this.gbSucursales.Name = "gbSucursales";
            this.gbSucursales.Size = new System.Drawing.Size(617, 223);
            this.gbSucursales.TabIndex = 280;
            this.gbSucursales.TabStop = false;
            this.gbSucursales.Text = "Sucursales Permitidas";
            // 
            // dgvPermisosSucursales
            // 
            this.dgvPermisosSucursales.AllowUserToAddRows = false;
            this.dgvPermisosSucursales.AllowUserToDeleteRows = false;
            this.dgvPermisosSucursales.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPermisosSucursales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPermisosSucursales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPermisosSucursales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPermisosSucursales.BackgroundColor = System.Drawing.Color.White;
            this.dgvPermisosSucursales.CausesValidation = false;
            this.dgvPermisosSucursales.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvPermisosSucursales.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPermisosSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPermisosSucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPermisosSucursales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.id_sucursal,
            this.nombre_sucursal,
            this.permitido});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPermisosSucursales.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPermisosSucursales.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvPermisosSucursales.Location = new System.Drawing.Point(7, 20);
            this.dgvPermisosSucursales.MultiSelect = false;
            this.dgvPermisosSucursales.Name = "dgvPermisosSucursales";
            this.dgvPermisosSucursales.ReadOnly = true;
            this.dgvPermisosSucursales.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPermisosSucursales.RowHeadersVisible = false;
            this.dgvPermisosSucursales.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Leelawadee UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPermisosSucursales.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPermisosSucursales.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.dgvPermisosSucursales.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPermisosSucursales.RowTemplate.Height = 25;
            this.dgvPermisosSucursales.RowTemplate.ReadOnly = true;
            this.dgvPermisosSucursales.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPermisosSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPermisosSucursales.Size = new System.Drawing.Size(604, 197);
            this.dgvPermisosSucursales.TabIndex = 231;
            this.dgvPermisosSucursales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPermisosSucursales_CellClick);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // id_sucursal
            // 
            this.id_sucursal.FillWeight = 80F;
            this.id_sucursal.HeaderText = "ID Sucursal";
            this.id_sucursal.Name = "id_sucursal";
            this.id_sucursal.ReadOnly = true;
            // 
            // nombre_sucursal
            // 
            this.nombre_sucursal.FillWeight = 180F;
            this.nombre_sucursal.HeaderText = "Nombre";
            this.nombre_sucursal.Name = "nombre_sucursal";
            this.nombre_sucursal.ReadOnly = true;
            // 
            // permitido
            // 
            this.permitido.FillWeight = 80F;
            this.permitido.HeaderText = "Puede Iniciar";
            this.permitido.Name = "permitido";
            this.permitido.ReadOnly = true;
            this.permitido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.permitido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnreiniciarcontraseña
            // 
            this.btnreiniciarcontraseña.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnreiniciarcontraseña.BackColor = System.Drawing.Color.DarkRed;
            this.btnreiniciarcontraseña.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnreiniciarcontraseña.FlatAppearance.BorderSize = 0;
            this.btnreiniciarcontraseña.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnreiniciarcontraseña.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnreiniciarcontraseña.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnreiniciarcontraseña.Font = new System.Drawing.Font("Arial", 10F);
            this.btnreiniciarcontraseña.ForeColor = System.Drawing.Color.White;
            this.btnreiniciarcontraseña.Location = new System.Drawing.Point(6, 611);
            this.btnreiniciarcontraseña.Name = "btnreiniciarcontraseña";
            this.btnreiniciarcontraseña.Size = new System.Drawing.Size(222, 40);
            this.btnreiniciarcontraseña.TabIndex = 13;
            this.btnreiniciarcontraseña.Text = "Reiniciar Contraseña";
            this.btnreiniciarcontraseña.UseVisualStyleBackColor = false;
            this.btnreiniciarcontraseña.Click += new System.EventHandler(this.btnreiniciarcontraseña_Click);
            // 
            // txtdocumento
            // 
            this.txtdocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtdocumento.Location = new System.Drawing.Point(9, 99);
            this.txtdocumento.MaxLength = 25;
            this.txtdocumento.Name = "txtdocumento";
            this.txtdocumento.Size = new System.Drawing.Size(237, 24);
            this.txtdocumento.TabIndex = 3;
            // 
            // btnpermisos
            // 
            this.btnpermisos.BackColor = System.Drawing.Color.ForestGreen;
            this.btnpermisos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnpermisos.FlatAppearance.BorderSize = 0;
            this.btnpermisos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnpermisos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnpermisos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpermisos.Font = new System.Drawing.Font("Arial", 10F);
            this.btnpermisos.ForeColor = System.Drawing.Color.White;
            this.btnpermisos.Location = new System.Drawing.Point(264, 162);
            this.btnpermisos.Name = "btnpermisos";
            this.btnpermisos.Size = new System.Drawing.Size(167, 40);
            this.btnpermisos.TabIndex = 7;
            this.btnpermisos.Text = "Dar Permisos al Usuario";
            this.btnpermisos.UseVisualStyleBackColor = false;
            this.btnpermisos.Visible = false;
            this.btnpermisos.Click += new System.EventHandler(this.btnpermisos_Click);
            // 
            // cmbCargos
            // 
            this.cmbCargos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCargos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCargos.FormattingEnabled = true;
            this.cmbCargos.Items.AddRange(new object[] {
            "Ventas",
            "Tecnico",
            "Administrador",
            "Propietario",
            "Personalizado"});
            this.cmbCargos.Location = new System.Drawing.Point(9, 147);
            this.cmbCargos.Name = "cmbCargos";
            this.cmbCargos.Size = new System.Drawing.Size(237, 24);
            this.cmbCargos.TabIndex = 4;
            this.cmbCargos.TextChanged += new System.EventHandler(this.cmbCargos_TextChanged);
            this.cmbCargos.SelectedIndexChanged += new System.EventHandler(this.cmbCargos_TextChanged);
            // 
            // gbCambiarPrecios
            // 
            this.gbCambiarPrecios.Controls.Add(this.radioButton1);
            this.gbCambiarPrecios.Controls.Add(this.rbCambiarPrecios);
            this.gbCambiarPrecios.ForeColor = System.Drawing.Color.White;
            this.gbCambiarPrecios.Location = new System.Drawing.Point(9, 225);
            this.gbCambiarPrecios.Name = "gbCambiarPrecios";
            this.gbCambiarPrecios.Size = new System.Drawing.Size(237, 43);
            this.gbCambiarPrecios.TabIndex = 279;
            this.gbCambiarPrecios.TabStop = false;
            this.gbCambiarPrecios.Text = "Puede cambiar precios en ventas?";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(123, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(41, 19);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "No";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rbCambiarPrecios
            // 
            this.rbCambiarPrecios.AutoSize = true;
            this.rbCambiarPrecios.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCambiarPrecios.Location = new System.Drawing.Point(73, 18);
            this.rbCambiarPrecios.Name = "rbCambiarPrecios";
            this.rbCambiarPrecios.Size = new System.Drawing.Size(36, 19);
            this.rbCambiarPrecios.TabIndex = 10;
            this.rbCambiarPrecios.Text = "Si";
            this.rbCambiarPrecios.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pbpais);
            this.groupBox1.Controls.Add(this.cmbpais);
            this.groupBox1.Controls.Add(this.txttelcel);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(264, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 80);
            this.groupBox1.TabIndex = 262;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Telefono";
            // 
            // pbpais
            // 
            this.pbpais.Image = global::Inicio_Licencia.Properties.Resources.ar;
            this.pbpais.Location = new System.Drawing.Point(8, 32);
            this.pbpais.Name = "pbpais";
            this.pbpais.Size = new System.Drawing.Size(26, 23);
            this.pbpais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbpais.TabIndex = 275;
            this.pbpais.TabStop = false;
            // 
            // cmbpais
            // 
            this.cmbpais.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmbpais.FormattingEnabled = true;
            this.cmbpais.Items.AddRange(new object[] {
            "+51",
            "+52",
            "+54",
            "+55",
            "+57",
            "+58",
            "+591",
            "+593",
            "+595",
            "+598"});
            this.cmbpais.Location = new System.Drawing.Point(37, 31);
            this.cmbpais.Name = "cmbpais";
            this.cmbpais.Size = new System.Drawing.Size(56, 25);
            this.cmbpais.TabIndex = 8;
            this.cmbpais.TextChanged += new System.EventHandler(this.cmbpais_TextChanged);
            // 
            // txttelcel
            // 
            // 
            // 
            // 
            this.txttelcel.CustomButton.Image = null;
            this.txttelcel.CustomButton.Location = new System.Drawing.Point(227, 1);
            this.txttelcel.CustomButton.Name = "";
            this.txttelcel.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txttelcel.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txttelcel.CustomButton.TabIndex = 1;
            this.txttelcel.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txttelcel.CustomButton.UseSelectable = true;
            this.txttelcel.CustomButton.Visible = false;
            this.txttelcel.DisplayIcon = true;
            this.txttelcel.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txttelcel.Icon = global::Inicio_Licencia.Properties.Resources.icons8_delete_48;
            this.txttelcel.IconRight = true;
            this.txttelcel.Lines = new string[0];
            this.txttelcel.Location = new System.Drawing.Point(100, 32);
            this.txttelcel.MaxLength = 15;
            this.txttelcel.Name = "txttelcel";
            this.txttelcel.PasswordChar = '\0';
            this.txttelcel.PromptText = "Para Validar Usuario...";
            this.txttelcel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txttelcel.SelectedText = "";
            this.txttelcel.SelectionLength = 0;
            this.txttelcel.SelectionStart = 0;
            this.txttelcel.ShortcutsEnabled = true;
            this.txttelcel.Size = new System.Drawing.Size(249, 23);
            this.txttelcel.TabIndex = 9;
            this.txttelcel.UseSelectable = true;
            this.txttelcel.WaterMark = "Para Validar Usuario...";
            this.txttelcel.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txttelcel.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txttelcel.TextChanged += new System.EventHandler(this.txttelcel_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(7, 317);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 19);
            this.label6.TabIndex = 261;
            this.label6.Text = "Dirección:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtDireccion.Location = new System.Drawing.Point(9, 338);
            this.txtDireccion.MaxLength = 10000;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(612, 24);
            this.txtDireccion.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 19);
            this.label4.TabIndex = 257;
            this.label4.Text = "Email del Usuario:";
            // 
            // txtemail
            // 
            this.txtemail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtemail.Location = new System.Drawing.Point(9, 198);
            this.txtemail.MaxLength = 200000;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(237, 24);
            this.txtemail.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 19);
            this.label3.TabIndex = 254;
            this.label3.Text = "Cargo / Permisos:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 19);
            this.label2.TabIndex = 253;
            this.label2.Text = "Num. de Documento:";
            // 
            // btnReparacionesAsignadas
            // 
            this.btnReparacionesAsignadas.BackColor = System.Drawing.Color.MidnightBlue;
            this.btnReparacionesAsignadas.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnReparacionesAsignadas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnReparacionesAsignadas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnReparacionesAsignadas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReparacionesAsignadas.Font = new System.Drawing.Font("Arial", 10F);
            this.btnReparacionesAsignadas.ForeColor = System.Drawing.Color.White;
            this.btnReparacionesAsignadas.Location = new System.Drawing.Point(437, 162);
            this.btnReparacionesAsignadas.Name = "btnReparacionesAsignadas";
            this.btnReparacionesAsignadas.Size = new System.Drawing.Size(184, 40);
            this.btnReparacionesAsignadas.TabIndex = 5;
            this.btnReparacionesAsignadas.Text = "&Reparaciones Asignadas";
            this.btnReparacionesAsignadas.UseVisualStyleBackColor = false;
            this.btnReparacionesAsignadas.Visible = false;
            this.btnReparacionesAsignadas.Click += new System.EventHandler(this.btnReparacionesAsignadas_Click);
            // 
            // btnguardar
            // 
            this.btnguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnguardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.Font = new System.Drawing.Font("Arial", 10F);
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(822, 611);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(167, 40);
            this.btnguardar.TabIndex = 13;
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(126, 19);
            this.label13.TabIndex = 160;
            this.label13.Text = "Nombre y Apellido:";
            // 
            // txtnombre
            // 
            this.txtnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtnombre.Location = new System.Drawing.Point(9, 47);
            this.txtnombre.MaxLength = 25;
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.Size = new System.Drawing.Size(237, 24);
            this.txtnombre.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Purple;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblvalidarNombreUsuario);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pbDisponible);
            this.panel1.Controls.Add(this.pbmasde8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pbSinespacios);
            this.panel1.Controls.Add(this.txtnombreusuario);
            this.panel1.Location = new System.Drawing.Point(264, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 139);
            this.panel1.TabIndex = 298;
            // 
            // lblvalidarNombreUsuario
            // 
            this.lblvalidarNombreUsuario.AutoSize = true;
            this.lblvalidarNombreUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblvalidarNombreUsuario.Location = new System.Drawing.Point(10, 49);
            this.lblvalidarNombreUsuario.Name = "lblvalidarNombreUsuario";
            this.lblvalidarNombreUsuario.Size = new System.Drawing.Size(0, 15);
            this.lblvalidarNombreUsuario.TabIndex = 290;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft New Tai Lue", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(89, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 17);
            this.label8.TabIndex = 297;
            this.label8.Text = "Debe estar disponible";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft New Tai Lue", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(89, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 17);
            this.label5.TabIndex = 295;
            this.label5.Text = "No debe contener espacios";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 16);
            this.label1.TabIndex = 288;
            this.label1.Text = "Nombre de usuario (Inicio de sesión):";
            // 
            // pbDisponible
            // 
            this.pbDisponible.Image = global::Inicio_Licencia.Properties.Resources.icons8_checkmark_48;
            this.pbDisponible.Location = new System.Drawing.Point(61, 110);
            this.pbDisponible.Name = "pbDisponible";
            this.pbDisponible.Size = new System.Drawing.Size(27, 22);
            this.pbDisponible.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDisponible.TabIndex = 296;
            this.pbDisponible.TabStop = false;
            // 
            // pbmasde8
            // 
            this.pbmasde8.Image = global::Inicio_Licencia.Properties.Resources.icons8_delete_481;
            this.pbmasde8.Location = new System.Drawing.Point(61, 66);
            this.pbmasde8.Name = "pbmasde8";
            this.pbmasde8.Size = new System.Drawing.Size(27, 22);
            this.pbmasde8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbmasde8.TabIndex = 292;
            this.pbmasde8.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft New Tai Lue", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(89, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(191, 17);
            this.label7.TabIndex = 293;
            this.label7.Text = "Debe contener mas de 8 caracteres";
            // 
            // pbSinespacios
            // 
            this.pbSinespacios.Image = global::Inicio_Licencia.Properties.Resources.icons8_checkmark_481;
            this.pbSinespacios.Location = new System.Drawing.Point(61, 88);
            this.pbSinespacios.Name = "pbSinespacios";
            this.pbSinespacios.Size = new System.Drawing.Size(27, 22);
            this.pbSinespacios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSinespacios.TabIndex = 294;
            this.pbSinespacios.TabStop = false;
            // 
            // txtnombreusuario
            // 
            this.txtnombreusuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtnombreusuario.Location = new System.Drawing.Point(26, 26);
            this.txtnombreusuario.MaxLength = 25;
            this.txtnombreusuario.Name = "txtnombreusuario";
            this.txtnombreusuario.Size = new System.Drawing.Size(302, 24);
            this.txtnombreusuario.TabIndex = 2;
            this.txtnombreusuario.TextChanged += new System.EventHandler(this.txtnombreusuario_TextChanged);
            // 
            // Agregar_Usuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(1015, 671);
            this.Controls.Add(this.bgClientes);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(660, 433);
            this.Name = "Agregar_Usuario";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Usuario";
            this.Load += new System.EventHandler(this.Agregar_Usuario_Load);
            this.bgClientes.ResumeLayout(false);
            this.bgClientes.PerformLayout();
            this.gbCambiarCostos.ResumeLayout(false);
            this.gbCambiarCostos.PerformLayout();
            this.gb_sueldos_comisiones.ResumeLayout(false);
            this.gb_sueldos_comisiones.PerformLayout();
            this.gbSucursales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermisosSucursales)).EndInit();
            this.gbCambiarPrecios.ResumeLayout(false);
            this.gbCambiarPrecios.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbpais)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisponible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbmasde8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSinespacios)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
