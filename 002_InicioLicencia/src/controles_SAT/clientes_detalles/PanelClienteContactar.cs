/*
 * Builds a contact panel for one client. The constructor stores the client record. On Load, the
 * designer's sample box is cleared from the flow panel and replaced by four generated boxes for
 * calling, WhatsApp, email and SMS. Each box shows a QR image fetched from the configured QR
 * service for a tel:, wa.me, mailto: or sms: target. The call and WhatsApp boxes also get a button
 * that opens the matching URI on this PC. The Resize handler shares the flow panel's area among
 * the boxes.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;
using System.Web;

namespace Inicio_Licencia.controles_SAT.clientes_detalles
{
    public partial class PanelClienteContactar : UserControl
    {
        /// <summary>
        /// Replaced by the constructor argument. Load reads its phone, country code, name and
        /// email.
        /// </summary>
        Clientes_Typo data_cliente = new Clientes_Typo();
        // SERVICIO DE CODIGOS QR (ajuste QRURL)
        public static string QRURL = System.Configuration.ConfigurationManager.AppSettings["QRURL"];


        public PanelClienteContactar(Clientes_Typo data_cliente_)
        {
            // Load reads this field, so it has to be set before the control is shown.
            data_cliente = data_cliente_;
            InitializeComponent();
        }

        private void flpnl_contactos_Resize(object sender, EventArgs e)
        {
            foreach (Control IC in flpnl_contactos.Controls)
            {
                // Each child gets an equal share of width and height, less 10 pixels, using
                // integer division. For example, a 518x554 panel with four boxes gives each box
                // (518/4)-10 = 119 by (554/4)-10 = 128.
                IC.Size = new Size((flpnl_contactos.Width/ flpnl_contactos.Controls.Count)- 10, (flpnl_contactos.Height / flpnl_contactos.Controls.Count) - 10);
            }
        }

        private void PanelClienteContactar_Load(object sender, EventArgs e)
        {
            // Removes the designer's placeholder box so that only the four generated boxes remain
            // and the Resize split counts just them.
            flpnl_contactos.Controls.Clear();

            // Every QR request asks for a 300 pixel image with a 20 pixel margin. Each target is
            // appended after data= as given.
            string urlQr = QRURL + "?size=300&margin=20&data=";
            flpnl_contactos.Controls.Add(GB_Contacto("Llamar al cliente" , urlQr+"tel:"+data_cliente.telefono, "tel:"+data_cliente.telefono  , "Llamar al: "+data_cliente.telefono));
            // Country code and phone are joined and every '+' is removed, so '+34' and '600111222'
            // become '34600111222'. The QR encodes the percent-encoded wa.me link. The button
            // opens wa.me/send with a greeting naming the client, Program.Nombre and the branch,
            // each wrapped in asterisks.
            flpnl_contactos.Controls.Add(GB_Contacto("Enviar Whatsapp al cliente", urlQr + "https%3A%2F%2Fwa.me%2F" + (data_cliente.codigo_pais + data_cliente.telefono).Replace("+",""), "https://wa.me/send/?phone=" + (data_cliente.codigo_pais + data_cliente.telefono).Replace("+", "") + "&text=Hola *"+data_cliente.nombre.Trim() +"* mi nombre es *"+ Program.Nombre.Trim() +"* y me contacto desde *"+Program.nombre_sucursal.Trim()+"*.", "Whatsapp web/PC al: "+data_cliente.codigo_pais+data_cliente.telefono));
            // Email and SMS pass an empty action, so GB_Contacto hides their button and shows only
            // the QR.
            flpnl_contactos.Controls.Add(GB_Contacto("Enviar Email al cliente", urlQr + "mailto:" + data_cliente.email.Trim(), "" , ""));
            flpnl_contactos.Controls.Add(GB_Contacto("Enviar SMS al cliente", urlQr + "sms:" + HttpUtility.UrlEncode(data_cliente.telefono.Trim()) , "" , ""));



        }
        /// <summary>
        /// Builds one contact box with the same layout as the designer's sample. An empty QR_url
        /// hides the picture so the 'Sin datos...' label shows instead. An empty accion_process
        /// hides the button and moves the picture and label down 26 pixels to fill the gap.
        /// </summary>
        System.Windows.Forms.GroupBox GB_Contacto(string titulo_gb, string QR_url, string accion_process, string texto_btn )
        {
            System.Windows.Forms.GroupBox gb_accion = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.PictureBox pb_qr_accion = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Button btn_accion = new System.Windows.Forms.Button();
            System.Windows.Forms.Label lbl_sindatos = new System.Windows.Forms.Label();
            // 
            // gb_accion
            // 
            gb_accion.ForeColor = System.Drawing.Color.White;
            gb_accion.Location = new System.Drawing.Point(3, 3);
            gb_accion.Name = "gb_accion";
            gb_accion.Size = new System.Drawing.Size(251, 270);
            gb_accion.TabIndex = 0;
            gb_accion.TabStop = false;
            gb_accion.Text = titulo_gb;
            // 
            // pb_qr_accion
            // 
            pb_qr_accion.Image = Properties.Resources.load_transparente;
            pb_qr_accion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pb_qr_accion.BackColor = System.Drawing.Color.White;
            pb_qr_accion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pb_qr_accion.Location = new System.Drawing.Point(30, 19);
            pb_qr_accion.Name = "pb_qr_accion";
            pb_qr_accion.Size = new System.Drawing.Size(190, 190);
            pb_qr_accion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pb_qr_accion.TabIndex = 0;
            pb_qr_accion.TabStop = false;
            // LoadAsync fetches the QR without blocking the UI thread, so the load_transparente
            // image stays visible until the download replaces it.
            if (!string.IsNullOrEmpty(QR_url)) {
                pb_qr_accion.LoadAsync(QR_url);
            }

            gb_accion.Controls.Add(pb_qr_accion);
            // 
            // btn_accion
            // 
            btn_accion.Anchor = (System.Windows.Forms.AnchorStyles.Bottom);
            btn_accion.BackColor = System.Drawing.Color.Teal;
            btn_accion.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_accion.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btn_accion.FlatAppearance.BorderSize = 2;
            btn_accion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            btn_accion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btn_accion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_accion.Font = new System.Drawing.Font("Arial", 8F);
            btn_accion.ForeColor = System.Drawing.Color.White;
            btn_accion.Location = new System.Drawing.Point(30, 216);
            btn_accion.Name = "btn_accion";
            btn_accion.Size = new System.Drawing.Size(190, 41);
            btn_accion.TabIndex = 250;
            btn_accion.Text = texto_btn;
            btn_accion.UseVisualStyleBackColor = false;
            // The lambda captures this box's own accion_process, so each button opens its own
            // target.
            btn_accion.Click += (sender,e) => btn_accion_data_Click(sender,e, accion_process);
            gb_accion.Controls.Add(btn_accion);
            // 
            // lbl_sindatos
            // 
            lbl_sindatos.Anchor = System.Windows.Forms.AnchorStyles.None;
            lbl_sindatos.AutoSize = true;
            lbl_sindatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            lbl_sindatos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            lbl_sindatos.Location = new System.Drawing.Point(81, 106);
            lbl_sindatos.Name = "lbl_sindatos";
            lbl_sindatos.Size = new System.Drawing.Size(91, 20);
            lbl_sindatos.TabIndex = 259;
            lbl_sindatos.Text = "Sin datos...";
            // Added after the picture box, so it sits behind it in z-order and is seen only when
            // the picture is hidden.
            gb_accion.Controls.Add(lbl_sindatos);

            if (string.IsNullOrEmpty(QR_url))
            {
                pb_qr_accion.Visible = false;
            }

            if (string.IsNullOrEmpty(accion_process))
            {
                btn_accion.Visible = false;
                pb_qr_accion.Location = new System.Drawing.Point(30, 45);
                lbl_sindatos.Location = new System.Drawing.Point(81, 131);
            }

            return gb_accion;
        }
        void btn_accion_data_Click(object sender, EventArgs e,string accion_process)
        {
            // Hands the URI string to the operating system, which opens the app registered for its
            // scheme, such as tel: or https:.
            System.Diagnostics.Process.Start(accion_process);
        }
    }
}
