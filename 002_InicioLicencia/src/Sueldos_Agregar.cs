/*
 * A dialog for creating, editing or just viewing a salary record: its name, a pay cycle (weekly,
 * monthly or every N days), a pay day and an amount. On load it checks permissions and, when the
 * id given to the constructor is above zero, fetches the record on a background task and fills the
 * controls from it. The cycle radio buttons swap the visible panel and rebuild the pay-day list
 * each time one is checked. Saving validates the inputs, copies the controls into the shared
 * data_sueldo object and sends it to SP_Sueldos on a background task, either as an edit or as a
 * new record. A successful save closes the form with DialogResult.OK.
 */
namespace Inicio_Licencia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class Sueldos_Agregar : Form
    {
        /// <summary>
        /// When true and an existing record is opened, Load turns the form into a read-only viewer
        /// and hides the save button.
        /// </summary>
        private bool ver;
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtnombre_sueldo;
        private Label lbl_info_nombre;
        private GroupBox groupBox2;
        private RadioButton rb_ciclo_dias;
        private Label lbl_info_ciclo_mensual;
        private Label lbl_info_ciclo_semanal;
        private RadioButton rb_ciclo_mensual;
        private RadioButton rb_ciclo_semanal;
        private GroupBox gb_comision_unica;
        private TextBox txtmonto_sueldo;
        private Label lbl_info_monto;
        public Button btnguardar;
        public Button btn_salir;
        private Label lbl_info_ciclo_cada_dias;
        private GroupBox groupBox3;
        private ComboBox cmb_dia_cobro;
        private Label label6;
        private Label label5;
        private NumericUpDown nud_cada_dias;
        private Label label7;
        private Label lbl_info_dia_cobro;
        private Label lbl_info_cada_dias;
        private Panel pnl_dia_cobro;
        private Panel pnl_cada_dias;
        private ToolTip toolTip1;
        /// <summary>
        /// Shared between load and save: the constructor sets its id, Cargar_Sueldo replaces the
        /// whole object with the fetched one, and btnguardar_Click overwrites its fields before
        /// sending it.
        /// </summary>
        private Sueldo_Type data_sueldo = new Sueldo_Type();
        private Herramientas herra = new Herramientas();
        private SP_Sueldos sp_sueldos = new SP_Sueldos();

        /// <summary>
        /// An id above zero means an existing record is opened for editing or viewing. An id of
        /// zero or less means a new record.
        /// </summary>
        public Sueldos_Agregar(long id_sueldo_, bool ver_)
        {
            this.InitializeComponent();
            this.data_sueldo.id = id_sueldo_;
            this.ver = ver_;
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (this.Validar_Datos())
            {
                this.data_sueldo.nombre = this.txtnombre_sueldo.Text;
                // Resetting dia_cobro here means the every-N-days cycle is sent with day 0 rather
                // than a day kept from a loaded record.
                this.data_sueldo.ciclo = 0L;
                this.data_sueldo.dia_cobro = 0;
                if (this.rb_ciclo_semanal.Checked)
                {
                    this.data_sueldo.ciclo = 0L;
                    // The combo lists Lunes through Domingo at indexes 0–6, but the stored value
                    // uses Domingo=0 and Lunes..Sabado=1..6, the same numbering as
                    // System.DayOfWeek. For example, Viernes at index 4 becomes 5, and Domingo at
                    // index 6 becomes 0.
                    this.data_sueldo.dia_cobro = this.cmb_dia_cobro.SelectedIndex;
                    if (this.data_sueldo.dia_cobro == 6)
                    {
                        this.data_sueldo.dia_cobro = 0;
                    }
                    else
                    {
                        this.data_sueldo.dia_cobro++;
                    }
                }
                if (this.rb_ciclo_mensual.Checked)
                {
                    this.data_sueldo.ciclo = 1L;
                    // Monthly indexes 0–27 map to days 1–28; for example, index 14 is stored as
                    // day 15.
                    this.data_sueldo.dia_cobro = this.cmb_dia_cobro.SelectedIndex + 1;
                }
                if (this.rb_ciclo_dias.Checked)
                {
                    this.data_sueldo.ciclo = 2L;
                    this.data_sueldo.cada_dias = Convert.ToInt32(this.nud_cada_dias.Value);
                }
                // This parses with the current culture. Validar_Datos has already passed this text
                // through herra.esNumero.
                this.data_sueldo.monto = Convert.ToDouble(this.txtmonto_sueldo.Text);
                // The id set in the constructor, or the one that came back from Cargar_Sueldo,
                // decides whether this is an update or an insert.
                if (this.data_sueldo.id > 0L)
                {
                    this.Editar_Sueldo(this.data_sueldo);
                }
                else
                {
                    this.Guardar_Sueldo(this.data_sueldo);
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure. Each failure shows a
        /// message and moves focus to the control that needs fixing. The name check uses
        /// IsNullOrEmpty, so a name made only of spaces passes.
        /// </summary>
        private bool Validar_Datos()
        {
            if (string.IsNullOrEmpty(this.txtnombre_sueldo.Text))
            {
                MessageBox.Show("Para continuar debes indicar un nombre de sueldo correcto", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtnombre_sueldo.Focus();
                return false;
            }
            if (!this.rb_ciclo_dias.Checked && !this.rb_ciclo_mensual.Checked && !this.rb_ciclo_semanal.Checked)
            {
                MessageBox.Show("Para continuar debes indicar un ciclo de cobro correcto", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.rb_ciclo_semanal.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtmonto_sueldo.Text))
            {
                MessageBox.Show("El monto de sueldo no puede estar vacio", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtmonto_sueldo.Focus();
                return false;
            }
            if (!this.herra.esNumero(this.txtmonto_sueldo.Text))
            {
                MessageBox.Show("El monto del sueldo no es correcto, por favor ingreselo nuevamente", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtmonto_sueldo.SelectAll();
                this.txtmonto_sueldo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Because this is async void, btnguardar_Click returns before the save finishes. After the
        /// await, the code resumes on the UI thread, so the message boxes and Close run there. A
        /// non-empty obj.error keeps the form open so the user can retry.
        /// </summary>
        private async void Guardar_Sueldo(Sueldo_Type data)
        {
            var obj = await this.Guardar_Sueldo_API(data);
            // Activate gives focus back to this form before the result message is shown.
            Activate();
            if (!string.IsNullOrEmpty(obj.error))
            {
                MessageBox.Show(obj.error, "SAT - Sueldo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("Se guardo con exito el sueldo: " + obj.body.nombre, "SAT - Sueldos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Same flow as Guardar_Sueldo, but it calls EditarSueldo and shows a different success
        /// text.
        /// </summary>
        private async void Editar_Sueldo(Sueldo_Type data)
        {
            var obj = await this.Editar_Sueldo_API(data);
            Activate();
            if (!string.IsNullOrEmpty(obj.error))
            {
                MessageBox.Show(obj.error, "SAT - Sueldo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("Se edito con exito el sueldo: " + obj.body.nombre, "SAT - Sueldos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// MostrarLoading is called on the UI thread first. Only the blocking GuardarSueldo call
        /// goes to the thread pool, which keeps the form responsive while it waits.
        /// </summary>
        private Task<Sueldo_Guardar_API> Guardar_Sueldo_API(Sueldo_Type data)
        {
            Herramientas.MostrarLoading("Guardando sueldo", this);
            return Task.Run<Sueldo_Guardar_API>(() =>
            this.sp_sueldos.GuardarSueldo(data));
        }

        private Task<Sueldo_Guardar_API> Editar_Sueldo_API(Sueldo_Type data)
        {
            Herramientas.MostrarLoading("Editando sueldo", this);
            return Task.Run<Sueldo_Guardar_API>(() =>
            this.sp_sueldos.EditarSueldo(data));
        }

        /// <summary>
        /// CheckedChanged also fires for the button being unchecked, so the if limits the work to
        /// the newly checked one. The list is cleared and refilled, so any earlier day selection
        /// resets to Lunes (index 0).
        /// </summary>
        private void rb_ciclo_semanal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_ciclo_semanal.Checked)
            {
                this.pnl_cada_dias.Visible = false;
                this.pnl_dia_cobro.Visible = true;
                this.cmb_dia_cobro.Items.Clear();
                this.cmb_dia_cobro.Items.Add("Lunes");
                this.cmb_dia_cobro.Items.Add("Martes");
                this.cmb_dia_cobro.Items.Add("Miercoles");
                this.cmb_dia_cobro.Items.Add("Jueves");
                this.cmb_dia_cobro.Items.Add("Viernes");
                this.cmb_dia_cobro.Items.Add("Sabado");
                this.cmb_dia_cobro.Items.Add("Domingo");
                this.cmb_dia_cobro.SelectedIndex = 0;
            }
        }

        private void rb_ciclo_mensual_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_ciclo_mensual.Checked)
            {
                this.pnl_cada_dias.Visible = false;
                this.pnl_dia_cobro.Visible = true;
                this.cmb_dia_cobro.Items.Clear();
                // Only days 1–28 are offered, so every month has the chosen day; the tooltip on
                // lbl_info_dia_cobro states this cap.
                foreach (int i in Enumerable.Range(1, 28))
                {
                    this.cmb_dia_cobro.Items.Add("Dia: " + i.ToString());
                }
                this.cmb_dia_cobro.SelectedIndex = 0;
            }
        }

        private void rb_ciclo_dias_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_ciclo_dias.Checked)
            {
                this.pnl_cada_dias.Visible = true;
                this.pnl_dia_cobro.Visible = false;
                // Value is raised to 1 before Minimum is set to 1, so the current value is already
                // within the new range.
                this.nud_cada_dias.Value = 1.0m;
                this.nud_cada_dias.Minimum = 1.0m;
            }
        }

        private void CargarToolTips()
        {
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_nombre, "Este es el nombre que se le asignará al sueldo para poder identificarlo\nen los empleados que se le asocie este sueldo.");
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_ciclo_semanal, "Esto significa que el ciclo de pagos de este sueldo es cada semana, \npodras elegir que dia de la semana realizaras el pago de sueldo.");
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_ciclo_mensual, "Esto significa que el ciclo de pagos de este sueldo es 1 vez por mes, \npodras elegir que dia del mes realizaras el pago de sueldo.");
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_ciclo_cada_dias, "Esto significa que el ciclo de pagos de este sueldo se generará cada cantidad de dias, \ncuando pasen estos dias desde el ultimo pago se autorizará un nuevo cobro.\nEjm: Cada 10 dias, primer cobro el 1ero de mes proximo pago el 10 de ese mes,\nluego 10 dias mas despues de ese cobro");
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_cada_dias, "Cada cuantos dias quieres que se realice el pago de este sueldo.");
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_dia_cobro, "Los dias de cobro son los dias en el cual se le paga al cliente, \npuede ser dia de semana o maximo 28 dias del mes estableciendo el \n28 de febrero como maximo asi poder tener una fecha de pago simetrica.");
            Herramientas.AgregarToolTip(this.toolTip1, this.lbl_info_monto, "Monto del pago de este sueldo, esto puede variar en el momento, \nde calcular el pago final del sueldo del empleado, se le debe \nsumar los premios, comisiones y restar los descuentos del empleado.");
        }

        /// <summary>
        /// The amount box starts as zero in the culture's N2 format, which replaces the designer's
        /// "100". Permission checks apply only when Program.Cargo is "Personalizado". The edit
        /// check, the new-record check and their messages depend on whether the id is above zero.
        /// </summary>
        private void Sueldos_Agregar_Load(object sender, EventArgs e)
        {
            this.CargarToolTips();
            this.txtmonto_sueldo.Text = 0.ToString("N2");
            if (this.data_sueldo.id > 0L)
            {
                if (Program.Cargo == "Personalizado" && !this.herra.ValidarPermiso("administracion-empleados-sueldos-editar"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para editar sueldos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    base.Close();
                    return;
                }
                // The & makes Alt+D the keyboard shortcut for the button.
                this.btnguardar.Text = "E&ditar Sueldo";
                // Cargar_Sueldo is async void, so Load goes on to the view-mode lines below
                // without waiting for the data to arrive.
                this.Cargar_Sueldo(this.data_sueldo.id);
                if (this.ver)
                {
                    this.btnguardar.Visible = false;
                    this.txtnombre_sueldo.ReadOnly = true;
                    this.rb_ciclo_semanal.Enabled = false;
                    this.rb_ciclo_mensual.Enabled = false;
                    this.rb_ciclo_dias.Enabled = false;
                    this.txtmonto_sueldo.ReadOnly = true;
                    this.cmb_dia_cobro.Enabled = false;
                    this.nud_cada_dias.ReadOnly = true;
                    if (this.rb_ciclo_semanal.Checked)
                    {
                        this.rb_ciclo_semanal.Enabled = true;
                    }
                    if (this.rb_ciclo_mensual.Checked)
                    {
                        this.rb_ciclo_mensual.Enabled = true;
                    }
                    if (this.rb_ciclo_dias.Checked)
                    {
                        this.rb_ciclo_dias.Enabled = true;
                    }
                }
            }
            // For a new record, a user without the create permission gets the form closed right
            // after it loads.
            if (this.data_sueldo.id <= 0L && Program.Cargo == "Personalizado" && !this.herra.ValidarPermiso("administracion-empleados-sueldos-nuevo"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para crear nuevos sueldos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
        }

        /// <summary>
        /// Same pattern as the save helpers: the loading indicator is shown on the UI thread, then
        /// ObtenerSueldo runs on the thread pool.
        /// </summary>
        private Task<Sueldo_Obtener_API> Obtener_Sueldo_API(long id)
        {
            Herramientas.MostrarLoading("Cargando datos", this);
            return Task.Run<Sueldo_Obtener_API>(() =>
            this.sp_sueldos.ObtenerSueldo(id));
        }

        /// <summary>
        /// A fetch error closes the form. On success, data_sueldo is replaced by obj.body, so later
        /// saves carry the id and any fields that came from the server.
        /// </summary>
        private async void Cargar_Sueldo(long id)
        {
            var obj = await this.Obtener_Sueldo_API(id);
            if (!string.IsNullOrEmpty(obj.error))
            {
                MessageBox.Show(obj.error, "SAT - Obteniendo sueldo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.Close();
            }
            else
            {
                this.data_sueldo = obj.body;
                this.txtnombre_sueldo.Text = this.data_sueldo.nombre;

                switch (this.data_sueldo.ciclo)
                {
                    case 0L:
                        // Setting Checked fires rb_ciclo_semanal_CheckedChanged, which rebuilds
                        // the combo. That is why SelectedIndex must be set after it. Stored 0
                        // (Domingo) maps back to index 6, and stored 3 maps to index 2
                        // (Miercoles).
                        this.rb_ciclo_semanal.Checked = true;
                        this.cmb_dia_cobro.SelectedIndex = this.data_sueldo.dia_cobro == 0 ? 6 : this.data_sueldo.dia_cobro - 1;
                        break;
                    case 1L:
                        this.rb_ciclo_mensual.Checked = true;
                        // The monthly reverse mapping: stored day 15 becomes index 14.
                        this.cmb_dia_cobro.SelectedIndex = this.data_sueldo.dia_cobro - 1;
                        break;
                    case 2L:
                        this.rb_ciclo_dias.Checked = true;
                        // The value has to fall within nud_cada_dias's Minimum and Maximum.
                        // InitializeComponent does not set either bound.
                        this.nud_cada_dias.Value = (decimal)this.data_sueldo.cada_dias;
                        break;
                }
                this.txtmonto_sueldo.Text = this.data_sueldo.monto.ToString("N2");
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void txtmonto_sueldo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        /// <summary>
        /// components owns toolTip1, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both the pay-day and every-N-days panels start hidden until a cycle
        /// radio button is checked. cmb_dia_cobro starts with the weekday list, and the click,
        /// checked-changed, key-press and Load events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sueldos_Agregar));
            this.groupBox1 = new GroupBox();
            this.txtnombre_sueldo = new TextBox();
            this.lbl_info_nombre = new Label();
            this.groupBox2 = new GroupBox();
            this.lbl_info_ciclo_cada_dias = new Label();
            this.groupBox3 = new GroupBox();
            this.pnl_dia_cobro = new Panel();
            this.cmb_dia_cobro = new ComboBox();
            this.lbl_info_dia_cobro = new Label();
            this.label5 = new Label();
            this.pnl_cada_dias = new Panel();
            this.nud_cada_dias = new NumericUpDown();
            this.lbl_info_cada_dias = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.rb_ciclo_dias = new RadioButton();
            this.lbl_info_ciclo_mensual = new Label();
            this.lbl_info_ciclo_semanal = new Label();
            this.rb_ciclo_mensual = new RadioButton();
            this.rb_ciclo_semanal = new RadioButton();
            this.gb_comision_unica = new GroupBox();
            this.txtmonto_sueldo = new TextBox();
            this.lbl_info_monto = new Label();
            this.btnguardar = new Button();
            this.btn_salir = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnl_dia_cobro.SuspendLayout();
            this.pnl_cada_dias.SuspendLayout();
            ((ISupportInitialize)(this.nud_cada_dias)).BeginInit();
            this.gb_comision_unica.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtnombre_sueldo);
            this.groupBox1.Controls.Add(this.lbl_info_nombre);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(11, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(397, 63);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nombre Sueldo";
            this.txtnombre_sueldo.Location = new Point(12, 28);
            this.txtnombre_sueldo.Name = "txtnombre_sueldo";
            this.txtnombre_sueldo.Size = new Size(359, 20);
            this.txtnombre_sueldo.TabIndex = 287;
            this.lbl_info_nombre.Anchor = AnchorStyles.Top;
            this.lbl_info_nombre.AutoSize = true;
            this.lbl_info_nombre.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_nombre.Location = new Point(376, 29);
            this.lbl_info_nombre.Name = "lbl_info_nombre";
            this.lbl_info_nombre.Size = new Size(15, 16);
            this.lbl_info_nombre.TabIndex = 286;
            this.lbl_info_nombre.Text = "?";
            this.groupBox2.Controls.Add(this.lbl_info_ciclo_cada_dias);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.rb_ciclo_dias);
            this.groupBox2.Controls.Add(this.lbl_info_ciclo_mensual);
            this.groupBox2.Controls.Add(this.lbl_info_ciclo_semanal);
            this.groupBox2.Controls.Add(this.rb_ciclo_mensual);
            this.groupBox2.Controls.Add(this.rb_ciclo_semanal);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(11, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(397, 121);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ciclo de cobro de sueldo";
            this.lbl_info_ciclo_cada_dias.Anchor = AnchorStyles.Top;
            this.lbl_info_ciclo_cada_dias.AutoSize = true;
            this.lbl_info_ciclo_cada_dias.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_ciclo_cada_dias.Location = new Point(163, 87);
            this.lbl_info_ciclo_cada_dias.Name = "lbl_info_ciclo_cada_dias";
            this.lbl_info_ciclo_cada_dias.Size = new Size(15, 16);
            this.lbl_info_ciclo_cada_dias.TabIndex = 291;
            this.lbl_info_ciclo_cada_dias.Text = "?";
            this.groupBox3.Controls.Add(this.pnl_dia_cobro);
            this.groupBox3.Controls.Add(this.pnl_cada_dias);
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(188, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(204, 108);
            this.groupBox3.TabIndex = 290;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dia de pago";
            this.pnl_dia_cobro.Controls.Add(this.cmb_dia_cobro);
            this.pnl_dia_cobro.Controls.Add(this.lbl_info_dia_cobro);
            this.pnl_dia_cobro.Controls.Add(this.label5);
            this.pnl_dia_cobro.Location = new Point(4, 52);
            this.pnl_dia_cobro.Name = "pnl_dia_cobro";
            this.pnl_dia_cobro.Size = new Size(197, 45);
            this.pnl_dia_cobro.TabIndex = 293;
            this.pnl_dia_cobro.Visible = false;
            this.cmb_dia_cobro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_dia_cobro.FormattingEnabled = true;
            this.cmb_dia_cobro.Items.AddRange(new object[]
            {
        "Lunes",
        "Martes",
        "Miercoles",
        "Jueves",
        "Viernes",
        "Sabado",
        "Domingo"
            });
            this.cmb_dia_cobro.Location = new Point(7, 18);
            this.cmb_dia_cobro.Name = "cmb_dia_cobro";
            this.cmb_dia_cobro.Size = new Size(169, 21);
            this.cmb_dia_cobro.TabIndex = 1;
            this.lbl_info_dia_cobro.Anchor = AnchorStyles.Top;
            this.lbl_info_dia_cobro.AutoSize = true;
            this.lbl_info_dia_cobro.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_dia_cobro.Location = new Point(179, 21);
            this.lbl_info_dia_cobro.Name = "lbl_info_dia_cobro";
            this.lbl_info_dia_cobro.Size = new Size(15, 16);
            this.lbl_info_dia_cobro.TabIndex = 293;
            this.lbl_info_dia_cobro.Text = "?";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(4, 2);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Dia de cobro";
            this.pnl_cada_dias.Controls.Add(this.nud_cada_dias);
            this.pnl_cada_dias.Controls.Add(this.lbl_info_cada_dias);
            this.pnl_cada_dias.Controls.Add(this.label7);
            this.pnl_cada_dias.Controls.Add(this.label6);
            this.pnl_cada_dias.Location = new Point(4, 24);
            this.pnl_cada_dias.Name = "pnl_cada_dias";
            this.pnl_cada_dias.Size = new Size(139, 28);
            this.pnl_cada_dias.TabIndex = 290;
            this.pnl_cada_dias.Visible = false;
            this.nud_cada_dias.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nud_cada_dias.Location = new Point(41, 3);
            this.nud_cada_dias.Name = "nud_cada_dias";
            this.nud_cada_dias.Size = new Size(44, 22);
            this.nud_cada_dias.TabIndex = 4;
            this.lbl_info_cada_dias.AutoSize = true;
            this.lbl_info_cada_dias.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_cada_dias.Location = new Point(118, 5);
            this.lbl_info_cada_dias.Name = "lbl_info_cada_dias";
            this.lbl_info_cada_dias.Size = new Size(15, 16);
            this.lbl_info_cada_dias.TabIndex = 292;
            this.lbl_info_cada_dias.Text = "?";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(86, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(28, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Dias";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(32, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Cada";
            this.rb_ciclo_dias.AutoSize = true;
            this.rb_ciclo_dias.FlatAppearance.CheckedBackColor = Color.DodgerBlue;
            this.rb_ciclo_dias.Font = new Font("Microsoft Sans Serif", 10.25f);
            this.rb_ciclo_dias.Location = new Point(15, 84);
            this.rb_ciclo_dias.Name = "rb_ciclo_dias";
            this.rb_ciclo_dias.Size = new Size(142, 21);
            this.rb_ciclo_dias.TabIndex = 288;
            this.rb_ciclo_dias.Text = "Cada dias del mes";
            this.rb_ciclo_dias.UseVisualStyleBackColor = true;
            this.rb_ciclo_dias.CheckedChanged += new EventHandler(this.rb_ciclo_dias_CheckedChanged);
            this.lbl_info_ciclo_mensual.Anchor = AnchorStyles.Top;
            this.lbl_info_ciclo_mensual.AutoSize = true;
            this.lbl_info_ciclo_mensual.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_ciclo_mensual.Location = new Point(163, 56);
            this.lbl_info_ciclo_mensual.Name = "lbl_info_ciclo_mensual";
            this.lbl_info_ciclo_mensual.Size = new Size(15, 16);
            this.lbl_info_ciclo_mensual.TabIndex = 287;
            this.lbl_info_ciclo_mensual.Text = "?";
            this.lbl_info_ciclo_semanal.Anchor = AnchorStyles.Top;
            this.lbl_info_ciclo_semanal.AutoSize = true;
            this.lbl_info_ciclo_semanal.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_ciclo_semanal.Location = new Point(163, 27);
            this.lbl_info_ciclo_semanal.Name = "lbl_info_ciclo_semanal";
            this.lbl_info_ciclo_semanal.Size = new Size(15, 16);
            this.lbl_info_ciclo_semanal.TabIndex = 286;
            this.lbl_info_ciclo_semanal.Text = "?";
            this.rb_ciclo_mensual.AutoSize = true;
            this.rb_ciclo_mensual.FlatAppearance.CheckedBackColor = Color.DodgerBlue;
            this.rb_ciclo_mensual.Font = new Font("Microsoft Sans Serif", 10.25f);
            this.rb_ciclo_mensual.Location = new Point(15, 53);
            this.rb_ciclo_mensual.Name = "rb_ciclo_mensual";
            this.rb_ciclo_mensual.Size = new Size(79, 21);
            this.rb_ciclo_mensual.TabIndex = 1;
            this.rb_ciclo_mensual.Text = "Mensual";
            this.rb_ciclo_mensual.UseVisualStyleBackColor = true;
            this.rb_ciclo_mensual.CheckedChanged += new EventHandler(this.rb_ciclo_mensual_CheckedChanged);
            this.rb_ciclo_semanal.AutoSize = true;
            this.rb_ciclo_semanal.FlatAppearance.CheckedBackColor = Color.DodgerBlue;
            this.rb_ciclo_semanal.Font = new Font("Microsoft Sans Serif", 10.25f);
            this.rb_ciclo_semanal.Location = new Point(15, 22);
            this.rb_ciclo_semanal.Name = "rb_ciclo_semanal";
            this.rb_ciclo_semanal.Size = new Size(81, 21);
            this.rb_ciclo_semanal.TabIndex = 0;
            this.rb_ciclo_semanal.Text = "Semanal";
            this.rb_ciclo_semanal.UseVisualStyleBackColor = true;
            this.rb_ciclo_semanal.CheckedChanged += new EventHandler(this.rb_ciclo_semanal_CheckedChanged);
            this.gb_comision_unica.Controls.Add(this.txtmonto_sueldo);
            this.gb_comision_unica.Controls.Add(this.lbl_info_monto);
            this.gb_comision_unica.ForeColor = Color.White;
            this.gb_comision_unica.Location = new Point(11, 202);
            this.gb_comision_unica.Name = "gb_comision_unica";
            this.gb_comision_unica.Size = new Size(397, 76);
            this.gb_comision_unica.TabIndex = 4;
            this.gb_comision_unica.TabStop = false;
            this.gb_comision_unica.Text = "Monto del sueldo";
            this.txtmonto_sueldo.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtmonto_sueldo.Location = new Point(12, 30);
            this.txtmonto_sueldo.Name = "txtmonto_sueldo";
            this.txtmonto_sueldo.Size = new Size(124, 24);
            this.txtmonto_sueldo.TabIndex = 289;
            this.txtmonto_sueldo.Text = "100";
            this.txtmonto_sueldo.KeyPress += new KeyPressEventHandler(this.txtmonto_sueldo_KeyPress);
            this.lbl_info_monto.Anchor = AnchorStyles.Top;
            this.lbl_info_monto.AutoSize = true;
            this.lbl_info_monto.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lbl_info_monto.Location = new Point(142, 34);
            this.lbl_info_monto.Name = "lbl_info_monto";
            this.lbl_info_monto.Size = new Size(15, 16);
            this.lbl_info_monto.TabIndex = 288;
            this.lbl_info_monto.Text = "?";
            this.btnguardar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnguardar.BackColor = Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = Color.Black;
            this.btnguardar.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btnguardar.FlatStyle = FlatStyle.Flat;
            this.btnguardar.Font = new Font("Arial", 10f);
            this.btnguardar.ForeColor = Color.White;
            this.btnguardar.Location = new Point(235, 284);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new Size(173, 41);
            this.btnguardar.TabIndex = 249;
            this.btnguardar.Text = "&Guardar Sueldo";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new EventHandler(this.btnguardar_Click);
            this.btn_salir.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btn_salir.BackColor = Color.Red;
            this.btn_salir.FlatAppearance.BorderColor = Color.Red;
            this.btn_salir.FlatAppearance.BorderSize = 2;
            this.btn_salir.FlatAppearance.MouseDownBackColor = Color.White;
            this.btn_salir.FlatAppearance.MouseOverBackColor = Color.Red;
            this.btn_salir.FlatStyle = FlatStyle.Flat;
            this.btn_salir.Font = new Font("Arial", 10f);
            this.btn_salir.ForeColor = Color.White;
            this.btn_salir.Location = new Point(11, 284);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new Size(102, 41);
            this.btn_salir.TabIndex = 248;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new EventHandler(this.btn_salir_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Indigo;
            base.ClientSize = new Size(419, 332);
            base.Controls.Add(this.btnguardar);
            base.Controls.Add(this.btn_salir);
            base.Controls.Add(this.gb_comision_unica);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Sueldos_Agregar";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SAT - Configurar sueldos";
            base.Load += new EventHandler(this.Sueldos_Agregar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.pnl_dia_cobro.ResumeLayout(false);
            this.pnl_dia_cobro.PerformLayout();
            this.pnl_cada_dias.ResumeLayout(false);
            this.pnl_cada_dias.PerformLayout();
            ((ISupportInitialize)(this.nud_cada_dias)).EndInit();
            this.gb_comision_unica.ResumeLayout(false);
            this.gb_comision_unica.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
