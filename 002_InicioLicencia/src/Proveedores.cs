/*
 * Creates a supplier record or edits an existing one, depending on the id given to the
 * constructor: zero means a new record, and any other value is fetched from the backend and shown
 * for editing. On load the VAT condition picker is shown only when Program.Pais is "AR". For a new
 * record, phone defaults come from Herramientas.CodigoPais. Saving validates the required fields,
 * copies every input into the shared proveedor_data object, and calls SP_Proveedores on a worker
 * thread. Results come back to the UI thread through Invoke, and a success closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using RestSharp;
using System.Drawing;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Inicio_Licencia
{
    public partial class Proveedores : Form
    {

        /// <summary>
        /// The record behind the form. Its id picks add or edit in the save handler, and
        /// CargarProveedor replaces the whole object with the fetched body, so later saves carry
        /// that body's id.
        /// </summary>
        Proveedor_typo proveedor_data = new Proveedor_typo();

        Herramientas herra = new Herramientas();

        SP_Proveedores sp_proveedores = new SP_Proveedores();

        /// <summary>
        /// Only stores the id here; nothing is fetched until Load runs.
        /// </summary>
        public Proveedores(int id_proveedor)
        {
            proveedor_data.id = id_proveedor;
            InitializeComponent();
        }

        bool editar;
        int id;

        #region KEYS

        private async void Proveedores_Load(object sender, EventArgs e)
        {
            // Index 0 is "CONSUMIDOR FINAL", so a VAT value is still saved when the picker is
            // hidden outside AR, because the save reads cmbcondicionIVA.Text regardless of
            // visibility.
            cmbcondicionIVA.SelectedIndex = 0;

            // The form grows to its maximum size (327x596) to fit the VAT row, or shrinks to its
            // minimum (327x544) when that row is hidden.
            if (Program.Pais == "AR")
            {
                lblcondicioniva.Visible = true;
                cmbcondicionIVA.Visible = true;
                this.Size = this.MaximumSize;
            }
            else
            {
                lblcondicioniva.Visible = false;
                cmbcondicionIVA.Visible = false;
                this.Size = this.MinimumSize;
            }


            // For a new record, the defaults for the record's codigo_pais set the notification
            // radio, the flag image, the dial prefix and the document type, and also decide
            // whether SMS can be chosen at all.
            if (this.proveedor_data.id == 0)
            {
                editar = false;
                var CodigoP = herra.CodigoPais(proveedor_data.codigo_pais);

                this.chksms.Checked = CodigoP._chksms;
                this.chkwhat.Checked = CodigoP._chkwhat;
                this.chksn.Checked = CodigoP._chksn;
                this.pbpais.Image = CodigoP.pb_pais;
                this.cmbpais.Text = CodigoP.codigo;
                this.cmbID.Text = CodigoP.cmb_Tipo_Doc;
                this.chksms.Enabled = CodigoP._chksmsvisible;
            }
            else
            {
                editar = true;
                bgClientes.Text = "Editar Proveedor";
                await CargarProveedor(proveedor_data.id);
            }


        }

        #endregion

        /// <summary>
        /// The lookup runs on the thread pool so the form stays responsive, and every control
        /// update is marshalled back with Invoke. On an error the message is shown and the fields
        /// stay blank, while proveedor_data keeps the id it was opened with.
        /// </summary>
        Task CargarProveedor(long id_proveedor)
        {
            Herramientas.MostrarLoading("Buscando proveedor", this);
            return Task.Run(() =>
            {
                Cargar_Proveedor_API resp = sp_proveedores.CargarProveedor(id_proveedor);
                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando información - SAT Proveedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    chksn.Checked = true;
                    proveedor_data = resp.body;
                    this.cmbID.Text = proveedor_data.tipo_documento;
                    this.txtcuitdni.Text = proveedor_data.numero_documento;
                    this.txtnomcli.Text = proveedor_data.razon_social;
                    this.cmbcondicionIVA.Text = proveedor_data.responsable_iva;
                    // When a country code is stored, QuitarCodigoPais strips it from the number
                    // before display; without a code, the number is shown exactly as stored.
                    if (!string.IsNullOrEmpty(proveedor_data.codigo_pais))
                    {
                        this.txttelcel.Text = Herramientas.QuitarCodigoPais(proveedor_data.telefono, proveedor_data.codigo_pais);
                    }
                    else
                    {
                        this.txttelcel.Text = proveedor_data.telefono;
                    }
                    this.txtdirecli.Text = proveedor_data.direccion;
                    this.txtemailcli.Text = proveedor_data.email;
                    this.cmbpais.Text = proveedor_data.codigo_pais;
                    chksn.Checked = true;
                }
                ));
            });
        }

        /// <summary>
        /// Checks run in order, and the first empty required field gets a message and the focus and
        /// stops the save. An empty document type silently becomes "DNI". The phone and the address
        /// are not checked.
        /// </summary>
        private async void btnguardar_Click_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbID.Text))
            {
                this.cmbID.Text = "DNI";
            }

            if (string.IsNullOrEmpty(txtcuitdni.Text.ToString()))
            {
                MessageBox.Show("Debe ingresar un CUIT / DNI Valido", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtcuitdni.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtnomcli.Text))
            {
                MessageBox.Show("Debe ingresar una razon social Valida", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtnomcli.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtemailcli.Text))
            {
                MessageBox.Show("Debe ingresar un Email Valido", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtemailcli.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.cmbpais.Text))
            {
                MessageBox.Show("Debe ingresar un Codigo de Pais para el telefono para poder continuar", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbpais.Focus();
                return;
            }

            // Both branches copy the same fields. The phone is saved as typed and the prefix goes
            // separately in codigo_pais. A positive id, whether given to the constructor or set by
            // the fetched body, means an edit.
            if (proveedor_data.id > 0)
            {
                this.proveedor_data.tipo_documento = this.cmbID.Text;
                this.proveedor_data.numero_documento = this.txtcuitdni.Text;
                this.proveedor_data.razon_social = this.txtnomcli.Text;
                this.proveedor_data.telefono = this.txttelcel.Text;
                this.proveedor_data.responsable_iva = this.cmbcondicionIVA.Text;
                this.proveedor_data.direccion = this.txtdirecli.Text;
                this.proveedor_data.email = this.txtemailcli.Text;
                this.proveedor_data.codigo_pais = this.cmbpais.Text;
                await EditarProveedor(proveedor_data);
            }
            else
            {
                this.proveedor_data.tipo_documento = this.cmbID.Text;
                this.proveedor_data.numero_documento = this.txtcuitdni.Text;
                this.proveedor_data.razon_social = this.txtnomcli.Text;
                this.proveedor_data.telefono = this.txttelcel.Text;
                this.proveedor_data.responsable_iva = this.cmbcondicionIVA.Text;
                this.proveedor_data.direccion = this.txtdirecli.Text;
                this.proveedor_data.email = this.txtemailcli.Text;
                this.proveedor_data.codigo_pais = this.cmbpais.Text;
                await GuardarProveedor(proveedor_data);
            }
        }

        /// <summary>
        /// Runs the insert off the UI thread. On an error the form stays open with the input intact
        /// so the user can retry. On success the fields are cleared and the dialog closes with
        /// DialogResult.OK for the caller to act on.
        /// </summary>
        Task GuardarProveedor(Proveedor_typo proveedor_data)
        {
            Herramientas.MostrarLoading("Agregando proveedor", this);
            return Task.Run(() =>
            {
                Cargar_Proveedor_API resp = sp_proveedores.AgregarProveedor(proveedor_data);
                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    // Set in both outcomes, before the error check.
                    Program.msgsplash = "Listo...";
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show("Error guardando proveedor: " + resp.error, "SAT - Proveedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show("Proveedor agregado con exito", "SAT - Proveedores", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbID.Text = "";
                    this.txtcuitdni.Text = "";
                    this.txtnomcli.Text = "";
                    this.txttelcel.Text = "";
                    this.txtemailcli.Text = "";
                    this.txtdirecli.Text = "";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                ));
            });
        }

        /// <summary>
        /// Follows the same flow as GuardarProveedor but calls EditarProveedor with the loaded
        /// record, so the id from the fetch goes with the update.
        /// </summary>
        Task EditarProveedor(Proveedor_typo proveedor_data)
        {
            Herramientas.MostrarLoading("Editanto proveedor", this);
            return Task.Run(() =>
            {
                Cargar_Proveedor_API resp = sp_proveedores.EditarProveedor(proveedor_data);
                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    Program.msgsplash = "Listo...";
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show("Error editando proveedor: " + resp.error, "SAT - Proveedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show("Proveedor editado con exito", "SAT - Proveedores", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbID.Text = "";
                    this.txtcuitdni.Text = "";
                    this.txtnomcli.Text = "";
                    this.txttelcel.Text = "";
                    this.txtemailcli.Text = "";
                    this.txtdirecli.Text = "";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                ));
            });
        }



        /// <summary>
        /// Gives visual feedback only, since the save never reads this icon. More than 9 characters
        /// gets a checkmark for any prefix, and "+598" accepts more than 8. For example,
        /// "099123456" (9 characters) shows a checkmark under +598 but the delete icon under +54.
        /// </summary>
        private void txttelcel_TextChanged(object sender, EventArgs e)
        {
            if (this.txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                if (this.cmbpais.Text == "+598" && this.txttelcel.Text.Length > 8)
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
