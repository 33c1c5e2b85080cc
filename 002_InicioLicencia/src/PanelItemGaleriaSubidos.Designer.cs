using System;
using System.IO;
using MetroFramework;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Inicio_Licencia.Properties;
using Newtonsoft.Json.Serialization;

namespace Inicio_Licencia
{
    public class PanelItemGaleriaSubidos : System.Windows.Forms.Control
    {
        private System.Windows.Forms.PictureBox pbvistaitem = new System.Windows.Forms.PictureBox();
        private CheckBox chkpublicoitem = new CheckBox();
        private Herramientas herra = new Herramientas();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PanelControlItemGaleria;
        public string uuid;
        public string url;
        public string descripcion;
        public string nombre;
        public bool ver;
        public PanelItemGaleriaSubidos(string uuid_, string url_, string descripcion_,string nombre_, bool _ver,bool publico)
        {
            InitializeComponent();
            uuid = uuid_;
            url = url_;
            descripcion = descripcion_;
            nombre = nombre_;
            ver = _ver;

            this.Size = new System.Drawing.Size(322, 319);
            this.BackColor = ColorTranslator.FromHtml("#44B3B7");
            PanelControlItemGaleria.BorderStyle = BorderStyle.FixedSingle;
            
            
            TextBox txtDescripcion = new TextBox();
            txtDescripcion.BackColor = ColorTranslator.FromHtml("#44B3B7");
            txtDescripcion.BorderStyle = BorderStyle.None;
            txtDescripcion.Font = new Font("Microsoft Sans Serif", 9.25F);
            txtDescripcion.ForeColor = Color.White;
            txtDescripcion.Location = new Point(6, 233);
            txtDescripcion.Multiline = true;

            txtDescripcion.Size = new Size(306, 43);
            txtDescripcion.Visible = true;
            txtDescripcion.Text = descripcion;

            Label lblnombre = new Label();
            lblnombre.AutoSize = true;
            lblnombre.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblnombre.ForeColor = Color.White;
            lblnombre.Location = new Point(2, 216);
            lblnombre.Size = new Size(66, 16);
            lblnombre.Text = "Imagen 1 ";
            lblnombre.Visible = true;
            lblnombre.Text = nombre;

            /// Boton Borrar
            Button btndeleteitem = new Button();
            btndeleteitem.BackColor = Color.Red;
            btndeleteitem.Cursor = System.Windows.Forms.Cursors.Hand;
            btndeleteitem.FlatAppearance.BorderColor = Color.Black;
            btndeleteitem.FlatAppearance.BorderSize = 0;
            btndeleteitem.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
            btndeleteitem.FlatAppearance.MouseOverBackColor = Color.Black;
            btndeleteitem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btndeleteitem.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btndeleteitem.ForeColor = Color.White;

            btndeleteitem.Location = new Point(115, 282);
            btndeleteitem.Size = new Size(101, 32);
            btndeleteitem.Text = "&Eliminar";
            btndeleteitem.Visible = true;

            /// Boton ver
            Button btnveritem = new Button();
            btnveritem.BackColor = Color.DarkCyan;
            btnveritem.Cursor = System.Windows.Forms.Cursors.Hand;
            btnveritem.FlatAppearance.BorderColor = Color.Black;
            btnveritem.FlatAppearance.BorderSize = 0;
            btnveritem.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
            btnveritem.FlatAppearance.MouseOverBackColor = Color.Black;
            btnveritem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnveritem.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnveritem.ForeColor = Color.White;

            btnveritem.Location = new Point(8, 282);
            btnveritem.Size = new Size(101, 32);
            btnveritem.Text = "&Ver";
            btnveritem.Visible = true;

            pbvistaitem.Image = Inicio_Licencia.Properties.Resources.CargandoImagen_SAT;
            pbvistaitem.Location = new System.Drawing.Point(3, 3);
            pbvistaitem.Size = new System.Drawing.Size(314, 208);
            pbvistaitem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbvistaitem.TabStop = false;
            pbvistaitem.Click += new System.EventHandler(pbvistaitem_Click);
            pbvistaitem.ErrorImage = Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            try
            {
                pbvistaitem.WaitOnLoad = false;
                pbvistaitem.LoadAsync(url);
                pbvistaitem.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error cargando imagen: " + ex.Message);
            }
            pbvistaitem.Visible = true;


            chkpublicoitem.AutoSize = true;
            chkpublicoitem.BackColor = Color.Transparent;
            chkpublicoitem.Location = new System.Drawing.Point(222, 287);
            chkpublicoitem.Name = "chkpublicoitem";
            chkpublicoitem.Size = new System.Drawing.Size(93, 21);
            chkpublicoitem.TabIndex = 265;
            chkpublicoitem.Text = "Es Publica";
            chkpublicoitem.UseVisualStyleBackColor = false;
            chkpublicoitem.Checked = publico;

            btnveritem.Click += btnveritem_Click;
            btndeleteitem.Click += btndeleteitem_Click;
            chkpublicoitem.CheckedChanged += chkpublicoitem_CheckedChanged;

            this.Controls.Add(txtDescripcion);
            this.Controls.Add(lblnombre);
            if (!ver) {
                this.Controls.Add(btndeleteitem);
            }
            this.Controls.Add(btnveritem);
            this.Controls.Add(pbvistaitem);
            this.Controls.Add(chkpublicoitem);
        }

        private async void chkpublicoitem_CheckedChanged(object sender, EventArgs e)
        {
            string busca_public = "false";
            if (chkpublicoitem.Checked)
            {
                busca_public = "true";
            }            
            bool pub = chkpublicoitem.Checked;

            EditarImagenPublica res = herra.EditarImagenPublica(uuid, busca_public);
            if (string.IsNullOrEmpty(res.message))
            {
                chkpublicoitem.Checked = pub;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe); 
        }

        private void PanelControlItemGaleria_Paint(object sender, PaintEventArgs e)
        {
            
        }


        private void btnveritem_Click(object sender, EventArgs e)
        {
            string filename = "tempImage" + DateTime.Now.Millisecond.ToString() + ".bmp";
            string fileDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\tempImage\\";
            System.IO.Directory.CreateDirectory(fileDir);
            string fullpath = fileDir + filename;

            pbvistaitem.Image.Save(fullpath);
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(fullpath);
            System.Diagnostics.Process.Start(startInfo);
        }

        private void btndeleteitem_Click(object sender, EventArgs e)
        {
            Herramientas.MostrarLoading("Actualizando imagenes", null);           
            Herramientas herra = new Herramientas();
            if (herra.EliminarImagenSubida(url, ""))
            {
                this.Dispose();
            }
        }
        private void pbvistaitem_Click(object sender, EventArgs e)
        {
       
        }
        #region Componentes generated code
        private void InitializeComponent() {
            this.PanelControlItemGaleria = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PanelControlItemGaleria
            // 
            this.PanelControlItemGaleria.BackColor = System.Drawing.Color.MidnightBlue;
            this.PanelControlItemGaleria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelControlItemGaleria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelControlItemGaleria.Location = new System.Drawing.Point(3, 3);
            this.PanelControlItemGaleria.Name = "PanelControlItemGaleria";
            this.PanelControlItemGaleria.Size = new System.Drawing.Size(322, 319);
            this.PanelControlItemGaleria.TabIndex = 0;
            this.PanelControlItemGaleria.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelControlItemGaleria_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
