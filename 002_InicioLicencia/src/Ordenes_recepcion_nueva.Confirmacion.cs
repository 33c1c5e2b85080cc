/*
 * Runs the final steps of a new repair intake form. These steps look up the client by document,
 * format the advance payment, fill the repair-type checklist, pick the agreed date, look up the
 * sales executive, and capture a signature, a screen key and images. Blocking sp_* service calls
 * are wrapped in Task.Run and awaited so the UI stays responsive, and their results are written
 * into the shared data_cliente, data_orden and nuevo_checklist fields. GenerarOrden runs the save
 * sequence: it validates, builds the data, saves, replaces data_orden with the server's body,
 * processes any advance, runs the external upload and image re-keying, then queues the order and
 * sends notifications. ImprimirRecepcion loads the print data into report data sources and prints
 * the A4 preview, the tickets and optional labels.
 */
using Inicio_Licencia;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json;
using System.Linq;
using Microsoft.Reporting.WinForms;
using static Microsoft.Reporting.WinForms.Warning;
using System.Threading.Tasks;

namespace Inicio_Licencia
{
    public partial class Ordenes_recepcion_nueva : Form
    {


        /// <summary>
        /// Resolves the client from lista_clientes when focus leaves the document box. No match
        /// clears data_cliente and, when Program.Pais is "AR", asks the registry for data. One
        /// match loads that client. Several matches make the user pick one in the client list.
        /// </summary>
        private void txt_cliente_documento_Leave(object sender, EventArgs e)
        {
            if (cmb_cliente_tipo_documento.Text == "CUIT" || cmb_cliente_tipo_documento.Text == "CUIL" || cmb_cliente_tipo_documento.Text == "DNI")
            {
                if (!string.IsNullOrEmpty(txt_cliente_documento.Text))
                {
                    // When herra.esNumeroEntero rejects the text, focus goes back with the whole
                    // text selected so it can be retyped. The return keeps a rejected document out
                    // of both the search and the registry request.
                    if (!herra.esNumeroEntero(txt_cliente_documento.Text))
                    {
                        txt_cliente_documento.Focus();
                        txt_cliente_documento.Select(0, txt_cliente_documento.TextLength);
                        MessageBox.Show("Solo se permiten numeros", "Documento incorrecto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }

            // Leaving the box without changing the type or the number keeps the loaded client. A
            // new search here would replace data_cliente and repaint over anything already edited.
            if (cmb_cliente_tipo_documento.Text == data_cliente.tipo_doc && txt_cliente_documento.Text == data_cliente.documento)
            {
                return;
            }


            // Entries with an empty type or document are skipped. The type is compared lowercased
            // on both sides. The stored document is lowercased and compared with the typed text
            // trimmed, so a stored "30111222" matches " 30111222 " typed with a DNI type.
            List<Clientes_Typo> l = lista_clientes.FindAll(x => !string.IsNullOrEmpty(x.tipo_doc)
                                                                && !string.IsNullOrEmpty(x.documento)
                                                                && x.tipo_doc.ToLower() == cmb_cliente_tipo_documento.Text.ToLower()
                                                                && x.documento.ToLower() == txt_cliente_documento.Text.Trim());

            if (l.Count == 0)
            {
                // A fresh Clientes_Typo is assigned before painting so a previous client's data
                // does not stay on screen. LlenarDatosPadron later writes the name and address
                // into this new object.
                data_cliente = new Clientes_Typo();
                pintarCliente();
                if (Program.Pais == "AR")
                {
                    LlenarDatosPadron(txt_cliente_documento.Text, cmb_cliente_tipo_documento.Text);
                }
            }
            if (l.Count == 1)
            {
                data_cliente = l[0];

                pintarCliente();
            }
            if (l.Count > 1)
            {
                MessageBox.Show("Hay mas de un cliente con este mismo documento, debe seleccionar el cliente que esta atendiendo.",
                                                    "SAT Clientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Users whose Program.Cargo is "Personalizado" need the "recepcion-clientes"
                // permission to open the chooser. Without it the method returns and data_cliente
                // keeps its previous value.
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("recepcion-clientes"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para Abrir el Modulo de Clientes",
                                                        "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Opens the client list in selection mode with the typed document as its search
                // criterion. Only an OK result replaces data_cliente.
                Clientes_listar cl = new Clientes_listar();
                cl.SeleccionarCliente = true;
                cl.Facturacion = true;
                cl.btnselec.Visible = true;

                cl.criterio_selec_cliente = txt_cliente_documento.Text;

                cl.ShowDialog();

                if (cl.DialogResult == DialogResult.OK)
                {
                    data_cliente = cl.data_cliente;
                    pintarCliente();
                }
            }
        }

        /// <summary>
        /// An async void method, started without waiting from the Leave handler. It only fills the
        /// name and address boxes that are still empty, so text the user already typed is never
        /// overwritten.
        /// </summary>
        private async void LlenarDatosPadron(string documento, string tipo_documento)
        {
            if (string.IsNullOrEmpty(documento)) return;
            // Documents shorter than seven characters are not sent: "123456" returns here, while
            // "1234567" goes on to the request.
            if (documento.Length < 7) return;

            Obtener_FE_A13_SOL sol = new Obtener_FE_A13_SOL();

            // CUIT and CUIL go into sol.cuit and DNI into sol.dni, trimmed and with hyphens
            // removed, so "20-12345678-3" is sent as "20123456783". Any other document type
            // returns without a request.
            if (tipo_documento == "CUIT" || tipo_documento == "CUIL")
            {
                sol.cuit = documento.Trim().Replace("-", "");
            }
            else if (tipo_documento == "DNI")
            {
                sol.dni = documento.Trim().Replace("-", "");
            }
            else
            {
                return;
            }

            // The request runs on a worker thread. Because this async method started on the UI
            // thread, the code after the await runs there again, so the text boxes can be set
            // directly.
            Obtener_FE_A13_API respuesta = await Obtener_A13_API(sol);

            if (!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "SAT - Error solicitando datos en padron de AFIP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A null comprobantes_disponibles is taken as no usable registry data, and nothing is
            // filled in.
            if (respuesta.body.comprobantes_disponibles is null) return;

            if (string.IsNullOrEmpty(txt_cliente_nombre.Text))
            {
                data_cliente.nombre = respuesta.body.razon_social;
                txt_cliente_nombre.Text = data_cliente.nombre;
            }

            if (string.IsNullOrEmpty(txt_cliente_direccion.Text))
            {
                data_cliente.direccion = respuesta.body.direccion;
                txt_cliente_direccion.Text = data_cliente.direccion;
            }
        }

        /// <summary>
        /// Wraps the blocking sp_facturacion.ObtenerA13FE call in Task.Run so the form stays
        /// responsive. The other *_API helpers in this file follow the same pattern.
        /// </summary>
        private Task<Obtener_FE_A13_API> Obtener_A13_API(Obtener_FE_A13_SOL sol)
        {
            return Task.Run(() =>
            {
                Obtener_FE_A13_API resp = sp_facturacion.ObtenerA13FE(sol);
                return resp;
            });
        }

        /// <summary>
        /// An empty box becomes 0 in "N" format. A value that herra.esNumero accepts is parsed with
        /// the current culture and shown with two decimals and group separators, so 1500.5 shows as
        /// "1,500.50" under en-US. A rejected value stays as typed after the warning.
        /// </summary>
        private void txt_facturacion_adelantos_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_facturacion_adelantos.Text))
            {
                txt_facturacion_adelantos.Text = 0.ToString("N");
            }

            if (!herra.esNumero(txt_facturacion_adelantos.Text))
            {
                MessageBox.Show("El monto indicado en adelantos no es valido", "SAT - Dato mal ingresado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            txt_facturacion_adelantos.Text = Convert.ToDouble(txt_facturacion_adelantos.Text).ToString("N");
        }

        private void txt_facturacion_adelantos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed '.' is replaced with the current culture's decimal separator, so in cultures
            // that use a comma the value still parses in the Leave handler.
            if (e.KeyChar == '.')
            {
                e.KeyChar = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }

            // Enter (13) runs the same formatting as leaving the box, then moves focus to the
            // repair type. Handled stops the key from reaching the text box.
            if (e.KeyChar == (char)13)
            {
                txt_facturacion_adelantos_Leave(sender, e);
                cmb_reparacion_tipo.Focus();
                e.Handled = true;
            }
        }

        private async void btn_reparacion_checklist_Click(object sender, EventArgs e)
        {
            // The selected repair-type value is used as the checklist id. ToString needs a
            // selected value, so this assumes the combo has one.
            AbrirChecklist(cmb_reparacion_tipo.SelectedValue.ToString());
        }

        private Task<List<Checklist_Pregunta>> AbrirChecklist_API(string id_tipo_reparacion)
        {
            return Task.Run(() =>
            {
                List<Checklist_Pregunta> resp = sp_recepcion.BuscarChecklist(id_tipo_reparacion);
                return resp;
            });
        }

        /// <summary>
        /// Builds the checklist dialog from the questions for the repair type. A previous answer is
        /// restored by position, and only when the question text at that index is the same;
        /// otherwise the first option, rep1, is preselected.
        /// </summary>
        private async void AbrirChecklist(string id_tipo_reparacion)
        {
            List<Checklist_Pregunta> listachk = await AbrirChecklist_API(id_tipo_reparacion);

            if (listachk.Count == 0)
            {
                // Twenty blank entries are appended without clearing the list first.
                // cmb_reparacion_tipo_SelectedIndexChanged is what clears nuevo_checklist when the
                // repair type changes.
                for (int i = 0; i < 20; i++)
                {
                    Checklist_Pregunta chk = new Checklist_Pregunta();
                    chk.pregunta = "";
                    chk.resp_seleccionada = "";
                    nuevo_checklist.Add(chk);
                }
                btn_reparacion_checklist.Visible = false;
                return;
            }
            else
            {
                btn_reparacion_checklist.Visible = true;
            }

            CheckList chk_form = new CheckList();
            chk_form.Text = "Checklist de Entrada";


            int i1 = 0;
            // The dialog starts at 110 pixels high and grows by 25 per question, so 8 questions
            // give 310.
            chk_form.Height = 110;
            foreach (var item in listachk)
            {
                chk_form.dgvchk.Rows.Add(new object[] { item.id, item.pregunta });
                // The third cell of each row is replaced with a combo cell holding the three
                // answer options rep1, rep2 and rep3.
                DataGridViewComboBoxCell dgvcombo = new DataGridViewComboBoxCell();

                dgvcombo.Items.Add(item.respuestas.rep1);
                dgvcombo.Items.Add(item.respuestas.rep2);
                dgvcombo.Items.Add(item.respuestas.rep3);

                chk_form.dgvchk.Rows[i1].Cells[2] = dgvcombo;

                if (nuevo_checklist.Count > i1)
                {
                    if (nuevo_checklist[i1].pregunta == item.pregunta)
                    {
                        chk_form.dgvchk.Rows[i1].Cells[2].Value = nuevo_checklist[i1].resp_seleccionada;
                    }
                }
                if (chk_form.dgvchk.Rows[i1].Cells[2].Value == null)
                {
                    chk_form.dgvchk.Rows[i1].Cells[2].Value = item.respuestas.rep1;
                }


                chk_form.Height = chk_form.Height + 25;
                i1++;
            }

            // On OK the list is rebuilt from the grid: the id from column 0, the question from
            // column 1 and the chosen answer from column 2, kept as null if empty. It is then
            // padded with blanks up to 20 entries, so 12 rows add 8 blanks and 20 or more rows add
            // none.
            if (chk_form.ShowDialog() == DialogResult.OK)
            {
                nuevo_checklist.Clear();
                int contador = 0;
                int contadorlista = chk_form.dgvchk.Rows.Count;
                foreach (DataGridViewRow dr in chk_form.dgvchk.Rows)
                {
                    Checklist_Pregunta pre = new Checklist_Pregunta();
                    pre.id = Convert.ToInt32(dr.Cells[0].Value.ToString());
                    pre.pregunta = dr.Cells[1].Value.ToString();
                    pre.resp_seleccionada = dr.Cells[2].Value?.ToString();
                    nuevo_checklist.Add(pre);
                    contador++;
                }


                if (contadorlista < 20)
                {
                    for (int i = contador; i < 20; i++)
                    {
                        Checklist_Pregunta chk = new Checklist_Pregunta();
                        chk.pregunta = "";
                        chk.resp_seleccionada = "";
                        nuevo_checklist.Add(chk);
                    }
                }

                // Green with "Completado" marks the checklist as done. A change of repair type
                // turns the button back to red "Incompleto".
                Button btn_leble = btn_reparacion_checklist;
                btn_leble.BackColor = Color.Green;
                btn_leble.FlatStyle = FlatStyle.Flat;
                btn_leble.FlatAppearance.BorderColor = Color.Green;
                btn_leble.FlatAppearance.MouseOverBackColor = Color.Green;
                btn_leble.FlatAppearance.BorderSize = 1;
                btn_reparacion_checklist.Text = "Completado";

                txt_reparacion_observaciones.Focus();
            }
        }

        /// <summary>
        /// A new repair type resets the agreed-date button to red, because the slot depends on the
        /// type. When a type is chosen, it also clears the answers and marks the checklist
        /// incomplete. data_orden.fecha_pactada itself is left unchanged.
        /// </summary>
        private void cmb_reparacion_tipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_confirmacion_fecha_pactada.Text = "Seleccione Fecha de Reparación";
            btn_confirmacion_fecha_pactada.BackColor = Color.Red;

            if (!string.IsNullOrEmpty(cmb_reparacion_tipo.Text))
            {
                nuevo_checklist.Clear();
                btn_reparacion_checklist.Visible = true;
                Button btn_leble = btn_reparacion_checklist;
                btn_leble.BackColor = Color.Red;
                btn_leble.FlatStyle = FlatStyle.Flat;
                btn_leble.FlatAppearance.BorderColor = Color.Red;
                btn_leble.FlatAppearance.MouseOverBackColor = Color.Red;
                btn_leble.FlatAppearance.BorderSize = 1;
                btn_reparacion_checklist.Text = "Incompleto";
            }
        }

        private void CargarPreIDMovimiento()
        {
            // The id is made from the license id, the branch id and the current time as
            // "hhmmssfff" (12-hour clock with milliseconds), e.g. "Preid-5-2-031522123" at
            // 03:15:22.123. After saving, EditarSubidadeImagenes passes it with the RCEP id to
            // move the uploaded images.
            data_orden.preid_mov = "Preid-" + Program.id_licencia + "-" + Program.id_sucursal + "-" + DateTime.Now.ToString("hhmmssfff");
        }

        /// <summary>
        /// A Yes result sets hayimagenes and shows the count as "1 Imagen" or "N Imagenes". Any
        /// other result sets the flag to false and shows "0 Imagenes".
        /// </summary>
        private void btn_reparacion_imagenes_Click(object sender, EventArgs e)
        {
            Subir_Imagen subir_Imagen = new Subir_Imagen("Pre-Recepción: " + Program.idempresa + " - " + DateTime.Now.ToString(), data_orden.preid_mov);
            if (subir_Imagen.ShowDialog() == DialogResult.Yes)
            {
                data_orden.hayimagenes = true;
                int imagenes = subir_Imagen.imagenes;
                if (imagenes == 1)
                {
                    txt_reparacion_imagenes.Text = imagenes.ToString() + " Imagen";
                }
                else
                {
                    txt_reparacion_imagenes.Text = imagenes.ToString() + " Imagenes";
                }
            }
            else
            {
                data_orden.hayimagenes = false;
                txt_reparacion_imagenes.Text = "0 Imagenes";
            }
        }

        private void btn_confirmacion_fecha_pactada_Click(object sender, EventArgs e)
        {
            // The repair-type value must be numeric because it is converted with Convert.ToInt64
            // for the slot picker.
            if (cmb_reparacion_tipo.SelectedValue == null ||
                !herra.esNumero(cmb_reparacion_tipo.SelectedValue.ToString()))
            {
                MessageBox.Show("Debe seleccionar un tipo de reparación valido para seleccionar una fecha de pactada",
                                                    "SAT - Sin tipo de reparación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A stored date in the past is raised to now, so the picker opens on the current time.
            if (data_orden.fecha_pactada < DateTime.Now)
            {
                data_orden.fecha_pactada = DateTime.Now;
            }

            SeleccioneTurno seleccioneTurno = new SeleccioneTurno(Convert.ToInt64(cmb_reparacion_tipo.SelectedValue.ToString()), data_orden.fecha_pactada);

            if (seleccioneTurno.ShowDialog() != DialogResult.OK)
            {
                btn_confirmacion_fecha_pactada.Text = "Seleccione Fecha de Reparación";
                btn_confirmacion_fecha_pactada.BackColor = Color.Red;
                return;
            }

            // The picker can change the repair type, and its choice is copied back so the combo
            // and the date agree. Setting SelectedValue can fire
            // cmb_reparacion_tipo_SelectedIndexChanged, which clears the checklist and turns the
            // button red; the lines below then set the button back to green.
            if (seleccioneTurno.cmbtipo_reparacion.SelectedValue != cmb_reparacion_tipo.SelectedValue)
            {
                cmb_reparacion_tipo.SelectedValue = seleccioneTurno.cmbtipo_reparacion.SelectedValue;

            }
            data_orden.fecha_pactada = seleccioneTurno.FechaSeleccionada;

            string fecha_a_Mostar = "";

            // A time of exactly 00:00 is shown as a date only: a 14:30 slot shows "dd/MM/yyyy
            // HH:mm", while a midnight one shows "dd/MM/yyyy".
            if (data_orden.fecha_pactada.ToString("HH:mm") != "00:00")
            {
                //Orden ya tiene fecha definida
                fecha_a_Mostar = data_orden.fecha_pactada.ToString("dd/MM/yyyy HH:mm");
            }
            else
            {
                //Orden se definio fecha sin fecha definida
                fecha_a_Mostar = data_orden.fecha_pactada.ToString("dd/MM/yyyy");
            }

            btn_confirmacion_fecha_pactada.Text = "Fecha Sel: " + fecha_a_Mostar;
            btn_confirmacion_fecha_pactada.BackColor = Color.Green;
        }

        /// <summary>
        /// Index 0 clears the reason on the first movement, and index 1 asks for the missing-items
        /// text, prefilled with the current reason. Cancelling sets the index back to 0, which runs
        /// this handler again and clears the reason. data_orden.movimientos needs at least one
        /// entry here.
        /// </summary>
        private void cmb_confirmacion_estado_inicial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_confirmacion_estado_inicial.SelectedIndex == 0)
            {
                data_orden.movimientos[0].motivo = "";
            }
            if (cmb_confirmacion_estado_inicial.SelectedIndex == 1)
            {
                //Falta cargar
                Ordenes_espera_ingreso_faltante espera_Ingreso_Faltante = new Ordenes_espera_ingreso_faltante(data_orden.movimientos[0].motivo);
                if (espera_Ingreso_Faltante.ShowDialog() != DialogResult.OK)
                {
                    data_orden.movimientos[0].motivo = "";
                    cmb_confirmacion_estado_inicial.SelectedIndex = 0;
                    return;
                }
                else
                {
                    //respuesta generada
                    data_orden.movimientos[0].motivo = espera_Ingreso_Faltante.txt_faltante.Text;
                }
            }
        }

        /// <summary>
        /// id_empleado is zeroed first, so a failed or empty lookup never leaves a previous
        /// executive on the order. The box is disabled while the request runs so the document
        /// cannot change under it.
        /// </summary>
        public async Task CargarEjecutivo(string documento_ejecutivo)
        {
            if (string.IsNullOrEmpty(documento_ejecutivo))
            {
                return;
            }

            data_orden.id_empleado = 0;
            txt_confirmacion_ejecutivo_dni.Enabled = false;
            Body_Ejecutivo body = await CargarEjecutivo_API(documento_ejecutivo);
            txt_confirmacion_ejecutivo_dni.Enabled = true;
            if (!string.IsNullOrEmpty(body.error))
            {
                txt_confirmacion_ejecutivo_dni.Clear();
                MessageBox.Show(body.error, "SAT - Recepcion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An id of 0 in the response means no employee has that document. The label then
            // returns to "Sin ejecutivo de ventas".
            if (body.body.id == 0)
            {
                txt_confirmacion_ejecutivo_dni.Clear();
                lbl_confirmacion_ejecutivo_nombre.Text = "Sin ejecutivo de ventas";
                MessageBox.Show("No se encontro ningun empleado con el documento: " + txt_confirmacion_ejecutivo_dni.Text + ".", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            lbl_confirmacion_ejecutivo_nombre.Text = body.body.nombre;
            data_orden.id_empleado = body.body.id;
            cmb_confirmacion_estado_inicial.Focus();
        }

        public Task<Body_Ejecutivo> CargarEjecutivo_API(string documento)
        {

            return Task.Run(() =>
            {
                Body_Ejecutivo resp = sp_recepcion.BuscarEjecutivo(documento);
                return resp;
            });
        }

        private async void txt_confirmacion_ejecutivo_dni_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts the lookup, and the Leave handler starts it too, so pressing Enter and
            // then moving focus queries the same document twice.
            if (e.KeyChar == (char)13)
            {
                await CargarEjecutivo(txt_confirmacion_ejecutivo_dni.Text);
            }
        }

        private async void txt_confirmacion_ejecutivo_dni_Leave(object sender, EventArgs e)
        {
            await CargarEjecutivo(txt_confirmacion_ejecutivo_dni.Text);
        }

        private void txt_confirmacion_ejecutivo_dni_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The signature form's ImageLocation is stored as firma_url and loaded into the picture
        /// box asynchronously.
        /// </summary>
        private void btn_confimracion_cliente_firma_Click(object sender, EventArgs e)
        {
            Capturador_firmas cf = new Capturador_firmas();
            if (cf.ShowDialog() == DialogResult.OK)
            {
                data_orden.firma_url = cf.pb_firma.ImageLocation;
                pb_confirmacion_firma_cliente.LoadAsync(data_orden.firma_url);
            }
        }

        private void gb_confirmacion_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the screen key from the capture form is copied into txt_equipo_clave.
        /// </summary>
        private void btn_equipo_capturar_datos_Click(object sender, EventArgs e)
        {
            Capturador_seguridad cs = new Capturador_seguridad();
            if (cs.ShowDialog() == DialogResult.OK)
            {
                txt_equipo_clave.Text = cs.clave_pantalla;
            }
        }

        private async void btn_confirmacion_generar_Click(object sender, EventArgs e)
        {
            await GenerarOrden();
        }

        /// <summary>
        /// Disabling the button keeps a second click from starting another save while this one is
        /// running.
        /// </summary>
        private async Task GenerarOrden()
        {
            btn_confirmacion_generar.Enabled = false;

            //Obtener datos cargados en formulario para generar la orden
            bool validacion = await ValidarFormulario();
            if (!validacion)
            {
                btn_confirmacion_generar.Enabled = true;
                return;
            }

            //Convertir los dato a objetos preparados para la api
            ArmarDatos();

            //Guarda la nueva orden y recibe el body
            btn_confirmacion_generar.Enabled = false;
            // The loading indicator is shown before the save. Activate brings this form back to
            // the front once the save returns.
            Herramientas.MostrarLoading("Guardando Orden", this);
            Body_Enviar_Orden guardarOrden = await GuardarOrdenNueva(data_orden);
            Activate();


            if (!string.IsNullOrEmpty(guardarOrden.error))
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show(guardarOrden.error, "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // From here on the server's body is used, so later steps see the id, n_orden and
            // movement ids the server assigned. hayimagenes and preid_mov are also read from this
            // body.
            data_orden = guardarOrden.body;

            // An advance above zero opens Facturacion in remito mode with the saved order. Any
            // result other than Yes only shows a warning; the order stays saved and the sequence
            // continues.
            if (data_orden.adelanto > 0)
            {
                Program.msgsplash = "Preparando Remito de Adelanto";
                Facturacion facturacion = new Facturacion();
                facturacion.remitar = true;
                facturacion.orden_adelanto = data_orden;
                Program.msgsplash = "Listo...";
                MessageBox.Show("La Orden: " + data_orden.n_orden + ", Tiene un adelanto asignado, se debe procesar", "Orden con adelanto", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (facturacion.ShowDialog() != DialogResult.Yes)
                {
                    Program.msgsplash = "Listo...";
                    MessageBox.Show("No se pudo realizar el adelanto / seña, debe ingresarlo nuevamente en Detalles de Orden > Adelantos / Señas.", "Recepción sin procesar adelanto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            //Check externos
            if (!string.IsNullOrEmpty(data_orden.movimientos[0].localizador))
            {

                await SubirZendatiaExternoasync(data_orden);
                if (data_orden.movimientos[0].id_externo == 0)
                {
                    btn_confirmacion_generar.Enabled = true;
                    return;
                }
            }

            //Imagenes

            if (data_orden.hayimagenes)
            {
                // Moves the images uploaded under preid_mov to the id built from the order number
                // and the first movement's id.
                await EditarSubidadeImagenes(data_orden.preid_mov, data_orden.n_orden.ToString(), data_orden.movimientos[0].id.ToString());
            }

            //Cargar a la vision general
            lista_ordenes.Add(data_orden);

            // Both methods are async void and start without being awaited. They run alongside the
            // rest of this method and report through tray notifications.
            EnviarNotificaciones(data_orden);
            EnviarEmailOrden(data_orden.id);

            // By this point the order has already been added to lista_ordenes and both sends have
            // been started.
            if (data_orden.id == 0)
            {
                MessageBox.Show("Reintente nuevamente el guardado de la orden", "SAT - Recepcion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btn_confirmacion_generar.Enabled = true;
                return;
            }


            Activate();
            // Shows the queue count, singular for exactly one ("1 Orden") and plural otherwise.
            // Then PerformClick runs the queue button's handler.
            txt_ordenes_cola.Text = lista_ordenes.Count.ToString() + " Ordenes";
            if (lista_ordenes.Count == 1)
            {
                txt_ordenes_cola.Text = lista_ordenes.Count.ToString() + " Orden";
            }

            btn_ordenes_cola.PerformClick();
            btn_confirmacion_generar.Enabled = true;
        }

        /// <summary>
        /// The loading indicator is shown on the UI thread before the worker starts. The worker
        /// passes the order, its id, the first movement's id, the literal 1 and both send flags to
        /// EnviarNotificacion.
        /// </summary>
        private Task<Respuesta_Notificacion> EnviarNotificaciones_API(Orden_typo orden, bool enviar_email, bool enviar_movil)
        {
            SP_Notificaciones sP_Notificaciones = new SP_Notificaciones();

            Herramientas.MostrarLoading("Enviando Notificaciones", this);
            return Task.Run(async () =>
            {
                Respuesta_Notificacion resp = await sP_Notificaciones.EnviarNotificacion(orden, orden.id, orden.movimientos[0].id, 1, enviar_movil, enviar_email);
                return resp;
            });

        }
        /// <summary>
        /// The email and mobile flags are on only when the order's matching field equals 1. On
        /// success the returned localizador_aldera_url is written to data_orden, not to the orden
        /// argument; when called from GenerarOrden these are the same object.
        /// </summary>
        private async void EnviarNotificaciones(Orden_typo orden)
        {
            Activate();
            Respuesta_Notificacion body;
            body = await EnviarNotificaciones_API(orden, orden.notificacion_email_enviar == 1, orden.notificacion_movil_enviar == 1);

            if (!string.IsNullOrEmpty(body.error))
            {
                herra.BarraNotificacion(body.error, "Error en notificaciones", ToolTipIcon.Warning);
            }
            else
            {
                data_orden.localizador_aldera_url = body.orden.localizador_aldera_url;
                herra.BarraNotificacion("Notificaciones enviadas con exito", "SAT", ToolTipIcon.Warning);
            }
        }
        /// <summary>
        /// EnviarOrdenMAIL is awaited directly rather than through Task.Run. Success and failure
        /// are both reported as warning-icon tray notifications.
        /// </summary>
        private async void EnviarEmailOrden(long id_orden)
        {
            Respuesta_Notificacion body;
            body = await sp_notificaciones.EnviarOrdenMAIL(id_orden);
            Activate();
            if (!string.IsNullOrEmpty(body.error))
            {
                herra.BarraNotificacion(body.error, "Error en envio de orden", ToolTipIcon.Warning);
            }
            else
            {
                herra.BarraNotificacion("Orden enviada al email con exito", "SAT", ToolTipIcon.Warning);
            }
        }

        /// <summary>
        /// Gets the print data for the order, chooses the A4 layout from Program.ImpRecep (1 gives
        /// ReporteRecepcion2A4, anything else ReporteRecepcionA4Doble) and attaches six named data
        /// sources. These same sources feed every ticket layout printed below.
        /// </summary>
        private async Task ImprimirRecepcion(long id_orden)
        {
            SP_Imprimir_reportes sP_Imprimir_Reportes = new SP_Imprimir_reportes();
            Herramientas.MostrarLoading("Obteniendo Datos para Imprimir", this);
            Imprimir_Recepcion_API respuesta = await sP_Imprimir_Reportes.ObtenerDatosdeImpresion(id_orden, 1);

            Activate();
            if (!string.IsNullOrEmpty(respuesta.error))
            {
                MessageBox.Show(respuesta.error, "Error Preparando Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Imprimir_Reportes pagina_imprimir = new Imprimir_Reportes("recepcion-orden");

            if (Program.ImpRecep == 1)
            {
                pagina_imprimir.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcion2A4.rdlc";
            }
            else
            {
                pagina_imprimir.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcionA4Doble.rdlc";
            }
            pagina_imprimir.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(respuesta.body.orden)));
            pagina_imprimir.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(respuesta.body.equipo)));
            pagina_imprimir.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(respuesta.body.sucursal)));
            pagina_imprimir.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(respuesta.body.cliente)));
            pagina_imprimir.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(respuesta.body.checklist)));
            pagina_imprimir.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ObjectToData(respuesta.body.productos)));

            // With a ticket printer set and online, the report is swapped and printed in the order
            // tickets 1, 4 (only when ImpTYC is above 0), 2 and 3. The preview that follows shows
            // whichever report was set last.
            if (!string.IsNullOrEmpty(Program.ImpTicket) && Herramientas.ImpresoraOnline(Program.ImpTicket))
            {
                Program.msgsplash = "Generando Ticket...";
                pagina_imprimir.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion1.rdlc";
                PrintReport.PrintToPrinter(pagina_imprimir.reportViewer1.LocalReport, Program.ImpTicket, true);

                if (Program.ImpTYC > 0)//1: imprimir 0: no imprimir
                {
                    pagina_imprimir.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion4.rdlc";
                    PrintReport.PrintToPrinter(pagina_imprimir.reportViewer1.LocalReport, Program.ImpTicket, true);

                }

                pagina_imprimir.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion2.rdlc";
                PrintReport.PrintToPrinter(pagina_imprimir.reportViewer1.LocalReport, Program.ImpTicket, true);

                pagina_imprimir.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion3.rdlc";
                PrintReport.PrintToPrinter(pagina_imprimir.reportViewer1.LocalReport, Program.ImpTicket, true);
            }
            pagina_imprimir.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            pagina_imprimir.ShowDialog();
            Program.msgsplash = "Listo...";
            MessageBox.Show("Orden impresa con Exito", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Information);
            pagina_imprimir.Dispose();


            // The whole label step sits in a try with an empty catch, so any failure while
            // printing labels ends the method with no message.
            try
            {
                if (!string.IsNullOrEmpty(Program.ImpEtiquetas) && Herramientas.ImpresoraOnline(Program.ImpEtiquetas))
                {
                    DialogResult pregunta = MessageBox.Show("Hay una impresora de etiquetas disponible...\r\n\r\n¿Desea imprimir Etiquetas?"
                                                                                                            , "SAT - Recepción", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    string motivo = respuesta.body.orden.reparacion_solicitada;
                    // The reason is cut only when it is longer than 50 characters, and then to its
                    // first 49: a 60-character reason prints 49 characters, while a 50-character
                    // one prints whole.
                    if (motivo.Length > 50)
                    {
                        motivo = motivo.Substring(0, 49);
                    }

                    if (pregunta == DialogResult.Yes)
                    {
                        Herramientas.ImprimirEtiquetasRecepcion(Program.ImpEtiquetas, DateTime.Now, respuesta.body.cliente.nombre,
                                                                respuesta.body.equipo.serial, respuesta.body.equipo.modelo, motivo,
                                                                respuesta.body.orden.n_orden.ToString(), respuesta.body.equipo.clave, Program.TipoEtiquetas);

                        Program.msgsplash = "Listo...";
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds "RCEP-{license}-{branch}-{n_orden}-{movement id}", e.g. "RCEP-5-2-1034-77". Only
        /// a successful move stores it as the first movement's id_mov. A failure warns and leaves
        /// id_mov as it was.
        /// </summary>
        private async Task EditarSubidadeImagenes(string preidMovimiento, string n_orden, string id_mov_orden)
        {
            bool imagen = await EditarSubidadeImagenes_API(preidMovimiento, n_orden, id_mov_orden);
            id_mov_new = "RCEP-" + Program.id_licencia + "-" + Program.id_sucursal + "-" + n_orden + "-" + id_mov_orden;
            if (!imagen)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Hubo un error subiendo las imagenes asociadas a esta orden...\n\r\n\rPuede continuar la recepcion y agregar las imagenes nuevamente desde: Detalle de Orden > Movimientos > Imagenes",
                                                    "SAT - Imagenes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                data_orden.movimientos[0].id_mov = id_mov_new;
            }
        }
        /// <summary>
        /// id_mov_new is computed before the worker starts, so the lambda reads the same value that
        /// EditarSubidadeImagenes rebuilds afterwards.
        /// </summary>
        private Task<bool> EditarSubidadeImagenes_API(string preidMovimiento, string n_orden, string id_mov_orden)
        {
            id_mov_new = "RCEP-" + Program.id_licencia + "-" + Program.id_sucursal + "-" + n_orden + "-" + id_mov_orden;
            string nombre = "Imagenes de Recepción de la Orden: " + n_orden;
            return Task.Run(() =>
            {
                bool resp = herra.EditarSubidadeImagenesenRecepcion(preidMovimiento, id_mov_new, nombre);
                return resp;
            });
        }
        /// <summary>
        /// The blocking upload runs on a worker thread, and Invoke then runs the result handling on
        /// the UI thread. Invoke waits for that handling to finish, so id_externo is already set
        /// from the last returned entry by the time GenerarOrden checks it after the await.
        /// </summary>
        private Task SubirZendatiaExternoasync(Orden_typo orden)
        {
            bool nuevo = false;
            return Task.Run(() =>
            {
                Enviar_ZendaTia_API resp = sp_externos.SubirExternoZendaTia(orden, nuevo);
                Invoke((Action)(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Externos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        data_orden.movimientos[0].id_externo = resp.body.Last().id;
                    }
                }));
            });
        }

        /// <summary>
        /// Wraps the blocking sp_recepcion.GuardarOrden call so the form stays responsive while the
        /// order is saved.
        /// </summary>
        private Task<Body_Enviar_Orden> GuardarOrdenNueva(Orden_typo orden)
        {
            return Task.Run(() =>
            {
                Body_Enviar_Orden resp = sp_recepcion.GuardarOrden(orden);
                return resp;
            });
        }
    }
}
