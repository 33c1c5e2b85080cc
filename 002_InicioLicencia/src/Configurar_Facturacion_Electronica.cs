/*
 * Configures electronic invoicing for one cash register. On load, the window is sized for the
 * country, and the stored configuration is fetched and shown. Step 1 asks the server for a CSR for
 * the chosen point of sale, checks its CUIT against the company's, saves it to a file and reveals
 * step 2. Step 2 reads a .crt file and sends its text with the point of sale and CUIT. Save sends
 * the tax fields and closes the form with OK. Each server call goes through the shared
 * sp_facturacion on a pool thread, and results are applied to the controls through Invoke.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Configurar_Facturacion_Electronica : Form
    {
        /// <summary>
        /// Set once by the constructor and sent with the saved configuration; a value of zero makes
        /// validarFormulario refuse to save.
        /// </summary>
        private int id_caja;
        SP_Facturacion sp_facturacion = new SP_Facturacion();
        bool FE_activada;
        /// <summary>
        /// Public and reused across saves; btnguardar_Click overwrites only five of its fields, so
        /// any others keep whatever they held before.
        /// </summary>
        public Carga_Datos_FE_body data = new Carga_Datos_FE_body();

        public Configurar_Facturacion_Electronica(int id_caja_)
        {
            id_caja = id_caja_;
            InitializeComponent();
        }

        private async void Configurar_Facturacion_Electronica_Load(object sender, EventArgs e)
        {
            // For "AR" the form opens at the maximum width of 824, which shows the CSR and CRT
            // panels starting at x=312; otherwise the minimum width of 324 leaves only the left
            // column of fields visible.
            if (Program.Pais == "AR")
            {
                Size = this.MaximumSize;
            }
            else
            {
                Size = this.MinimumSize;
            }

            await CargarDatosPuntosVenta(id_caja);
        }

        private Task CargarDatosPuntosVenta(int id_caja)
        {
            Herramientas.MostrarLoading("Cargando Facturación", this);

            // Datos_FE blocks, so it runs off the UI thread, and every control update is
            // marshalled back with Invoke because the controls belong to the UI thread.
            return Task.Run(() =>
            {
                Carga_Datos_FE_API resp = sp_facturacion.Datos_FE(id_caja);

                this.Invoke(new Action(() => {
                    Activate();
                    // On error it returns before any field is filled, so the designer defaults
                    // remain: point of sale 1 and the label reading disabled.
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error generando CSR - SAT Ordenes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    cmbresponsableiva.Text = resp.body.responsable_iva;
                    txtnombre_empresa.Text = resp.body.nombre_empresa;
                    txtcuitEmpresa.Text = resp.body.cuit_empresa;
                    // NumericUpDown throws ArgumentOutOfRangeException for values outside its
                    // range of 0 to 9999.
                    nudPtoVenta.Value = resp.body.punto_venta;
                    txtNumIngresosBrutos.Text = resp.body.numero_ingresos_brutos;
                    dpInicioActividades.Value = resp.body.inicio_actividades;
                    // The label is only ever switched to the activated text here, never back.
                    if (resp.body.FE_activada)
                    {
                        lblFEActivada.Text = "Facturación Electronica Activada";
                    }

                }));

            });
        }

        private async void btnBuscarCert_Click(object sender, EventArgs e)
        {
            // The spinner has no decimal places, so the decimal converts to a whole point-of-sale
            // number, for example 3m becomes 3.
            await SolicitarCSR(Convert.ToInt32(nudPtoVenta.Value));
        }

        private Task SolicitarCSR(int id_punto_venta)
        {
            Herramientas.MostrarLoading("Generando CSR", this);

            return Task.Run(() =>
            {
                Solicitar_CSR_FE_API resp = sp_facturacion.SolicitarCSR_FE(id_punto_venta);

                this.Invoke(new Action(() => {

                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error generando CSR - SAT Ordenes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Activate();
                    // The CUIT inside the returned CSR must equal the one loaded into the form. If
                    // loading failed, that box is empty, so this check always fails.
                    if (resp.body.cuit.ToString() != txtcuitEmpresa.Text)
                    {
                        MessageBox.Show("Error Validando CUIT de CSR con el de la empresa, contactese con el Soporte de SAT", "SAT - CSR Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Locking the point of sale and the CSR button ties the later .crt upload to
                    // the same point of sale the CSR was issued for. This happens before the save
                    // dialog, so cancelling the dialog still leaves them locked.
                    nudPtoVenta.Enabled = false;
                    gbcrt.Visible = true;

                    btnBuscarCert.Enabled = false;
                    var saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.FileName = "csr_afip.csr";
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    saveFileDialog1.Filter = "Solicitud de Certificado CSR (*.csr)|*.csr";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        txtCSR.Visible = true;
                        // The CSR is split on CRLF and each piece is written with WriteLine. The
                        // file therefore keeps one line per CSR line, and the read-only preview
                        // gets the same lines appended one by one.
                        var csrLines = resp.body.csr.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        using (var writer = new StreamWriter(saveFileDialog1.FileName))
                        {
                            foreach (string dataline in csrLines)
                            {
                                writer.WriteLine(dataline);
                                txtCSR.Text = txtCSR.Text + dataline + Environment.NewLine;

                            }

                        }
                    }

                }));
            });
        }

        private async void btnBuscarKey_ClickAsync(object sender, EventArgs e)
        {

            // Zero is the spinner's minimum and is rejected here before any dialog opens.
            if (nudPtoVenta.Value == 0)
            {
                MessageBox.Show("Seleccione un numero de punto de Venta Valido", "SAT - Puntos de Venta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            else if (MessageBox.Show("Asegurese de haber activado la Facturación Electronica al Ceritificado que se acaba de emitir en AFIP > Administrador de Relaciones de Clave Fiscal > Nueva Relacion > Web Services > Facturacion Electronica > Buscar Representante > Seleccionar SAT Punto de Venta > Confirmar\n\r\n\r¿Ya realizo este paso?", "Confirmar Certificado - SAT FE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This is reached only after the user confirms with Yes that the AFIP relation
                // step is done; No simply ends the handler.
                var openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Certificado AFIP CRT (*.CRT)|*.CRT";
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtDirCrt.Text = openFileDialog1.FileName;
                    // The certificate's full text, not its path, is what gets sent to the server.
                    string contenido_crt = System.IO.File.ReadAllText(openFileDialog1.FileName, System.Text.Encoding.UTF8);
                    // Convert.ToInt64 throws FormatException if the CUIT box is empty or not
                    // numeric.
                    await CargarCRT_AFIP(contenido_crt , Convert.ToInt32( nudPtoVenta.Value), Convert.ToInt64( txtcuitEmpresa.Text));
                }
            }
        }

        private Task CargarCRT_AFIP(string crt, int punto_venta, long cuit)
        {
            Herramientas.MostrarLoading("Procesando CRT", this);

            return Task.Run(() =>
            {
                Cargar_CRT_FE_API resp = sp_facturacion.CargarCRT(crt, punto_venta, cuit);

                this.Invoke(new Action(() => {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error Procesando CRT - SAT Ordenes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Success needs the body message to be exactly "OK". It disables both step
                    // panels so the installation can't be repeated from this form. Any other
                    // message only shows a try-again notice and leaves everything enabled.
                    if(resp.body.message == "OK")
                    {
                        MessageBox.Show("Facturación Electronica instalada con exito", "SAT - Facturación Electronica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gbcrt.Enabled = false;
                        gbcsr.Enabled = false;
                        nudPtoVenta.Enabled = false;
                        lblFEActivada.Text = "Facturación Electronica Activada";
                    }
                    else
                    {
                        MessageBox.Show("Hubo un error procesando la instalación intentelo de nuevo mas tarde", "SAT - Facturación Electronica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }));
            });
        }

        private void bgClientes_Enter(object sender, EventArgs e)
        {

        }

        private void btnFE_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Only after validation passes does it copy the register id, gross income number, VAT
        /// condition, activity start date and point of sale into the shared data object.
        /// </summary>
        private async void btnguardar_Click(object sender, EventArgs e)
        {
            if(validarFormulario())
            {
                data.id_caja = id_caja;
                data.numero_ingresos_brutos = txtNumIngresosBrutos.Text;
                data.responsable_iva = cmbresponsableiva.Text;
                data.inicio_actividades = dpInicioActividades.Value;
                data.punto_venta = Convert.ToInt32( nudPtoVenta.Value);

                await GuardarConfiguracionFE(data);

            }
        }
        /// <summary>
        /// The checks run in order and only the first failure is reported, each with its own
        /// warning box.
        /// </summary>
        private bool validarFormulario()
        {
            if(id_caja == 0)
            {
                MessageBox.Show("No hay id_caja reportado", "SAT - Facturación Electronica", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (String.IsNullOrEmpty(txtNumIngresosBrutos.Text))
            {
                MessageBox.Show("Debe ingresar un numero de ingresos brutos valido", "SAT - Facturación Electronica", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // With a DropDownList combo, Text is empty until one of the two items is selected.
            if (String.IsNullOrEmpty(cmbresponsableiva.Text))
            {
                MessageBox.Show("Debe ingresar su condición de responsabilidad ante el iva para continuar", "SAT - Facturación Electronica", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private Task GuardarConfiguracionFE(Carga_Datos_FE_body data)
        {
            // Unlike the other server calls, no loading message is shown before this one starts.
            return Task.Run(() =>
            {
                Carga_Datos_FE_API resp = sp_facturacion.GuardandoFE(data);
                this.Invoke(new Action(() => {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        Activate();
                        MessageBox.Show(resp.error, "Error Guardando FE - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Activate();
                    MessageBox.Show("Facturación Electronica guardada con exito", "SAT - Facturación Electronica", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Setting DialogResult to OK before closing lets a caller using ShowDialog see
                    // the save succeeded. On error the form stays open with its values.
                    DialogResult = DialogResult.OK;
                    Close();

                }));
            });
        }
    }
}
