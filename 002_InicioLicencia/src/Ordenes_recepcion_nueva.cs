/*
 * Windows Forms screen for taking in a new repair order: customer, device, security data, repair
 * notes and billing lines. On Load, repair types, customers, equipment and products are fetched at
 * the same time. Each fetch wraps a synchronous service call in Task.Run, and its result is bound
 * to a combo box or search list box on the UI thread. The customer and product lists start with an
 * id 0 entry that stands for creating a new record. pintarEquipo fills the device fields from the
 * shared data_equipo object, replacing it with a fresh record and a server-generated serial when
 * its id is 0, and reads the collapse flags to decide which timers to start.
 */
using DYMO.Label.Framework;
using GenCode128;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;

namespace Inicio_Licencia
{
    public partial class Ordenes_recepcion_nueva : Form
    {
        public Ordenes_recepcion_nueva()
        {
            InitializeComponent();
            // KeyPreview makes the form receive key events before the focused control does, so
            // form-level key handling sees them first.
            this.KeyPreview = true;
            // The order starts with a fresh movimientos list holding one blank movement, so
            // data_orden.movimientos already has an entry before any loader runs.
            Movimientos_Orden mov = new Movimientos_Orden();
            data_orden.movimientos = new List<Movimientos_Orden>();
            data_orden.movimientos.Add(mov);
        }
        #region Plegar paneles
        /// <summary>
        /// Collapse flags for the expandable group boxes, all starting true to match Load shrinking
        /// the boxes to their minimum size; pintarEquipo reads isCollapsed2 and isCollapsed3 to
        /// decide whether to start tmr_equipo and tmr_datos_seguridad.
        /// </summary>
        bool isCollapsed1 = true;
        bool isCollapsed2 = true;
        bool isCollapsed3 = true;
        #endregion

