/*
 * Creates or edits a payment method through a dialog. The constructor stores the id in the shared
 * data_forma_pago object, and a positive id puts the form in edit mode, where Load fetches the
 * record to fill the controls. On save, the click handler validates the inputs, copies the
 * controls into that same object and calls either the save or the edit request. Each request shows
 * a loading indicator, makes the blocking server call on a worker thread, then handles the reply
 * on the UI thread through Invoke. On success the form sets DialogResult to OK and closes.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Agregar_Formas_de_Pago : Form
    {
        /// <summary>
        /// Shared state for the whole form: the constructor sets id, Load reads it, and the save
        /// handler fills the other fields and passes this same instance to the request methods.
        /// </summary>
        Formas_Pago_Typo data_forma_pago = new Formas_Pago_Typo();        
        Herramientas herra = new Herramientas();
        SP_Formas_pago sp_formas_pago = new SP_Formas_pago();





        /// <summary>
        /// An id above zero means edit mode; zero or less means a new record.
        /// </summary>
        public Agregar_Formas_de_Pago(int id_forma_pago_)
        {
            data_forma_pago.id = id_forma_pago_;
            InitializeComponent();
        }

        private void btnConfigMP_Click(object sender, EventArgs e)
        {

        }

        private void Agregar_Formas_de_Pago_Load(object sender, EventArgs e)
        {
            // The task from CargarDatos is not awaited, so the form appears at once and its
            // controls are filled later, when the reply comes back through Invoke.
            if (data_forma_pago.id > 0)
            {
                CargarDatos(data_forma_pago.id);
            }
        }

        /// <summary>
        /// While the save or edit task is awaited, the UI thread stays free to run the Invoke block
        /// from the worker. Invoke waits for that block to finish, so by the time Activate runs,
        /// the result message has already been shown.
        /// </summary>
        private async void btnguardar_Click(object sender, EventArgs e)
        {
            if (ValidarFormulario())
            {
                if (data_forma_pago.id > 0) //Editar
                {
                    data_forma_pago.nombre = txtnombre.Text;
                    data_forma_pago.habilitado = rbHabilitadoSi.Checked;
                    data_forma_pago.comprobante = rbComprobanteSi.Checked;
                    // The decimal rate becomes a double. A negative value means a discount and a
                    // positive one a surcharge, so -10 is stored as -10.0.
                    data_forma_pago.tasa = Convert.ToDouble(nudTasa.Value);
                    data_forma_pago.QR_MP = rbQR_MP.Checked;           
                    await EditarFormaPago(data_forma_pago);

                }
                else //Nuevo
                {
                    // Forces the id to 0 for a new record, so a negative id from the constructor
                    // is never sent.
                    data_forma_pago.id = 0;
                    data_forma_pago.nombre = txtnombre.Text;
                    data_forma_pago.habilitado = rbHabilitadoSi.Checked;
                    data_forma_pago.comprobante = rbComprobanteSi.Checked;
                    data_forma_pago.tasa = Convert.ToDouble(nudTasa.Value);
                    data_forma_pago.QR_MP = rbQR_MP.Checked;
                    await GuardarFormaPago(data_forma_pago);

                }
                Activate();

            }


        }

        /// <summary>
        /// Stops at the first failing check and returns false after a warning. Each failing branch
        /// also moves focus or restores a default, so the next attempt can pass.
        /// </summary>
        private Boolean ValidarFormulario()
        {
            // A name made only of spaces passes this check.
            if (string.IsNullOrEmpty(txtnombre.Text))
            {
                MessageBox.Show("Debe ingresar un nombre de forma de pago valido", "SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtnombre.Focus();
                return false; 
            
            }

            if (!rbComprobanteSi.Checked && !rbComprobanteNo.Checked)
            {
                MessageBox.Show("Debe seleccionar el estado de la solicitud de comprobante", "SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rbComprobanteSi.Checked = true;
                return false;

            }

            if (!rbHabilitadoSi.Checked && !rbHabilitadoNo.Checked)
            {
                MessageBox.Show("Debe seleccionar el estado de habilitado", "SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rbHabilitadoSi.Checked = true;
                return false;

            }


            // On failure the rate is reset to 0 before the user is sent back to the control.
            if (!herra.esNumero(nudTasa.Value.ToString()))
            {
                MessageBox.Show("Debe seleccionar una tasa valida", "SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nudTasa.Value = 0;
                nudTasa.Focus();
                return false;

            }






            return true;
        }

        private void rbMPSi_CheckedChanged(object sender, EventArgs e)
        {
            
        }
   


        #region Api

        /// <summary>
        /// The loading indicator is shown on the UI thread before Task.Run. The server call then
        /// blocks only the worker thread, and all control and MessageBox work is sent back through
        /// Invoke.
        /// </summary>
        private Task GuardarFormaPago(Formas_Pago_Typo forma_pago)
        {
            Herramientas.MostrarLoading("Guardando Forma de Pago", this);

            return Task.Run(() =>
            {


                //RESPUESTA SERVIDOR
                Obtener_Editar_Formas_Pago_API resp = sp_formas_pago.GuardarFormaPago(forma_pago);

                //PROCESAR DATOS
                this.Invoke(new Action(() =>
                {
                    Activate();



                    //ERROR
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando datos - SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }

                    //SI TODO SE GUARDO CORRECTAMENTE
                    MessageBox.Show("Forma de pago Guardada con exito", "SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reports success to whoever shows this form as a dialog; Close then ends the
                    // dialog.
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }));

                return;
            });
        }


        /// <summary>
        /// Works like GuardarFormaPago but sends the record to the edit call and shows its own
        /// messages.
        /// </summary>
        private Task EditarFormaPago(Formas_Pago_Typo forma_pago)
        {
            Herramientas.MostrarLoading("Guardando Forma de Pago", this);

            return Task.Run(() =>
            {


                //RESPUESTA SERVIDOR
                Obtener_Editar_Formas_Pago_API resp = sp_formas_pago.EditarFormaPago(forma_pago);

                //PROCESAR DATOS
                this.Invoke(new Action(() =>
                {
                    Activate();



                    //ERROR
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error editando datos - SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }

                    //SI TODO SE GUARDO CORRECTAMENTE
                    MessageBox.Show("Forma de pago editada con exito", "SAT - Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }));

                return;
            });
        }



        /// <summary>
        /// On error it returns before touching the controls, which keep their designer defaults.
        /// </summary>
        private Task CargarDatos(int id_forma_pago)
        {
            Herramientas.MostrarLoading("Buscando Forma de Pago", this);

            return Task.Run(() =>
            {


                //RESPUESTA SERVIDOR
                Obtener_Editar_Formas_Pago_API resp = sp_formas_pago.CargarFormasdePagoEditar(id_forma_pago);

                //PROCESAR DATOS
                this.Invoke(new Action(() =>
                {
                    Activate();



                    //ERROR
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando datos - SAT Formas de Pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }

                    //MOSTRAR DATOS
                    txtnombre.Text = resp.body.nombre;
                    // Each group is reset to No first, and Si is then checked only when its flag
                    // is true. Every group therefore ends with one choice that matches the record,
                    // whatever the defaults were; for example, habilitado false leaves No checked.
                    rbHabilitadoNo.Checked = true;
                    rbComprobanteNo.Checked = true;
                    rbQR_MPNo.Checked = true;

                    if (resp.body.habilitado)
                    {
                        rbHabilitadoSi.Checked = true;
                    }

                    if (resp.body.comprobante )
                    {
                        rbComprobanteSi.Checked = true;
                    }

                    if (resp.body.QR_MP)
                    {
                        rbQR_MP.Checked= true;

                    }
                    // A tasa outside the control's Minimum..Maximum range makes the Value setter
                    // throw an ArgumentOutOfRangeException.
                    nudTasa.Value = Convert.ToDecimal(resp.body.tasa);

                    return;
                }));

                return;
            });

        }

        #endregion Api

        private void rbQR_MP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbQR_MP.Checked)
            {
 

            }
        }
    }
}
