/*
 * Provides a dialog that creates a new repair type or edits an existing one, chosen by whether the
 * record passed to the constructor has an id above zero. On load an existing record fills the two
 * text boxes. On save both boxes are validated, their text is copied into the record, and the edit
 * or create call runs on a background task. The result is then shown on the UI thread through
 * Invoke, and the form closes with DialogResult OK only when no error came back.
 */
using SAT_Plus;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public class Tipo_Reparacion_agregar : Form
    {
        private IContainer components;
        private Label lblterminos;
        private TextBox txtterminos;
        private Label label1;
        private TextBox txtnombrerep;
        public Button btnguardar;
        public Button button6;

        /// <summary>
        /// Replaced by the constructor argument, so this initial instance only exists until
        /// construction finishes.
        /// </summary>
        private Tipo_Reparacion_Typo data_tipo_reparacion = new Tipo_Reparacion_Typo();
        private SP_Tipo_reparaciones sp_tipo_reparaciones = new SP_Tipo_reparaciones();
        /// <summary>
        /// The record is stored before InitializeComponent, so it is already set when the Load
        /// handler reads its id.
        /// </summary>
        public Tipo_Reparacion_agregar(Tipo_Reparacion_Typo data_tipo_reparacion_)
        {
            data_tipo_reparacion = data_tipo_reparacion_;
            InitializeComponent();
        }
        private async void btnguardar_Click(object sender, EventArgs e)
        {
            if (Validarform())
            {
                data_tipo_reparacion.nombre = txtnombrerep.Text;
                data_tipo_reparacion.terminos_condiciones = txtterminos.Text;

                // The id picks the call: for example, id 7 edits the stored record, while id 0 or
                // any negative id creates a new one.
                if(data_tipo_reparacion.id > 0)
                {
                    await EditarTipoReparacion(data_tipo_reparacion);
                }
                else
                {
                    await GuardarTipoReparacion(data_tipo_reparacion);
                }
            }
        }

        private Task EditarTipoReparacion(Tipo_Reparacion_Typo data_tipo_reparacion)
        {
            Herramientas.MostrarLoading("Editando Tipo de Reparación", this);

            // The store call runs off the UI thread so the form stays responsive while the loading
            // indicator shows; the returned task completes once the Invoke below has finished.
            return Task.Run(() =>
            {

                Editar_Tipo_Reparacion_API resp = sp_tipo_reparaciones.EditarTipoReparacion(data_tipo_reparacion);

                // Invoke is needed because message boxes, DialogResult and Close must run on the
                // thread that owns the form.
                this.Invoke(new Action(async () =>
                {
                    // Shared text in Program is set before the outcome is shown.
                    Program.msgsplash = "Listo...";

                    // A non-empty error closes the form without setting DialogResult to OK, so the
                    // caller does not treat it as saved.
                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Tipos Reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Tipo de reparación: " + data_tipo_reparacion.nombre + ", editado con exito...", "SAT - Tipo de Reparación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // DialogResult is set before Close so a caller using ShowDialog receives
                        // OK.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;

                    }
                })); //Llave del Invoke
            });

        }

        private Task GuardarTipoReparacion(Tipo_Reparacion_Typo data_tipo_reparacion)
        {
            Herramientas.MostrarLoading("Guardando Tipo de Reparación", this);

            return Task.Run(() =>
            {

                // Same flow as the edit path, but the create call and its response type are used.
                Guardar_Tipo_Reparacion_API resp = sp_tipo_reparaciones.GuardarTipoReparacion(data_tipo_reparacion);

                this.Invoke(new Action(() =>
                {
                    Program.msgsplash = "Listo...";

                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Tipos Reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Tipo de reparación: " + data_tipo_reparacion.nombre + ", guardado con exito...", "SAT - Tipo de Reparación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }

                })); //Llave del Invoke

            });
        }

        /// <summary>
        /// Only the first empty field is reported and focused; IsNullOrEmpty lets whitespace-only
        /// text pass.
        /// </summary>
        private bool Validarform()
        {
            if (String.IsNullOrEmpty(txtnombrerep.Text))
            {
                MessageBox.Show("Debe agregar un nombre de reparación valido para continuar", "SAT - Tipo de Reparación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtnombrerep.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtterminos.Text))
            {
                MessageBox.Show("Debe agregar unos terminos y condiciones validos para continuar", "SAT - Tipo de Reparación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtterminos.Focus();
                return false;
            }

            return true;
        }

        private void Agregar_tipo_reparacion_Load(object sender, EventArgs e)
        {
            // Without a positive id the designer title for a new record stays and the boxes start
            // empty.
            if(data_tipo_reparacion.id > 0)
            {
                this.Text = "SAT - Editar Tipo Reparación: " + data_tipo_reparacion.nombre;
                txtnombrerep.Text = data_tipo_reparacion.nombre;
                txtterminos.Text = data_tipo_reparacion.terminos_condiciones;
            }

            txtnombrerep.Focus();
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, matching the error path.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The terms box is anchored on all sides so it grows with the form, while the buttons stay
        /// pinned to the bottom corners.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Tipo_Reparacion_agregar));
            this.lblterminos = new Label();
            this.txtterminos = new TextBox();
            this.label1 = new Label();
            this.txtnombrerep = new TextBox();
            this.btnguardar = new Button();
            this.button6 = new Button();
            this.SuspendLayout();
            // 
            // lblterminos
            // 
            this.lblterminos.AutoSize = true;
            this.lblterminos.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.lblterminos.Location = new Point(6, 80);
            this.lblterminos.Name = "lblterminos";
            this.lblterminos.Size = new Size(281, 18);
            this.lblterminos.TabIndex = 254;
            this.lblterminos.Text = "Terminos y condiciones de la Reparación";
            // 
            // txtterminos
            // 
            this.txtterminos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtterminos.Font = new Font("Consolas", 11F);
            this.txtterminos.Location = new Point(9, 103);
            this.txtterminos.Multiline = true;
            this.txtterminos.Name = "txtterminos";
            this.txtterminos.Size = new Size(722, 339);
            this.txtterminos.TabIndex = 253;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.label1.Location = new Point(7, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(177, 18);
            this.label1.TabIndex = 252;
            this.label1.Text = "Nombre de la Reparación";
            // 
            // txtnombrerep
            // 
            this.txtnombrerep.Font = new Font("Consolas", 11F);
            this.txtnombrerep.Location = new Point(9, 37);
            this.txtnombrerep.Name = "txtnombrerep";
            this.txtnombrerep.Size = new Size(218, 25);
            this.txtnombrerep.TabIndex = 255;
            // 
            // btnguardar
            // 
            this.btnguardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnguardar.BackColor = Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = Color.Lime;
            this.btnguardar.FlatAppearance.BorderSize = 0;
            this.btnguardar.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = Color.Lime;
            this.btnguardar.FlatStyle = FlatStyle.Flat;
            this.btnguardar.Font = new Font("Arial", 10F);
            this.btnguardar.ForeColor = Color.White;
            this.btnguardar.Location = new Point(581, 448);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new Size(150, 41);
            this.btnguardar.TabIndex = 256;
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new EventHandler(this.btnguardar_Click);
            // 
            // button6
            // 
            this.button6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button6.BackColor = Color.Red;
            this.button6.FlatAppearance.BorderColor = Color.Red;
            this.button6.FlatAppearance.BorderSize = 2;
            this.button6.FlatAppearance.MouseDownBackColor = Color.White;
            this.button6.FlatAppearance.MouseOverBackColor = Color.Red;
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.Font = new Font("Arial", 10F);
            this.button6.ForeColor = Color.White;
            this.button6.Location = new Point(9, 448);
            this.button6.Name = "button6";
            this.button6.Size = new Size(155, 41);
            this.button6.TabIndex = 257;
            this.button6.Text = "&Salir";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // Tipo_Reparacion_agregar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Indigo;
            this.ClientSize = new Size(740, 498);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.txtnombrerep);
            this.Controls.Add(this.lblterminos);
            this.Controls.Add(this.txtterminos);
            this.Controls.Add(this.label1);
            this.ForeColor = Color.White;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Tipo_Reparacion_agregar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SAT - Nuevo Tipo Reparación";
            this.Load += new EventHandler(this.Agregar_tipo_reparacion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
