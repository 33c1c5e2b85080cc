using System;
using System.Net;
using System.Drawing;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SQLite;
using MetroFramework.Forms;
using Newtonsoft.Json.Linq;
using System.Security.Principal;
using Inicio_Licencia.Properties;
using RestSharp;
using MetroFramework.Controls;

namespace Inicio_Licencia
{
    public class PanelNotificacion : System.Windows.Forms.Control
    {
        private long ID;
        private Color colorBorder = Color.White;
        private string comandosat;
        private string _url;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PanelNoti;
        private Herramientas herra = new Herramientas();
        static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        public PanelNotificacion(long _ID, string Titulo, string Cuerpo, string URL, string comandoSAT,string urlimage, DateTime fecha)
        {
            InitializeComponent();
            this.ID = _ID;
            this.Size = new System.Drawing.Size(300, 90);
            Color cl = ColorTranslator.FromHtml("#111111");
            this.BackColor = cl;
            

            // Titulo
            Label lbl = new Label();
            lbl.Text = Titulo;
            lbl.ForeColor = Color.White;
            lbl.Font = new Font("Microsoft Tai Le",11f, FontStyle.Bold);
            lbl.Location = new Point(48, 3);
            lbl.AutoSize = true;
            // Cuerpo
            TextBox txt = new TextBox();
            txt.Size = new Size(246, 50);
            txt.BorderStyle = BorderStyle.None;
            txt.BackColor = cl;
            txt.Multiline = true;
            txt.Text = Cuerpo;
            txt.Font = new Font("Microsoft Tai Le", 9f);
            txt.ForeColor = Color.White;
            txt.Location = new Point(49,23);
            txt.ReadOnly = true; 

            // Cerrar
            PictureBox close = new PictureBox();
            close.Image = Inicio_Licencia.Properties.Resources.icons8_cerrar_ventana_96__1_;
            close.SizeMode = PictureBoxSizeMode.Zoom;
            close.Location = new Point(280, 0);
            close.Size = new Size(18, 18);
            // Icono
            PictureBox pic = new PictureBox();
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.ErrorImage = Inicio_Licencia.Properties.Resources.noti_warning;
            pic.InitialImage = Inicio_Licencia.Properties.Resources.noti_warning;
            try
            {
                pic.WaitOnLoad = false;
                pic.LoadAsync(urlimage);
                pic.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error cargando img de Notificacion: " + ex.Message);
            }
            pic.Visible = true;
            
            
            pic.Location = new Point(9, 19);
            pic.Size = new Size(35, 35);
            // url && comando
            _url = URL;
            comandosat = comandoSAT;
            // Fecha
            Label fec = new Label();
            fec.Text = fecha.ToString();
            fec.ForeColor = Color.Gray;
            fec.Font = new Font("Microsoft Tai Le", 7f, FontStyle.Regular);
            fec.Location = new Point(3, 75);
            fec.AutoSize = true;

            if (!string.IsNullOrEmpty(URL) || !string.IsNullOrEmpty(comandoSAT))
            {
                txt.Cursor = Cursors.Hand;
                pic.Cursor = Cursors.Hand;
                lbl.Cursor = Cursors.Hand;
                PanelNoti.Cursor = Cursors.Hand;
            }          

            lbl.Click += lbl_Click;
            pic.Click += pb_Click;
            close.Click += cerrar_Click;
            txt.Click += txtcuerpo_Click;
            close.MouseEnter += cerrar_MouseEnter;
            close.MouseLeave += cerrar_MouseLeave;

            this.Controls.Add(lbl);
            this.Controls.Add(txt);
            this.Controls.Add(pic);
            this.Controls.Add(close);
            this.Controls.Add(fec);

        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void PanelNoti_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void PanelNoti_MouseHover(object sender, EventArgs e)
        {

        }

        private void PanelNoti_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            PanelNoti.BorderStyle = BorderStyle.FixedSingle;
        }

