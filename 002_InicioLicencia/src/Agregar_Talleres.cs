/*
 * Lets the user add a new external workshop or edit an existing one, chosen by whether
 * taller_ext.id is zero when the form loads. In edit mode the record is fetched through
 * sp_externos, copied into taller_ext and then into the controls. In add mode, leaving the
 * document box or ticking the auto-send box checks the document through
 * sp_externos.VerificarTaller and prefills the fields. Saving copies the controls back into
 * taller_ext, validates them and sends the record to EditarTaller or GuardarTaller. Each service
 * call runs on a worker thread and returns to the UI thread through Invoke, and gbTaller is
 * disabled while a record is loading or saving.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Agregar_Talleres : Form
    {
        #region Variables

        /// <summary>
        /// Shared record for the whole form. The caller sets id before the form loads, with 0
        /// meaning a new workshop. CargarTaller fills it from the service, and btnguardar_Click
        /// overwrites it from the controls before saving. Being public, it stays readable by the
        /// caller after the form closes.
        /// </summary>
        public Taller_Externo_Typo taller_ext = new Taller_Externo_Typo();
        private Herramientas herra = new Herramientas();
        private SP_Externos sp_externos = new SP_Externos();
        /// <summary>
        /// True only in edit mode. It is set once in Agregar_Talleres_Load and read by
        /// txtcuitdni_Leave and chkenviarauto_CheckedChanged, which skip the document lookup when
        /// it is true.
        /// </summary>
        private bool editar;

        #endregion Variables

        #region Inicialización del Formulario y Controles

        public Agregar_Talleres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Evento Cargar el Formulario.
        /// </summary>
        private async void Agregar_Talleres_Load(object sender, EventArgs e)
        {
            if (taller_ext.id == 0)
            {                
                editar = false;

                // The notification defaults and flag image come from the country code already in
                // taller_ext. For a new record, that is whatever the caller set.
                CodigoPaisNotificaciones codigo_fone = herra.CodigoPais(taller_ext.codigo_pais);

                chksms.Checked = codigo_fone._chksms;
                chkwhat.Checked = codigo_fone._chkwhat;
                chksn.Checked = codigo_fone._chksn;
                pbpais.Image = codigo_fone.pb_pais;
                cmbpais.Text = codigo_fone.codigo;

                // SMS can be disabled depending on the country, leaving only WhatsApp or no
                // notification selectable.
                chksms.Enabled = codigo_fone._chksmsvisible;

                // Index 0 is "si" in the designer item list, so new workshops start enabled.
                cmbhab.SelectedIndex = 0;                              

                // Runs the document lookup at load when the caller put the same document in both
                // taller_ext and the public txtcuitdni. txtcuitdni_Leave does nothing if the box
                // is empty.
                if (taller_ext.documento_numero == txtcuitdni.Text)
                {
                    txtcuitdni_Leave(null, null);
                }
            }
            else
            {
                editar = true;
                gbTaller.Text = "Editar Taller";
                // This has to be awaited before the controls are filled, because CargarTaller
                // writes into taller_ext. If the service returns an error or no rows, taller_ext
                // keeps whatever the caller put in it, and without a country code the form closes.
                await CargarTaller(taller_ext.id);

                if (taller_ext.codigo_pais == null)
                {
                    Close();
                    return;
                }

                txtcuitdni.Text = taller_ext.documento_numero;
                txtnomcli.Text = taller_ext.nombre;

                // With a country code, the prefix is stripped from the stored phone and any
                // remaining '+' is removed, so only the local number shows next to cmbpais. With
                // an empty code, the stored phone is shown as is.
                if (taller_ext.codigo_pais.Length > 0)
                {
                    txttelcel.Text = Herramientas.QuitarCodigoPais(taller_ext.telefono, taller_ext.codigo_pais).Replace("+", "");
                }
                else
                {
                    txttelcel.Text = taller_ext.telefono;
                }                

                txtdirecli.Text = taller_ext.direccion;
                txtemailcli.Text = taller_ext.email;

                cmbpais.Text = taller_ext.codigo_pais;

                // The three radio buttons share the Telefono group, so checking one clears the
                // others. "Sin Notificar" stays selected when the stored platform is empty or is
                // neither "w" nor "s" in any letter case.
                chksn.Checked = true;

                if (!string.IsNullOrEmpty(taller_ext.plataforma_notificacion))
                {
                    if (taller_ext.plataforma_notificacion.ToLower() == "w")
                    {
                        chkwhat.Checked = true;
                    }
                    if (taller_ext.plataforma_notificacion.ToLower() == "s")
                    {
                        chksms.Checked = true;
                    }
                }

                // Index 1 is "no". It switches to "si" only when the record is enabled.
                cmbhab.SelectedIndex = 1;
                if (taller_ext.habilitado)
                {
                    cmbhab.SelectedIndex = 0;
                }
                chkenviarauto.Checked = taller_ext.aldera;
            }

            
        }

        /// <summary>
        /// Disables the group box, fetches the record on a thread-pool thread, then updates the
        /// form on the UI thread through Invoke. Because Invoke waits for the UI delegate, the
        /// returned task completes only after that UI work ends. On an error or an empty body,
        /// taller_ext is left untouched; otherwise only the first row of body is copied.
        /// </summary>
        public Task CargarTaller(long id_taller)
        {
            gbTaller.Enabled = false;
            return Task.Run(() =>
            {
                Taller_Externo_API Talleres_api;
                Talleres_api = sp_externos.CargarTaller(id_taller);

                Invoke(new Action(delegate ()
                {
                    Activate();
                    gbTaller.Enabled = true;

                    if (!string.IsNullOrEmpty(Talleres_api.error))
                    {
                        MessageBox.Show(Talleres_api.error,
                        "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (Talleres_api.body.Count > 0)
                    {
                        chksn.Checked = true;
                        taller_ext.id = Talleres_api.body[0].id;
                        taller_ext.documento_numero = Talleres_api.body[0].documento_numero;
                        taller_ext.nombre = Talleres_api.body[0].nombre;
                        taller_ext.codigo_pais = Talleres_api.body[0].codigo_pais;
                        taller_ext.telefono = Talleres_api.body[0].telefono;
                        taller_ext.plataforma_notificacion = Talleres_api.body[0].plataforma_notificacion;
                        taller_ext.email = Talleres_api.body[0].email;
                        taller_ext.direccion = Talleres_api.body[0].direccion;
                        taller_ext.habilitado = Talleres_api.body[0].habilitado;
                        taller_ext.aldera = Talleres_api.body[0].aldera;
                    }
                    else
                    {
                        MessageBox.Show("No se encontro informacion de este Taller",
                                    "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }));
            });
        }

        #endregion Inicialización del Formulario y Controles

        #region Eventos

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            // The controls are copied into taller_ext before validation, so a failed validation
            // still leaves the typed values in taller_ext.
            taller_ext.nombre = txtnomcli.Text;
            taller_ext.documento_numero = txtcuitdni.Text;
            taller_ext.email = txtemailcli.Text;
            taller_ext.telefono = txttelcel.Text;
            taller_ext.direccion = txtdirecli.Text;
            taller_ext.habilitado = true;
            // Index 1 is "no" in cmbhab. Every other index, including -1, saves as enabled.
            if (cmbhab.SelectedIndex == 1)
            {
                taller_ext.habilitado = false;
            }
            taller_ext.codigo_pais = cmbpais.Text;
            // Platform codes are "N" for none, "S" for SMS and "W" for WhatsApp. Only one radio
            // button can be checked, so at most one override applies. The load path compares these
            // codes case-insensitively.
            taller_ext.plataforma_notificacion = "N";
            taller_ext.aldera = chkenviarauto.Checked;

            if (chksms.Checked)
            {
                taller_ext.plataforma_notificacion = "S";
            }
            if (chkwhat.Checked)
            {
                taller_ext.plataforma_notificacion = "W";
            }

            if (ValidarDatos())
            {
                // A positive id, set by the caller or by CargarTaller, updates the existing
                // record. Zero or a negative id creates a new one.
                if (taller_ext.id > 0)
                {
                    await EditarTaller(taller_ext);
                }
                else
                {
                    await GuardarTaller(taller_ext);
                }                
            }
        }

        /// <summary>
        /// Follows the same thread pattern as CargarTaller. On a service error the message is shown
        /// and the form stays open with the controls re-enabled, so the user can retry. On success
        /// it reports, sets DialogResult.OK and closes.
        /// </summary>
        private Task EditarTaller(Taller_Externo_Typo taller_ext_editar)
        {
            gbTaller.Enabled = false;
            return Task.Run(() =>
            {
                Taller_Externo_API Talleres_resp;
                Talleres_resp = sp_externos.EditarTaller(taller_ext_editar);

                Invoke(new Action(delegate ()
                {
                    Activate();
                    gbTaller.Enabled = true;

                    if (!string.IsNullOrEmpty(Talleres_resp.error))
                    {
                        MessageBox.Show(Talleres_resp.error,
                        "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    MessageBox.Show("Taller: " + taller_ext_editar.nombre + ", Editado con exito....",
                                "SAT - Taller Editado Con Exito", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    DialogResult = DialogResult.OK;
                    Close();
                }));
            });
        }

        /// <summary>
        /// Mirrors EditarTaller but calls sp_externos.GuardarTaller to create the record. The
        /// success message box uses the same caption as the edit path.
        /// </summary>
        private Task GuardarTaller(Taller_Externo_Typo taller_ext_editar)
        {
            gbTaller.Enabled = false;
            return Task.Run(() =>
            {
                Taller_Externo_API Talleres_resp;
                Talleres_resp = sp_externos.GuardarTaller(taller_ext_editar);

                Invoke(new Action(delegate ()
                {
                    Activate();
                    gbTaller.Enabled = true;

                    if (!string.IsNullOrEmpty(Talleres_resp.error))
                    {
                        MessageBox.Show(Talleres_resp.error,
                        "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    MessageBox.Show("Taller: " + taller_ext_editar.nombre + ", Guardado con exito....",
                                "SAT - Taller Editado Con Exito", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    DialogResult = DialogResult.OK;
                    Close();
                }));
            });
        }

        /// <summary>
        /// Checks the required fields in tab order and stops at the first empty one, focusing it
        /// and warning the user. Only emptiness is tested: text made of spaces passes, and neither
        /// the email format nor the phone length is checked here.
        /// </summary>
        private bool ValidarDatos()
        {
            if (string.IsNullOrEmpty(txtcuitdni.Text))
            {
                txtcuitdni.Focus();

                MessageBox.Show("Debe ingresar un CUIT / ID de empresa valido",
                    "SAT - Talleres Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(txtnomcli.Text))
            {
                txtnomcli.Focus();

                MessageBox.Show("Debe ingresar una razon social o nombre de empresa valido",
                    "SAT - Talleres Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(txtemailcli.Text))
            {
                txtemailcli.Focus();

                MessageBox.Show("Debe ingresar un Email de empresa valido",
                    "SAT - Talleres Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(cmbpais.Text))
            {
                cmbpais.Focus();

                MessageBox.Show("Debe ingresar un codito de pais en telefono valido",
                    "SAT - Talleres Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(txttelcel.Text))
            {
                txttelcel.Focus();

                MessageBox.Show("Debe ingresar un telefono de empresa valido",
                    "SAT - Talleres Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            
            if (string.IsNullOrEmpty(txtdirecli.Text))
            {
                txtdirecli.Focus();

                MessageBox.Show("Debe ingresar una direccion de empresa valida",
                    "SAT - Talleres Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private async void txtcuitdni_Leave(object sender, EventArgs e)
        {
            // The lookup runs only in add mode and for a non-empty document. So tabbing out of an
            // empty box, or editing an existing record, never calls the service.
            if (!string.IsNullOrEmpty(txtcuitdni.Text) && !editar)
            {
                await BuscarTallerAPI();
            }
        }       

        private Task BuscarTallerAPI()
        {
            // The document is read here on the UI thread before Task.Run, so the worker never has
            // to read a control.
            string documento = txtcuitdni.Text;
            return Task.Run(() =>
            {                
                Verificar_Taller_Externo_API TallerAPI_resp;
                TallerAPI_resp = sp_externos.VerificarTaller(documento);

                Invoke(new Action(delegate ()
                {
                    Activate();

                    if (!string.IsNullOrEmpty(TallerAPI_resp.error))
                    {
                        // On a lookup error every field is cleared, including the document itself,
                        // and auto-send is turned off. Unchecking raises
                        // chkenviarauto_CheckedChanged, which acts only when the box is checked.
                        chkenviarauto.Checked = false;

                        txtnomcli.Clear();
                        txtcuitdni.Clear();
                        txttelcel.Clear();
                        txtemailcli.Clear();
                        txtdirecli.Clear();
                        txttelcel.Focus();

                        MessageBox.Show(TallerAPI_resp.error,
                        "SAT - Talleres", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (TallerAPI_resp.body != null)
                    {
                        // If the box was unchecked, this raises chkenviarauto_CheckedChanged at
                        // once, before txtcuitdni is overwritten below. In add mode, with a
                        // document different from taller_ext.documento_numero, that handler shows
                        // its notice and starts another lookup.
                        chkenviarauto.Checked = true;

                        txtnomcli.Text = TallerAPI_resp.body.nombre;
                        txtcuitdni.Text = TallerAPI_resp.body.idempresa;
                        // The returned phone is stripped using whichever code is selected in
                        // cmbpais, not a code from the response, and then any '+' is removed.
                        txttelcel.Text = Herramientas.QuitarCodigoPais(TallerAPI_resp.body.telefono, cmbpais.Text).Replace("+", "");
                        txtemailcli.Text = TallerAPI_resp.body.email;
                        txtdirecli.Text = TallerAPI_resp.body.direccion;

                        // Focus goes to the address when a phone came back, otherwise to the phone
                        // box so it can be entered.
                        if (!string.IsNullOrEmpty(txttelcel.Text))
                        {
                            txtdirecli.Focus();
                        }
                        else
                        {
                            txttelcel.Focus();
                        }
                    }
                }));
            });
        }

        #endregion Eventos

        #region Valores en TextBoxs

        /// <summary>
        /// Enter (char 13) in each field moves focus to the next one: document, name, country,
        /// phone, email, address, enabled, then the save button.
        /// </summary>
        private void txtcuitdni_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtnomcli.Focus();
            }
        }

        private void txtnomcli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbpais.Focus();
            }
        }

        private void cmbpais_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txttelcel.Focus();
            }
        }

        private void txttelcel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtemailcli.Focus();
            }
        }

        private void txtemailcli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtdirecli.Focus();
            }
        }

        private void txtdirecli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbhab.Focus();
            }
        }

        private void cmbhab_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnguardar.Focus();
            }
        }

        #endregion Valores en TextBoxs

        /// <summary>
        /// In add mode, ticking auto-send triggers a check when the typed document differs from
        /// taller_ext.documento_numero. If the service returns an error, BuscarTallerAPI clears the
        /// form and unchecks the box again. In edit mode, or when unchecking, nothing happens.
        /// </summary>
        private async void chkenviarauto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkenviarauto.Checked)
            {
                if (!editar)
                {
                    if (taller_ext.documento_numero != txtcuitdni.Text)
                    {
                        MessageBox.Show("Para Enviar Automaticamente las reparaciones a este taller, ambos Talleres deben contar con el Sistema SAT con SAT Plus activado",
                          "SAT - Enviar Equipos a Externo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        await BuscarTallerAPI();
                    }
                }                
            }            
        }

        /// <summary>
        /// The icon is only a visual hint. The checkmark appears at 10 or more characters, or at 9
        /// or more when cmbpais reads "+589". For example, 9 digits show the delete icon under +54
        /// but the checkmark under +589. ValidarDatos does not use this check.
        /// </summary>
        private void txttelcel_TextChanged(object sender, EventArgs e)
        {
            if (txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                if (cmbpais.Text == "+589" && txttelcel.Text.Length > 8)
                {
                    txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
                }
                else
                {
                    txttelcel.Icon = Properties.Resources.icons8_delete_48;
                }
            }
        }
    }
}
