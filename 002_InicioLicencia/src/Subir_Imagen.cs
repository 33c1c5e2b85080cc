/*
 * A form for attaching up to three images to one record, taken from a file, a webcam snapshot or a
 * phone, and for showing the images already stored for it. The source combo drives everything:
 * cmbfuente_SelectionChangeCommitted closes any running camera, clears the chosen file and shows
 * only the panels for the picked source. File and webcam uploads go through btnsubir_Click, which
 * asks Herramientas for an upload slot, sends the file over FTP and then reloads the gallery.
 * Phone uploads go through SolicitarSubida, which shows a code and QR and starts VerificacionTimer
 * to poll the assigned URL until the file appears. BuscarImagenes refills the gallery, whose
 * control count sets the three-image limit and the closing DialogResult.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Subir_Imagen : Form
    {
        /// <summary>
        /// Live camera chosen in CargarCamaras; frames arrive on Capturando until CerrarWebCam
        /// signals it to stop.
        /// </summary>
        private VideoCaptureDevice MiWebCam;
        /// <summary>
        /// URL assigned to the current upload slot; polled by VerificarsiExisteURL and saved with
        /// the description by ActualizarDatosSubidos.
        /// </summary>
        public string url_upload = "";
        public string id_movimiento = "";
        /// <summary>
        /// Folder under the application directory where webcam snapshots are written before upload.
        /// </summary>
        private string Path = (Application.StartupPath + @"\WebCamSave\");
        private Herramientas herra = new Herramientas();
        /// <summary>
        /// Credentials and remote name come from the upload-slot response and are passed to
        /// herra.subirftp.
        /// </summary>
        string userFtp = "";
        string passFtp = "";
        string nombreimagen = "";
        bool puedeagregar = true;
        /// <summary>
        /// Set by Load in view-only mode and handed to every gallery tile.
        /// </summary>
        private bool ver;
        /// <summary>
        /// Gallery count taken when the form closes, readable by the caller afterwards.
        /// </summary>
        public int imagenes;
        /// <summary>
        /// An empty nombre puts the form in view-only mode when it loads, because Load checks
        /// lblnombre.Text.
        /// </summary>
        public Subir_Imagen(string nombre, string _id_movimiento)
        {
            InitializeComponent();

            id_movimiento = _id_movimiento;
            lblnombre.Text = nombre;
        }

        /// <summary>
        /// Opens the image picker for the "Desde Archivo" source.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.InitialDirectory = "C:\\";
            f.Filter = "Imagen (*.bmp;*.jpg;*.jpeg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
            DialogResult result = f.ShowDialog();

            if (result == DialogResult.OK)
            {
                FileInfo fileinfo = new FileInfo(f.FileName);

                // Converts bytes to megabytes: 3,145,728 bytes gives 3.0 and is rejected,
                // 1,572,864 gives 1.5 and is accepted.
                double bytes = Convert.ToDouble(fileinfo.Length / 1024f / 1024f);

                if (bytes < 2)
                {
                    Program.msgsplash = "Listo...";
                    pbvistaprevia.Visible = true;
                    pbvistaprevia.Image = Image.FromFile(f.FileName);
                    txtfilenameupload.Text = f.FileName;
                    gbdescripcionfoto.Visible = true;
                    chkdesubida.Checked = true;

                }
                else
                {
                    // An oversized image is still previewed, but the path is cleared and the
                    // description group hidden, so btnsubir_Click cannot send it.
                    Program.msgsplash = "Listo...";
                    MessageBox.Show("La imagen seleccionada pesa mas de 2 Mb", "SAT - Imagen muy grande", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pbvistaprevia.Visible = true;
                    pbvistaprevia.Image = Image.FromFile(f.FileName);
                    txtfilenameupload.Text = "";
                    gbdescripcionfoto.Visible = false;
                }

            }
        }

        /// <summary>
        /// Runs the listing call on a pool thread and marshals every control change back to the UI
        /// thread with Invoke. An empty id_movimiento skips the call entirely.
        /// </summary>
        private async Task BuscarImagenes()
        {
            txtdescripcionupload.Text = "";
            await Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(id_movimiento))
                {
                    ListarImagenesAPI lista_imagenes = herra.ListarImagenesAPI(id_movimiento, "", "");
                    this.Invoke(new Action(() =>
                    {
                        Activate();
                        // On an API error the message is shown and the current gallery is left as
                        // it was.
                        if (!string.IsNullOrEmpty(lista_imagenes.error))
                        {
                            MessageBox.Show(lista_imagenes.error, "Error Listando Imagenes - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Clearing first means a reload replaces the tiles, so the gallery
                            // count always matches the listing that was returned.
                            flpGaleriaImagenes.Controls.Clear();
                            foreach (ListarImagenes item in lista_imagenes.body)
                            {
                                if (string.IsNullOrEmpty(this.Text))
                                {
                                    this.Text = item.nombre;
                                }
                                lblnombre.Text = item.nombre;
                                PanelItemGaleriaSubidos pendienteall = new PanelItemGaleriaSubidos(item.uuid, item.url, item.descripcion, item.nombre, ver, item.publico);
                                flpGaleriaImagenes.Controls.Add(pendienteall);
                            }
                        }
                    }));
                }
            });
        }

        /// <summary>
        /// Records the typed description against the slot URL obtained in the last upload request.
        /// </summary>
        private void ActualizarDatosSubidos()
        {
            herra.ActualizarSubidaDeImagenes(id_movimiento, txtdescripcionupload.Text, url_upload);
        }

        /// <summary>
        /// Phone path: requests an upload slot and, on success, shows the pairing code and QR and
        /// starts polling for the uploaded file.
        /// </summary>
        public async void SolicitarSubida()
        {
            gbdescripcionfoto.Visible = false;
            string existe_archivo = "false";
            // Marks the file as existing when the tile checkbox is set or the phone source is
            // active, which is always the case when reached from the combo handler.
            if (chkpublicoitem.Checked || cmbfuente.Text == "Desde Telefono")
            {
                existe_archivo = "true";
            }
            var Soli_Subida = herra.SolicitarSubidaDeImagenes(lblnombre.Text, id_movimiento, existe_archivo);
            // No URL assigned means the request failed, so the combo is reset and the reset branch
            // of the handler hides every upload panel.
            if (string.IsNullOrEmpty(Soli_Subida.url_asignado))
            {
                cmbfuente.Text = "Seleccione...";
                cmbfuente_SelectionChangeCommitted(null,null);
                return;
            }else{
                // The code is the text between the first and second '=' in upload_url: for
                // "…?c=ab12" it is "AB12" after ToUpper.
                string[] url1 = Soli_Subida.upload_url.Split(new char[] { '=' });
                string code = url1[1].ToString();
                txtcodeupload.Text = code.ToUpper();
                pbqrupload.Image = await herra.StringtoQRCode(Soli_Subida.upload_url);
                url_upload = Soli_Subida.url_asignado;
                userFtp = Soli_Subida.user;
                passFtp = Soli_Subida.pass;
                nombreimagen = Soli_Subida.uuid_asignado;
                // Polling runs every 5000 ms, per the designer interval, until
                // VerificarsiExisteURL stops it.
                VerificacionTimer.Start();
                this.Size = this.MaximumSize;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Clears the gallery before listing, which also removes the sample tile placed there by
        /// the designer.
        /// </summary>
        private async void Subir_Imagen_Load(object sender, EventArgs e)
        {
            flpGaleriaImagenes.Controls.Clear();
            flpGaleriaImagenes.Controls.Clear();
            cmbfuente.Text = "Seleccione...";
            this.Size = new Size(1044, 518);
            // View-only mode hides the source selector and shrinks the form to its minimum height.
            if (string.IsNullOrEmpty(lblnombre.Text))
            {
                gbselectortipo.Visible = false;
                this.Size = this.MinimumSize;
                this.Text = "Ver imagenes - SAT";
                ver = true;
            }
            await BuscarImagenes();
        }

        /// <summary>
        /// Stops the capture only if it is running; a device that is not running keeps its
        /// reference.
        /// </summary>
        private void CerrarWebCam()
        {
            if (MiWebCam != null)
            {
                if (MiWebCam.IsRunning == true)
                {
                    MiWebCam.SignalToStop();
                    MiWebCam = null;
                }
            }
        }

        /// <summary>
        /// Closes any previous device before showing the device picker, so two cameras never feed
        /// the preview at once.
        /// </summary>
        private void CargarCamaras()
        {
            CerrarWebCam();
            var MisDispositivos = new VideoCaptureDeviceForm();

            if (MisDispositivos.ShowDialog() == DialogResult.OK)
            {
                // The snapshot overlay is hidden and the placeholder restored so live frames are
                // visible again.
                captura.Visible = false;
                pbvistaprevia.Visible = true;
                pbvistaprevia.Image = Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_;
                pbvistaprevia.Refresh();
                MiWebCam = MisDispositivos.VideoDevice;
                // Frames are delivered to Capturando from the device's own thread.
                MiWebCam.NewFrame += Capturando;
                MiWebCam.Start();
                
            }
            else
            {
                gbwebcam.Visible = false;              
            }

        }

        /// <summary>
        /// Upload for the file and webcam sources; both leave the local path in txtfilenameupload.
        /// </summary>
        private async void btnsubir_Click(object sender, EventArgs e)
        {
            // Checks the three-image limit before any request is made.
            if (!ValidarPuedeAgregar())
            {
                return;
            }
            if (string.IsNullOrEmpty(txtdescripcionupload.Text))
            {
                MessageBox.Show("Debe ingresar una descripción a la imagen para continuar", "Subida de Imagen - SAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtdescripcionupload.Focus();
                return;
            }

            // The "Publica para el cliente" checkbox is sent as the text "true" or "false".
            string existe_archivo = "false";
            if (chkdesubida.Checked)
            {
                existe_archivo = "true";
            }
            var Soli_Subida = herra.SolicitarSubidaDeImagenes(lblnombre.Text, id_movimiento, existe_archivo);
            // A failed slot request closes the whole form rather than resetting the source.
            if (string.IsNullOrEmpty(Soli_Subida.url_asignado))
            {
                this.Close();
            }
            else
            {
                string[] url1 = Soli_Subida.upload_url.Split(new char[] { '=' });
                string code = url1[1].ToString();
                txtcodeupload.Text = code.ToUpper();
                pbqrupload.Image = await herra.StringtoQRCode(Soli_Subida.upload_url);
                url_upload = Soli_Subida.url_asignado;
                userFtp = Soli_Subida.user;
                passFtp = Soli_Subida.pass;
                nombreimagen = Soli_Subida.uuid_asignado;
                // Sending over FTP is attempted only when a local path exists; an empty path
                // counts as a failed upload.
                var olaolala = !string.IsNullOrEmpty(txtfilenameupload.Text) && herra.subirftp(txtfilenameupload.Text, nombreimagen, userFtp, passFtp);
                if (olaolala)
                {
                    // The description is saved first, then the gallery reloads so the new tile
                    // counts toward the limit before the panels are reset.
                    ActualizarDatosSubidos();
                    await BuscarImagenes();
                    cmbfuente.Text = "Seleccione...";
                    MessageBox.Show("Imagen subida con exito", "Subida de Imagen - SAT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbfuente_SelectionChangeCommitted(null, null);
                }
                else
                {
                    MessageBox.Show("Error subiendo Imagen", "Subida de Imagen - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void gbimagenessubidas_Enter(object sender, EventArgs e)
        {

        }

        private void btnver_Click(object sender, EventArgs e)
        {
           
        }

        private void cmbcamaras_SelectionChangeCommitted(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Capture button: saves the current live frame to disk and freezes it in the overlay box,
        /// which sits over the preview.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (MiWebCam == null || MiWebCam.IsRunning == false)
            {
                MessageBox.Show("Sin Camaras disponibles", "SAT - Imagenes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The snapshot folder is created on first use.
                if (!Directory.Exists(Path))
                {
                    Directory.CreateDirectory(Path);
                }
                // The "ssfff" format gives seconds and milliseconds, so a capture at 12:34:07.123
                // is named CapturaWebCam07123.jpg; names repeat after a minute, hence the delete
                // below.
                txtfilenameupload.Text = Path + "CapturaWebCam" + DateTime.Now.ToString("ssfff") + ".jpg";
                if (File.Exists(txtfilenameupload.Text))
                {
                    File.Delete(txtfilenameupload.Text);
                }
                gbdescripcionfoto.Visible = true;
                // Saves whatever frame Capturando last placed in the preview.
                pbvistaprevia.Image.Save(txtfilenameupload.Text, ImageFormat.Jpeg);
                captura.Image = Image.FromFile(txtfilenameupload.Text);
                captura.Visible = true;
            }
            catch (Exception ex)
            {
                cmbfuente.Text = "Seleccione...";
                MessageBox.Show("Error capturando video desde la WebCam: " + ex.Message, "Imagenes - SAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on the capture thread, so the frame is cloned and handed to the UI thread rather
        /// than touched here.
        /// </summary>
        void Capturando(object sender, NewFrameEventArgs eventArgs)
        {
            Bitmap imagen = (Bitmap)eventArgs.Frame.Clone();

            try
            {
                // BeginInvoke queues the swap without waiting, so the capture thread is not held
                // up by the UI.
                BeginInvoke(new Action(() =>
                {
                    Image anterior = pbvistaprevia.Image;
                    pbvistaprevia.Image = imagen;
                    // The placeholder is a shared resource image, so only earlier frames are disposed.
                    if (anterior != null && anterior != Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_)
                    {
                        anterior.Dispose();
                    }
                }));
            }
            catch (InvalidOperationException)
            {
                imagen.Dispose();
            }
        }

        /// <summary>
        /// Stops the camera when the form closes so frames stop arriving at a closed form.
        /// </summary>
        private void Subir_Imagen_FormClosed(object sender, FormClosedEventArgs e)
        {
           CerrarWebCam();

        }

        private void cmbcamaras_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Clears the selected snapshot path and uncovers the live preview.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            txtfilenameupload.Text = "";
            captura.Visible = false;
        }

        private void captura_VisibleChanged(object sender, EventArgs e)
        {
           
        }

        private void cmbfuente_TextChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Called by the combo and also directly with null arguments as a reset after code sets the
        /// text to "Seleccione...". The branches compare the combo text, so the strings must match
        /// the designer items exactly.
        /// </summary>
        private void cmbfuente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Closing the camera and clearing the path first stops a file picked under one source
            // from being uploaded under another.
            CerrarWebCam();
            txtfilenameupload.Text = "";
            if (cmbfuente.Text == "Seleccione...")
            {
                this.Size = new System.Drawing.Size(1044, 518);
                pbvistaprevia.Image = Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_;
                pbvistaprevia.Visible = false;
                captura.Visible = false;
                gbarchivo.Visible = false;
                gbseleccionearchivo.Visible = false;
                gbdescripcionfoto.Visible = false;
                gbqr.Visible = false;
                gblink.Visible = false;
                gbwebcam.Visible = false;
            }
            if (cmbfuente.Text == "Desde Archivo")
            {
                this.Size = this.MaximumSize;
                pbvistaprevia.Image = Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_;
                pbvistaprevia.Visible = true;
                captura.Visible = false;
                gbarchivo.Visible = true;
                gbseleccionearchivo.Visible = true;
                gbdescripcionfoto.Visible = false;
                gbqr.Visible = false;
                gblink.Visible = false;
                gbwebcam.Visible = false;
            }
            if (cmbfuente.Text == "Desde WebCam")
            {
                this.Size = this.MaximumSize;
                pbvistaprevia.Image = Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_;
                pbvistaprevia.Visible = true;
                // The device dialog is shown before the panels are laid out for the webcam source.
                CargarCamaras();
                captura.Visible = false;
                gbarchivo.Visible = true;
                gbwebcam.Visible = true;
                gbseleccionearchivo.Visible = false;
                gbdescripcionfoto.Visible = false;
                gbqr.Visible = false;
                gblink.Visible = false;
            }
            if (cmbfuente.Text == "Desde Telefono")
            {
                // Over the limit, polling from an earlier phone request is stopped and no new slot
                // is requested.
                if (ValidarPuedeAgregar())
                {
                    SolicitarSubida();
                    captura.Visible = false;
                    gbarchivo.Visible = false;
                    gbseleccionearchivo.Visible = false;
                    gbdescripcionfoto.Visible = false;
                    gbwebcam.Visible = false;
                    gbqr.Visible = true;
                    gblink.Visible = true;
                }
                else
                {
                    VerificacionTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Every image counts as a control in the gallery, so three tiles block any further upload
        /// and shrink the form back.
        /// </summary>
        private bool ValidarPuedeAgregar()
        {
            if (flpGaleriaImagenes.Controls.Count >= 3)
            {
                this.Size = new System.Drawing.Size(1044, 518);
                MessageBox.Show("Solo puede adjuntar 3 imagenes", "Subida de Imagen - SAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps puedeagregar true only while fewer than three tiles are shown; both add and remove
        /// recompute it from the current count.
        /// </summary>
        private void flpGaleriaImagenes_ControlAdded(object sender, ControlEventArgs e)
        {
            if (flpGaleriaImagenes.Controls.Count >= 3)
            {
                puedeagregar = false;
            }
            else
            {
                puedeagregar = true;
            }
        }

        private void flpGaleriaImagenes_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (flpGaleriaImagenes.Controls.Count >= 3)
            {
                puedeagregar = false;
            }
            else
            {
                puedeagregar = true;
            }
        }

        private void btndeleteitem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A GET returning 200 means the phone upload reached the assigned URL. Any other status
        /// leaves the timer running, so the next tick checks again.
        /// </summary>
        private async Task VerificarsiExisteURL(string url)
        {
            await Task.Run(() =>
            {
                try
                {
                    var client = new RestClient(url);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        this.Invoke(new Action(() =>
                        {
                            Activate();
                            // Polling stops before the reset so later ticks do not repeat it.
                            VerificacionTimer.Stop();
                            Thread.Sleep(5000);
                            cmbfuente.Text = "Seleccione...";
                            cmbfuente_SelectionChangeCommitted(null, null);
                            BuscarImagenes();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    VerificacionTimer.Stop();
                    Program.msgsplash = "Listo...";
                    MessageBox.Show("Error Verificando cambios en imagenes: " + ex.Message, "Error AldeRa");
                }
            });
        }


        /// <summary>
        /// Each tick waits for one check of the current slot URL.
        /// </summary>
        private async void VerificacionTimer_Tick(object sender, EventArgs e)
        {
            await VerificarsiExisteURL(url_upload);
        }

        private void Subir_Imagen_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any image in the gallery makes the dialog return Yes, and the count stays in imagenes
        /// for the caller.
        /// </summary>
        private void Subir_Imagen_FormClosing(object sender, FormClosingEventArgs e)
        {
            imagenes = flpGaleriaImagenes.Controls.Count;
            if (imagenes > 0)
            {
                this.DialogResult = DialogResult.Yes;
            }
        }

        private void chkpublicoitem_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gbarchivo_Enter(object sender, EventArgs e)
        {

        }

        private void gbqr_Enter(object sender, EventArgs e)
        {

        }

        private void gblink_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirm closes the form, which runs the closing handler that sets the result.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