        #region controles
        private System.ComponentModel.IContainer components;
        private GroupBox gb_cliente;
        private TextBox txt_cliente_buscador;
        private Label label7;
        private TextBox txt_cliente_telefono;
        private Label label6;
        private TextBox txt_cliente_documento;
        private Label label5;
        private TextBox txt_cliente_nombre;
        private Label label1;
        private PictureBox pbpais;
        private ComboBox cmb_cliente_telefono_pais;
        private GroupBox groupBox4;
        private RadioButton chk_whatsapp;
        private RadioButton chk_no_notificar;
        private Label label8;
        private TextBox txt_cliente_email;
        private Label label9;
        private TextBox txt_cliente_direccion;
        private CheckBox chkMovilEnviar;
        private CheckBox chkEmailEnviar;
        private GroupBox gb_talleres_externos;
        private Label label11;
        public Button btn_localizador;
        private TextBox txt_localizador;
        private GroupBox gb_equipos;
        private Label label17;
        private TextBox txt_equipo_color;
        private Label label16;
        private TextBox txt_equipo_modelo;
        public Button btn_equipo_nuevo;
        private GroupBox groupBox2;
        private Label label13;
        private TextBox txt_equipo_fabricante;
        private Label label14;
        private TextBox txt_equipo_serial;
        private Label label15;
        public Button btn_equipo_buscar;
        private TextBox txt_equipo_buscador;
        private GroupBox gb_equipo_seguridad;
        private TextBox txt_reparacion_imagenes;
        private Button btn_reparacion_imagenes;
        private Label label2;
        private ComboBox cmb_cliente_condicion_iva;
        public Button btn_datos_sensibles_toggle;
        private PictureBox pictureBox1;
        public Button btn_cliente_nuevo;
        public Button btn_cliente_buscar;
        private GroupBox gb_reparaciones;
        private GroupBox gb_facturaciones;
        private GroupBox gb_confirmacion;
        private Label label12;
        private Label label4;
        private Label label3;
        private TextBox txt_reparacion_notas_internas;
        private TextBox txt_reparacion_solicitada;
        private TextBox txt_reparacion_observaciones;
        private DataGridView dgv_facturacion;
        private GroupBox groupBox9;
        private Label label18;
        public Button btn_garantia_buscar;
        private TextBox txt_orden_garantia;
        private Label label20;
        private TextBox txt_facturacion_adelantos;
        private Label label19;
        private TextBox txt_facturacion_total;
        private Label label21;
        private PictureBox pb_confirmacion_firma_cliente;
        private Button btn_confirmacion_generar;
        private Button btn_confirmacion_fecha_pactada;
        public Button btn_confimracion_cliente_firma;
        private ComboBox cmb_confirmacion_estado_inicial;
        private Label label23;
        private Label label22;
        private Label label24;
        private TextBox txt_confirmacion_ejecutivo_dni;
        private Label label28;
        private TextBox txt_equipo_pass_acc;
        private Label label27;
        private TextBox txt_equipo_email_acc;
        private Label label26;
        private TextBox txt_equipo_clave;
        public Button btn_equipo_capturar_datos;
        private Label label29;
        private TextBox txt_facturacion_buscador;
        private Label lbl_confirmacion_ejecutivo_nombre;
        private Button btn_reparacion_checklist;
        private ComboBox cmb_cliente_tipo_documento;
        private ComboBox cmb_reparacion_tipo;
        private Timer tmr_cliente;
        /// <summary>
        /// Started from pintarEquipo depending on the collapse flags, as is tmr_datos_seguridad
        /// below.
        /// </summary>
        private Timer tmr_equipo;
        private Timer tmr_datos_seguridad;
        private GroupBox groupBox3;
        private PictureBox pb_fondo;
        /// <summary>
        /// Bound in CargarClientes to lista_clientes, showing string_busqueda and returning id as
        /// the value; pintarEquipo hides lb_buscador_equipo the same way search lists are
        /// dismissed.
        /// </summary>
        private ListBox lb_buscador_cliente;
        private TextBox txt_cliente_estatus;
        private TextBox txt_equipo_estatus;
        private ListBox lb_buscador_equipo;
        private Timer tmr_actualizar_variables;
        public Button btn_cliente_detalles;
        public Button btn_equipo_detalles;
        private ListBox lb_buscador_productos;
        public PictureBox pb_del_preventa_item;
        private Label label10;
        private Label label25;
        private Label label30;
        private Label label31;
        private Label label32;
        private CheckBox chk_garantia;
        private GroupBox groupBox1;
        private Label label33;
        public Button btn_ordenes_cola;
        private TextBox txt_ordenes_cola;
        private ToolTip toolTip1;
        private Label lblinfo_dni;
        private Label lblinfo_nombre;
        private Label lblinfo_telefono;
        private Label lblinfo_plataforma;
        private Label lblinfo_email;
        private Label lblinfo_opcionesnot;
        private Label lblinfo_direccion;
        private Label lblinfo_tiporeparacion;
        private Label lblinfo_checklist;
        private Label lblinfo_serial;
        private Label lblinfo_fabricante;
        private Label lblinfo_modelo;
        private Label lblinfo_color;
        private Label lblinfo_clave;
        private Label lblinfo_accemail;
        private Label lblinfo_accclave;
        private Label lblinfo_observaciones;
        private Label lblinfo_reparacion_solicitado;
        private Label lblinfo_notas_internas;
        private Label lblinfo_ver_ordenes;
        private Label lblinfo_adelanto_seña;
        private Label lblinfo_total_preventa;
        private Label lblinfo_estado_inicial;
        private Label lblinfo_dni_ejecutivo;
        private Label lblinfo_fecha_pactada;
        private Label lblinfo_localizador;
        private Label lblinfo_garantia;
        private Label lblinfo_generar_orden;
        private Label lblinfo_imagenes;
        private Timer tmr_externo_localizador;
        public Button btnsalir;
        private ListBox lb_modelos_autocomplete;
        private ListBox lb_fabricante_autocomplete;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn col_color;
        private DataGridViewTextBoxColumn Cant;
        private DataGridViewTextBoxColumn Precio;
        private DataGridViewTextBoxColumn Importe;
        private DataGridViewTextBoxColumn id_producto;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn costo;
        #endregion

