/*
 * Creates or edits one cash register (point of sale) record. On load it either fetches the record
 * whose id was passed in or asks the server for the next free point-of-sale number, and the save
 * buttons validate the inputs and send name, number, id and auto-close hours to GuardarCaja. Each
 * server call runs on a pool thread through Task.Run and returns to the UI thread with Invoke
 * before touching controls or showing messages. data_punto_venta is the shared state: its id
 * chooses between edit and create, and its flags decide read-only and confirmation behaviour.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Inicio_Licencia.Herramientas;

namespace Inicio_Licencia
{
    public partial class Agregar_Cajas : Form
    {
        /// <summary>
        /// Used for the save calls, the initial next-number query and the Mercadopago save;
        /// sp_puntos_venta below is used only to load an existing record.
        /// </summary>
        private SP_Puntos_Venta sp_cajas = new SP_Puntos_Venta();
        private SP_Puntos_Venta sp_puntos_venta = new SP_Puntos_Venta();

        /// <summary>
        /// Holds the record being edited; replaced wholesale by CargarCajaDetalle, so every flag
        /// read later comes from the server copy.
        /// </summary>
        private Listar_Puntos_Venta_body data_punto_venta = new Listar_Puntos_Venta_body();

        public Agregar_Cajas(int id_caja_)
        {
            // Set before InitializeComponent so the Load handler can already read it: an id above
            // zero means edit, anything else means a new register.
            data_punto_venta.id = id_caja_;
            InitializeComponent();
        }

        private async void btnguardar_Click(object sender, EventArgs e)
        {
            if (ValidarDatos())
            {
                await GuardarDatos(
                    txtdescripcion.Text.Trim(),
                    Convert.ToInt32(nudPtoVenta.Value),
                    data_punto_venta.id,
                    Convert.ToInt32(nudHoras_cierre.Value)
                );
            }
        }

        /// <summary>
        /// Shows a warning and returns false on the first failing check. A description of only
        /// spaces passes here, but callers send it trimmed, so it arrives as an empty name.
        /// </summary>
        private bool ValidarDatos()
        {
            if (string.IsNullOrEmpty(txtdescripcion.Text))
            {
                MessageBox.Show("Debe ingresar una descripcion de Caja Valida para continuar", "ZENLANIA - Cajas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtdescripcion.Focus();
                return false;
            }

            // The designer leaves Minimum at its default of 0 and sets Maximum to 9999, so 0 is
            // the only value this rejects.
            if (nudPtoVenta.Value == 0)
            {
                MessageBox.Show("Debe ingresar un numero de punto de venta valido para continuar", "ZENLANIA - Cajas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtdescripcion.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the loading indicator, then saves off the UI thread. On an error message the form
        /// closes. On a returned id above zero it shows success, closes and sets DialogResult to
        /// OK. With no error and an id of 0 or less, nothing is shown and the form stays open.
        /// </summary>
        private Task GuardarDatos(string nombre, int punto_venta, int id_caja, int horas_cierre)
        {
            MostrarLoading("Buscando Cajas", this);
            return Task.Run(() =>
            {
                var Cajas_resp = sp_cajas.GuardarCaja(nombre, punto_venta, id_caja, horas_cierre);
                // Invoke blocks the pool thread until the UI-thread work finishes, so the returned
                // Task completes only after the message boxes close.
                Invoke(new Action(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(Cajas_resp.error))
                    {
                        MessageBox.Show(Cajas_resp.error, "Error guardando Cajas - ZENLANIA Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                    if (Cajas_resp.body.id > 0)
                    {
                        MessageBox.Show("Caja guardada exitosamente", "ZENLANIA - Cajas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }));
            });
        }

        /// <summary>
        /// Same save path as GuardarDatos, but on success it keeps the form open and opens the
        /// electronic invoicing setup for the returned id.
        /// </summary>
        private Task GuardarDatosFE(string nombre, int punto_venta, int id_caja, int horas_cierre)
        {
            MostrarLoading("Buscando Cajas", this);
            return Task.Run(() =>
            {
                var Cajas_resp = sp_cajas.GuardarCaja(nombre, punto_venta, id_caja, horas_cierre);
                Invoke(new Action(async () =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(Cajas_resp.error))
                    {
                        MessageBox.Show(Cajas_resp.error, "Error guardando Cajas - ZENLANIA Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }

                    if (Cajas_resp.body.id > 0)
                    {
                        var frmFe = new Configurar_Facturacion_Electronica(Cajas_resp.body.id);
                        frmFe.ShowDialog();
                        // Stores the server id so a later Guardar sends this id instead of the one
                        // the form was opened with, for example 0 for a new register.
                        data_punto_venta.id = Cajas_resp.body.id;
                    }

                }));
            });
        }

        /// <summary>
        /// Saves, then opens the MercadoPago_QR form if QR is already active on the loaded record.
        /// Otherwise it opens that form only if the user answers Yes.
        /// </summary>
        private Task GuardarDatosMP(string nombre, int punto_venta, int id_caja, int horas_cierre)
        {
            MostrarLoading("Buscando Cajas", this);
            return Task.Run(() =>
            {
                var Cajas_resp = sp_cajas.GuardarCaja(nombre, punto_venta, id_caja, horas_cierre);
                Invoke(new Action(async () =>
                {
                    if (!string.IsNullOrEmpty(Cajas_resp.error))
                    {
                        MessageBox.Show(Cajas_resp.error, "Error guardando Cajas - ZENLANIA Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }

                    if (Cajas_resp.body.id > 0)
                    {
                        if (data_punto_venta.MP_QR_activado)
                        {
                            var cobro = new MercadoPago_QR();
                            cobro.ShowDialog();
                            cobro.Hide();
                            cobro.Dispose();
                        }
                        else
                        {
                            if (MessageBox.Show("Mercadopago no esta configurado en este punto de venta, ¿Desea configurarlo?", "ZENLANIA - Mercadopago", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                var cobro = new MercadoPago_QR();
                                cobro.ShowDialog();
                                cobro.Hide();
                                cobro.Dispose();
                            }
                        }
                    }

                }));
            });
        }

        /// <summary>
        /// Fetches the suggested number for a new register. An error leaves the designer default of
        /// 1 in place.
        /// </summary>
        private Task CargaInicialAgregarCaja()
        {
            return Task.Run(() =>
            {
                var Cajas_resp = sp_cajas.CargaInicialAgregar();
                Invoke(new Action(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(Cajas_resp.error))
                    {
                        MessageBox.Show(Cajas_resp.error, "Error consultando Cajas Iniciales - ZENLANIA Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // NumericUpDown throws if the value is outside 0–9999, so the server number
                    // must fall in that range.
                    nudPtoVenta.Value = Cajas_resp.body.proximo_punto_venta;
                }));
            });
        }

        /// <summary>
        /// The electronic invoicing button is hidden by the designer and shown only when
        /// Program.Pais is "AR".
        /// </summary>
        private async void Agregar_Cajas_Load(object sender, EventArgs e)
        {
            if (Program.Pais == "AR")
            {
                //Solo visible para argentina de momento
                btnFE.Visible = true;
            }

            if (data_punto_venta.id > 0)
            {
                bgCajas.Text = "Editar Caja";
                await CargarCajaDetalle(data_punto_venta.id);
            }
            else
            {
                await CargaInicialAgregarCaja();
            }

        }

        private Task CargarCajaDetalle(int id_caja)
        {
            MostrarLoading("Cargando Punto de Venta", this);
            return Task.Run(() =>
            {
                var resp = sp_puntos_venta.CargarPuntosVenta(id_caja);
                Invoke(new Action(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando datos - ZENLANIA Cajas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // From here on the id, descriptions and the FE and MP flags are the server's
                    // values.
                    this.data_punto_venta = resp.body;
                    txtdescripcion.Text = this.data_punto_venta.descripcion;
                    nudPtoVenta.Value = Convert.ToDecimal(data_punto_venta.punto_venta);
                    // Same 0–9999 range applies to the hours as to the point-of-sale number.
                    nudHoras_cierre.Value = data_punto_venta.horas_cierre;
                    // With electronic invoicing active the number can no longer be edited, but it
                    // is still sent on save.
                    if (data_punto_venta.FE_activado)
                    {
                        nudPtoVenta.ReadOnly = true;
                    }
                }));
            });
        }

        /// <summary>
        /// Checks run in order: the fixed demo license id stops here, then an active invoicing
        /// setup needs a Yes to continue, then inputs are validated before saving.
        /// </summary>
        private async void btnFE_Click(object sender, EventArgs e)
        {
            //validar demo
            if (Program.id_licencia == "9a234033-1cbf-4ffa")
            {
                MessageBox.Show("Esta función no esta disponible en modo DEMO", "ZENLANIA Plus DEMO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (data_punto_venta.FE_activado)
            {
                if (MessageBox.Show("La Facturación Electronica esta activada en este punto de venta\n\r\n\rCualquier cambio realizado podria afectar el funcionamiento correcto de la Facturación\n\r\n\r¿Desea Continuar?", "ZENLANIA - Facturación Electronica Activada", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            if (ValidarDatos())
            {
                await GuardarDatosFE(
                        txtdescripcion.Text.Trim(),
                        Convert.ToInt32(nudPtoVenta.Value),
                        data_punto_venta.id,
                        Convert.ToInt32(nudHoras_cierre.Value));
            }
        }

        /// <summary>
        /// Only shows the suspension notice; nothing is saved.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {

           MessageBox.Show("Función Suspendida, Estamos renovando la integracion, pronto estará disponible", "MP QR - No disponible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Bound to the group box Enter event in the designer; has no body.
        /// </summary>
        private void bgCajas_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the "Que es esto?" label click; its explanation comes from the tooltip, and
        /// this handler is empty.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {

        }
    }
}
