/*
 * Shows one current account, either for sales or for purchases, and lets the user print its
 * vouchers and add payments to it. The constructor only stores the account id and the purchase
 * flag; Load relabels the form and then calls CargarDetalles, which asks SP_Cuentas_Corrientes for
 * the data on a worker thread and fills the labels and both grids back on the UI thread. The
 * loaded body is kept in data_CC, and the payment button reads its balance and id, then reloads
 * the form when the payment dialog reports success. Imprimir fetches one voucher and either sends
 * it to the ticket printer or shows an A4 preview. GuardarPagos and AsociarCuentaCorriente write
 * payments and account totals to the local SQLite database through the one shared connection.
 */
#pragma warning disable CS0108 // member hides inherited member; missing new keyword
#pragma warning disable CS0219 // N1: The variable 'N2' is assigned but its value is never used
#pragma warning disable CS0162
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.Data.SQLite;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.Media;
using Humanizer;
using Microsoft.Reporting.WinForms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Expects the service to return the client, totals, state, vouchers and payments as one body,
    /// and maps them onto fixed designer columns, so column order here and in the loading code must
    /// change together.
    /// </summary>
    public class Detalles_Cuenta_Corriente : Form
    {
        /// <summary>
        /// Read once when the type is first used. A missing "RenraliaDB" entry makes ToString throw
        /// inside the static initializer, so creating the first form fails with
        /// TypeInitializationException.
        /// </summary>
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        /// <summary>
        /// One connection per form instance. Each write opens it just before its command and closes
        /// it right after, including in the catch blocks, so it is closed between calls.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);

        SP_Cuentas_Corrientes sp_cuentas_corrientes = new SP_Cuentas_Corrientes();
        Detalle_Cuenta_Corriente_body data_CC = new Detalle_Cuenta_Corriente_body();
        SP_Imprimir_reportes sp_imprimir = new SP_Imprimir_reportes();

        /// <summary>
        /// Chooses between purchase and sales behaviour: the labels, the dialog btnverCC opens, the
        /// payment dialog and the flag passed to the service.
        /// </summary>
        public bool esCompras;
        /// <summary>
        /// Used only for the first load and for the account update in AsociarCuentaCorriente;
        /// reloads after a payment use data_CC.id instead.
        /// </summary>
        long idcuentacorriente;

        private IContainer components = null;
        private Label label5;
        private GroupBox gbestasucursal;
        private Label lblultimopago;
        private Label lblid;
        private Label lblrazonsocial;
        private Label label2;
        private Label label1;
        private Label lbltipocuenta;
        private GroupBox groupBox1;
        private Label lblvencido;
        private Label lblacobrar;
        private Label lblcobrado;
        private Label lblventastotal;
        private Label label6;
        private Label label3;
        private Label label7;
        private Label label8;
        private DataGridView dataGridView1;
        private GroupBox groupBox2;
        private Button btnverCC;
        private Button button2;
        private Label lbltelefono;
        private Label label12;
        private Label lblemail;
        private Label label10;
        private Label lblestado;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private DataGridView dgvPagos;
        private Label lblfechadelacuenta;
        private Label label9;
        private Label label4;
        private Button button9;
        private Button btnVerPagos;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Comprobante;
        private DataGridViewTextBoxColumn Monto;
        private DataGridViewTextBoxColumn Tipotrans;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Comprobante_fac;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn id_factura;
        public Button button6;

        /// <summary>
        /// Nothing is fetched here. Data loading waits for the Load event, so the controls built by
        /// InitializeComponent exist before they are filled.
        /// </summary>
        public Detalles_Cuenta_Corriente(long id_CuentaCorriente, bool esCompras_)
        {
            InitializeComponent();
            idcuentacorriente = id_CuentaCorriente;
            esCompras = esCompras_;
        }

        /// <summary>
        /// For purchases the payment-print button is hidden and the summary captions are renamed
        /// before the first load, so the data appears under the right headings.
        /// </summary>
        private async void Detalles_Cuenta_Corriente_Load(object sender, EventArgs e)
        {
            if (esCompras)
            {
                btnVerPagos.Visible = false;
                label8.Text = "Detalles del comprobante de compra";
                label8.Text = "Total en esta Compra";
                label7.Text = "Pagado";
                label3.Text = "Pago Pendiente";
                btnverCC.Text = "Ver Cuenta Corriente";
            }

            await CargarDetalles(idcuentacorriente, esCompras);
        }

        /// <summary>
        /// Shows the loading indicator, runs the blocking service call with Task.Run, then uses
        /// Invoke to return to the UI thread, because WinForms controls may only be touched from
        /// the thread that created them. Invoke waits for the delegate to finish, so the returned
        /// task completes only after every label and grid row is set.
        /// </summary>
        Task CargarDetalles(long id_cc, bool escompras)
        {
            Herramientas.MostrarLoading("Buscando Datos",this);
            return Task.Run(() =>
            {
                Detalle_Cuenta_Corriente_API CC_resp = sp_cuentas_corrientes.ObtenerCuentaCorriente(id_cc, escompras);
                this.Invoke((MethodInvoker)delegate ()
                {
                    Activate();
                    // On a service error the message is shown and nothing is replaced, so data_CC
                    // and the controls keep their previous contents. On the first load that means
                    // the empty body created with the field.
                    if (!string.IsNullOrEmpty(CC_resp.error))
                    {
                        MessageBox.Show(CC_resp.error, "Error buscando cuenta corriente - SAT Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // From here on, button2_Click reads por_pagar and id from this body, so a
                    // later reload also changes what the payment button works with.
                    data_CC = CC_resp.body;

                    #region DATA CLIENTES | CHEQUEO ESTADOS
                    
                    lblrazonsocial.Text = data_CC.cliente.nombre;
                    lblemail.Text = data_CC.cliente.email;
                    // The country code and number are joined with no separator.
                    lbltelefono.Text = data_CC.cliente.codigo_pais  + data_CC.cliente.telefono;
                    lblid.Text = data_CC.cliente.tipo_doc + " " + data_CC.cliente.documento;
                    // The account date is converted to local time and shown as a long date in the
                    // current culture.
                    lblfechadelacuenta.Text = data_CC.fecha.ToLocalTime().ToLongDateString();
                    // C2 formats in the current culture's currency with two decimals, so a total
                    // of 1500 shows as 1,500.00 plus the local currency symbol.
                    lblventastotal.Text = data_CC.total_factura.ToString("C2");
                    lblcobrado.Text = data_CC.cobrado.ToString("C2");
                    lblacobrar.Text = data_CC.por_pagar.ToString("C2");

                    // Each state is tested separately. A value other than 0, 1 or 2 leaves
                    // lblestado with its earlier text, which is "0" from the designer on first
                    // load. Only state 0 hides the payment button, and nothing in this form shows
                    // it again.
                    if (data_CC.estado == 0)
                    {
                        lblestado.Text = "Pagado";
                        lblestado.ForeColor = ColorTranslator.FromHtml("#00823B");
                        lblvencido.Text = data_CC.dias_atrasados_string;
                        button2.Visible = false;
                    }
                    if (data_CC.estado == 1)
                    {
                        lblestado.Text = "A Cobrar";
                        lblestado.ForeColor = ColorTranslator.FromHtml("#D8D800");
                        lblvencido.Text = data_CC.dias_atrasados_string;
                    }
                    // For state 2 the wording comes from the service's estado_string instead of a
                    // fixed text.
                    if (data_CC.estado == 2)
                    {
                        lblestado.Text = data_CC.estado_string;
                        lblestado.ForeColor = ColorTranslator.FromHtml("#D81A1A");
                        lblvencido.Text = data_CC.dias_atrasados_string;
                    }
                    #endregion

                    #region DATA TRANSACCIONES
                    // Clearing first lets a reload after a payment replace the rows instead of
                    // adding them again.
                    dataGridView1.Rows.Clear();
                    foreach (var com in data_CC.comprobantes)
                    {
                        string txt = "Credito en cuenta";
                        // Contains is an ordinal, case-sensitive test, so only a voucher text with
                        // "Abono" spelled that way is labelled as a payment entry; all others
                        // count as credit.
                        if (com.factura.Contains("Abono"))
                        {
                            txt = "Abono en cuenta";
                        }

                        // Values follow the designer column order id, Fecha, Comprobante, Monto,
                        // Tipotrans. The id goes in the hidden first column, which button1_Click
                        // reads as Cells[0]. The amount is added as text already formatted, so the
                        // column's own C2 format has no number to apply to.
                        dataGridView1.Rows.Add(
                            com.id,
                            com.fecha,
                            com.factura,
                            com.total.ToString("C2"),
                            txt
                            );
                    }
                    #endregion

                    #region DATA PAGOS
                    // Columns here are hidden id, Fecha, Comprobante, Forma de Pago, Comprobante
                    // Pago, Monto and hidden id_factura. The values below are ordered to match,
                    // and btnVerPagos_Click reads id_factura by name.
                    dgvPagos.Rows.Clear();
                    foreach (var pag in data_CC.pagos)
                    {
                        dgvPagos.Rows.Add(
                            pag.id,
                            pag.fecha,
                            pag.titulo_comprobante,
                            pag.forma_pago,
                            pag.comprobante,
                            pag.monto.ToString("C2"),
                            pag.id_factura
                            );

                        // Set on every pass, but it always takes the last payment, so the result
                        // is the same as setting it once. With no payments the label stays empty.
                        // It uses plain DateTime.ToString, without the ToLocalTime step the grids
                        // apply.
                        lblultimopago.Text = data_CC.pagos.Last().fecha.ToString();
                    }
                    #endregion

                });
            });
        }

        /// <summary>
        /// Handles btnverCC and grid double-clicks. The id comes from the hidden first column of
        /// the current row. The row-count check keeps CurrentRow from being read on an empty grid.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            if (esCompras)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    var f = new Detalles_Compras(Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value.ToString()));
                    f.ShowDialog();
                }
            }
            else
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    await Imprimir(Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value.ToString()), true);
                }

            }
        }

        /// <summary>
        /// Fetches the voucher with the awaited service call inside Task.Run, then builds the
        /// report form on the UI thread through Invoke. The seven data source names must match the
        /// dataset names inside the RDLC reports.
        /// </summary>
        public Task Imprimir(int id_comprobante, bool imprimir)
        {
            Herramientas.MostrarLoading("Obteniendo datos de comprobante", this);
            return Task.Run(async () =>
            {
                Imprimir_comprobantes_API imprimir_resp = await sp_imprimir.ImprimirComprobantes(id_comprobante);
                this.Invoke((MethodInvoker)delegate ()
                {
                    Activate();
                    if (!string.IsNullOrEmpty(imprimir_resp.error))
                    {
                        // Every path in this delegate sets Program.msgsplash to "Listo..." before
                        // it shows a message, a preview or prints.
                        Program.msgsplash = "Listo...";
                        MessageBox.Show(imprimir_resp.error, "Error imprimiendo comprobantes - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var f = new Imprimir_Reportes("detalle-cuenta-corriente");
                    // Clearing first removes any data sources already on the report, so each name
                    // is added once.
                    f.reportViewer1.LocalReport.DataSources.Clear();
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSSucursalComprobante", Herramientas.ObjectToData(imprimir_resp.body.sucursal)));
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSComprobante", Herramientas.ObjectToData(imprimir_resp.body.comprobante)));
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCliente", Herramientas.ObjectToData(imprimir_resp.body.cliente)));
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSComprobanteAsociado", Herramientas.ObjectToData(imprimir_resp.body.comprobante_asociado)));
                    // Payments and products are collections and go through ToDataTable. Each of
                    // the other sources is a single object passed to ObjectToData.
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSPagos", Herramientas.ToDataTable(imprimir_resp.body.pagos)));
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSProductosComprobante", Herramientas.ToDataTable(imprimir_resp.body.productos)));
                    f.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSAfip", Herramientas.ObjectToData(imprimir_resp.body.afip)));

                    // Three outcomes. With no ticket printer configured, the A4 report is
                    // previewed. With one configured and online, the ticket report goes straight
                    // to that printer and the form is never shown. With one configured but
                    // offline, the user is asked, and the A4 preview opens only on Yes.
                    if (!string.IsNullOrEmpty(Program.ImpTicket))
                    {
                        if (Herramientas.ImpresoraOnline(Program.ImpTicket))
                        {
                            Program.msgsplash = "Generando Ticket...";
                            // The embedded report must be chosen before the LocalReport is handed
                            // to the printer, because that report decides which layout prints.
                            f.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketFactura.rdlc";
                            var report = f.reportViewer1.LocalReport;
                            Program.msgsplash = "Listo...";
                            PrintReport.PrintToPrinter(report, Program.ImpTicket, true);
                        }

                        else
                        {
                            f.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Factura.rdlc";
                            Program.msgsplash = "Listo...";
                            if (MessageBox.Show("Hay una impresora de tickets configurada: " + Program.ImpTicket + ", pero no esta online... \r\nDesea Imprimir el Comprobante en A4?", "SAT - Imprimir Comprobante", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Program.msgsplash = "Listo...";
                                f.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        f.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Factura.rdlc";
                        Program.msgsplash = "Listo...";
                        f.ShowDialog();
                    }
                });
            });
        }


        /// <summary>
        /// Refuses new payments once the balance is zero or below. Purchases go to PagarCompras
        /// with the balance and account id and reload on OK. Sales ask for an amount prefilled with
        /// the balance, formatted as N2, and pass it through Facturacion.
        /// </summary>
        private async void button2_Click(object sender, EventArgs e)
        {

            if (data_CC.por_pagar <= 0)
            {
                MessageBox.Show("Esta cuenta corriente ya se encuentra Saldada, no es posible agregar pagos", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (esCompras)
            {
                var f = new PagarCompras(data_CC.por_pagar, null, null, 0,data_CC.id);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    await CargarDetalles(data_CC.id, esCompras);
                }
            }
            else
            {

                var i = new InputText("Ingrese monto de pago", data_CC.por_pagar.ToString("N2"), "Debe ingresar un monto valido", true);
                if (i.ShowDialog() == DialogResult.OK)
                {
                    // The typed amount replaces por_pagar, so Facturacion receives the payment
                    // amount in that field rather than the balance. For example, a balance of 1500
                    // with 500 typed hands over 500. The balance is put back once Facturacion
                    // closes, or when the amount is refused.
                    double saldo = data_CC.por_pagar;
                    // The amount is parsed in the current culture. Zero and negative amounts are
                    // refused just below; an amount above the balance is not checked in this
                    // method.
                    data_CC.por_pagar = Convert.ToDouble(i.Input1.Text);
                    if (data_CC.por_pagar <= 0)
                    {
                        data_CC.por_pagar = saldo;
                        MessageBox.Show("Monto incorrecto: El pago que se debe agregar debe ser mayor de 0", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Facturacion gets the account body and the current-account payment flag
                    // before ShowDialog, so it has both when it opens.
                    Facturacion vp = new Facturacion();
                    vp.data_cuenta_corriente = data_CC;
                    vp.Pago_Cuenta_Corriente = true;
                    // Facturacion signals a recorded payment with DialogResult.Yes, not OK. Only
                    // that result triggers the reload that refreshes por_pagar from the service.
                    DialogResult resultado = vp.ShowDialog();
                    data_CC.por_pagar = saldo;
                    if (resultado == DialogResult.Yes)
                    {
                        await CargarDetalles(data_CC.id, esCompras);
                    }
                }
            }

        }

        /// <summary>
        /// Reads each payment row by position: 0 is the method, 1 the voucher, 4 the amount and 5
        /// the external id. Each row is saved on its own and then added to the account. A failure
        /// on one row is reported and the loop goes on with the next row.
        /// </summary>
        private void GuardarPagos(DataTable Pagos, int idfac, DateTime FechaVenc, string observaciones, double Cambio)
        {
            double totalcobrado = 0;
            foreach (DataRow dr in Pagos.Rows)
            {
                try
                {

                    double monto = Convert.ToDouble(dr[4].ToString());
                    totalcobrado += monto;
                    string S = "";
                    if (string.IsNullOrEmpty(dr[5].ToString()))
                    {
                        S = "INSERT INTO Pagos (id_fac,Forma,Comprobante,Monto,Cambio,external_id_mp,fecha) values (@idfac,@forma,@comprobante,@Monto,@cambio,@externalid,datetime('now','localtime'))";
                    }
                    else
                    {
                        // With an external id, the delete and insert run in one command text, so
                        // saving the same external id again replaces the earlier row instead of
                        // duplicating it.
                        S = "Delete from Pagos Where external_id_mp = @externalid; INSERT INTO Pagos (id_fac,Forma,Comprobante,Monto,Cambio,external_id_mp,fecha) values (@idfac,@forma,@comprobante,@Monto,@cambio,@externalid,datetime('now','localtime'))";
                    }
                    ConLOC.Open();
                    SQLiteCommand command = new SQLiteCommand(S, ConLOC);
                    command.Parameters.AddWithValue("@idfac", idfac);
                    command.Parameters.AddWithValue("@forma", dr[0].ToString());
                    command.Parameters.AddWithValue("@comprobante", dr[1].ToString());
                    command.Parameters.AddWithValue("@Monto", monto);
                    command.Parameters.AddWithValue("@cambio", Cambio);
                    command.Parameters.AddWithValue("@externalid", dr[5].ToString());
                    command.ExecuteNonQuery();
                    command.Dispose();
                    ConLOC.Close();

                    // The long account id is narrowed to int. A value above int.MaxValue throws
                    // OverflowException, which this row's catch reports.
                    AsociarCuentaCorriente(Convert.ToInt32(this.idcuentacorriente), monto, FechaVenc, observaciones);
                }
                catch (Exception g)
                {
                    ConLOC.Close();
                    MessageBox.Show(g.Message);
                }
            }
        }

        /// <summary>
        /// The update adds to the stored amount instead of replacing it, so a stored 1000 plus a
        /// 500 payment becomes 1500. The due date and notes are overwritten. On success it shows a
        /// message and closes this form.
        /// </summary>
        private void AsociarCuentaCorriente(int id, double cobrado, DateTime fecha_venc, string observaciones)
        {
            try
            {
                ConLOC.Open();
                string S = "UPDATE CuentasCorrientes SET cobrado = @cobrado + cobrado,fecha_venc = @fechavenc,observaciones = @observaciones where id = @id";
                SQLiteCommand command = new SQLiteCommand(S, ConLOC);
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@cobrado", cobrado);
                command.Parameters.AddWithValue("@fechavenc", fecha_venc);
                command.Parameters.AddWithValue("@observaciones", observaciones);
                command.ExecuteNonQuery();
                command.Dispose();
                ConLOC.Close();

               
                MessageBox.Show("Pago asociado con exito a la cuenta corriente de: " + this.lblrazonsocial.Text, "SAT - Pago guardado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();

            }
            catch (Exception g)
            {
                ConLOC.Close();
                MessageBox.Show(g.Message);
            }
        }

        /// <summary>
        /// A double-click on a transaction runs the same handler as btnverCC, so it opens the
        /// purchase detail or prints the sales voucher.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                btnverCC.PerformClick();
            }
        }

        /// <summary>
        /// Opens the help page with the system's default handler for the address.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            Process.Start("https://manual.example/#administracion");
        }

        /// <summary>
        /// Prints the invoice linked to the selected payment, using the hidden id_factura cell of
        /// the current row.
        /// </summary>
        private async void btnVerPagos_Click(object sender, EventArgs e)
        {
            if (dgvPagos.Rows.Count == 0)
            {
                MessageBox.Show("No hay ningun pago seleccionado para visualizar", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (dgvPagos.Rows.Count > 0)
            {
                await Imprimir(Convert.ToInt32(dgvPagos.CurrentRow.Cells["id_factura"].Value.ToString()), true);
            }
        }

        /// <summary>
        /// Only the displayed value changes. The DateTime is moved to local time here, and then the
        /// column's "G" format is applied to the converted value, while the cell keeps the value it
        /// was given.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is DateTime)
            {
                var value = (DateTime)e.Value;
                e.Value = value.ToLocalTime();
            }
        }

        /// <summary>
        /// Same local-time display conversion for the payments grid.
        /// </summary>
        private void dgvPagos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is DateTime)
            {
                var value = (DateTime)e.Value;
                e.Value = value.ToLocalTime();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer's dispose pattern. components is only disposed when it was created; the
        /// base class then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: Load runs the first fetch, btnverCC calls
        /// button1_Click, and both grids convert dates in CellFormatting. The column order set here
        /// is what the row-filling code in CargarDetalles assumes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Detalles_Cuenta_Corriente));
            this.label5 = new Label();
            this.gbestasucursal = new GroupBox();
            this.lbltelefono = new Label();
            this.label12 = new Label();
            this.lblemail = new Label();
            this.label10 = new Label();
            this.lblultimopago = new Label();
            this.lblid = new Label();
            this.lblrazonsocial = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lbltipocuenta = new Label();
            this.groupBox1 = new GroupBox();
            this.lblvencido = new Label();
            this.lblacobrar = new Label();
            this.lblcobrado = new Label();
            this.lblventastotal = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.dataGridView1 = new DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.Fecha = new DataGridViewTextBoxColumn();
            this.Comprobante = new DataGridViewTextBoxColumn();
            this.Monto = new DataGridViewTextBoxColumn();
            this.Tipotrans = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.btnverCC = new Button();
            this.button2 = new Button();
            this.lblestado = new Label();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.btnVerPagos = new Button();
            this.dgvPagos = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.Comprobante_fac = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.id_factura = new DataGridViewTextBoxColumn();
            this.label4 = new Label();
            this.lblfechadelacuenta = new Label();
            this.label9 = new Label();
            this.button9 = new Button();
            this.button6 = new Button();
            this.gbestasucursal.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.dgvPagos)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Leelawadee UI Semilight", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(332, 25);
            this.label5.TabIndex = 166;
            this.label5.Text = "Detalles del comprobante de venta";
            // 
            // gbestasucursal
            // 
            this.gbestasucursal.Controls.Add(this.lbltelefono);
            this.gbestasucursal.Controls.Add(this.label12);
            this.gbestasucursal.Controls.Add(this.lblemail);
            this.gbestasucursal.Controls.Add(this.label10);
            this.gbestasucursal.Controls.Add(this.lblultimopago);
            this.gbestasucursal.Controls.Add(this.lblid);
            this.gbestasucursal.Controls.Add(this.lblrazonsocial);
            this.gbestasucursal.Controls.Add(this.label2);
            this.gbestasucursal.Controls.Add(this.label1);
            this.gbestasucursal.Controls.Add(this.lbltipocuenta);
            this.gbestasucursal.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbestasucursal.ForeColor = Color.White;
            this.gbestasucursal.Location = new Point(13, 96);
            this.gbestasucursal.Name = "gbestasucursal";
            this.gbestasucursal.Size = new Size(747, 139);
            this.gbestasucursal.TabIndex = 173;
            this.gbestasucursal.TabStop = false;
            this.gbestasucursal.Text = "Datos";
            // 
            // lbltelefono
            // 
            this.lbltelefono.AutoSize = true;
            this.lbltelefono.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbltelefono.Location = new Point(582, 99);
            this.lbltelefono.Name = "lbltelefono";
            this.lbltelefono.Size = new Size(0, 21);
            this.lbltelefono.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(573, 78);
            this.label12.Name = "label12";
            this.label12.Size = new Size(73, 21);
            this.label12.TabIndex = 13;
            this.label12.Text = "Telefono:";
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblemail.Location = new Point(313, 45);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new Size(0, 21);
            this.lblemail.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(304, 24);
            this.label10.Name = "label10";
            this.label10.Size = new Size(51, 21);
            this.label10.TabIndex = 11;
            this.label10.Text = "Email:";
            // 
            // lblultimopago
            // 
            this.lblultimopago.AutoSize = true;
            this.lblultimopago.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblultimopago.Location = new Point(312, 99);
            this.lblultimopago.Name = "lblultimopago";
            this.lblultimopago.Size = new Size(0, 21);
            this.lblultimopago.TabIndex = 9;
            // 
            // lblid
            // 
            this.lblid.AutoSize = true;
            this.lblid.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblid.Location = new Point(37, 99);
            this.lblid.Name = "lblid";
            this.lblid.Size = new Size(0, 21);
            this.lblid.TabIndex = 8;
            // 
            // lblrazonsocial
            // 
            this.lblrazonsocial.AutoSize = true;
            this.lblrazonsocial.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblrazonsocial.Location = new Point(37, 45);
            this.lblrazonsocial.Name = "lblrazonsocial";
            this.lblrazonsocial.Size = new Size(0, 21);
            this.lblrazonsocial.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(303, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(99, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ultimo Pago:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(17, 78);
            this.label1.Name = "label1";
            this.label1.Size = new Size(28, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "ID:";
            // 
            // lbltipocuenta
            // 
            this.lbltipocuenta.AutoSize = true;
            this.lbltipocuenta.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbltipocuenta.Location = new Point(17, 24);
            this.lbltipocuenta.Name = "lbltipocuenta";
            this.lbltipocuenta.Size = new Size(101, 21);
            this.lbltipocuenta.TabIndex = 0;
            this.lbltipocuenta.Text = "Razon Social:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblvencido);
            this.groupBox1.Controls.Add(this.lblacobrar);
            this.groupBox1.Controls.Add(this.lblcobrado);
            this.groupBox1.Controls.Add(this.lblventastotal);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(12, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(748, 87);
            this.groupBox1.TabIndex = 174;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Resumen";
            // 
            // lblvencido
            // 
            this.lblvencido.AutoSize = true;
            this.lblvencido.Font = new Font("Microsoft Tai Le", 16F);
            this.lblvencido.ForeColor = Color.DarkRed;
            this.lblvencido.Location = new Point(601, 45);
            this.lblvencido.Name = "lblvencido";
            this.lblvencido.Size = new Size(25, 29);
            this.lblvencido.TabIndex = 9;
            this.lblvencido.Text = "0";
            // 
            // lblacobrar
            // 
            this.lblacobrar.AutoSize = true;
            this.lblacobrar.Font = new Font("Microsoft Tai Le", 16F);
            this.lblacobrar.ForeColor = Color.Khaki;
            this.lblacobrar.Location = new Point(420, 45);
            this.lblacobrar.Name = "lblacobrar";
            this.lblacobrar.Size = new Size(25, 29);
            this.lblacobrar.TabIndex = 8;
            this.lblacobrar.Text = "0";
            // 
            // lblcobrado
            // 
            this.lblcobrado.AutoSize = true;
            this.lblcobrado.Font = new Font("Microsoft Tai Le", 16F);
            this.lblcobrado.ForeColor = Color.LightGreen;
            this.lblcobrado.Location = new Point(241, 45);
            this.lblcobrado.Name = "lblcobrado";
            this.lblcobrado.Size = new Size(25, 29);
            this.lblcobrado.TabIndex = 7;
            this.lblcobrado.Text = "0";
            // 
            // lblventastotal
            // 
            this.lblventastotal.AutoSize = true;
            this.lblventastotal.Font = new Font("Microsoft Tai Le", 16F, FontStyle.Bold);
            this.lblventastotal.Location = new Point(23, 45);
            this.lblventastotal.Name = "lblventastotal";
            this.lblventastotal.Size = new Size(26, 29);
            this.lblventastotal.TabIndex = 6;
            this.lblventastotal.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(592, 24);
            this.label6.Name = "label6";
            this.label6.Size = new Size(113, 21);
            this.label6.TabIndex = 4;
            this.label6.Text = "Dias Atrasados";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(416, 24);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "A Cobrar";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(235, 24);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 21);
            this.label7.TabIndex = 2;
            this.label7.Text = "Cobrado";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(17, 24);
            this.label8.Name = "label8";
            this.label8.Size = new Size(150, 21);
            this.label8.TabIndex = 1;
            this.label8.Text = "Total en esta Cuenta";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.MidnightBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.CadetBlue;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.Fecha,
            this.Comprobante,
            this.Monto,
            this.Tipotrans});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.GridColor = Color.White;
            this.dataGridView1.Location = new Point(14, 22);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.ScrollBars = ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(721, 88);
            this.dataGridView1.TabIndex = 175;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // Fecha
            // 
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle3;
            this.Fecha.FillWeight = 80F;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // Comprobante
            // 
            this.Comprobante.FillWeight = 150F;
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            // 
            // Monto
            // 
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = "0";
            this.Monto.DefaultCellStyle = dataGridViewCellStyle4;
            this.Monto.FillWeight = 70F;
            this.Monto.HeaderText = "Monto";
            this.Monto.Name = "Monto";
            this.Monto.ReadOnly = true;
            // 
            // Tipotrans
            // 
            this.Tipotrans.HeaderText = "Tipo de Transaccion";
            this.Tipotrans.Name = "Tipotrans";
            this.Tipotrans.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnverCC);
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(12, 325);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(748, 155);
            this.groupBox2.TabIndex = 175;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Transacciones";
            // 
            // btnverCC
            // 
            this.btnverCC.BackColor = Color.ForestGreen;
            this.btnverCC.FlatAppearance.BorderSize = 0;
            this.btnverCC.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 28, 28);
            this.btnverCC.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.btnverCC.FlatStyle = FlatStyle.Flat;
            this.btnverCC.Font = new Font("Arial", 10F);
            this.btnverCC.ForeColor = Color.White;
            this.btnverCC.Location = new Point(520, 116);
            this.btnverCC.Name = "btnverCC";
            this.btnverCC.Size = new Size(215, 31);
            this.btnverCC.TabIndex = 194;
            this.btnverCC.Text = "Imprimir Comprobante";
            this.btnverCC.UseVisualStyleBackColor = false;
            this.btnverCC.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.ForestGreen;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 28, 28);
            this.button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Arial", 10F);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(291, 159);
            this.button2.Name = "button2";
            this.button2.Size = new Size(215, 30);
            this.button2.TabIndex = 194;
            this.button2.Text = "Añadir un pago a esta Cuenta";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // lblestado
            // 
            this.lblestado.AutoSize = true;
            this.lblestado.Font = new Font("Microsoft Tai Le", 16F);
            this.lblestado.ForeColor = Color.Red;
            this.lblestado.Location = new Point(6, 19);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new Size(25, 29);
            this.lblestado.TabIndex = 11;
            this.lblestado.Text = "0";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblestado);
            this.groupBox3.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(12, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(314, 55);
            this.groupBox3.TabIndex = 175;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Estado de esta cuenta";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnVerPagos);
            this.groupBox4.Controls.Add(this.dgvPagos);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = Color.White;
            this.groupBox4.Location = new Point(12, 481);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(748, 196);
            this.groupBox4.TabIndex = 195;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Pagos Realizados";
            // 
            // btnVerPagos
            // 
            this.btnVerPagos.BackColor = Color.Teal;
            this.btnVerPagos.FlatAppearance.BorderSize = 0;
            this.btnVerPagos.FlatAppearance.MouseDownBackColor = Color.FromArgb(28, 28, 28);
            this.btnVerPagos.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.btnVerPagos.FlatStyle = FlatStyle.Flat;
            this.btnVerPagos.Font = new Font("Arial", 10F);
            this.btnVerPagos.ForeColor = Color.White;
            this.btnVerPagos.Location = new Point(512, 159);
            this.btnVerPagos.Name = "btnVerPagos";
            this.btnVerPagos.Size = new Size(223, 31);
            this.btnVerPagos.TabIndex = 195;
            this.btnVerPagos.Text = "Imprimir Comprobante de Pago";
            this.btnVerPagos.UseVisualStyleBackColor = false;
            this.btnVerPagos.Click += new EventHandler(this.btnVerPagos_Click);
            // 
            // dgvPagos
            // 
            this.dgvPagos.AllowUserToAddRows = false;
            this.dgvPagos.AllowUserToDeleteRows = false;
            this.dgvPagos.AllowUserToOrderColumns = true;
            this.dgvPagos.AllowUserToResizeRows = false;
            this.dgvPagos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPagos.BackgroundColor = Color.White;
            this.dgvPagos.BorderStyle = BorderStyle.None;
            this.dgvPagos.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.MidnightBlue;
            dataGridViewCellStyle5.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = Color.White;
            dataGridViewCellStyle5.SelectionBackColor = Color.CadetBlue;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvPagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPagos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagos.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Comprobante_fac,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn4,
            this.id_factura});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.White;
            dataGridViewCellStyle6.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvPagos.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPagos.GridColor = Color.White;
            this.dgvPagos.Location = new Point(11, 22);
            this.dgvPagos.MultiSelect = false;
            this.dgvPagos.Name = "dgvPagos";
            this.dgvPagos.ReadOnly = true;
            this.dgvPagos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvPagos.RowHeadersVisible = false;
            this.dgvPagos.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvPagos.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvPagos.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            this.dgvPagos.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgvPagos.RowTemplate.Height = 30;
            this.dgvPagos.ScrollBars = ScrollBars.Vertical;
            this.dgvPagos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagos.Size = new Size(724, 132);
            this.dgvPagos.TabIndex = 175;
            this.dgvPagos.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvPagos_CellFormatting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.FillWeight = 80F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Comprobante_fac
            // 
            this.Comprobante_fac.FillWeight = 150F;
            this.Comprobante_fac.HeaderText = "Comprobante";
            this.Comprobante_fac.Name = "Comprobante_fac";
            this.Comprobante_fac.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Comprobante Pago";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = "0";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn4.FillWeight = 70F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Monto";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // id_factura
            // 
            this.id_factura.HeaderText = "id_factura";
            this.id_factura.Name = "id_factura";
            this.id_factura.ReadOnly = true;
            this.id_factura.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Tai Le", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(197, 64);
            this.label4.Name = "label4";
            this.label4.Size = new Size(238, 26);
            this.label4.TabIndex = 231;
            this.label4.Text = "No hay pagos asociados";
            // 
            // lblfechadelacuenta
            // 
            this.lblfechadelacuenta.AutoSize = true;
            this.lblfechadelacuenta.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblfechadelacuenta.Location = new Point(341, 65);
            this.lblfechadelacuenta.Name = "lblfechadelacuenta";
            this.lblfechadelacuenta.Size = new Size(0, 21);
            this.lblfechadelacuenta.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(332, 44);
            this.label9.Name = "label9";
            this.label9.Size = new Size(115, 21);
            this.label9.TabIndex = 15;
            this.label9.Text = "Fecha de inicio:";
            // 
            // button9
            // 
            this.button9.BackColor = Color.DodgerBlue;
            this.button9.FlatAppearance.BorderColor = Color.White;
            this.button9.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
            this.button9.FlatAppearance.MouseOverBackColor = Color.DimGray;
            this.button9.FlatStyle = FlatStyle.Flat;
            this.button9.ForeColor = Color.White;
            this.button9.Location = new Point(737, 6);
            this.button9.Name = "button9";
            this.button9.Size = new Size(27, 25);
            this.button9.TabIndex = 227;
            this.button9.Text = "?";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // button6
            // 
            this.button6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button6.BackColor = Color.Red;
            this.button6.FlatAppearance.BorderColor = Color.Red;
            this.button6.FlatAppearance.BorderSize = 2;
            this.button6.FlatAppearance.MouseDownBackColor = Color.White;
            this.button6.FlatAppearance.MouseOverBackColor = Color.Red;
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.Font = new Font("Arial", 10F);
            this.button6.ForeColor = Color.White;
            this.button6.Location = new Point(12, 683);
            this.button6.Name = "button6";
            this.button6.Size = new Size(109, 41);
            this.button6.TabIndex = 228;
            this.button6.Text = "&Salir";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // Detalles_Cuenta_Corriente
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.DodgerBlue;
            this.ClientSize = new Size(770, 732);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.lblfechadelacuenta);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbestasucursal);
            this.Controls.Add(this.label5);
            this.ForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(786, 771);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(786, 537);
            this.Name = "Detalles_Cuenta_Corriente";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Detalles Cuenta Corriente - SAT";
            this.Load += new EventHandler(this.Detalles_Cuenta_Corriente_Load);
            this.gbestasucursal.ResumeLayout(false);
            this.gbestasucursal.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.dgvPagos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
