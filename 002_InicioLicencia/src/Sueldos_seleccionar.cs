/*
 * A modal Windows Forms dialog for choosing the salary assigned to one employee and saving that
 * choice. On load it fetches the salary list on a pool thread and binds it to a combo box. The
 * list starts with an id 0 "no salary" row, and each other row shows a payment-cycle legend and a
 * currency amount. It then fetches the employees, finds the one whose id was passed to the
 * constructor and preselects that employee's current salary. Each combo change writes the chosen
 * id into data_empleado.id_sueldo and refreshes the detail boxes from the cached list. Confirming
 * sends that id to be stored and closes with DialogResult.OK on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    public class Sueldos_seleccionar : Form
    {
        /// <summary>
        /// Employee id supplied by the caller. It is matched against the fetched employee list once
        /// salaries are bound.
        /// </summary>
        private readonly long id_empleado;

        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox txt_empleado_nombre;
        private Label lbl_info_empleado;
        private ComboBox cmb_sueldo;
        private Label lbl_info_sueldo;
        public Button btnguardar;
        public Button btn_salir;
        private Label lbl_info_monto_sueldo;
        private Label lbl_info_se_paga_los;
        private Label label3;
        private TextBox txt_monto_sueldo;
        private Label label2;
        private TextBox txt_ciclo;
        private Label label1;
        private Button btn_cofigurar_sueldos;
        private ToolTip toolTip1;
        private GroupBox groupBox3;

        #region "variables concentradoras de typos"

        /// <summary>
        /// Replaced by the matching employee in CargarEmpleado. Its id_sueldo is overwritten on
        /// every combo change, so it holds the pending choice rather than the stored one until the
        /// save succeeds.
        /// </summary>
        public Premios_Empleados_Typo data_empleado = new Premios_Empleados_Typo();
        public Sueldo_Type data_sueldo = new Sueldo_Type();
        private readonly SP_Empleados sp_empleados = new SP_Empleados();
        /// <summary>
        /// Cache of the last fetched salaries. CargarDatosSeleccionadosSueldo reads details from
        /// here, so it must be filled before the combo is bound.
        /// </summary>
        private List<Sueldo_Type> data_sueldos = new List<Sueldo_Type>();
        private readonly SP_Sueldos sp_sueldos = new SP_Sueldos();

        #endregion "variables concentradoras de typos"

        /// <summary>
        /// Only stores the id and builds controls. All data loading waits for the Load event.
        /// </summary>
        public Sueldos_seleccionar(long id_empleado)
        {
            this.id_empleado = id_empleado;
            InitializeComponent();
        }

        private void btn_cofigurar_sueldos_Click(object sender, EventArgs e)
        {
            Sueldos_Administrador frm = new Sueldos_Administrador();
            frm.ShowDialog();
            // Re-runs the whole Load sequence after the admin dialog closes, so salaries created
            // or changed there reappear in the combo and the employee's selection is reapplied.
            // The handler ignores its null arguments.
            Sueldos_seleccionar_Load(null, null);
        }

        private void btn_editar_sueldo_Click(object sender, EventArgs e)
        {
            Agregar_Usuario frm = new Agregar_Usuario(id_empleado);
            frm.ShowDialog();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// CargarDataSueldo is async void, so it returns at its first await and the fade-in starts
        /// while data is still being fetched.
        /// </summary>
        private void Sueldos_seleccionar_Load(object sender, EventArgs e)
        {
            CargarToolTips();
            CargarDataSueldo();
            Fader.FadeIn(this, Fader.FadeSpeed.Fast);
        }

        #region "comportamientos TAREAS"

        /// <summary>
        /// Salaries are bound before the employee is loaded, because CargarEmpleado selects by
        /// SelectedValue and that only matches rows already in the combo's data source.
        /// </summary>
        private async void CargarDataSueldo()
        {
            var resp_api = await Obtener_Sueldos_API();
            // A non-empty error stops the chain here and closes the form, so the employee is never
            // loaded.
            if (!string.IsNullOrEmpty(resp_api.error))
            {
                MessageBox.Show(resp_api.error, "SAT - Error obteniendo sueldos", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Close();
                return;
            }

            data_sueldos = resp_api.body;

            DataTable dt_sueldos = new DataTable();
            dt_sueldos.Columns.Add("id", typeof(long));
            dt_sueldos.Columns.Add("nombre", typeof(string));

            // Placeholder row with id 0, meaning "no salary". EditarSueldo treats 0 as removing
            // the salary, and the details view shows a prompt for it.
            DataRow row = dt_sueldos.NewRow();
            row["id"] = 0;
            row["nombre"] = "Sin sueldo asignado...";
            dt_sueldos.Rows.Add(row);

            foreach (var item in data_sueldos)
            {
                var leyenda_ciclo = "";
                // Cycle 0 is weekly, with dia_cobro 0..6 mapping Sunday..Saturday. Cycle 1 is
                // monthly on day dia_cobro, and cycle 2 repeats every cada_dias days. Any other
                // ciclo value leaves the legend empty. For example, cycle 2 with cada_dias 1 gives
                // the singular "1 dia", and with 15 gives "15 dias".
                switch (item.ciclo)
                {
                    case 0:
                        switch (item.dia_cobro)
                        {
                            case 1:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Lunes";
                                break;

                            case 2:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Martes";
                                break;

                            case 3:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Miercoles";
                                break;

                            case 4:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Jueves";
                                break;

                            case 5:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Viernes";
                                break;

                            case 6:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Sabado";
                                break;

                            case 0:
                                leyenda_ciclo = "Pago semanal y se paga los dias: Domingo";
                                break;

                            default:
                                leyenda_ciclo = "error en ciclo 0";
                                break;
                        }

                        break;

                    case 1:
                        leyenda_ciclo = "Pago mensual y se paga los dias " + item.dia_cobro.ToString() + ", de cada mes";
                        break;

                    case 2:
                        leyenda_ciclo = "Pago por dias y se paga cada: " + item.cada_dias.ToString() + " dias";
                        if (item.cada_dias == 1)
                        {
                            leyenda_ciclo = "Pago por dias y se paga cada: " + item.cada_dias.ToString() + " dia";
                        }

                        break;
                }

                DataRow row_empleado = dt_sueldos.NewRow();
                row_empleado["id"] = item.id;
                // Display text is name, legend and amount joined by " | ", with the amount
                // formatted by the current culture's currency format. For example, "Base", monthly
                // on day 5, 1500 reads "Base | Pago mensual y se paga los dias 5, de cada mes |
                // $1,500.00" under en-US.
                row_empleado["nombre"] = item.nombre + " | " + leyenda_ciclo + " | " + item.monto.ToString("C");
                dt_sueldos.Rows.Add(row_empleado);
            }

            // Members are set before DataSource so the binding uses them at once. Binding can
            // raise SelectedIndexChanged for the placeholder row; CargarEmpleado then replaces
            // data_empleado and applies the real selection.
            cmb_sueldo.ValueMember = "id";
            cmb_sueldo.DisplayMember = "nombre";
            cmb_sueldo.DataSource = dt_sueldos;

            CargarEmpleado(id_empleado);
        }

        /// <summary>
        /// Runs the fetch on the thread pool. The awaiting caller resumes on the UI thread, so it
        /// can update controls afterwards.
        /// </summary>
        private Task<Sueldos_Obtener_API> Obtener_Sueldos_API()
        {
            Herramientas.MostrarLoading("Cargando sueldos", this);
            return Task.Run(() => { return sp_sueldos.ObtenerSueldos(); });
        }

        /// <summary>
        /// Fetches every employee and filters locally by id.
        /// </summary>
        private async void CargarEmpleado(long id_empleado)
        {
            var resp_api = await Obtener_Empleados_API();
            if (!string.IsNullOrEmpty(resp_api.error))
            {
                MessageBox.Show(resp_api.error, "SAT - Error obteniendo empleados", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Close();
                return;
            }

            // An empty list means there is nothing to assign, so the dialog warns and closes.
            if (resp_api.body.Count == 0)
            {
                MessageBox.Show(
                    "No se encontraron empleados, debe agregar empleados para poder continuar (Administración > Empleados)",
                    "Sin empleados configurados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // Find returns null when no employee has this id, which is handled by closing the
            // form.
            data_empleado = resp_api.body.Find(x => x.id == id_empleado);
            if (data_empleado == null)
            {
                MessageBox.Show("Error de data de empleado", "No hay empleado guardado", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                Close();
                return;
            }

            // The next step sets SelectedValue, which raises SelectedIndexChanged and so fills the
            // detail boxes from the employee's stored salary. A stored id_sueldo of 0 selects the
            // placeholder row.
            txt_empleado_nombre.Text = data_empleado.nombre;

            //Asignar el sueldo seleccionado
            cmb_sueldo.SelectedValue = data_empleado.id_sueldo;
        }

        /// <summary>
        /// Same pool-thread pattern as Obtener_Sueldos_API, this time for the employee list.
        /// </summary>
        private Task<Obtener_Empleados_Premios_API> Obtener_Empleados_API()
        {
            Herramientas.MostrarLoading("Cargando empleados", this);
            return Task.Run(() => { return sp_empleados.ObtenerEmpleados(); });
        }

        #endregion "comportamientos TAREAS"

        /// <summary>
        /// Attaches explanatory text to the "?" labels beside each field.
        /// </summary>
        private void CargarToolTips()
        {
            Herramientas.AgregarToolTip(toolTip1, lbl_info_empleado, "Este es el empleado que se le asignará el sueldo seleccionado.");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_sueldo, "Este es el sueldo asignado al empleado.");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_se_paga_los, "Esta es la recurrencia del pago de este sueldo, se configura dentro del sueldo como tal");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_monto_sueldo, "Este es el monto del sueldo base, en el momento de realizar una liquidación de sueldo se sumará a las comisiones (Si las configuran) y tambien a los premios y descuentos.");
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Uses data_empleado.id_sueldo rather than reading the combo, because
            // SelectedIndexChanged has already copied the current selection into it.
            EditarSueldo(data_empleado.id, data_empleado.id_sueldo);
        }

        #region "comportamientos API"

        private async void EditarSueldo(long id_empleado, long id_sueldo)
        {
            // Choosing the placeholder (id 0) removes the employee's salary, so it needs explicit
            // confirmation. Answering No returns without calling the save.
            if (id_sueldo == 0)
            {
                if (MessageBox.Show(
                        "No se selecciono ningun sueldo.\r\n\r\n¿Esta seguro que desea remover el sueldo de este empleado?",
                        "SAT - Confirmar selección", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                    DialogResult.Yes)
                {
                    return;
                }
            }

            var resp_api = await GuardarSueldo_API(id_empleado, id_sueldo);
            // Brings this form back to the foreground once the save returns.
            Activate();

            // On error the form stays open, so the user can retry or pick another salary.
            if (!string.IsNullOrEmpty(resp_api.error))
            {
                MessageBox.Show(resp_api.error, "SAT - Sueldos - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // cmb_sueldo.Text is the full display string of the selected row, including legend and
            // amount.
            MessageBox.Show(
                "Sueldo: " + cmb_sueldo.Text + "\r\n\r\nPara el empleado: " + data_empleado.nombre_empleado +
                "\r\n\r\n asignado con exito...", "SAT - Sueldos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // OK tells a caller using ShowDialog that the assignment was saved, which closing
            // through Salir does not.
            DialogResult = DialogResult.OK;
            Close();
        }

        private Task<Sueldo_empleado_asignar_API> GuardarSueldo_API(long id_empleado, long id_sueldo)
        {
            Herramientas.MostrarLoading("Asignando sueldo", this);
            return Task.Run(() => { return sp_sueldos.GuardarSueldoEmpleado(id_empleado, id_sueldo); });
        }

        #endregion "comportamientos API"

        private void cmb_sueldo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the data source is being attached. The value is the
            // row's long id, round-tripped through text into Int64.
            if (cmb_sueldo.SelectedValue != null)
            {
                data_empleado.id_sueldo = Convert.ToInt64(cmb_sueldo.SelectedValue.ToString());
                CargarDatosSeleccionadosSueldo(data_empleado.id_sueldo);
            }
        }

        private void CargarDatosSeleccionadosSueldo(long id)
        {
            // Id 0 is the placeholder row, so the boxes show a prompt and a zero currency amount
            // instead of a lookup.
            if (id == 0)
            {
                txt_ciclo.Text = "Seleccione un sueldo...";
                txt_monto_sueldo.Text = 0.ToString("C");
                return;
            }

            // Looks up data_empleado.id_sueldo, which the only caller has just set to the same
            // value as id. The legend below follows the same rules used when building the combo
            // rows.
            var sueldo = data_sueldos.Find(x => x.id == data_empleado.id_sueldo);
            var leyenda_ciclo = "";
            switch (sueldo.ciclo)
            {
                case 0:
                    switch (sueldo.dia_cobro)
                    {
                        case 1:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Lunes";
                            break;

                        case 2:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Martes";
                            break;

                        case 3:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Miercoles";
                            break;

                        case 4:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Jueves";
                            break;

                        case 5:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Viernes";
                            break;

                        case 6:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Sabado";
                            break;

                        case 0:
                            leyenda_ciclo = "Pago semanal y se paga los dias: Domingo";
                            break;

                        default:
                            leyenda_ciclo = "error en ciclo 0";
                            break;
                    }

                    break;

                case 1:
                    leyenda_ciclo = "Pago mensual y se paga los dias " + sueldo.dia_cobro.ToString() + ", de cada mes";
                    break;

                case 2:
                    leyenda_ciclo = "Pago por dias y se paga cada: " + sueldo.cada_dias.ToString() + " dias";
                    if (sueldo.cada_dias == 1)
                    {
                        leyenda_ciclo = "Pago por dias y se paga cada: " + sueldo.cada_dias.ToString() + " dia";
                    }

                    break;
            }

            txt_ciclo.Text = leyenda_ciclo;

            txt_monto_sueldo.Text = sueldo.monto.ToString("C");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns toolTip1, before the base form cleans
            // up its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load event, the two button Click handlers and the
        /// combo's SelectedIndexChanged. The detail text boxes are read-only, so only the combo
        /// changes the selection.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sueldos_seleccionar));
            groupBox1 = new GroupBox();
            txt_empleado_nombre = new TextBox();
            lbl_info_empleado = new Label();
            groupBox2 = new GroupBox();
            lbl_info_monto_sueldo = new Label();
            lbl_info_se_paga_los = new Label();
            label3 = new Label();
            txt_monto_sueldo = new TextBox();
            label2 = new Label();
            txt_ciclo = new TextBox();
            label1 = new Label();
            btn_cofigurar_sueldos = new Button();
            cmb_sueldo = new ComboBox();
            lbl_info_sueldo = new Label();
            btnguardar = new Button();
            btn_salir = new Button();
            toolTip1 = new ToolTip(components);
            groupBox3 = new GroupBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(txt_empleado_nombre);
            groupBox1.Controls.Add(lbl_info_empleado);
            groupBox1.ForeColor = Color.White;
            groupBox1.Location = new Point(8, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(640, 63);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Empleado";
            // 
            // txt_empleado_nombre
            // 
            txt_empleado_nombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_empleado_nombre.Location = new Point(16, 24);
            txt_empleado_nombre.Name = "txt_empleado_nombre";
            txt_empleado_nombre.ReadOnly = true;
            txt_empleado_nombre.Size = new Size(589, 20);
            txt_empleado_nombre.TabIndex = 296;
            // 
            // lbl_info_empleado
            // 
            lbl_info_empleado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_info_empleado.AutoSize = true;
            lbl_info_empleado.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl_info_empleado.Location = new Point(612, 25);
            lbl_info_empleado.Name = "lbl_info_empleado";
            lbl_info_empleado.Size = new Size(15, 16);
            lbl_info_empleado.TabIndex = 295;
            lbl_info_empleado.Text = "?";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(groupBox3);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(btn_cofigurar_sueldos);
            groupBox2.Controls.Add(cmb_sueldo);
            groupBox2.Controls.Add(lbl_info_sueldo);
            groupBox2.ForeColor = Color.White;
            groupBox2.Location = new Point(8, 71);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(640, 282);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Seleccione sueldo asignado";
            // 
            // lbl_info_monto_sueldo
            // 
            lbl_info_monto_sueldo.AutoSize = true;
            lbl_info_monto_sueldo.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl_info_monto_sueldo.Location = new Point(198, 99);
            lbl_info_monto_sueldo.Name = "lbl_info_monto_sueldo";
            lbl_info_monto_sueldo.Size = new Size(15, 16);
            lbl_info_monto_sueldo.TabIndex = 305;
            lbl_info_monto_sueldo.Text = "?";
            // 
            // lbl_info_se_paga_los
            // 
            lbl_info_se_paga_los.AutoSize = true;
            lbl_info_se_paga_los.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl_info_se_paga_los.Location = new Point(368, 47);
            lbl_info_se_paga_los.Name = "lbl_info_se_paga_los";
            lbl_info_se_paga_los.Size = new Size(15, 16);
            lbl_info_se_paga_los.TabIndex = 304;
            lbl_info_se_paga_los.Text = "?";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(18, 80);
            label3.Name = "label3";
            label3.Size = new Size(91, 13);
            label3.TabIndex = 303;
            label3.Text = "Monto del sueldo:";
            // 
            // txt_monto_sueldo
            // 
            txt_monto_sueldo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_monto_sueldo.Location = new Point(19, 96);
            txt_monto_sueldo.Name = "txt_monto_sueldo";
            txt_monto_sueldo.ReadOnly = true;
            txt_monto_sueldo.Size = new Size(172, 22);
            txt_monto_sueldo.TabIndex = 302;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(18, 30);
            label2.Name = "label2";
            label2.Size = new Size(66, 13);
            label2.TabIndex = 301;
            label2.Text = "Se paga los:";
            // 
            // txt_ciclo
            // 
            txt_ciclo.Location = new Point(19, 46);
            txt_ciclo.Name = "txt_ciclo";
            txt_ciclo.ReadOnly = true;
            txt_ciclo.Size = new Size(342, 20);
            txt_ciclo.TabIndex = 300;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 73);
            label1.Name = "label1";
            label1.Size = new Size(157, 13);
            label1.TabIndex = 299;
            label1.Text = "Seleccione sueldos disponibles:";
            // 
            // btn_cofigurar_sueldos
            // 
            btn_cofigurar_sueldos.BackColor = Color.DarkCyan;
            btn_cofigurar_sueldos.FlatAppearance.BorderColor = Color.Black;
            btn_cofigurar_sueldos.FlatAppearance.BorderSize = 0;
            btn_cofigurar_sueldos.FlatAppearance.MouseDownBackColor = Color.LightGray;
            btn_cofigurar_sueldos.FlatAppearance.MouseOverBackColor = Color.Black;
            btn_cofigurar_sueldos.FlatStyle = FlatStyle.Flat;
            btn_cofigurar_sueldos.Font = new Font("Arial", 10F);
            btn_cofigurar_sueldos.ForeColor = Color.White;
            btn_cofigurar_sueldos.Location = new Point(16, 21);
            btn_cofigurar_sueldos.Name = "btn_cofigurar_sueldos";
            btn_cofigurar_sueldos.Size = new Size(156, 41);
            btn_cofigurar_sueldos.TabIndex = 298;
            btn_cofigurar_sueldos.Text = "Configurar s&ueldos";
            btn_cofigurar_sueldos.UseVisualStyleBackColor = false;
            btn_cofigurar_sueldos.Click += new EventHandler(btn_cofigurar_sueldos_Click);
            // 
            // cmb_sueldo
            // 
            cmb_sueldo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmb_sueldo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_sueldo.FormattingEnabled = true;
            cmb_sueldo.Location = new Point(16, 89);
            cmb_sueldo.Name = "cmb_sueldo";
            cmb_sueldo.Size = new Size(589, 21);
            cmb_sueldo.TabIndex = 294;
            cmb_sueldo.SelectedIndexChanged += new EventHandler(cmb_sueldo_SelectedIndexChanged);
            // 
            // lbl_info_sueldo
            // 
            lbl_info_sueldo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_info_sueldo.AutoSize = true;
            lbl_info_sueldo.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl_info_sueldo.Location = new Point(612, 91);
            lbl_info_sueldo.Name = "lbl_info_sueldo";
            lbl_info_sueldo.Size = new Size(15, 16);
            lbl_info_sueldo.TabIndex = 297;
            lbl_info_sueldo.Text = "?";
            // 
            // btnguardar
            // 
            btnguardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnguardar.BackColor = Color.Teal;
            btnguardar.FlatAppearance.BorderColor = Color.Black;
            btnguardar.FlatAppearance.MouseDownBackColor = Color.LightGray;
            btnguardar.FlatAppearance.MouseOverBackColor = Color.Black;
            btnguardar.FlatStyle = FlatStyle.Flat;
            btnguardar.Font = new Font("Arial", 10F);
            btnguardar.ForeColor = Color.White;
            btnguardar.Location = new Point(476, 360);
            btnguardar.Name = "btnguardar";
            btnguardar.Size = new Size(173, 41);
            btnguardar.TabIndex = 251;
            btnguardar.Text = "&Confirmar sueldo";
            btnguardar.UseVisualStyleBackColor = false;
            btnguardar.Click += new EventHandler(btnguardar_Click);
            // 
            // btn_salir
            // 
            btn_salir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_salir.BackColor = Color.Red;
            btn_salir.FlatAppearance.BorderColor = Color.Red;
            btn_salir.FlatAppearance.BorderSize = 2;
            btn_salir.FlatAppearance.MouseDownBackColor = Color.White;
            btn_salir.FlatAppearance.MouseOverBackColor = Color.Red;
            btn_salir.FlatStyle = FlatStyle.Flat;
            btn_salir.Font = new Font("Arial", 10F);
            btn_salir.ForeColor = Color.White;
            btn_salir.Location = new Point(8, 360);
            btn_salir.Name = "btn_salir";
            btn_salir.Size = new Size(102, 41);
            btn_salir.TabIndex = 250;
            btn_salir.Text = "&Salir";
            btn_salir.UseVisualStyleBackColor = false;
            btn_salir.Click += new EventHandler(btn_salir_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txt_monto_sueldo);
            groupBox3.Controls.Add(lbl_info_monto_sueldo);
            groupBox3.Controls.Add(txt_ciclo);
            groupBox3.Controls.Add(lbl_info_se_paga_los);
            groupBox3.Controls.Add(label2);
            groupBox3.Controls.Add(label3);
            groupBox3.ForeColor = Color.White;
            groupBox3.Location = new Point(16, 123);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(611, 144);
            groupBox3.TabIndex = 306;
            groupBox3.TabStop = false;
            groupBox3.Text = "Detalles del sueldo seleccionado";
            // 
            // Sueldos_seleccionar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.Indigo;
            ClientSize = new Size(657, 409);
            Controls.Add(btnguardar);
            Controls.Add(btn_salir);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(426, 386);
            Name = "Sueldos_seleccionar";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "SAT - Seleccionar sueldo";
            Load += new EventHandler(Sueldos_seleccionar_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
