/*
 * A small dialog takes a description and an amount for one employee and saves them as either a
 * discount or a bonus, chosen by the flag given to the constructor. The constructor stores the
 * employee id and the flag before the controls are built, and Load changes the labels for the
 * discount case. Saving first validates both fields and builds a Premios_Typo record. It then runs
 * the matching SP_Empleados call on a worker thread. If the result has no error text, the dialog
 * returns DialogResult.OK and closes; otherwise it shows the error and stays open.
 */
namespace Inicio_Licencia
{
    using System;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;


    public class Empleados_Premio_Descuento_min : Form
    {
        private long id_empleado;
        /// <summary>
        /// When true, the dialog saves a discount through GuardarDescuento and shows discount
        /// wording; when false, it saves a bonus through GuardarPremio.
        /// </summary>
        private bool gasto;

        private System.ComponentModel.IContainer components;
        public Button btnguardar;
        public Button btn_salir;
        private GroupBox gb_descripcion;
        private TextBox txtdescripcion;
        private Label lbl_info_descripcion;
        private GroupBox gb_monto;
        private TextBox txtmonto_premio;
        private Label lbl_info_monto;

        Herramientas herra = new Herramientas();
        SP_Empleados sp_empleados = new SP_Empleados();

        public Empleados_Premio_Descuento_min(long id_empleado_, bool gasto_)
        {
            id_empleado = id_empleado_;
            gasto = gasto_;
            InitializeComponent();
        }

        private void txtmonto_premio_TextChanged(object sender, EventArgs e)
        {

        }

        

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (!Validarformulario()) { return; }
            Premios_Typo datos = new Premios_Typo();
            datos.id_empleado = id_empleado;
            datos.descripcion = txtdescripcion.Text;
            datos.monto = Convert.ToDouble(txtmonto_premio.Text);
            // Both save methods are async void, so this handler returns before the save finishes,
            // and any exception thrown after the await is not seen here.
            if (gasto)
            {
                Guardar_descuento(datos);
            }
            else
            {
                Guardar_premio(datos);
            }

        }

