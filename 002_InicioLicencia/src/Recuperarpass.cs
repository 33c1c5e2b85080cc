/*
 * Runs a two-stage password recovery dialog, and the form's own size is the state flag: at
 * MinimumSize the user enters an identifier and requests a code, and at MaximumSize a code box and
 * a ten-minute countdown appear. btngenerar_Click picks the stage by comparing Size. The request
 * goes through EnviarContraseña to SolicitarReinicioUsername, which calls sp_login on a worker
 * thread and marshals the reply back through Invoke. On success the form grows, and
 * Recuperarpass_SizeChanged locks the identifier box and relabels the button. The countdown timer
 * shrinks the form back when time runs out.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public class Recuperarpass : Form
    {
        public Recuperarpass()
        {
            InitializeComponent();
        }

        private Herramientas herra = new Herramientas();

        /// <summary>
        /// Conlocal is static, so it is initialized before any instance field initializer runs, and
        /// this connection gets the configured string.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        bool SolicitarCode = true;

        private SAT_Plus.SP_Login sp_login = new SAT_Plus.SP_Login();

        /// <summary>
        /// These are the countdown bounds. IniciarCuentaAtras sets them and backCount_Tick reads
        /// fin.
        /// </summary>
        DateTime inicio = DateTime.Now;
        DateTime fin = DateTime.Now;

        private void Recuperarpass_Load(object sender, EventArgs e)
        {
            // Starting at MinimumSize puts the dialog in the request stage that
            // Recuperarpass_SizeChanged handles.
            this.Size = MinimumSize;

            // In SATPlus mode the prompt asks for a username and shows the link to the username
            // recovery dialog.
            if (Program.SATPlus)
            {
                label1.Text = "Ingrese su nombre de usuario";
                lblusernamelost.Visible = true;
            }
        }

        private async void EnviarContraseña(string username)
        {
            // An empty identifier sends no request and returns focus to the input box.
            if (string.IsNullOrEmpty(username))
            {
                MessageBox.Show("Debes agregar un nombre de usuario valido", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtdni.Focus();
                return;
            }

            await SolicitarReinicioUsername(username);
        }

        #region CORE
        /// <summary>
        /// The remote call runs on a thread-pool thread so the window stays responsive. All control
        /// access is wrapped in Invoke because WinForms controls must be touched on the UI thread.
        /// </summary>
        private Task SolicitarReinicioUsername(string username)
        {

            Herramientas.MostrarLoading("Cargando datos de usuario", this);
            return Task.Run(() =>
            {
                SAT_Plus.Solicitar_reinicio_pass_API resp = sp_login.SolicitarReinicioPass(username);
                this.Invoke((Action)(() =>
                {
                    this.Activate();
                    // A non-empty error leaves the form at MinimumSize, so the user can correct
                    // the identifier and try again.
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        this.Activate();
                        MessageBox.Show(resp.error, "SAT - Error Recuperando Datos de Cuenta",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    this.Activate();
                    MessageBox.Show(resp.body.message, "SAT - Solicitud exitosa", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Growing to MaximumSize fires SizeChanged, which disables txtdni and relabels
                    // the button. The next click then takes the code branch of btngenerar_Click.
                    this.Size = MaximumSize;
                    txtcode.Focus();
                    IniciarCuentaAtras();
                }));
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtdni.Text))
            {
                MessageBox.Show("Debe indicar un DNI para realizar la recuperación");
                return;
            }
        }
        #endregion

        private void Button5_Click(object sender, EventArgs e)
        {
            Ayuda f = new Ayuda();
            this.TopMost = false;
            f.Show();
        }

        #region ButtonGenerar
        private void btngenerar_Click(object sender, EventArgs e)
        {
            if (this.Size == MinimumSize)
            {
                EnviarContraseña(txtdni.Text);
            }
            else
            {
                // txtdni is disabled in this stage, so it still holds the identifier the code was
                // requested for.
                SAT_Plus.Cambiar_Password_solicitud datos = new SAT_Plus.Cambiar_Password_solicitud();

                datos.id_usuario = 0;
                datos.code = txtcode.Text;
                datos.username = txtdni.Text;

                Cambiar_Contraseña f = new Cambiar_Contraseña(datos);
                // Only an OK result closes this dialog. Any other result keeps the code stage and
                // its countdown running.
                if (f.ShowDialog() == DialogResult.OK)
                    this.Close();
            }
        }
        #endregion

        private Task ConfirmarCambioPassword(string code)
        {

            Herramientas.MostrarLoading("Cargando datos de usuario", this);
            // Follows the same pattern as SolicitarReinicioUsername: a worker-thread request, then
            // UI updates inside Invoke.
            return Task.Run(() =>
            {
                SAT_Plus.Solicitar_reinicio_pass_API resp = sp_login.SolicitarReinicioPass(code);
                this.Invoke((Action)(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Error Recuperando Datos de Cuenta",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    MessageBox.Show(resp.body.message, "SAT - Solicitud exitosa", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.Size = new Size();
                    txtcode.Focus();
                    IniciarCuentaAtras();
                }));
            });
        }

        private void reiniciarcontraseña(string dni)
        {
            try
            {
                ConLOC.Open();
                string Consulta = "UPDATE Usuarios SET contraseña = '1234' where dni = @id";
                // The dni value is bound as the @id parameter rather than concatenated into the
                // SQL text.
                SQLiteCommand ejecutar2 = new SQLiteCommand(Consulta, ConLOC);

                ejecutar2.Parameters.AddWithValue("@id", dni);
                ejecutar2.ExecuteNonQuery();
                ejecutar2.Dispose();
                ConLOC.Close();

                MessageBox.Show("Se reinicio la contraseña, La nueva contraseña provisional es: 1234", "SAT - Reiniciar contraseña",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult to Yes tells the caller that the local password was reset.
                this.DialogResult = DialogResult.Yes;
                this.Close();

            }
            catch (Exception ex)
            {

                // The connection is closed here as well, so a failure after Open does not leave it
                // open for the next attempt.
                ConLOC.Close();
                MessageBox.Show(" 11 No se encontro el Archivo de Base de Datos RenraliaDB.mdf RegistrarDEMO" + ex.Message);

            }
        }

        private void ValidarCodigo()
        {
            if (txtcode.TextLength > 0)
            {
                // Each result value is checked by its own if. A value other than the three listed
                // produces no message and no change.
                ReiniciarPassword respuesta = herra.ValidarCodePassword(txtcode.Text);

                if (respuesta.respuesta == "Valido")
                {
                    reiniciarcontraseña(txtdni.Text);
                }

                if (respuesta.respuesta == "Invalido")
                {
                    MessageBox.Show(respuesta.message, "Error de codigo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (respuesta.respuesta == "Expirado")
                {
                    MessageBox.Show(respuesta.message, "Error de codigo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Ingrese el codigo enviado al mail y el numero de telefono de la empresa", "Sin codigo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void IniciarCuentaAtras()
        {
            // The countdown covers ten minutes from now. For example, a start at 12:00:00 gives a
            // fin of 12:10:00.
            lblcuenta_atras.Text = "10:00";
            inicio = DateTime.Now;
            fin = inicio.AddMinutes(10);
            // The designer sets no Interval, so the timer ticks at the WinForms default.
            backCount.Start();
        }

        private void backCount_Tick(object sender, EventArgs e)
        {
            // While time remains, the label shows the minutes and seconds left. With 9 minutes 5
            // seconds left, the format "\mm\:ss" yields "m9:05", and replacing "m" with "0" gives
            // "09:05".
            if (fin >= DateTime.Now)
            {
                TimeSpan time = PrettyTimespan(fin);
                string asd = time.ToString(@"\mm\:ss").Replace("m", "0");
                lblcuenta_atras.Text = asd;
            }
            else
            {
                // After expiry the form returns to the request stage, and SizeChanged re-enables
                // the identifier box. The stale code is cleared, so a new one has to be requested.
                this.Size = MinimumSize;
                txtcode.Text = "";
            }
        }

        public TimeSpan PrettyTimespan(DateTime finalDate)
        {
            // A negative span is not displayed, because backCount_Tick only calls this method
            // while fin has not passed.
            TimeSpan timeSpan = finalDate - DateTime.Now;
            return timeSpan;
        }

        private void Recuperarpass_SizeChanged(object sender, EventArgs e)
        {
            // This handler turns each size change into a stage switch. It toggles which input is
            // editable and what the shared button says.
            if (this.Size == MinimumSize)
            {
                txtdni.Enabled = true;
                btngenerar.Text = "Solicitar Codigo de Recuperación";
            }
            else
            {
                txtdni.Enabled = false;
                btngenerar.Text = "Validar Codigo";
            }
        }

        private void txtdni_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. It fires the same click path in either stage.
            if (e.KeyChar == 13)
            {
                btngenerar.PerformClick();
            }
        }

        private void txtcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btngenerar.PerformClick();
            }
        }

        private void lblusernamelost_Click(object sender, EventArgs e)
        {
            Recuperar_Username f = new Recuperar_Username();
            f.ShowDialog();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container owns backCount, so disposing it also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Recuperarpass));
            this.label1 = new Label();
            this.txtdni = new MaskedTextBox();
            this.lblnombre = new Label();
            this.lblemail = new Label();
            this.button5 = new Button();
            this.btngenerar = new Button();
            this.label2 = new Label();
            this.txtcode = new TextBox();
            this.lblcuenta_atras = new Label();
            this.backCount = new Timer(this.components);
            this.lblusernamelost = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(68, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(190, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ingrese su DNI / ID de Usuario:";
            // 
            // txtdni
            // 
            this.txtdni.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtdni.Location = new Point(68, 25);
            this.txtdni.Name = "txtdni";
            this.txtdni.Size = new Size(191, 26);
            this.txtdni.TabIndex = 0;
            this.txtdni.TextAlign = HorizontalAlignment.Center;
            this.txtdni.KeyPress += new KeyPressEventHandler(this.txtdni_KeyPress);
            // 
            // lblnombre
            // 
            this.lblnombre.AutoSize = true;
            this.lblnombre.Location = new Point(12, 168);
            this.lblnombre.Name = "lblnombre";
            this.lblnombre.Size = new Size(0, 13);
            this.lblnombre.TabIndex = 4;
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new Point(12, 194);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new Size(0, 13);
            this.lblemail.TabIndex = 6;
            // 
            // button5
            // 
            this.button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button5.BackColor = Color.Black;
            this.button5.FlatAppearance.BorderColor = Color.White;
            this.button5.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
            this.button5.FlatAppearance.MouseOverBackColor = Color.DimGray;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.ForeColor = Color.White;
            this.button5.Location = new Point(311, 1);
            this.button5.Name = "button5";
            this.button5.Size = new Size(27, 25);
            this.button5.TabIndex = 226;
            this.button5.Text = "?";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.Button5_Click);
            // 
            // btngenerar
            // 
            this.btngenerar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btngenerar.AutoSize = true;
            this.btngenerar.BackColor = Color.ForestGreen;
            this.btngenerar.Cursor = Cursors.Hand;
            this.btngenerar.FlatAppearance.BorderColor = Color.Black;
            this.btngenerar.FlatAppearance.BorderSize = 0;
            this.btngenerar.FlatAppearance.MouseDownBackColor = Color.Turquoise;
            this.btngenerar.FlatAppearance.MouseOverBackColor = Color.Cyan;
            this.btngenerar.FlatStyle = FlatStyle.Flat;
            this.btngenerar.Font = new Font("Arial", 10F);
            this.btngenerar.ForeColor = Color.White;
            this.btngenerar.Location = new Point(12, 240);
            this.btngenerar.Name = "btngenerar";
            this.btngenerar.Size = new Size(316, 40);
            this.btngenerar.TabIndex = 252;
            this.btngenerar.TabStop = false;
            this.btngenerar.Text = "Solicitar Codigo de Recuperación";
            this.btngenerar.UseVisualStyleBackColor = false;
            this.btngenerar.Click += new EventHandler(this.btngenerar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(73, 128);
            this.label2.Name = "label2";
            this.label2.Size = new Size(185, 16);
            this.label2.TabIndex = 254;
            this.label2.Text = "Ingrese Codigo de Validación";
            // 
            // txtcode
            // 
            this.txtcode.BackColor = Color.DodgerBlue;
            this.txtcode.Font = new Font("Consolas", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtcode.ForeColor = Color.White;
            this.txtcode.Location = new Point(12, 147);
            this.txtcode.MaxLength = 8;
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new Size(316, 82);
            this.txtcode.TabIndex = 255;
            this.txtcode.TextAlign = HorizontalAlignment.Center;
            this.txtcode.KeyPress += new KeyPressEventHandler(this.txtcode_KeyPress);
            // 
            // lblcuenta_atras
            // 
            this.lblcuenta_atras.AutoSize = true;
            this.lblcuenta_atras.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblcuenta_atras.ForeColor = Color.White;
            this.lblcuenta_atras.Location = new Point(125, 80);
            this.lblcuenta_atras.Name = "lblcuenta_atras";
            this.lblcuenta_atras.Size = new Size(82, 31);
            this.lblcuenta_atras.TabIndex = 256;
            this.lblcuenta_atras.Text = "00:00";
            // 
            // backCount
            // 
            this.backCount.Tick += new EventHandler(this.backCount_Tick);
            // 
            // lblusernamelost
            // 
            this.lblusernamelost.AutoSize = true;
            this.lblusernamelost.Cursor = Cursors.Hand;
            this.lblusernamelost.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblusernamelost.ForeColor = Color.White;
            this.lblusernamelost.Location = new Point(63, 52);
            this.lblusernamelost.Name = "lblusernamelost";
            this.lblusernamelost.Size = new Size(199, 15);
            this.lblusernamelost.TabIndex = 257;
            this.lblusernamelost.Text = "No recuerdo mi nombre de usuario";
            this.lblusernamelost.Visible = false;
            this.lblusernamelost.Click += new EventHandler(this.lblusernamelost_Click);
            // 
            // Recuperarpass
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DodgerBlue;
            this.ClientSize = new Size(340, 285);
            this.Controls.Add(this.lblusernamelost);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btngenerar);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.lblnombre);
            this.Controls.Add(this.txtdni);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblcuenta_atras);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(356, 324);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(356, 169);
            this.Name = "Recuperarpass";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SAT - Recuperar Contraseña";
            this.Load += new EventHandler(this.Recuperarpass_Load);
            this.SizeChanged += new EventHandler(this.Recuperarpass_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label lblnombre;
        private Label lblemail;
        private Button button5;
        private Button btngenerar;
        private Label label2;
        private TextBox txtcode;
        private Label lblcuenta_atras;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, which lets backCount_Tick update
        /// labels and Size without Invoke.
        /// </summary>
        private Timer backCount;
        public MaskedTextBox txtdni;
        private Label lblusernamelost;
    }
}
