/*
 * Shows a report in a ReportViewer and lets the user email it or save it to disk as PDF, Word or
 * Excel. Load chooses the report: if the caller has set dgv_entrada (with columns) and
 * tipo_reporte, ImprimirDataGridView turns the grid into a DataTable, picks a matching embedded
 * RDLC and adds a header data source; otherwise the report configured in the designer is refreshed
 * as it stands. After the form is shown, CargarMailUsuarios fills cmbempleado with user addresses
 * in the background. The send and save handlers both render the current LocalReport with the
 * shared deviceInfo string, and both build file names from NombreReporte.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
     public partial class Imprimir_Reportes : Form
     {
          /// <summary>
          /// Helper instance used for grid conversion, email validation, template building and
          /// sending.
          /// </summary>
          Herramientas herra = new Herramientas();
          public string CAE = "";
          public string CUIT = "";
          /// <summary>
          /// Starts as the constructor argument. ImprimirDataGridView replaces it with the built
          /// title. It feeds the email subject, the email template and, once its punctuation is
          /// stripped, the file names.
          /// </summary>
          public string NombreReporte = "";
          SP_Usuarios sp_usuarios = new SP_Usuarios();
          /// <summary>
          /// dgv_entrada, tipo_reporte and subtitulo_reporte are read in Load, so they must be set
          /// after construction and before the form is shown.
          /// </summary>
          public DataGridView dgv_entrada;
          public string tipo_reporte;
          public string subtitulo_reporte;

          /// <summary>
          /// Device-info XML passed to every Render call, for the Word and Excel renderers as well
          /// as PDF, in both the save and the email paths.
          /// </summary>
          string deviceInfo = "<DeviceInfo>\r\n                <HumanReadablePDF>false</HumanReadablePDF>\r\n                </DeviceInfo>";
          /// <summary>
          /// InitializeComponent must run first, because it creates reportViewer1 with its designer
          /// data sources before any handler touches it.
          /// </summary>
          public Imprimir_Reportes(string nombre_reporte)
          {
               InitializeComponent();
               NombreReporte = nombre_reporte;
          }

          private void Reportes1_Load(object sender, EventArgs e)
          {
               // The grid path needs all three conditions. A null grid, a grid with no columns or
               // an empty tipo_reporte falls back to the designer report and to whatever data the
               // caller attached to the public reportViewer1.
               if (dgv_entrada != null && dgv_entrada.Columns.Count > 0 && !string.IsNullOrEmpty(tipo_reporte))
               {
                    ImprimirDataGridView();
               }
               else
               {
                    reportViewer1.RefreshReport();
               }
               // Index 0 is the placeholder "Seleccione un formato...", which the send and save
               // handlers both reject, so the user must choose a real format.
               cmbformato.SelectedIndex = 0;
               cmbformatoguardar.SelectedIndex = 0;
               Program.msgsplash = "Listo...";
               Activate();
               // The viewer is hidden in the designer and only shown once its report source and
               // data have been set up.
               reportViewer1.Visible = true;
          }
          /// <summary>
          /// Each known tipo_reporte maps to the embedded resource
          /// "Inicio_Licencia.reportes.datagridview.&lt;tipo_reporte&gt;.rdlc" and to a data source
          /// named exactly tipo_reporte, so the RDLC's dataset must carry that same name. A
          /// non-empty subtitulo_reporte is appended to the title. For example,
          /// "Reporte_DGV_Clientes" with subtitle "abc" gives "Impresión de Lista de Clientes,
          /// Busqueda: ( abc )".
          /// </summary>
          private void ImprimirDataGridView()
          {
               DataTable Detalles = herra.ConvertDGVenDataTable(dgv_entrada);
               // Header fields come from Program-level values and are bound below as a separate
               // dataset.
               Reporte_Detalles_encabezado e = new Reporte_Detalles_encabezado();
               e.empresa = Program.nomempresa;
               e.id_empresa = Program.idempresa;
               e.logo_sucursal = Program.Logo;
               e.nombre_sucursal = Program.nombre_sucursal;
               e.direccion_sucursal = Program.direccion_sucursal;
               e.ejecutivo_generador = Program.Nombre;
               if (tipo_reporte == "Reporte_DGV_Clientes")
               {
                    e.titulo_reporte = "Impresión de Lista de Clientes";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", Busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    // DataSources.Add appends, so the two designer data sources with null values
                    // stay in the collection alongside this one and the header added later.
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Carga_Diaria_1")
               {
                    // Carga_Diaria_1 and Carga_Diaria_2 build the same title and differ only in
                    // the RDLC and data-source name.
                    e.titulo_reporte = "Impresión de Carga Diaria";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", Tipo de Carga: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Carga_Diaria_2")
               {
                    e.titulo_reporte = "Impresión de Carga Diaria";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", Tipo de Carga: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Movimientos_Orden")
               {
                    e.titulo_reporte = "Impresión de Movimientos";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", Nro de Orden: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Preventas")
               {
                    e.titulo_reporte = "Impresión de Preventas";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", Filtrado por Busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Detalle_Preventa")
               {
                    e.titulo_reporte = "Impresión de Detalle de Preventa";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", Asociado a la orden: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Buscar_Ordenes")
               {
                    e.titulo_reporte = "Impresión de Busqueda de Ordenes";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Movimientos_Inventario")
               {
                    e.titulo_reporte = "Impresión de Movimientos de Inventario";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Compras")
               {
                    e.titulo_reporte = "Impresión de Movimientos de Compras";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_CC_Ventas")
               {
                    e.titulo_reporte = "Impresión de Cuentas Corrientes - Ventas";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_CC_Compras")
               {
                    e.titulo_reporte = "Impresión de Cuentas Corrientes - Compras";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Comprobantes_Facturacion")
               {
                    e.titulo_reporte = "Impresión de Comprobantes de Facturación";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Equipos")
               {
                    e.titulo_reporte = "Impresión de equipos guardados";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else if (tipo_reporte == "Reporte_DGV_Transferencias_Inventario")
               {
                    e.titulo_reporte = "Impresión de transferencias de inventario";
                    if (!string.IsNullOrEmpty(subtitulo_reporte))
                    {
                         e.titulo_reporte = e.titulo_reporte + ", con la busqueda: ( " + subtitulo_reporte + " )";
                    }
                    reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.datagridview." + tipo_reporte + ".rdlc";
                    reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(tipo_reporte, Detalles));
               }
               else
               {
                    // An unconfigured type warns and closes the form. Load still runs its
                    // remaining lines after this return, and no header source is added.
                    MessageBox.Show("El reporte solicitado no se encuentra configurado...", "SAT - Reportes de Vistas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                    return;
               }

               // The header dataset name "DSEncabezadoReporte" must match a dataset declared in
               // every RDLC listed above.
               reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(e)));
               // From here on, file names and the email subject reflect the title and filter, not
               // the constructor argument.
               NombreReporte = e.titulo_reporte;
               // The Shown handler sets the same print-layout mode again.
               reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
          }
          private void MetroLabel1_Click(object sender, EventArgs e)
          {

          }

          private void MetroButton2_Click(object sender, EventArgs e)
          {
          }
          /// <summary>
          /// Maps the combo text to a renderer name and an extension, then writes the rendered
          /// bytes and returns only the file name. The three checks are independent, so a text that
          /// matches none of them leaves both tipo and tipo_label_reporte empty. "Word (.docx)"
          /// gets the extension ".doc" with the "Word" renderer.
          /// </summary>
          public string GenerarReporte(string formato, string nombre)
          {
               string tipo = "";
               string tipo_label_reporte = "";
               if (formato == "PDF (.pdf)")
               {
                    tipo = ".pdf";
                    tipo_label_reporte = "PDF";
               }
               if (formato == "Word (.docx)")
               {
                    tipo = ".doc";
                    tipo_label_reporte = "Word";
               }
               if (formato == "Excel (.xls)")
               {
                    tipo = ".xls";
                    tipo_label_reporte = "Excel";
               }
               String nom_reporte = "";

               // Colons become underscores. The email caller has already removed spaces, hyphens,
               // commas and periods. For a name X rendered at 14:05 the result is
               // "RP-X-1405-<ddMMyyyy>.pdf".
               nom_reporte = "RP-" + nombre.Replace(":", "_") + "-" + DateTime.Now.ToString("HHmm-ddMMyyyy") + tipo;

               // The relative "Facturas\" path resolves against the process's current directory,
               // and the folder must already exist. Write or render exceptions propagate to the
               // catch in btn_enviar_email_Click, because this call is evaluated inside its try.
               File.WriteAllBytes(@"Facturas\" + nom_reporte, reportViewer1.LocalReport.Render(tipo_label_reporte, deviceInfo));
               return nom_reporte;
          }
          /// <summary>
          /// Shows a loading indicator, fetches users on a pool thread, then uses Invoke to marshal
          /// the result back to the UI thread, where the combo is bound. The returned Task
          /// completes only after that Invoke has run.
          /// </summary>
          private Task CargarMailUsuarios()
          {
               Herramientas.MostrarLoading("Buscando Usuarios", this);
               return Task.Run(() =>
               {
                    Carga_Usuarios_API resp = sp_usuarios.CargarUsuarios();
                    Invoke(new Action(() =>
                    {
                         Activate();
                         if (string.IsNullOrEmpty(resp.error))
                         {
                              DataTable dt = new DataTable();
                              dt.Clear();
                              dt.Columns.Add("id");
                              dt.Columns.Add("nombre");

                              foreach (Usuario_Typo usuario in resp.body)
                              {
                                   DataRow nr = dt.NewRow();
                                   // The email is stored as the value member, so SelectedValue is
                                   // the address itself.
                                   nr["id"] = usuario.email;
                                   nr["nombre"] = usuario.nombre + " (" + usuario.email + ")";
                                   dt.Rows.Add(nr);
                              }
                              // "Otro..." is appended last with an empty id. Choosing it lets the
                              // user type any address.
                              DataRow newrow = dt.NewRow();
                              newrow["id"] = "";
                              newrow["nombre"] = "Otro...";
                              dt.Rows.Add(newrow);

                              cmbempleado.ValueMember = "id";
                              cmbempleado.DisplayMember = "nombre";
                              cmbempleado.DataSource = dt;
                              // Always true here, because the "Otro..." row is added before this
                              // check. With no users returned, index 0 is "Otro..." and txtemail
                              // becomes "".
                              if (dt.Rows.Count > 0)
                              {
                                   cmbempleado.SelectedIndex = 0;
                                   txtemail.Text = cmbempleado.SelectedValue.ToString();
                              }
                         }
                         else
                         {
                              MessageBox.Show(resp.error, "Error buscando usuarios - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                         }
                         // Runs on both success and error. On a bound DropDownList, setting Text
                         // selects the matching "Otro..." item. That raises TextChanged, and
                         // cmbempleado_TextChanged then clears txtemail.
                         cmbempleado.Text = "Otro...";
                    }));
               });
          }

          private void MetroButton1_Click(object sender, EventArgs e)
          {

          }

          private void Mcbempleado_SelectionChangeCommitted(object sender, EventArgs e)
          {

          }

          private void Mtxtemail_Leave(object sender, EventArgs e)
          {

          }

          private void MetroButton1_Click_1(object sender, EventArgs e)
          {

          }

          /// <summary>
          /// Opens help as a non-modal window and clears TopMost so that window can appear above
          /// this form.
          /// </summary>
          private void Button5_Click(object sender, EventArgs e)
          {

               Ayuda ia1 = new Ayuda();
               TopMost = false;
               ia1.Show();
          }

          private void mcbformato_SelectedIndexChanged(object sender, EventArgs e)
          {

          }

          private void mcbformato_SelectionChangeCommitted(object sender, EventArgs e)
          {

          }

          private void mcbempleado_TextChanged(object sender, EventArgs e)
          {

          }

          /// <summary>
          /// Only "Otro..." enables typing in txtemail; any real user locks it. The final line then
          /// writes SelectedValue in both cases, which is "" for "Otro..." and the user's address
          /// otherwise.
          /// </summary>
          private void cmbempleado_SelectionChangeCommitted(object sender, EventArgs e)
          {
               if (cmbempleado.Text == "Otro...")
               {
                    txtemail.Enabled = true;
                    txtemail.Text = "";
               }
               else
               {
                    txtemail.Enabled = false;
               }
               txtemail.Text = cmbempleado.SelectedValue.ToString();
          }

          /// <summary>
          /// Users are loaded after the form is visible, so the report can display while the fetch
          /// is still running.
          /// </summary>
          private async void Imprimir_Reportes_Shown(object sender, EventArgs e)
          {
               reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
               await CargarMailUsuarios();
          }

          /// <summary>
          /// Validates in order: a non-empty address, a valid address, then a real format. It then
          /// renders and writes the report, sends it, and shows one of three outcomes: exception,
          /// success or failure.
          /// </summary>
          private async void btn_enviar_email_Click(object sender, EventArgs e)
          {
               if (string.IsNullOrEmpty(txtemail.Text))
               {
                    MessageBox.Show("Debe ingresar un email", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtemail.Focus();
                    return;
               }
               if (!herra.ValidarEmail(txtemail.Text))
               {
                    MessageBox.Show("El Email: " + txtemail.Text + ", No es valido, por favor Verifiquelo", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtemail.Focus();
                    return;
               }
               if (string.IsNullOrEmpty(cmbformato.Text) || cmbformato.Text == "Seleccione un formato...")
               {
                    MessageBox.Show("Debe ingresar un Formato Valido", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbformato.Focus();
                    return;
               }
               if (cmbformato.Text == "Seleccione un formato...")
               {
                    MessageBox.Show("Seleccione el formato deseado para poder continuar...", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
               }

               Herramientas.MostrarLoading("Enviando Email...", this);
               // The template receives the sender's name and the report title; the remaining slots
               // are null.
               string html_template = herra.CrearTemplate("EmailReportes", Program.Nombre, NombreReporte, null, null,null,null,null);
               bool resp;
               try
               {
                    // The subject is the title plus the current local date and time. The file name
                    // is the title stripped of spaces, hyphens, commas and periods. Any exception
                    // from rendering, writing or sending lands in the catch below.
                    resp = await herra.EnviarEmailsAsync(Program.Nombre, txtemail.Text, NombreReporte + " - " + DateTime.Now.ToString(), Program.nomempresa, html_template, GenerarReporte(cmbformato.Text, NombreReporte.Replace(" ", "").Replace("-", "").Replace(",", "").Replace(".", "")));
               }
               catch (Exception x)
               {
                    Program.msgsplash = "Listo...";
                    Activate();
                    MessageBox.Show(x.Message, "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
               }
               if (resp)
               {
                    Program.msgsplash = "Listo...";
                    Activate();
                    MessageBox.Show("Reporte Enviado con Exito", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Information);
               }
               else
               {
                    Program.msgsplash = "Listo...";
                    Activate();
                    MessageBox.Show("El reporte no pudo ser enviado por email, intente guardarlo y enviarlo manualmente desde su casilla de email...", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
          }

          /// <summary>
          /// Picking a format re-syncs txtemail with the selected user's address, but leaves a
          /// typed address alone while "Otro..." is chosen.
          /// </summary>
          private void cmbformato_SelectionChangeCommitted(object sender, EventArgs e)
          {
               if (cmbempleado.SelectedValue != null && cmbempleado.Text != "Otro...")
                    txtemail.Text = cmbempleado.SelectedValue.ToString();

          }

          /// <summary>
          /// Builds a suggested file name by stripping spaces, hyphens, commas, periods and colons
          /// from NombreReporte. For example, "Impresión de Carga Diaria, Tipo de Carga: ( X )"
          /// becomes "ImpresióndeCargaDiariaTipodeCarga(X)". It then asks for a path and renders in
          /// the chosen format.
          /// </summary>
          private void button1_Click(object sender, EventArgs e)
          {

               string filenombre = NombreReporte.Replace(" ", "").Replace("-", "").Replace(",", "").Replace(".", "").Replace(":", "");
               if (cmbformatoguardar.Text == "Seleccione un formato...")
               {
                    MessageBox.Show("Seleccione el formato deseado para poder continuar...", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
               }
               string nom_reporte;
               if (cmbformatoguardar.Text == "PDF (.pdf)")
               {
                    // Same "RP-<name>-HHmm-ddMMyyyy" pattern as GenerarReporte, with colons
                    // removed here instead of replaced.
                    nom_reporte = "RP-" + filenombre + "-" + DateTime.Now.ToString("HHmm-ddMMyyyy") + ".pdf";

                    // Each save creates its own dialog starting at the Desktop. The suggested name
                    // is only a default, and the user may change both name and folder.
                    SaveFileDialog savear = new SaveFileDialog();
                    savear.Filter = "PDF (*.pdf)|*.pdf";
                    savear.FileName = nom_reporte;
                    savear.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    if (savear.ShowDialog() == DialogResult.OK)
                    {
                         guardarReportePC(savear, this.reportViewer1, "PDF");
                    }
               }
               if (cmbformatoguardar.Text == "Word (.docx)")
               {
                    // As in GenerarReporte, the Word option saves with a ".doc" extension and the
                    // "Word" renderer.
                    nom_reporte = "RP-" + filenombre + "-" + DateTime.Now.ToString("HHmm-ddMMyyyy") + ".doc";

                    SaveFileDialog savear = new SaveFileDialog();
                    savear.Filter = "Word (*.doc)|*.doc";
                    savear.FileName = nom_reporte;
                    savear.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    if (savear.ShowDialog() == DialogResult.OK)
                    {
                         guardarReportePC(savear, this.reportViewer1, "Word");
                    }
               }
               if (cmbformatoguardar.Text == "Excel (.xls)")
               {
                    nom_reporte = "RP-" + filenombre + "-" + DateTime.Now.ToString("HHmm-ddMMyyyy") + ".xls";

                    SaveFileDialog savear = new SaveFileDialog();
                    savear.Filter = "Excel (*.xls)|*.xls";
                    savear.FileName = nom_reporte;
                    savear.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    if (savear.ShowDialog() == DialogResult.OK)
                    {
                         guardarReportePC(savear, this.reportViewer1, "Excel");
                    }
               }
          }
          /// <summary>
          /// The reportViewer1 parameter hides the field of the same name; callers pass the field.
          /// Render and write errors are shown in a message box rather than thrown, so the save
          /// handler never sees them.
          /// </summary>
          private void guardarReportePC(SaveFileDialog guardar, ReportViewer reportViewer1, String formato)
          {
               try
               {
                    File.WriteAllBytes(guardar.FileName, reportViewer1.LocalReport.Render(formato, deviceInfo));
                    MessageBox.Show("Reporte generado y guardado con exito", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Information);
               }
               catch (Exception x)
               {
                    MessageBox.Show(x.Message, "SAT - Error en guardado de reporte", MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
          }



          private void cmbformatoguardar_DropDown(object sender, EventArgs e)
          {

          }

          private void cmbformato_DropDown(object sender, EventArgs e)
          {

          }

          /// <summary>
          /// Also fires for the programmatic Text assignment in CargarMailUsuarios, which is what
          /// empties txtemail after the users load.
          /// </summary>
          private void cmbempleado_TextChanged(object sender, EventArgs e)
          {
               if (cmbempleado.Text == "Otro...")
               {
                    txtemail.Text = "";
               }

          }

     

          private void reportViewer1_StatusChanged(object sender, EventArgs e)
          {

          }

          private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
          {

          }
     }
}