        private async void Guardar_descuento(Premios_Typo data)
        {
            var content = await Guardar_descuento_API(data);
            // After the await, execution resumes on the UI thread, so the form can be activated
            // and message boxes shown safely.
            Activate();
            if (!String.IsNullOrEmpty(content.error))
            {
                // DialogResult is not set on this path, so the form stays open and the user can
                // correct the input and try again.
                MessageBox.Show(content.error, "Error guardando premio", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            MessageBox.Show("Se ha guardado correctamente el descuento: " + data.descripcion + ", con el monto: " + data.monto.ToString("N2"), "SAT - Guardado con exito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // A caller that used ShowDialog can check for OK to know a record was stored.
            this.DialogResult = DialogResult.OK;

            Close();

        }

        private Task<Guardar_Empleados_Premios_API> Guardar_descuento_API(Premios_Typo data)
        {
            Herramientas.MostrarLoading("Guardando datos", this);
            // Task.Run keeps the database call off the UI thread while the loading indicator is
            // shown.
            return Task.Run(() => sp_empleados.GuardarDescuento(data));
        }

        private bool Validarformulario()
        {
            if (String.IsNullOrEmpty(txtdescripcion.Text))
            {
                MessageBox.Show("Debes indicar una descripción valida para continuar", "No hay descripcion especificada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtdescripcion.Focus();
                return false;
            }
            // The designer default "0.00" passes the empty check, so whether it is accepted
            // depends only on esNumero.
            if (String.IsNullOrEmpty(txtmonto_premio.Text) || !herra.esNumero(txtmonto_premio.Text))
            {
                MessageBox.Show("Debes indicar un monto valido para continuar", "No hay monto correcto especificada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtmonto_premio.Focus();
                return false;
            }
            return true;
        }

        private Task<Guardar_Empleados_Premios_API> Guardar_premio_API(Premios_Typo data)
        {
            Herramientas.MostrarLoading("Guardando datos", this);
            return Task.Run(() => sp_empleados.GuardarPremio(data));
        }

        private async void Guardar_premio(Premios_Typo data)
        {
            var content = await Guardar_premio_API(data);
            Activate();
            if (!String.IsNullOrEmpty(content.error))
            {
                MessageBox.Show(content.error, "Error guardando premio", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            MessageBox.Show("Se ha guardado correctamente el premio: " + data.descripcion + ", con el monto: " + data.monto.ToString("N2"), "SAT - Guardado con exito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// The designer sets the bonus wording by default, so only the discount case needs new
        /// labels here.
        /// </summary>
        private void Empleados_Premio_Descuento_min_Load(object sender, EventArgs e)
        {
            if (gasto)
            {
                this.Text = "SAT - Generar descuento";
                gb_descripcion.Text = "Descripción del descuento";
                gb_monto.Text = "Monto del descuento";
                btnguardar.Text = "&Generar descuento";
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The amount box starts as "0.00", and the Load handler is wired here, which is what makes
        /// the discount relabelling run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Empleados_Premio_Descuento_min));
            this.btnguardar = new Button();
            this.btn_salir = new Button();
            this.gb_descripcion = new GroupBox();
            this.txtdescripcion = new TextBox();
            this.lbl_info_descripcion = new Label();
            this.gb_monto = new GroupBox();
            this.txtmonto_premio = new TextBox();
            this.lbl_info_monto = new Label();
            this.gb_descripcion.SuspendLayout();
            this.gb_monto.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnguardar
            // 
            this.btnguardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnguardar.BackColor = Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = Color.Black;
            this.btnguardar.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btnguardar.FlatStyle = FlatStyle.Flat;
            this.btnguardar.Font = new Font("Arial", 10F);
            this.btnguardar.ForeColor = Color.White;
            this.btnguardar.Location = new Point(141, 214);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new Size(173, 41);
            this.btnguardar.TabIndex = 289;
            this.btnguardar.Text = "&Generar premio";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new EventHandler(this.btnguardar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_salir.BackColor = Color.Red;
            this.btn_salir.FlatAppearance.BorderColor = Color.Red;
            this.btn_salir.FlatAppearance.BorderSize = 2;
            this.btn_salir.FlatAppearance.MouseDownBackColor = Color.White;
            this.btn_salir.FlatAppearance.MouseOverBackColor = Color.Red;
            this.btn_salir.FlatStyle = FlatStyle.Flat;
            this.btn_salir.Font = new Font("Arial", 10F);
            this.btn_salir.ForeColor = Color.White;
            this.btn_salir.Location = new Point(8, 214);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new Size(102, 41);
            this.btn_salir.TabIndex = 291;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new EventHandler(this.btn_salir_Click);
            // 
            // gb_descripcion
            // 
            this.gb_descripcion.Controls.Add(this.txtdescripcion);
            this.gb_descripcion.Controls.Add(this.lbl_info_descripcion);
            this.gb_descripcion.ForeColor = Color.White;
            this.gb_descripcion.Location = new Point(8, 9);
            this.gb_descripcion.Name = "gb_descripcion";
            this.gb_descripcion.Size = new Size(306, 113);
            this.gb_descripcion.TabIndex = 292;
            this.gb_descripcion.TabStop = false;
            this.gb_descripcion.Text = "Descripción del premio";
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtdescripcion.Location = new Point(12, 19);
            this.txtdescripcion.Multiline = true;
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.Size = new Size(273, 83);
            this.txtdescripcion.TabIndex = 3;
            // 
            // lbl_info_descripcion
            // 
            this.lbl_info_descripcion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_info_descripcion.AutoSize = true;
            this.lbl_info_descripcion.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_descripcion.Location = new Point(288, 35);
            this.lbl_info_descripcion.Name = "lbl_info_descripcion";
            this.lbl_info_descripcion.Size = new Size(15, 16);
            this.lbl_info_descripcion.TabIndex = 11;
            this.lbl_info_descripcion.Text = "?";
            // 
            // gb_monto
            // 
            this.gb_monto.Controls.Add(this.txtmonto_premio);
            this.gb_monto.Controls.Add(this.lbl_info_monto);
            this.gb_monto.ForeColor = Color.White;
            this.gb_monto.Location = new Point(8, 130);
            this.gb_monto.Name = "gb_monto";
            this.gb_monto.Size = new Size(306, 71);
            this.gb_monto.TabIndex = 290;
            this.gb_monto.TabStop = false;
            this.gb_monto.Text = "Monto del premio";
            // 
            // txtmonto_premio
            // 
            this.txtmonto_premio.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtmonto_premio.Location = new Point(12, 26);
            this.txtmonto_premio.Name = "txtmonto_premio";
            this.txtmonto_premio.Size = new Size(154, 24);
            this.txtmonto_premio.TabIndex = 4;
            this.txtmonto_premio.Text = "0.00";
            this.txtmonto_premio.TextChanged += new EventHandler(this.txtmonto_premio_TextChanged);
            // 
            // lbl_info_monto
            // 
            this.lbl_info_monto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_info_monto.AutoSize = true;
            this.lbl_info_monto.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_monto.Location = new Point(172, 31);
            this.lbl_info_monto.Name = "lbl_info_monto";
            this.lbl_info_monto.Size = new Size(15, 16);
            this.lbl_info_monto.TabIndex = 12;
            this.lbl_info_monto.Text = "?";
            // 
            // Empleados_Premio_Descuento_min
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Indigo;
            this.ClientSize = new Size(320, 261);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btn_salir);
            this.Controls.Add(this.gb_descripcion);
            this.Controls.Add(this.gb_monto);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Empleados_Premio_Descuento_min";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SAT - Generar premio";
            this.Load += new EventHandler(this.Empleados_Premio_Descuento_min_Load);
            this.gb_descripcion.ResumeLayout(false);
            this.gb_descripcion.PerformLayout();
            this.gb_monto.ResumeLayout(false);
            this.gb_monto.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
