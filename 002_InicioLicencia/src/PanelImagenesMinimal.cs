/*
 * Shows one image from a URL as a clickable thumbnail. The constructor sizes the control and
 * builds a PictureBox of the same size, which shows a loading picture while the URL loads in the
 * background. It keeps _id_mov so that a click can open a Subir_Imagen dialog for that id.
 */
using Inicio_Licencia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public class PanelImagenesMinimal : System.Windows.Forms.Control
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PnlImagnesMinimal;
        private string id_mov = "";

        public PanelImagenesMinimal(string uuid, string url, string _id_mov, Size SZpb)
        {
            InitializeComponent();
            Size = SZpb;
            
            BackColor = ColorTranslator.FromHtml("#44B3B7");      //#44B3B7     
            PnlImagnesMinimal.BorderStyle = BorderStyle.FixedSingle;
            PnlImagnesMinimal.Cursor = Cursors.Hand;
            id_mov = _id_mov;
            PictureBox pb = new PictureBox();
            pb.ErrorImage = Resources.ErrorImagen_SAT1;
            pb.Cursor = Cursors.Hand;
            // Placeholder shown until LoadAsync finishes; if the download fails, the PictureBox
            // switches to ErrorImage instead.
            pb.Image = Resources.CargandoImagen_SAT;
            pb.Location = new Point(0, 0);
            pb.Size = SZpb;
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            pb.TabStop = false;
            pb.Click += pb_Click;
            pb.BorderStyle = BorderStyle.FixedSingle;
            pb.ErrorImage = Resources.ErrorImagen_SAT1;
            // Anchored to left and right so the picture's width follows the control when it is
            // resized, while its height stays at SZpb's height.
            pb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            try
            {
                pb.WaitOnLoad = false;
                // LoadAsync returns at once, so the catch only sees exceptions raised while
                // starting the load. Failures during the download show up through ErrorImage, not
                // here.
                pb.LoadAsync(url);
                pb.Visible = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error cargando imagen: " + ex.Message);
            }
            
            Controls.Add(pb);

            
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void PnlImagnesMinimal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pb_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes. The dialog gets an empty first argument
            // and the id kept from the constructor.
            Subir_Imagen s = new Subir_Imagen("", id_mov);
            s.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PnlImagnesMinimal = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PnlImagnesMinimal
            // 
            this.PnlImagnesMinimal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlImagnesMinimal.Location = new System.Drawing.Point(0, 0);
            this.PnlImagnesMinimal.Name = "PnlImagnesMinimal";
            this.PnlImagnesMinimal.Size = new System.Drawing.Size(200, 100);
            this.PnlImagnesMinimal.TabIndex = 0;
            this.PnlImagnesMinimal.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlImagnesMinimal_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
