/*
 * Lets the user pick one of the business's branches and start the session in it. On Load it hides
 * the calling form and fetches the branch list on a worker thread. It clears the designer's sample
 * card and builds one card per branch in code, copying that card's look. Pressing a card's button
 * sends that branch id together with Program.id_session. On success it copies the returned branch
 * settings into Program's static fields, checks the Windows region against the branch country and
 * opens Principal as a modal window. An empty list sends the user to Crear_Sucursal first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;
using System.Linq;
using System.Threading.Tasks;
using Humanizer;
using System.Globalization;

namespace Inicio_Licencia
{
    public partial class Sucursales_cambiar_sesion : Form
    {
        #region variables locales
        /// <summary>
        /// Set by the caller; when true, the Salir button marks the result as Cancel before
        /// closing, so a caller waiting on ShowDialog can tell the user left without choosing.
        /// </summary>
        bool cerrar_app;

        /// <summary>
        /// The form that opened this one. It is hidden when loading starts and again after a branch
        /// starts successfully, so only this selector or Principal stays on screen.
        /// </summary>
        Form form_generador = new Form();
        /// <summary>
        /// Branches from the last successful load. Its first element decides which card's button
        /// gets the initial focus.
        /// </summary>
        List<SucursalesReduc> data_sucursales = new List<SucursalesReduc>();
        /// <summary>
        /// Service used only to tell the server which branch the current session moves to.
        /// </summary>
        SAT_Plus.SP_Login sp_login = new SAT_Plus.SP_Login();
        /// <summary>
        /// Service used only to fetch the branch list shown as cards.
        /// </summary>
        SP_Sucursales sp_sucursales = new SP_Sucursales();
        #endregion
        /// <summary>
        /// The form is built with InitializeComponent after both fields are stored. The stored
        /// values are only read later, by the Salir button and by the Load and start handlers.
        /// </summary>
        public Sucursales_cambiar_sesion(string id_session, bool cerrar_app_, Form form_generador_)
        {
            form_generador = form_generador_;
            cerrar_app = cerrar_app_;
            InitializeComponent();
        }
        /// <summary>
        /// Exit button handler; the DialogResult is only changed when cerrar_app is set.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (cerrar_app)
            {
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the card list from the API. It returns false only when the API reports an
        /// error. Activate is called after each await and message box so the window comes back to
        /// the front once the worker thread or a dialog returns.
        /// </summary>
        private async Task<bool> CargarSucusales()
        {
            // Removes every card, including the designer's sample panel, and hides the panel so
            // the user never sees a half-built list.
            flp_sucursales.Controls.Clear();
            flp_sucursales.Visible = false;
            Activate();

            // The blocking request runs on the thread pool through CargarSucusales_API, so the UI
            // thread stays free while waiting.
            BuscarSucursales response = await CargarSucusales_API();

            //Si ocurrio un error se muestra y no se cargan sucursales
            Activate();
            // Any non-empty error text counts as failure. The message is shown and the previous
            // cards stay cleared.
            if (!string.IsNullOrEmpty(response.error))
            {
                MessageBox.Show(response.error, "SAT - Error cargando sucursales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The list reference is taken as returned; an empty list leads to the creation flow
            // below.
            data_sucursales = response.body;

            //Si el negocio no tiene sucursales se abre el creador de sucursales, y si se cancela se cierra esta vista
            if (data_sucursales.Count == 0)
            {
                Activate();
                MessageBox.Show("Esta empresa no tiene sucursales creadas, se abrirá el creador de sucursales...", "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                //formulario para crear sucursal
                Crear_Sucursal crear_sucursal = new Crear_Sucursal(0);

                // Crear_Sucursal is opened modally. Any result other than OK closes this selector
                // and the method ends here.
                if (crear_sucursal.ShowDialog() != DialogResult.OK) //si se le da a cancelar de cierra el proceso y posterior se cierra tambien esta vista
                {
                    Close();
                    return true;
                }
                else
                {
                    MessageBox.Show("Sucursal creada con exito, vuelva a iniciar sesion para continuar...", "SAT - Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a branch is created the Load handler runs again, which starts a new
                    // fetch without awaiting it. This call then keeps running the code below with
                    // the list it already has.
                    Sucursales_cambiar_sesion_Load(this, null);
                }

            }

            //Titulo de groupBox
            groupBox1.Text = "1 Sucursal disponible";
            // The title defaults to the singular text and switches to the plural for more than one
            // branch, for example 3 branches give "3 Sucursales disponibles".
            if (data_sucursales.Count > 1)
            {
                groupBox1.Text = string.Format("{0} Sucursales disponibles", data_sucursales.Count);
            }

            //Armar lista de sucursales
            //el total que se le ponga a flp_sucursales sera el tamaño que se tome de los elementos que se vayan agregando
            flp_sucursales.Height = 0;
            // The height was just set to 0, so the minimum scroll size starts with no height. Each
            // PintarTarjetaSucursal call then grows both by one card height.
            flp_sucursales.AutoScrollMinSize = flp_sucursales.Size;

            // Cards are added in list order, so the first branch is the top card.
            data_sucursales.ForEach(x =>
            {
                PintarTarjetaSucursal(x);
            });

            //si el tamaño que suman todos los elementos es mayor al largo de sucusales se activa scrollBar
            if (flp_sucursales.AutoScrollMinSize.Height > groupBox1.Height - 25)
            {
                // When the stacked cards are taller than the visible area (the group box height
                // minus 25), the scroll width is reduced by 30. Each card is narrowed by 20 to
                // make room for the vertical scrollbar. At the designer size of 531 the limit is
                // 506, so six cards of 92 (552) trigger it and each card goes from 624 to 604
                // wide.
                flp_sucursales.AutoScrollMinSize = new Size(flp_sucursales.Size.Width - 30, flp_sucursales.AutoScrollMinSize.Height);

                foreach (Control pnl in flp_sucursales.Controls)
                {
                    pnl.Size = new Size((pnl.Width - 20), pnl.Height);
                }
            }

            //se extiende el largo de sucusales a lo maximo que se pueda extender
            flp_sucursales.Height = groupBox1.Height - 25;

            // The list is shown again only after every card is added and resized.
            flp_sucursales.Visible = true;
            Activate();


            if (data_sucursales != null)
            {
                // al primer elemento se le da el focus
                if (data_sucursales.Count > 0)
                {
                    // Cards carry the branch id in their control names. The first branch's start
                    // button is found by name, given TabIndex 0 and focused so Enter starts it.
                    foreach (Control control in flp_sucursales.Controls)
                    {
                        foreach (Control btn in control.Controls)
                        {
                            if (btn.Name == "btn_suc_inciar_" + data_sucursales.First().id_sucursal)
                            {
                                btn.TabIndex = 0;
                                btn.Focus();
                            }
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Builds one card for a branch and appends it to flp_sucursales. Every child control's
        /// name ends with id_sucursal; the focus search in CargarSucusales relies on that name for
        /// the start button.
        /// </summary>
        private void PintarTarjetaSucursal(SucursalesReduc data_sucursal_item)
        {
            TextBox txt_direccion_suc_ = new TextBox();
            txt_direccion_suc_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txt_direccion_suc_.BackColor = Color.FromArgb(52, 0, 120);
            txt_direccion_suc_.BorderStyle = BorderStyle.None;
            txt_direccion_suc_.Font = new Font("Microsoft Sans Serif", 9F);
            txt_direccion_suc_.ForeColor = Color.White;
            txt_direccion_suc_.Location = new Point(138, 53);
            txt_direccion_suc_.Multiline = true;
            txt_direccion_suc_.Name = "txt_direccion_suc_" + data_sucursal_item.id_sucursal;
            txt_direccion_suc_.ReadOnly = true;
            txt_direccion_suc_.Size = new Size(342, 17);
            txt_direccion_suc_.TabIndex = 280;
            txt_direccion_suc_.TabStop = false;
            // A null address or name shows as empty text instead of failing.
            txt_direccion_suc_.Text = data_sucursal_item.direccion ?? "";

            TextBox txt_fecha_mov_ = new TextBox();
            txt_fecha_mov_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txt_fecha_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_fecha_mov_.BorderStyle = BorderStyle.None;
            txt_fecha_mov_.Font = new Font("Microsoft Sans Serif", 9F);
            txt_fecha_mov_.ForeColor = Color.White;
            txt_fecha_mov_.Location = new Point(138, 70);
            txt_fecha_mov_.Multiline = true;
            txt_fecha_mov_.Name = "txt_fecha_mov_" + data_sucursal_item.id_sucursal;
            txt_fecha_mov_.ReadOnly = true;
            txt_fecha_mov_.Size = new Size(342, 17);
            txt_fecha_mov_.TabIndex = 279;
            txt_fecha_mov_.TabStop = false;
            // Shows the last start time converted to local time twice: as a relative phrase from
            // Humanizer and in the current culture's short date and time format ("g").
            txt_fecha_mov_.Text = "Ultimo inicio: " + data_sucursal_item.ultima_vez.ToLocalTime().Humanize() + " | " + data_sucursal_item.ultima_vez.ToLocalTime().ToString("g");

            TextBox txt_titulo_suc_ = new TextBox();
            txt_titulo_suc_.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txt_titulo_suc_.BackColor = Color.FromArgb(52, 0, 120);
            txt_titulo_suc_.BorderStyle = BorderStyle.None;
            txt_titulo_suc_.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (0));
            txt_titulo_suc_.ForeColor = Color.White;
            txt_titulo_suc_.Location = new Point(138, 3);
            txt_titulo_suc_.Multiline = true;
            txt_titulo_suc_.Name = "txt_titulo_suc_" + data_sucursal_item.id_sucursal;
            txt_titulo_suc_.ReadOnly = true;
            txt_titulo_suc_.Size = new Size(342, 44);
            txt_titulo_suc_.TabIndex = 278;
            txt_titulo_suc_.TabStop = false;
            txt_titulo_suc_.Text = data_sucursal_item.nombre ?? "";

            PictureBox pb_suc_logo_ = new PictureBox();
            pb_suc_logo_.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            pb_suc_logo_.BackColor = Color.White;
            pb_suc_logo_.BorderStyle = BorderStyle.Fixed3D;
            pb_suc_logo_.Image = global::Inicio_Licencia.Properties.Resources.load_transparente;
            pb_suc_logo_.Location = new Point(-1, -1);
            pb_suc_logo_.Name = "pb_suc_logo_" + data_sucursal_item.id_sucursal;
            pb_suc_logo_.Size = new Size(134, 92);
            pb_suc_logo_.SizeMode = PictureBoxSizeMode.Zoom;
            pb_suc_logo_.TabIndex = 0;
            pb_suc_logo_.TabStop = false;
            pb_suc_logo_.Dock = DockStyle.Left;

            // Without a logo address the card keeps the bundled placeholder image. LoadAsync
            // fetches the image in the background and replaces the placeholder when it arrives.
            if (!string.IsNullOrEmpty(data_sucursal_item.logo_sucursal))
                pb_suc_logo_.LoadAsync(data_sucursal_item.logo_sucursal);

            Button btn_suc_inciar_ = new Button();
            btn_suc_inciar_.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btn_suc_inciar_.BackColor = Color.Teal;
            btn_suc_inciar_.Cursor = Cursors.Hand;
            btn_suc_inciar_.FlatAppearance.BorderColor = Color.Teal;
            btn_suc_inciar_.FlatAppearance.BorderSize = 0;
            btn_suc_inciar_.FlatAppearance.MouseDownBackColor = Color.White;
            btn_suc_inciar_.FlatAppearance.MouseOverBackColor = Color.Black;
            btn_suc_inciar_.FlatStyle = FlatStyle.Flat;
            btn_suc_inciar_.Font = new Font("Arial", 10F);
            btn_suc_inciar_.ForeColor = Color.White;
            btn_suc_inciar_.Location = new Point(67, 64);
            btn_suc_inciar_.Name = "btn_suc_inciar_" + data_sucursal_item.id_sucursal;
            btn_suc_inciar_.Size = new Size(133, 36);
            btn_suc_inciar_.TabIndex = 1;
            btn_suc_inciar_.Text = "Iniciar sesion";
            btn_suc_inciar_.UseVisualStyleBackColor = false;
            btn_suc_inciar_.Visible = true;
            // The lambda captures this card's branch, so each button starts its own branch without
            // looking it up again.
            btn_suc_inciar_.Click += async (sender, e) =>
            {
                await int_btn_suc_iniciar_Click(sender, e, data_sucursal_item);
            };


            Panel pnl_item_suc_ = new Panel();
            pnl_item_suc_.AutoScroll = true;
            pnl_item_suc_.BackColor = Color.FromArgb(52, 0, 120);
            pnl_item_suc_.BorderStyle = BorderStyle.FixedSingle;
            pnl_item_suc_.Controls.Add(btn_suc_inciar_);
            pnl_item_suc_.Controls.Add(txt_direccion_suc_);
            pnl_item_suc_.Controls.Add(txt_fecha_mov_);
            pnl_item_suc_.Controls.Add(txt_titulo_suc_);
            pnl_item_suc_.Controls.Add(pb_suc_logo_);
            pnl_item_suc_.Location = new Point(3, 3);
            pnl_item_suc_.Name = "pnl_item_suc_" + data_sucursal_item.id_sucursal;
            pnl_item_suc_.Size = new Size(624, 92);

            // Each card adds its 92 pixel height to the panel and to the minimum scroll size,
            // which CargarSucusales then compares against the group box height.
            flp_sucursales.Height += pnl_item_suc_.Height;
            flp_sucursales.AutoScrollMinSize = new Size(615, flp_sucursales.Height);
            flp_sucursales.Controls.Add(pnl_item_suc_);
        }
        /// <summary>
        /// Wraps the blocking session update in Task.Run so the start handler can await it without
        /// freezing the window.
        /// </summary>
        private Task<SAT_Plus.AUTHSessionResp> IniciarSucursal(SAT_Plus.ActualizaridSucursalidsession asse)
        {
            return Task.Run(() =>
            {
                SAT_Plus.AUTHSessionResp resp = sp_login.ActualizarSucursalSessionID(asse);
                return resp;
            });
        }
        /// <summary>
        /// Handles a card's start button. It returns false when the server reports an error and
        /// otherwise returns only after Principal is closed, because Principal is shown modally at
        /// the end.
        /// </summary>
        private async Task<bool> int_btn_suc_iniciar_Click(object sender, EventArgs e, SucursalesReduc data_suc)
        {

            // All start buttons on every card are disabled while the request is pending, so no
            // second branch can be sent at the same time.
            foreach (Control item in flp_sucursales.Controls)
            {
                foreach (Control btn in item.Controls)
                    if (btn is Button)
                        btn.Enabled = false;
            }

            // Acrctualizar la sucursal actual
            SAT_Plus.ActualizaridSucursalidsession asse = new SAT_Plus.ActualizaridSucursalidsession();
            asse.id_sucursal = data_suc.id_sucursal;
            // The request pairs the chosen branch with the session id currently held in Program.
            asse.id_session = Program.id_session;

            SAT_Plus.AUTHSessionResp resp = await IniciarSucursal(asse);

            // Buttons are re-enabled before the result is checked, so after an error the user can
            // pick again.
            foreach (Control item in flp_sucursales.Controls)
            {
                foreach (Control btn in item.Controls)
                    if (btn is Button)
                        btn.Enabled = true;
            }

            // A non-empty error leaves Program's branch data unchanged and keeps this selector
            // open.
            if (!string.IsNullOrEmpty(resp.error))
            {
                Program.msgsplash = "Listo...";
                Activate();
                MessageBox.Show(resp.error, "SAT Plus - Error Iniciando Sucursal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Both this selector and the calling form are hidden before Principal opens. They stay
            // hidden, but still exist, while Principal runs.
            this.Hide();
            form_generador.Hide();

            // The session id is replaced by the one returned for the branch, so later requests use
            // the branch-bound session.
            Program.id_session = resp.body.sucursal.id_session;
            Program.data_sucursal_actual = resp.body.sucursal;
            Program.nombre_sucursal = resp.body.sucursal.nombre;
            Program.Pais = resp.body.sucursal.pais;
            Program.id_sucursal = resp.body.sucursal.id_sucursal;
            Program.ImpRecep = resp.body.sucursal.tipo_impresion_recepcion;
            Program.direccion_sucursal = resp.body.sucursal.direccion;
            Program.AlderaURL = resp.body.sucursal.alderaURL;
            Program.Logo_url = resp.body.sucursal.logo;
            Program.mailempresa = resp.body.sucursal.email;
            Program.face = resp.body.sucursal.facebook;
            Program.insta = resp.body.sucursal.instagram;
            Program.whatsapp_publico = resp.body.sucursal.whatsapp;
            Program.telefono_publico = resp.body.sucursal.telefono;
            Program.mail_port = resp.body.sucursal.mail_port;
            Program.mail_host = resp.body.sucursal.mail_host;
            Program.mail_ssl = resp.body.sucursal.mail_ssl;
            Program.mail_usuario = resp.body.sucursal.mail_usuario;
            Program.mail_clave = resp.body.sucursal.mail_clave;
            Program.plntbienvenida = resp.body.sucursal.notificacion_plantilla_bienvenida;
            Program.plntautorizar = resp.body.sucursal.notificacion_plantilla_autorizar;
            Program.plntenvioexterno = resp.body.sucursal.notificacion_plantilla_externo;
            Program.plntreparado = resp.body.sucursal.notificacion_plantilla_reparado;
            Program.plntsinreparacion = resp.body.sucursal.notificacion_plantilla_sin_reparacion;

            // Mercado Pago fields are copied only when the branch sends them. Otherwise Program
            // keeps whatever values it already had.
            if (resp.body.sucursal.mercadopago != null)
            {
                Program.MP_CajaID = resp.body.sucursal.mercadopago.CajaID;
                Program.MP_PublicKey = resp.body.sucursal.mercadopago.PublicKey;
                Program.MP_SucursalID = resp.body.sucursal.mercadopago.SucursalID;
                Program.MP_TokenID = resp.body.sucursal.mercadopago.TokenID;
                Program.MP_UserID = resp.body.sucursal.mercadopago.UserID;
                Program.MP_CajaExternalID = resp.body.sucursal.mercadopago.CajaExternalID;
                Program.MP_SucursalExternalID = resp.body.sucursal.mercadopago.SucursalExternalID;
            }

            Program.via_notificacion_movil = resp.body.sucursal.via_notificacion_movil;

            // The region check runs before Principal opens, so any warning appears first.
            ValidarRegion(resp.body.sucursal.pais);

            Principal Prin = new Principal();
            Prin.ShowDialog();

            return true;
        }

        /// <summary>
        /// Valida que la región seleccionada en el software sea igual a la región seleccionada en Windows
        /// </summary>
        /// <param name="regionTWOLetters">Región de dos letras</param>
        private void ValidarRegion(string regionTWOLetters)
        {
            // Compares the Windows region code with the branch country code, ignoring case, and
            // only warns on a mismatch. A null code throws on ToLower, and a code that RegionInfo
            // does not recognise throws when the branch region is built.
            RegionInfo infoRegionActual = RegionInfo.CurrentRegion;
            string simboloMonedaActual = infoRegionActual.TwoLetterISORegionName;

            if (simboloMonedaActual.ToLower() != regionTWOLetters.ToLower())
            {
                RegionInfo infoRegionSAT = new RegionInfo(regionTWOLetters);
                string nombreRegion = infoRegionSAT.DisplayName;

                MessageBox.Show("La región de Windows actualmente es " + infoRegionActual.DisplayName + ", esta región tiene como simbolo de moneda $" + infoRegionActual.CurrencySymbol
                    + ", y el pais seleccionado en SAT Plus es " + nombreRegion + ", que tiene como simbolo de moneda $" + infoRegionSAT.CurrencySymbol
                    + ", si deseas cambiar el simbolo de moneda que se muestra en SAT Plus, Facturas, Comprobantes, Ordenes impresas y sistema de reportes, debes cambiar la region de Windows en el Panel de Control > Región de Windows, o en el buscador de windows, (Configuración Regional) y seleccionar "
                    + nombreRegion + " como región actual",
                    $"SAT - Regiones incompatibles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region services
        /// <summary>
        /// Runs the blocking branch lookup on the thread pool and hands its response, error text
        /// included, back to CargarSucusales.
        /// </summary>
        private Task<BuscarSucursales> CargarSucusales_API()
        {
            return Task.Run(() =>
            {
                BuscarSucursales resp = sp_sucursales.ObtenerSucursalesCambiar();
                return resp;
            });
        }

        #endregion

        #region eventos
        /// <summary>
        /// Event handlers must return void, so this one is async void and awaits the load. Any
        /// exception thrown while loading is raised on the UI thread instead of being returned.
        /// </summary>
        private async void Sucursales_cambiar_sesion_Load(object sender, EventArgs e)
        {
            form_generador.Hide();
            await CargarSucusales();
        }

        /// <summary>
        /// Brings the window to the foreground once it is first shown.
        /// </summary>
        private void Sucursales_cambiar_sesion_Shown(object sender, EventArgs e)
        {
            Activate();

        }
        private void flp_sucursales_ControlAdded(object sender, ControlEventArgs e)
        {

        }

    }
    #endregion

    internal class TestDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