        private void PanelNoti_MouseLeave(object sender, EventArgs e)
        {
            PanelNoti.BorderStyle = BorderStyle.None;
        }
        private void PanelNoti_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(comandosat))
            {
                Program.comando = comandosat;
                Program.MinimizarNoti = true;
                return;
            }
            if (!string.IsNullOrEmpty(_url))
            {
                Uri enlace;
                if (EsEnlaceWeb(_url, out enlace))
                {
                    Process.Start(enlace.AbsoluteUri);
                }
                Program.MinimizarNoti = true;
                return;
            }
            if (MessageBox.Show("Desea eliminar esta notificación?", "Notificaciones SAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                cerrar_Click(null, null);
            }
        }
        private static bool EsEnlaceWeb(string valor, out Uri enlace)
        {
            return Uri.TryCreate(valor.Trim(), UriKind.Absolute, out enlace)
                && (enlace.Scheme == Uri.UriSchemeHttp || enlace.Scheme == Uri.UriSchemeHttps);
        }
        private void lbl_Click(object sender, EventArgs e) {
            PanelNoti_Click(null, null);
            this.Focus();
        }
        private void pb_Click(object sender, EventArgs e) {
            PanelNoti_Click(null, null);
            this.Focus();
        }
        private async void cerrar_Click(object sender, EventArgs e) {
            if (herra.esNumero(Program.BDv.Replace(".", "")))
            {
                if (Convert.ToInt32(Program.BDv.Replace(".", "")) >= 40)
                {
                    try
                    {
                        VerificarNotificacionesAPI respuesta = new VerificarNotificacionesAPI();

                        var client = new RestClient(Program.APIURL + "api/SATPLUS/notificaciones/panel?id_session=" + Program.id_session + "&id_notificacion=" + ID.ToString());

                        var request = new RestRequest(Method.DELETE);
                        IRestResponse response = await client.ExecuteAsync(request);
                        string res = response.Content;
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            this.Dispose();
                        }
                        else
                        { MessageBox.Show("Error solicitando eliminacion de notificacion: " + ID.ToString(), "SAT - Notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }
                    catch (Exception ex) { MessageBox.Show("Error solicitando eliminacion de notificacion: " + ex, "SAT - Notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Error); }                    
                }
                else
                {
                    ConLOC.Open();
                    SQLiteCommand comandoLOC = new SQLiteCommand("Delete FROM Notificaciones Where SerialMother = @serial AND id = @id", ConLOC);
                    comandoLOC.Parameters.AddWithValue("@serial", Program.ID);
                    comandoLOC.Parameters.AddWithValue("@id", ID);
                    comandoLOC.ExecuteNonQuery();
                    ConLOC.Close(); comandoLOC.Dispose();
                    this.Dispose();
                }
            }
        }
        private void cerrar_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand; 
        }
        private void cerrar_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }
        private void txtcuerpo_Click(object sender, EventArgs e) {
            PanelNoti_Click(null, null);
            this.Focus();
        }
        #region Componentes generated code
        private void InitializeComponent()
        {
            this.PanelNoti = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PanelNoti
            // 
            this.PanelNoti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelNoti.Cursor = System.Windows.Forms.Cursors.Default;
            this.PanelNoti.Location = new System.Drawing.Point(0, 0);
            this.PanelNoti.Name = "PanelNoti";
            this.PanelNoti.Size = new System.Drawing.Size(300, 80);
            this.PanelNoti.TabIndex = 0;
            this.PanelNoti.Click += new System.EventHandler(this.PanelNoti_Click);
            this.PanelNoti.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelNoti_Paint);
            this.PanelNoti.MouseEnter += new System.EventHandler(this.PanelNoti_MouseEnter);
            this.PanelNoti.MouseLeave += new System.EventHandler(this.PanelNoti_MouseLeave);
            this.PanelNoti.MouseHover += new System.EventHandler(this.PanelNoti_MouseHover);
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
