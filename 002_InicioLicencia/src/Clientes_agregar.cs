/*
 * Lets a user create a client or edit an existing one, with the constructor's id choosing the
 * mode: an id above zero means edit. On load the form checks permissions for custom roles, shows
 * the IVA row only for Argentina, and either fetches the stored client or fills new-client
 * defaults. Enter moves focus field to field, leaving the document field can fill name and address
 * from the AFIP registry, and Save validates the inputs, copies them into the shared cliente
 * object and sends it. Each remote call runs on a worker thread, and its result is handled on the
 * UI thread through Invoke.
 */
using Inicio_Licencia.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Clientes_agregar : Form
    {
        /// <summary>
        /// Set by the load handler: true on the edit path, false on the create path.
        /// </summary>
        public bool editar = false;
        /// <summary>
        /// The record the form reads and writes. In edit mode CargarUsuario swaps it for the loaded
        /// object, and Save copies the form fields back into it.
        /// </summary>
        public Clientes_Typo cliente = new Clientes_Typo();
        SP_Clientes sp_clientes = new SP_Clientes();
        Herramientas herra = new Herramientas();
        SP_Facturacion sp_facturacion = new SP_Facturacion();

        /// <summary>
        /// Storing the id before InitializeComponent means it is already set when the Load handler
        /// checks cliente.id to choose between edit and create.
        /// </summary>
        public Clientes_agregar (long id_cliente)
        {
            cliente.id = id_cliente;
            InitializeComponent();
        }

        /// <summary>
        /// The Enter handlers form a focus chain: type, document, name, country code, phone, email,
        /// address, Save button. The IVA combo is not part of the chain.
        /// </summary>
        private void cmbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) txtcuitdni.Focus();
        }

        private void txtcuitdni_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) txtnomcli.Focus();
        }

        private void txtnomcli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) cmbpais.Focus();
        }

        private void cmbpais_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) txttelcel.Focus();
        }

        private void txttelcel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) txtemailcli.Focus();
        }

        /// <summary>
        /// Enter on the "Sin Notificar" option goes to email, the same as Enter on the phone box.
        /// </summary>
        private void chksn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) txtemailcli.Focus();
        }

        private void txtemailcli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) txtdirecli.Focus();
        }

        private void txtdirecli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) btnguardar.Focus();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, with focus placed on a field.
        /// Email and phone are optional, but if either is filled in it must pass its check. The
        /// branch on cliente.id then edits or creates.
        /// </summary>
        private async void btnguardar_Click(object sender, EventArgs e)
        {
            // An empty document type is saved as "DNI".
            if (String.IsNullOrEmpty(cmbID.Text))
            {
                cmbID.Text = "DNI";
            }

            if (String.IsNullOrEmpty(txtcuitdni.Text))
            {
                MessageBox.Show("Debe ingresar un CUIT / DNI Valido", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtcuitdni.Focus();
                return;
            }

            if (String.IsNullOrEmpty(txtnomcli.Text))
            {
                MessageBox.Show("Debe ingresar un Nombre y Apellido Valido", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtnomcli.Focus();
                return;
            }

            if (String.IsNullOrEmpty(cmbpais.Text))
            {
                MessageBox.Show("Debe ingresar un Codigo de Pais para el telefono para poder continuar", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtemailcli.Focus();
                return;
            }


            if (!String.IsNullOrEmpty(txtemailcli.Text) && !herra.ValidarEmail(txtemailcli.Text))
            {
                MessageBox.Show("El email: " + txtemailcli.Text + ", es incorrecto, por favor verifiquelo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtemailcli.Focus();
                return;
            }

            // Runs only after an entered email has been checked, so the placeholder is stored only
            // when the field was left empty.
            if (String.IsNullOrEmpty(txtemailcli.Text))
            {
                txtemailcli.Text = "no@posee.com";
            }


            if (!String.IsNullOrEmpty(txttelcel.Text) && !herra.esNumero(txttelcel.Text))
            {
                MessageBox.Show("El dato numero de telefono del cliente: " + txttelcel.Text + ", deben ser numeros...", "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txttelcel.Focus();
                txttelcel.SelectAll();
                return;
            }
            if (cliente.id > 0)
            {
                cliente.tipo_doc = cmbID.Text;
                cliente.documento = txtcuitdni.Text;
                cliente.nombre = txtnomcli.Text;
                cliente.telefono = txttelcel.Text;
                cliente.responsable_iva = cmbcondicionIVA.Text;
                cliente.direccion = txtdirecli.Text;
                cliente.email = txtemailcli.Text;
                cliente.codigo_pais = cmbpais.Text;

                // "W" stands for WhatsApp and "N" for no notification. Unchecking both leaves the
                // value that was loaded with the client.
                if (chkwhat.Checked) cliente.plataforma_notificacion = "W";
                if (chksn.Checked) cliente.plataforma_notificacion = "N";

                await EditarCliente(cliente);
            }
            else
            {


                cliente.tipo_doc = cmbID.Text;
                cliente.documento = txtcuitdni.Text;
                cliente.nombre = txtnomcli.Text;
                cliente.telefono = txttelcel.Text;
                cliente.responsable_iva = cmbcondicionIVA.Text;
                cliente.direccion = txtdirecli.Text;
                cliente.email = txtemailcli.Text;
                cliente.codigo_pais = cmbpais.Text;
                // Overwritten by either radio check below.
                cliente.plataforma_notificacion = cmbID.Text;

                if (chkwhat.Checked) cliente.plataforma_notificacion = "W";
                if (chksn.Checked) cliente.plataforma_notificacion = "N";

                await GuardarCli(cliente);
            }
        }

        /// <summary>
        /// AgregarClientes runs on a worker thread. Invoke blocks until the UI-thread block
        /// finishes, so the returned task ends only after the form has been closed or the error
        /// shown. On an error the form and its fields stay as they were, so the user can try again.
        /// </summary>
        private Task GuardarCli(Clientes_Typo cliente)
        {
            return Task.Run(() =>
            {
                Clientes_API resp = sp_clientes.AgregarClientes(cliente);

                this.Invoke(new Action(() =>
                {
                    Activate();
                    Program.msgsplash = "Listo...";

                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show("Error guardando cliente: " + resp.error, "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    MessageBox.Show("Cliente agregado con exito", "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbID.Text = "";
                    txtcuitdni.Text = "";
                    txtnomcli.Text = "";
                    txttelcel.Text = "";
                    txtemailcli.Text = "";
                    txtdirecli.Text = "";
                    // Setting DialogResult to OK tells the code that opened the form that a client
                    // was saved.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }));
            });
        }

        /// <summary>
        /// The button is disabled before the worker starts, so a second click can't send the edit
        /// again while the first is running. It is re-enabled only when the server reports an
        /// error, because on success the form closes.
        /// </summary>
        private Task EditarCliente(Clientes_Typo cliente)
        {
            btnguardar.Enabled = false;
            return Task.Run(() =>
            {
                Clientes_API resp = sp_clientes.EditarClientes(cliente);

                this.Invoke(new Action(() =>
                {
                    Activate();
                    Program.msgsplash = "Listo...";

                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show("Error editando cliente: " + resp.error, "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show("Cliente editado con exito", "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbID.Text = "";
                        txtcuitdni.Text = "";
                        txtnomcli.Text = "";
                        txttelcel.Text = "";
                        txtemailcli.Text = "";
                        txtdirecli.Text = "";
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;

                    }

                    btnguardar.Enabled = true;

                }));
            });
        }

        /// <summary>
        /// Runs once when the form opens. The IVA row and the form size are set first; then the
        /// edit path loads the client and the create path fills defaults.
        /// </summary>
        private async void AgregarCliente_Load(object sender, EventArgs e)
        {
            // Index 0 is "CONSUMIDOR FINAL", the default for new clients. In edit mode it is
            // replaced by the stored value.
            cmbcondicionIVA.SelectedIndex = 0;

            lblcondicioniva.Visible = true;
            cmbcondicionIVA.Visible = true;

            // The form's maximum and minimum heights differ by 50 px. For other countries the form
            // drops to the minimum, and because the group box is anchored on all sides, its
            // bottom-anchored controls move up 50 px into the space the hidden IVA row leaves.
            Size = this.MaximumSize;

            if (Program.Pais != "AR")
            {

                lblcondicioniva.Visible = false;
                cmbcondicionIVA.Visible = false;

                Size = this.MinimumSize;
            }

            if (cliente.id > 0)
            {
                // Only users with the "Personalizado" role are checked against a named permission.
                // Other roles skip the check.
                if (Program.Cargo == "Personalizado")
                {
                    if (!herra.ValidarPermiso("clientes-editar"))
                    {
                        MessageBox.Show("Este usuario no tiene los permisos suficientes para editar clientes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Close();
                        return;
                    }
                }

                editar = true;
                this.bgClientes.Text = "Editar Cliente";

                // Holds the object as it was before loading, so the reference test below can tell
                // whether a record arrived.
                Clientes_Typo cliente_previo = cliente;
                await CargarUsuario(cliente.id);

                // CargarUsuario replaces this.cliente only when a record was loaded.
                if (ReferenceEquals(cliente, cliente_previo))
                {
                    this.Close();
                    return;
                }

                this.cmbID.Text = cliente.tipo_doc;
                this.txtcuitdni.Text = cliente.documento;
                this.txtnomcli.Text = cliente.nombre;
                this.cmbcondicionIVA.Text = cliente.responsable_iva;
      
                // Only a leading code, after an optional '+', is removed. For example, code "+54"
                // and stored phone "+541122334455" show as "1122334455".
                if(cliente.codigo_pais.Length > 0)
                    txttelcel.Text = Herramientas.QuitarCodigoPais(cliente.telefono, cliente.codigo_pais);
                else
                    txttelcel.Text = cliente.telefono;


                this.txtdirecli.Text = cliente.direccion;
                this.txtemailcli.Text = cliente.email;
                // Setting the code also runs cmbpais_TextChanged, which updates the flag image.
                this.cmbpais.Text = cliente.codigo_pais;

                // "Sin Notificar" is checked by default. A stored "w" or "W" checks WhatsApp
                // instead, and the CheckedChanged handler then clears "Sin Notificar".
                chksn.Checked = true;


                if (!String.IsNullOrEmpty(cliente.plataforma_notificacion))
                {
                    if (cliente.plataforma_notificacion.ToLower() == "w")
                        chkwhat.Checked = true;
                }

                txtnomcli.Focus();

            }
            else
            {
                if (Program.Cargo == "Personalizado")
                {
                    if (!herra.ValidarPermiso("clientes-crear"))
                    {
                        MessageBox.Show("Este usuario no tiene los permisos suficientes para crear clientes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Close();
                        return;
                    }
                }

                editar = false;

                // The country defaults are looked up from the code on the newly created cliente
                // object. The result supplies the radio states, the flag, the dial code and the
                // document type.
                CodigoPaisNotificaciones pais = herra.CodigoPais(cliente.codigo_pais);

                chkwhat.Checked = pais._chkwhat;
                chksn.Checked = pais._chksn;
                pbpais.Image = pais.pb_pais;
                cmbpais.Text = pais.codigo;
                cmbID.Text = pais.cmb_Tipo_Doc;

                txtnomcli.Text = "Cliente nuevo";
                txtdirecli.Text = Program.direccion_sucursal;
                // Ten characters is more than 9, so the phone box starts with the checkmark icon.
                txttelcel.Text = "0000000000";
                txtemailcli.Text = "no@posee.com";
                    txtcuitdni.Focus();

            }

        }

        /// <summary>
        /// Shows a loading indicator, then runs the lookup by id on a worker thread and handles the
        /// result on the UI thread. It replaces this.cliente only when the response has no error
        /// and at least one record. If there are several records, the last one is used.
        /// </summary>
        public Task CargarUsuario(long id_cliente)
        {
            Herramientas.MostrarLoading("Cargando Datos",this);

            return Task.Run(() =>
            { 
                Body_Clientes Clientes_resp = sp_clientes.CargarUsuario(null, null, id_cliente);

                this.Invoke(new Action(() =>
                {


                    this.Activate();
                    if (!String.IsNullOrEmpty(Clientes_resp.error))
                    {
                        MessageBox.Show(Clientes_resp.error, "SAT - Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (Clientes_resp.body.Count > 0)
                    {
                        Clientes_Typo cli = Clientes_resp.body.Last();
                        this.cliente = cli;

                            chksn.Checked = true;
                            cliente.id = cli.id;
                            cliente.tipo_doc = cli.tipo_doc;
                            cliente.documento = cli.documento;
                            cliente.nombre = cli.nombre;
                            cliente.codigo_pais = cli.codigo_pais;
                            cliente.telefono = cli.telefono;
                            cliente.plataforma_notificacion = cli.plataforma_notificacion;
                            cliente.email = cli.email;
                            cliente.direccion = cli.direccion;
                            cliente.responsable_iva = cli.responsable_iva;


                    }
                    else
                    {
                        MessageBox.Show("No se encontro informacion de este cliente", "SAT - Editar Clientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }));
            });

        }

        /// <summary>
        /// Checking either radio clears the other. Unchecking one does not check the other.
        /// </summary>
        private void chkwhat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkwhat.Checked == true)
            {
                this.chksn.Checked = false;

            }
        }

        private void chksn_CheckedChanged(object sender, EventArgs e)
        {
            if (chksn.Checked == true)
                this.chkwhat.Checked = false;
        }

        /// <summary>
        /// The registry lookup runs only for Argentina and only when both the document and its type
        /// are filled in. It is started without being awaited.
        /// </summary>
        private void txtcuitdni_Leave(object sender, EventArgs e)
        {

            if (Program.Pais == "AR")
            {
                if (!String.IsNullOrEmpty(txtcuitdni.Text) && !String.IsNullOrEmpty(cmbID.Text))
                {
                    LlenarDatosPadron(txtcuitdni.Text, cmbID.Text);
                }
            }
        }

        /// <summary>
        /// A value shorter than 7 characters, checked before trimming and before dashes are
        /// removed, is ignored. For example "12-3456" passes the check and is sent as "123456".
        /// Only CUIT and CUIL, sent as cuit, and DNI, sent as dni, are looked up; other types
        /// return without a call.
        /// </summary>
        private async void LlenarDatosPadron(string documento, string tipo_documento)
        {
            if (String.IsNullOrEmpty(documento)) return;

            if (documento.Length < 7) return;

            Obtener_FE_A13_SOL sol = new Obtener_FE_A13_SOL();

            if (tipo_documento == "CUIT" || tipo_documento == "CUIL")
            {
                sol.cuit = documento.Trim().Replace("-", "");
            }
            else if (tipo_documento == "DNI")
            {
                sol.dni = documento.Trim().Replace("-", "");
            }
            else
            {
                return;
            }

            Obtener_FE_A13_API resp = await Obtener_A13_API(sol);

            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error solicitando datos en padron de AFIP",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            // When comprobantes_disponibles is null the fields are left alone. Otherwise the
            // registry's name and address replace whatever the user typed.
            if (resp.body.comprobantes_disponibles == null) return;

            {

                txtnomcli.Text = (resp.body.razon_social);
                txtdirecli.Text = (resp.body.direccion);

            }
        }

        /// <summary>
        /// Runs the facturación call on a worker thread so the form stays responsive while the
        /// registry answers.
        /// </summary>
        private Task<Obtener_FE_A13_API> Obtener_A13_API(Obtener_FE_A13_SOL sol)
        {
            return Task.Run(() =>
            {
                return sp_facturacion.ObtenerA13FE(sol);
            });
        }

        /// <summary>
        /// The icon only signals length; it does not block saving. Ten or more characters show the
        /// checkmark. With code "+589", nine are enough: nine digits show the checkmark under
        /// "+589" but the delete icon under "+54".
        /// </summary>
        private void txttelcel_TextChanged(object sender, EventArgs e)
        {
            if (txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Resources.icons8_checkmark_48;
            }
            else
            {

                if ((cmbpais.Text == "+589") && (txttelcel.Text.Length > 8))
                    txttelcel.Icon = Resources.icons8_checkmark_48;
                else
                    txttelcel.Icon = Resources.icons8_delete_48;

            }
        }

        /// <summary>
        /// An empty email passes here, because Save later fills the placeholder. A non-empty,
        /// invalid email shows a warning and puts focus back in the field.
        /// </summary>
        private void txtemailcli_Leave(object sender, EventArgs e)
        {
            if (!herra.ValidarEmail(txtemailcli.Text))
                if (!String.IsNullOrEmpty(txtemailcli.Text))
                {


                    MessageBox.Show("El Email: " + txtemailcli.Text + ", No es valido, por favor Verifiquelo", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtemailcli.Focus();
                }
        }

        /// <summary>
        /// Runs both when the user types and when code sets the text, so the flag always follows
        /// the shown code, including codes not in the list.
        /// </summary>
        private void cmbpais_TextChanged(object sender, EventArgs e)
        {
            CodigoPaisNotificaciones pais = herra.CodigoPais(cmbpais.Text);

            pbpais.Image = pais.pb_pais;
        }
    }
    }