        #region declaraciones
        Clientes_Typo data_cliente = new Clientes_Typo();
        /// <summary>
        /// Order being built on this screen; the constructor seeds its movimientos list.
        /// </summary>
        Orden_typo data_orden = new Orden_typo();
        /// <summary>
        /// Backing list for lb_buscador_cliente; CargarClientes clears it and refills it with the
        /// new-customer sentinel at index 0.
        /// </summary>
        List<Clientes_Typo> lista_clientes = new List<Clientes_Typo>();
        SP_Productos sp_productos = new SP_Productos();
        /// <summary>
        /// Backing list for lb_buscador_productos, rebuilt by CargarProductos with its own id 0
        /// sentinel first.
        /// </summary>
        List<Producto_typo> lista_productos = new List<Producto_typo>();
        List<Body_Preventa_orden > data_preventa = new List<Body_Preventa_orden>();
        SP_Recepcion sp_recepcion = new SP_Recepcion();
        SP_Preventa sp_preventa = new SP_Preventa();
        SP_Clientes sp_clientes = new SP_Clientes();
        SP_Equipos sp_equipos = new SP_Equipos();
        List<Equipo_Typo> lista_equipos = new List<Equipo_Typo>();
        Herramientas herra =new Herramientas();
        KeysConverter converter = new KeysConverter();
        /// <summary>
        /// Device currently shown. pintarEquipo replaces it with a new object when its id is 0, and
        /// GenerarRamdom_Serial writes into whichever object this field holds at that moment.
        /// </summary>
        Equipo_Typo data_equipo = new Equipo_Typo();
        Producto_typo data_producto = new Producto_typo();
        SP_Facturacion sp_facturacion = new SP_Facturacion();
        private List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();
        List<Orden_typo> lista_ordenes = new List<Orden_typo>();
        SP_Notificaciones sp_notificaciones = new SP_Notificaciones();
        
        private string id_mov_new = "";
        SP_Externos sp_externos = new SP_Externos();
        #endregion

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void chkwhat_CheckedChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Closes straight away, without the confirmation that Escape asks for.
        /// </summary>
        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Handles shortcut keys before the focused control. Only F10 returns true, marking the key
        /// as handled; F9, F11, F12 and Escape run their action and then still fall through to
        /// base.ProcessCmdKey, as every other key does.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F9)
            {
                txt_cliente_buscador.Focus();
                txt_cliente_buscador.SelectAll();
            }
            else if (keyData == Keys.F10)
            {
                txt_equipo_buscador.Focus();
                txt_equipo_buscador.SelectAll();
                return true;
            }
            else if (keyData == Keys.F11)
            {
                txt_facturacion_buscador.Focus();
                txt_facturacion_buscador.SelectAll();
            }   
            else if (keyData == Keys.F12)
            {
                // PerformClick raises the generate button's Click, so F12 goes down the same path
                // as a mouse click.
                btn_confirmacion_generar.PerformClick();
            }
            else if (keyData == Keys.Escape)
            {
                // Only a Yes answer closes; No leaves the form and everything typed untouched.
                if (MessageBox.Show("¿Desea cerrar el receptor de ordenes?",
                                    "SAT - Confirmar cierre",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region cargadores abridores
        /// <summary>
        /// async void because it is an event handler. The awaited work sits inside the try, so a
        /// failing loader ends in the catch instead of escaping the handler.
        /// </summary>
        private async void Ordenes_recepcion_nueva_Load(object sender, EventArgs e)
        {
            gb_cliente.Size = gb_cliente.MinimumSize;
            gb_equipos.Size = gb_equipos.MinimumSize;
            gb_equipo_seguridad.Size = gb_equipo_seguridad.MinimumSize;
            cmb_confirmacion_estado_inicial.SelectedIndex = 0;
            // The "N" format uses the current culture, so 0 shows as 0.00 or 0,00 depending on the
            // machine's separators.
            txt_facturacion_adelantos.Text = 0.ToString("N");
            txt_facturacion_total.Text = 0.ToString("N");
            CargarToolTips();
            // The loaders are started one after another without awaiting each, so their service
            // calls overlap on the thread pool. Each continuation resumes on the UI thread to bind
            // controls, and CargarPreIDMovimiento runs synchronously in between.
            Task tipos = TipoReparaciones();
            CargarPreIDMovimiento();
            Task clientes = CargarClientes();
            Task equipos = CargarEquipos();
            Task productos = CargarProductos();
            // Focus is set before the await, so the customer search box is active while the lists
            // are still loading.
            txt_cliente_buscador.Focus();
            try
            {
                // WhenAll waits for all four tasks; if several fail, await rethrows only the first
                // exception.
                await Task.WhenAll(tipos, clientes, equipos, productos);
            }
            catch (Exception ex)
            {
                // A loader may already have closed the form after reporting its own error. The
                // IsDisposed check skips the message and the second Close in that case.
                if (!IsDisposed)
                {
                    MessageBox.Show(ex.Message, "SAT - Error cargando recepción", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
            }
        }

        /// <summary>
        /// Attaches the help text of each lblinfo_ label to toolTip1 through
        /// Herramientas.AgregarToolTip; the embedded \n characters split long tips across lines.
        /// </summary>
        private void CargarToolTips()
        {
            Herramientas.AgregarToolTip(toolTip1, lblinfo_dni, "Identificador unico del cliente, esto permitirá ubicar al cliente \ny comprobar su identidad si el cliente pierde la orden de reparación");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_nombre, "Nombre para el cliente - en caso de cambiar el nombre se actualizará \npara todos los comprobantes, comunicaciónes y registros asociados al cliente");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_telefono, "Usado para notificar automaticamente movimientos de la orden \n(Reparado, Autorizar, Recepción), debe ser en formato internacional");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_plataforma, "Solo para fines de notificaciones - Recomendamos seleccionar Whatsapp \nya que el sistema de notificaciones de Whatsapp le puede responder al cliente \nen caso de que el cliente responda");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_email, "Por este email enviaremos notificaciones cuando el equipo este listo \npara reparar y tambien enviaremos comprobantes de facturación sin necesidad \nde que lo imprimas");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_direccion, "Almacenamos esta dirección para colocarla en los comprobantes de compra, \ny mostrarla en los comprobantes de servicio tecnico, en caso de que \nla reparación sea a domicilio");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_opcionesnot, "Desactivarlo indica que el cliente no recibira notificaciones de bienvenida, \nestas notificaciones se pueden editar en Configuración > Plantillas de \nNotificaciones");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_localizador, "Este modulo permite ingresar un localizador que debe ser suministrado \npor algun cliente que use SAT, suelen comenzar con (OX-) y se usa para \nsincronizar una orden entre 2 empresas");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_tiporeparacion, "Se usa para diferenciar las reparaciones con diferentes terminos y condiciones, \nchecklist asignado, tecnicos encargados, se edita en \nConfiguración > Tipos de Reparación");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_serial, "Usado para identificar el equipo en todo el sistema, se recomienda siempre \nusar el serial real, en caso de no verlo al momento de la recepción \nse puede usar el Serial Aleatorio, pero siempre es mejor editarlo cuando \nel serial este disponible");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_fabricante, "Se usa para saber en el sistema cuantos equipos del mismo fabricante\n hay guardados, se imprime en la orden");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_modelo, "Se usa para saber en el sistema cuantos equipos del mismo modelo \nhay guardados, se imprime en la orden");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_color, "Se usa para saber en el sistema cuantos equipos del mismo color hay guardados,\n se imprime en la orden");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_clave, "Ingrese la clave principal del equipo, si es un patron, podrán darle click \nal candado y hacer el recorrido del patron en matriz de 3 x 3");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_accemail, "Si el cliente tiene una cuenta registrada para bloquear el inicio, \naqui se puede almacenar para usarla luego del reinicio del equipo");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_accclave, "Si el cliente tiene una cuenta registrada para bloquear el inicio, \naqui se puede almacenar para usarla luego del reinicio del equipo");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_imagenes, "Podras agendar imagenes a la recepción, el cliente podrá ver las fotos \ny se puede usar para capturar como se realizó la recepción, en caso de equipos \nmuy dañados");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_checklist, "Se usa para verificar el estado del equipo y luego compararlo en cualquier \npunto de la reparación o para consultarlo en futuras garantias se edita \nen Configuración > Checklist");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_garantia, "Si el equipo tiene el mismo serial, podras encontrar en este modulo los \ndetalles de las reparaciones anteriores, en caso que no fuese asi, \ntambien se puede marcar como garantia");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_observaciones, "En este campo se colocan los detalles observados al equipo en el momento \nde realizar la recepción que no tienen que ver con la reparación solicitada");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_reparacion_solicitado, "Reparación que el cliente solicita al servicio tecnico, este dato se ve \nen el QR y plataforma web de la orden");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_notas_internas, "Notas sobre la reparación que no se pueden ver por el cliente, es solo \npara datos internos, cliente alterado, cliente recurrente, etc...");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_ver_ordenes, "Esto representa la cantidad de ordenes guardadas en la sesión, en el \ncaso que se recibieron otras ordenes a nombre del mismo cliente");

            Herramientas.AgregarToolTip(toolTip1, lblinfo_adelanto_seña, "el monto que coloques aca, significa que el cliente dejo un pago para esta \norden, luego podrás agregar mas adelantos y al momento de entregar \nel equipo quedará como saldo a favor de la reparación y el cliente solo \ndebera pagar el resto pendiente, se puede editar en \nDetalles de la Orden > Adelantos / Señas");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_total_preventa, "Se muestra el total de la preventa asignada a la orden, se puede editar luego \nen Administración > Preventa");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_estado_inicial, "Determina el estado que sera declarado al recibir el equipo. \n\nRecibido: Listo para que los tecnicos puedan trabajar en el equipo.\nEspera Ingreso: falta algun repuesto para comenzar a trabajar en el equipo.");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_fecha_pactada, "Aqui debes seleccionar la fecha aproximada de reparación, esto\nsirve para que la carga diaria mantenga el orden con los equipos que \ndeben salir reparados antes de la fecha pactada o en la fecha pactada");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_dni_ejecutivo, "Se usa para diferenciar que empleado fue el que realizo la recepción\nesto es solo en casos en los que varios empleados recepcionen\ncon el mismo inicio de sesion");
            Herramientas.AgregarToolTip(toolTip1, lblinfo_generar_orden, "Si todos los campos fueron completados con exito, guardara la orden y podrás imprimirla");
        }
        /// <summary>
        /// Loads repair types into cmb_reparacion_tipo. A service-reported error only shows a
        /// message and returns, leaving the combo unbound and the form open, whereas an empty list
        /// shows setup instructions and closes the form.
        /// </summary>
        public async Task TipoReparaciones()
        {

            Body_Tipos_Reparaciones body = await Tipo_Rep_API();

            if (!string.IsNullOrEmpty(body.error))
            {
                MessageBox.Show(body.error, "SAT - Error cargando tipo de reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (body.body.Count == 0)
            {
                MessageBox.Show("No hay tipos de reparaciones cargadas en esta sucursal, por favor ingrese en Configuración > Servicio Tecnico > Tipo de Reparaciones e ingrese al menos 1 tipo de reparación para continuar",
                    "SAT - Sin tipo de reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // ValueMember and DisplayMember are set before DataSource, so the combo binds by the
            // id and nombre members as soon as the table is attached.
            DataTable data = Herramientas.ToDataTable(body.body);

            cmb_reparacion_tipo.ValueMember = "id";
            cmb_reparacion_tipo.DisplayMember = "nombre";
            cmb_reparacion_tipo.DataSource = data;

            // SelectedIndex = 0 would throw on an empty source, so the first row is selected only
            // when the table has rows.
            if (data.Rows.Count > 0)
            {
                cmb_reparacion_tipo.SelectedIndex = 0;

            }


        }

        /// <summary>
        /// Runs the synchronous service lookup on the thread pool so the UI thread stays
        /// responsive; an exception thrown there faults the task and reaches the caller's await.
        /// </summary>
        public Task<Body_Tipos_Reparaciones> Tipo_Rep_API()
        {
            return Task.Run(() =>
            {
                Body_Tipos_Reparaciones body = sp_recepcion.BuscarTipoReparacionesAPI();

                return body;

            });
        }

        /// <summary>
        /// Rebuilds lista_clientes with an id 0 "Cliente nuevo" sentinel first, followed by every
        /// customer from the service, and binds it to lb_buscador_cliente. A service error message
        /// closes the form.
        /// </summary>
        private async Task CargarClientes()
        {
            Listar_Clientes_API body = await CargarClientes_API();



            if (!string.IsNullOrEmpty(body.error))
            {
                MessageBox.Show(body.error, "SAT - error de busqueda clientes recepción");
                Close();
                return;
            }
            lista_clientes.Clear();
            // The sentinel's search text is "****Crear cliente nuevo****", so it always sits at
            // index 0 of the bound list and represents creating a new customer.
            Clientes_Typo nc = new Clientes_Typo();
            nc.id = 0;
            nc.nombre = "Cliente nuevo";
            nc.string_busqueda = "****Crear cliente nuevo****";
            lista_clientes.Add(nc);
            foreach (Clientes_Typo c in body.body)
            {
                // Search text example: "DNI: 123 | Ana | +5411222". Document type, number, trimmed
                // name and country code plus phone are joined so that typing any of them matches.
                // A null name is treated as empty.
                c.string_busqueda = c.tipo_doc + ": " + c.documento + " | " + (c.nombre ?? "").Trim() + " | " + c.codigo_pais + c.telefono;
                lista_clientes.Add(c);
            }
            // DataSource is attached before the members are set here; the list box switches to
            // showing string_busqueda and returning id once DisplayMember and ValueMember are
            // assigned.
            lb_buscador_cliente.DataSource = lista_clientes;
            lb_buscador_cliente.DisplayMember = "string_busqueda";
            lb_buscador_cliente.ValueMember = "id";
        }
        /// <summary>
        /// The arguments true, null and 0 go unchanged to the product service, and the call runs on
        /// the thread pool.
        /// </summary>
        private Task<Body_Productos> CargarProductos_API()
        {
            return Task.Run(() =>
            {

                Body_Productos body = sp_productos.CargarProductos(true, null, 0);
                return body;

            });
        }
        /// <summary>
        /// Follows the CargarClientes pattern: clears lista_productos, adds an id 0 "Servicio
        /// nuevo" sentinel, appends the service rows and binds them to lb_buscador_productos. An
        /// error message closes the form.
        /// </summary>
        private async Task CargarProductos()
        {
            Body_Productos body = await CargarProductos_API();


            if (!string.IsNullOrEmpty(body.error))
            {
                MessageBox.Show(body.error, "SAT - error de busqueda de productos");
                Close();
                return;
            }

            lista_productos.Clear();
            Producto_typo nc = new Producto_typo();
            nc.id = 0;
            nc.codigo = "";
            nc.descripcion = "Servicio nuevo";
            nc.string_busqueda = "****Crear servicio nuevo****";
            lista_productos.Add(nc);
            foreach (Producto_typo p in body.body)
            {
                // Example line: "A1 | Servicio | Cant: 3 | Pantalla | Repuestos 7790". The code,
                // type, stock, description, category and barcode all become searchable. A null
                // code would throw on Trim, while a null description is treated as empty.
                p.string_busqueda =
                    string.Format("{0} | {1} | Cant: {2} | {3} | {4} {5}",
                    p.codigo.Trim(),
                    p.tipo,
                    p.cantidad,
                    (p.descripcion ?? "").Trim(),
                    p.categoria,
                    p.codigo_barras);
                // A service row with id 0 replaces the formatted line with its trimmed description
                // alone, e.g. "  Mano de obra " becomes "Mano de obra".
                if (p.id == 0)
                {
                    p.string_busqueda = (p.descripcion ?? "").Trim();
                }
                lista_productos.Add(p);
            }
            lb_buscador_productos.DataSource = lista_productos;
            lb_buscador_productos.DisplayMember = "string_busqueda";
            lb_buscador_productos.ValueMember = "id";
        }
        /// <summary>
        /// Requests a random serial from the reception service on the thread pool.
        /// </summary>
        private Task<Random_Serial_API> GenerarSerialRandom_API()
        {
            return Task.Run(() =>
            {

                return sp_recepcion.RandomSerial();

            });
        }
        /// <summary>
        /// On a reported error the message is shown and nothing changes, so data_equipo.serial and
        /// the serial box keep their previous values. On success the serial goes into both the
        /// record and the text box.
        /// </summary>
        private async Task GenerarRamdom_Serial()
        {
            Random_Serial_API body = await GenerarSerialRandom_API();



            if (!string.IsNullOrEmpty(body.error))
            {
                MessageBox.Show(body.error, "Error generando serial aleatoria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_equipo.serial = body.body.serial;
            txt_equipo_serial.Text = body.body.serial;

        }

        /// <summary>
        /// Shows the device held in data_equipo as new (id 0) or existing (id above 0). A null
        /// data_equipo returns right after hiding the search list. A negative id matches neither
        /// branch: the fields are still filled and tmr_equipo may start, but focus does not move.
        /// </summary>
        private async Task pintarEquipo()
        {
            lb_buscador_equipo.Visible = false;
            if (data_equipo == null) { return; }


            // Sin equipo
            if (data_equipo.id == 0)
            {
                // With id 0 there is no stored device, so the details button is disabled, turned
                // red and relabelled.
                btn_equipo_detalles.Enabled = false;
                btn_equipo_detalles.BackColor = System.Drawing.Color.DarkRed;
                btn_equipo_detalles.Text = "No existe el equipo";
                txt_equipo_estatus.ForeColor = System.Drawing.Color.Lime;
                txt_equipo_estatus.Text = "Creando equipo nuevo";
                // The object is replaced before the serial request because GenerarRamdom_Serial
                // writes into the current data_equipo. Generating first would put the serial on
                // the object about to be discarded.
                data_equipo = new Equipo_Typo();
                data_equipo.id = 0;
                await GenerarRamdom_Serial();
                // Placeholders are set after the await. If serial generation failed, the serial
                // stays at whatever a fresh Equipo_Typo holds.
                data_equipo.marca = "no declarado";
                data_equipo.modelo = "no declarado";
                data_equipo.color = "no declarado";
                data_equipo.clave = "";
                data_equipo.email_acc = "";
                data_equipo.clave_acc = "";
                // For a new device tmr_datos_seguridad starts only while isCollapsed3 is true; for
                // an existing device it starts only while isCollapsed3 is false.
                if (isCollapsed3)
                {

                    tmr_datos_seguridad.Start();
                }
            }
            // After the new-device branch the id is still 0, so this block runs only for a device
            // loaded with a positive id.
            if (data_equipo.id > 0)
            {
                if (!isCollapsed3)
                {
                    tmr_datos_seguridad.Start();
                }
                txt_equipo_estatus.ForeColor = System.Drawing.Color.Gold;
                txt_equipo_estatus.Text = "Actualizando equipo existente";
                btn_equipo_detalles.Enabled = true;
                btn_equipo_detalles.BackColor = System.Drawing.Color.MidnightBlue;
                btn_equipo_detalles.Text = "Ver detalles del equipo";
            }
            // Both branches reach here; for a new device these are the generated serial and the
            // "no declarado" placeholders with empty keys.
            txt_equipo_serial.Text = data_equipo.serial;
            txt_equipo_fabricante.Text = data_equipo.marca;
            txt_equipo_modelo.Text = data_equipo.modelo;
            txt_equipo_color.Text = data_equipo.color;
            txt_equipo_clave.Text = data_equipo.clave;
            txt_equipo_email_acc.Text = data_equipo.email_acc;
            txt_equipo_pass_acc.Text = data_equipo.clave_acc;
            // tmr_equipo starts only while isCollapsed2 is true, for new and existing devices
            // alike.
            if (isCollapsed2)
            {
                tmr_equipo.Start();
            }
            // A new device puts focus on the serial box so the generated serial can be
            // overwritten; an existing one moves on to the billing search.
            if (data_equipo.id == 0)
            {
                txt_equipo_serial.Focus();
            }
            if (data_equipo.id > 0)
            {
                txt_facturacion_buscador.Focus();
            }
        }
        #endregion
    }


}
