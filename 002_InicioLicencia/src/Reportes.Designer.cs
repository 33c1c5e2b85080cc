using System;
using Microsoft.VisualBasic.PowerPacks;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Inicio_Licencia
{
    public partial class Reportes : System.Windows.Forms.Form
    {
        public long id_cliente;

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lbltitulo;
        private Panel panel1;
        private TextBox textBox1;
        private ShapeContainer shapeContainer2;
        private LineShape lineShape2;
        private Panel panel2;
        private TextBox textBox2;
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private Panel panel3;
        private TextBox textBox3;
        private ShapeContainer shapeContainer3;
        private LineShape lineShape3;
        private Panel panel4;
        private TextBox textBox4;
        private ShapeContainer shapeContainer4;
        private LineShape lineShape4;
        private Panel panel5;
        private TextBox textBox5;
        private ShapeContainer shapeContainer5;
        private LineShape lineShape5;
        private Panel panel6;
        private TextBox textBox6;
        private ShapeContainer shapeContainer6;
        private LineShape lineShape6;
        private Panel panel7;
        private TextBox textBox7;
        private ShapeContainer shapeContainer7;
        private LineShape lineShape7;
        private Panel panel8;
        private TextBox textBox8;
        private ShapeContainer shapeContainer8;
        private LineShape lineShape8;
        public Button btngen;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroComboBox mcbtipo;
        private MetroComboBox mcblapso;
        private FlowLayoutPanel flowLayoutPanel3;
        private MetroDateTime dtdesde;
        private MetroDateTime dthasta;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsexportar;
        private ToolStripMenuItem excelXLSXToolStripMenuItem;
        private ToolStripMenuItem pDFPDFToolStripMenuItem;
        private ToolStripMenuItem wORDWORDToolStripMenuItem;
        private ToolStripMenuItem tximprimir;
        private ToolStripMenuItem toolStripMenuItem1;
        public MetroComboBox mcbtecnico;
        private Button button5;
        private Panel panel90;
        private Label label90;
        private Label label100;
        private Label lbldesde;
        private Label lblhasta;
        private Panel panel9;
        private TextBox textBox9;
        private ShapeContainer shapeContainer9;
        private LineShape lineShape9;
        private Panel panel10;
        private TextBox textBox10;
        private ShapeContainer shapeContainer10;
        private LineShape lineShape10;
        private Label labelfrmpago;
        public MetroComboBox cmbformadepago;
        private Panel panelformapago;
        private Panel pnltecnico;
        private Label label12;
        private TextBox txtdescripcionreporte;
        private Panel pnlpuntoventa;
        public MetroComboBox cmbPuntoVenta;
        private Label label11;
        private Panel panel11;
        private RadioButton rbEmpresa;
        private RadioButton rbSucursal;
        private Label label13;
        private TextBox label1;
        private TextBox label2;
        private TextBox label3;
        private TextBox label4;
        private TextBox label5;
        private TextBox label6;
        private TextBox label7;
        private TextBox label8;
        private TextBox label9;
        private TextBox label10;
        private Panel pnl_clientes;
        private Button btnclientes;
        private TextBox txt_cliente;
        private Label label14;
        private Button btnsalir;
        private Label ayuda9;
        private Label ayuda1;
        private Label ayuda2;
        private Label ayuda3;
        private Label ayuda4;
        private Label ayuda5;
        private Label ayuda6;
        private Label ayuda7;
        private Label ayuda8;
        private Label ayuda10;

        private static string Conlocal;
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        SP_Puntos_Venta sp_puntos_venta = new SP_Puntos_Venta();
        SP_Usuarios sp_usuarios = new SP_Usuarios();
        SP_Formas_pago sp_formas_pago = new SP_Formas_pago();
        SP_Reportes sp_reportes = new SP_Reportes();

        public Reportes()
        {
            InitializeComponent();
        }
        private void Panel1_MouseEnter(object sender, EventArgs e)
        {

        }
        private void Panel1_MouseLeave(object sender, EventArgs e)
        {

        }
        private void TextBox1_MouseEnter(object sender, EventArgs e)
        {

            panel1.BackColor = System.Drawing.Color.LightGray;
            textBox1.BackColor = System.Drawing.Color.LightGray;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.BackColor = System.Drawing.Color.LightGray;

        }
        private void TextBox1_MouseLeave(object sender, EventArgs e)
        {

            panel1.BackColor = System.Drawing.Color.Indigo;
            textBox1.BackColor = System.Drawing.Color.Indigo;

            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.BackColor = System.Drawing.Color.Indigo;

        }

        private void Label1_MouseEnter(object sender, EventArgs e)
        {


        }

        private void Label1_MouseLeave(object sender, EventArgs e)
        {


        }

        private async void Resumen_Load(object sender, EventArgs e)
        {
            mcbtipo.SelectedIndex = 0;
            mcblapso.SelectedIndex = 0;
            await cargarcajas();
            if (IsDisposed || !IsHandleCreated) return;
            await CargarTecnicos();
            CargarToolTip();
        }

        /// <summary>
        /// Esta funcion carga los puntos de venta de la casa matriz
        /// </summary>
        private Task cargarcajas()
        {
            return Task.Run(() =>
            {        
                Carga_Cajas_API resp = sp_puntos_venta.CargarCajas();
                this.Invoke((Action)(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando puntos de venta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }

                    DataTable table = new DataTable();
                    table.Clear();
                    table.Columns.Add("id");
                    table.Columns.Add("nombre");

                    DataRow _ravi = table.NewRow();
                    _ravi["id"] = 0;
                    _ravi["nombre"] = "Todos los Puntos de Venta";
                    table.Rows.Add(_ravi);

                    foreach (Carga_Cajas_body _item in resp.body)
                    {
                        DataRow _row = table.NewRow();
                        _row["id"] = _item.id;
                        _row["nombre"] = "Punto de venta: " + _item.punto_venta.ToString("D4") + " - " + _item.descripcion; ;
                        table.Rows.Add(_row);
                    }

                    cmbPuntoVenta.ValueMember = "id";
                    cmbPuntoVenta.DisplayMember = "nombre";
                    cmbPuntoVenta.DataSource = table;

                    if (table.Rows.Count > 0)
                    {
                        cmbPuntoVenta.SelectedValue = 0;
                    }
                }));
            });
        }

        private void MetroComboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(mcblapso.Text == "Personalizado")
            {
                lbldesde.Text = "Desde";
                lblhasta.Visible = true;
                dthasta.Visible = true;
                dtdesde.Format = DateTimePickerFormat.Short;
            }

            if (mcblapso.Text == "Mes")
            {
                lbldesde.Text = "Mes";
                dtdesde.Format = DateTimePickerFormat.Custom;
                dtdesde.CustomFormat = "MMMM/yyyy";
                lblhasta.Visible = false;
                dthasta.Visible = false;
            }

            if (mcblapso.Text == "Año")
            {
                lbldesde.Text = "Año";
                dtdesde.Format = DateTimePickerFormat.Custom;
                dtdesde.CustomFormat = "yyyy";
                lblhasta.Visible = false;
                dthasta.Visible = false;
            }

            if (mcblapso.Text == "Dia")
            {
                lbldesde.Text = "Fecha";
                lblhasta.Visible = false;
                dthasta.Visible = false;
                dtdesde.Format = DateTimePickerFormat.Short;
            }
            Btngen_Click(null, null); //Generamos el Reporte con todas las validaciones nuevas
        }


        /// <summary>
        /// Esta funcion es Usada para cargar los tecnicos en la seccion de Reportes
        /// </summary>
        public Task CargarTecnicos()
        {
            Herramientas.MostrarLoading("Buscando Usuarios", this);
            return Task.Run(() =>
            {              
                Carga_Usuarios_API resp = sp_usuarios.CargarUsuarios();
                this.Invoke((Action)(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando usuarios - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    mcbtecnico.DataSource = null;

                    DataTable table = new DataTable();
                    table.Clear();
                    table.Columns.Add("id");
                    table.Columns.Add("nombre");

                    DataRow _raviv = table.NewRow();
                    _raviv["id"] = 0;
                    _raviv["nombre"] = "Seleccione un Tecnico...";
                    table.Rows.Add(_raviv);

                    foreach (Usuario_Typo _item in resp.body)
                    {
                        if (_item.cargo != "Ventas")
                        {
                            DataRow _row = table.NewRow();
                            _row["id"] = _item.id;
                            _row["nombre"] = _item.nombre + " (" + _item.documento + ")";
                            table.Rows.Add(_row);
                        }
                    }

                    mcbtecnico.ValueMember = "id";
                    mcbtecnico.DisplayMember = "nombre";
                    mcbtecnico.DataSource = table;

                    if (table.Rows.Count > 0)
                    {
                        mcbtecnico.SelectedIndex = 0;
                    }
                }));
            });
        }


        /// <summary>
        ///Esta funcion es Usada para cargar Las formas de pago
        /// </summary>
        public Task CargarFP()
        {
            Herramientas.MostrarLoading("Buscando Formas de Pago", this);
            return Task.Run(() =>
            {
                Obtener_Formas_Pago_API resp = sp_formas_pago.CargarFormasdePago();
                this.Invoke((Action)(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error asignando caja - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    cmbformadepago.DataSource = null;

                    DataTable table = new DataTable();
                    table.Clear();
                    table.Columns.Add("id");
                    table.Columns.Add("nombre");

                    DataRow _raviv = table.NewRow();
                    _raviv["id"] = 0;
                    _raviv["nombre"] = "Todas las formas de pago";
                    table.Rows.Add(_raviv);

                    foreach (Formas_Pago_Typo _item in resp.body)
                    {
                        DataRow _row = table.NewRow();
                        _row["id"] = _item.id;
                        _row["nombre"] = _item.nombre;
                        table.Rows.Add(_row);
                    }

                    cmbformadepago.ValueMember = "id";
                    cmbformadepago.DisplayMember = "nombre";
                    cmbformadepago.DataSource = table;

                    if (table.Rows.Count > 0)
                    {
                        cmbformadepago.SelectedIndex = 0;
                    }
                }));
            });
        }


        /// <summary>
        /// Esta funcion es Usada para cargar los Vendedores en la seccion de Reportes
        /// </summary>
        public Task CargarVendedores()
        {
            Herramientas.MostrarLoading("Buscando Usuarios", this);
            return Task.Run(() =>
            {
                Carga_Usuarios_API resp = sp_usuarios.CargarUsuarios();
                this.Invoke((Action)(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando usuarios - SAT Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    mcbtecnico.DataSource = null;

                    DataTable table = new DataTable();
                    table.Clear();
                    table.Columns.Add("id");
                    table.Columns.Add("nombre");

                    DataRow _raviv = table.NewRow();
                    _raviv["id"] = 0;
                    _raviv["nombre"] = "Seleccione un vendedor...";
                    table.Rows.Add(_raviv);

                    foreach (Usuario_Typo _item in resp.body)
                    {
                        if (_item.cargo != "Tecnico")
                        {
                            DataRow _row = table.NewRow();
                            _row["id"] = _item.id;
                            _row["nombre"] = _item.nombre + " (" + _item.documento + ")";
                            table.Rows.Add(_row);
                        }
                    }

                    mcbtecnico.ValueMember = "id";
                    mcbtecnico.DisplayMember = "nombre";
                    mcbtecnico.DataSource = table;

                    if (table.Rows.Count > 0)
                    {
                        mcbtecnico.SelectedIndex = 0;
                    }
                }));
            });
        }




        /// <summary>
        /// Esta funcion es Usada Generar los Reportes Generales
        /// </summary>
        private Task General(DateTime desde, DateTime hasta, long id_punto_venta, int lapso, bool deEmpresa)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return Task.Run(() =>
            {
                Reporte_General_API resp = sp_reportes.ReporteGeneral(desde, hasta, id_punto_venta, lapso, deEmpresa);
                this.Invoke((Action)(() =>
                {
                    Activate();
                    OcultarTarjetas();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    panel1.Visible = true;
                    textBox1.Text = "Equipos Recibidos";
                    label1.Text = resp.body.equipos_recibidos.ToString();

                    panel2.Visible = true;
                    textBox2.Text = "Equipos Entregados";
                    label2.Text = resp.body.equipos_entregados.ToString();

                    panel3.Visible = true;
                    textBox3.Text = "Garantias Efectivas";
                    label3.Text = resp.body.garantias_procesadas.ToString();

                    panel4.Visible = true;
                    textBox4.Text = "Equipos en Espera Ingreso";
                    label4.Text = resp.body.espera_ingreso.ToString();

                    panel5.Visible = true;
                    textBox5.Text = "Devoluciones Realizadas";
                    label5.Text = resp.body.devoluciones_realizadas.ToString();

                    panel6.Visible = true;
                    textBox6.Text = "Total en Devoluciones";
                    label6.Text = resp.body.devoluciones_total.ToString("C");

                    panel7.Visible = true;
                    textBox7.Text = "Total en Ventas";
                    label7.Text = resp.body.total_ventas.ToString("C");

                    panel8.Visible = true;
                    textBox8.Text = "Productos y Servicios Vendidos";
                    label8.Text = resp.body.productos_vendidos.ToString();
                }));
            });
        }

        private void OcultarTarjetas()
        {
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel4.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            panel7.Visible = false;
            panel8.Visible = false;
            panel9.Visible = false;
            panel10.Visible = false;
        }

        /// <summary>
        /// Esta funcion es Usada Generar los Reportes De Ventas
        /// </summary>
        private Task Ventas(DateTime desde, DateTime hasta, long id_punto_venta, int lapso, bool deEmpresa, long id_forma_pago)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return Task.Run(() =>
            {
                Reporte_Ventas_API resp = sp_reportes.ReporteVentas(desde, hasta, id_punto_venta, lapso, deEmpresa, id_forma_pago);
                this.Invoke((Action)(() =>
                {
                    Activate();
                    OcultarTarjetas();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    panel1.Visible = true;
                    textBox1.Text = "Total Vendido";
                    label1.Text = resp.body.total_ventas.ToString("C");

                    panel2.Visible = true;
                    textBox2.Text = "Total en Reparaciones Cobradas";
                    label2.Text = resp.body.total_reparaciones.ToString("C");

                    panel3.Visible = true;
                    textBox3.Text = "Total en Productos Vendidos";
                    label3.Text = resp.body.total_productos.ToString("C");

                    panel4.Visible = true;
                    textBox4.Text = "Total en Servicios Vendidos";
                    label4.Text = resp.body.total_servicios.ToString("C");

                    panel5.Visible = true;
                    textBox5.Text = "Total en Devoluciones";
                    label5.Text = resp.body.total_devoluciones.ToString("C");

                    panel6.Visible = true;
                    textBox6.Text = "Utilidad NETA";
                    label6.Text = resp.body.utilidad_neta.ToString("C");

                    panel7.Visible = true;
                    textBox7.Text = "Total IVA";
                    label7.Text = resp.body.total_iva.ToString("C");

                    panel8.Visible = true;
                    textBox8.Text = "TOP Metodo de Pago";
                    label8.Text = resp.body.max_forma_pago;

                    panel9.Visible = true;
                    textBox9.Text = "Pagos Procesados";
                    label9.Text = resp.body.pago_top3;

                    panel10.Visible = true;
                    textBox10.Text = "Gastos Procesados";
                    label10.Text = resp.body.total_gastos.ToString("C");

                }));
            });
        }

        /// <summary>
        /// Esta funcion es Usada Generar los Reportes De Reparaciones
        /// </summary>
        private Task Reparaciones(DateTime desde, DateTime hasta, int lapso, bool deEmpresa)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return Task.Run(() =>
            {
                Reporte_Reparaciones_API resp = sp_reportes.ReporteReparaciones(desde, hasta, lapso, deEmpresa);
                this.Invoke((Action)(() =>
                {
                    Activate();
                    OcultarTarjetas();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    panel1.Visible = true;
                    textBox1.Text = "Equipos Procesados Reparados";
                    label1.Text = resp.body.equipos_reparados.ToString();

                    panel2.Visible = true;
                    textBox2.Text = "Equipos Procesados Sin Reparación";
                    label2.Text = resp.body.equipos_sin_reparacion.ToString();

                    panel3.Visible = true;
                    textBox3.Text = "Equipos Procesados en Espera Ingreso";
                    label3.Text = resp.body.equipos_espera_ingreso.ToString();

                    panel4.Visible = true;
                    textBox4.Text = "Equipos Procesados en Externo";
                    label4.Text = resp.body.equipos_externos.ToString();

                    panel5.Visible = true;
                    textBox5.Text = "Procesados como Garantias Efectivas";
                    label5.Text = resp.body.equipos_garantia_efectiva.ToString();

                    panel6.Visible = true;
                    textBox6.Text = "Equipos Procesados Entregados";
                    label6.Text = resp.body.equipos_entregados.ToString();

                    panel7.Visible = true;
                    textBox7.Text = "Equipos Resagados";
                    label7.Text = resp.body.equipos_resagados.ToString();

                    panel8.Visible = true;
                    textBox8.Text = "Equipos Procesados Sin Entregar";
                    label8.Text = resp.body.ordenes_listas_sin_entregar.ToString();

                }));
            });
        }

        /// <summary>
        /// Esta funcion es Usada Generar los Reportes De Stock
        /// </summary>
        private Task Stock(DateTime desde, DateTime hasta, int lapso, bool deEmpresa)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return Task.Run(() =>
            {
                Reporte_Stock_API resp = sp_reportes.ReporteStock(desde, hasta, lapso, deEmpresa);
                this.Invoke((Action)(() =>
                {
                    Activate();
                    OcultarTarjetas();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    panel1.Visible = true;
                    textBox1.Text = "Productos Vendidos";
                    label1.Text = resp.body.productos_vendidos.ToString();

                    panel2.Visible = true;
                    textBox2.Text = "Servicios Vendidos";
                    label2.Text = resp.body.servicios_vendidos.ToString();

                    panel3.Visible = true;
                    textBox3.Text = "Productos con Stock Minimo";
                    label3.Text = resp.body.productos_stock_bajo.ToString();

                    panel4.Visible = true;
                    label4.Font = new System.Drawing.Font(label4.Font.Name, 10, System.Drawing.FontStyle.Regular);
                    textBox4.Text = "Productos Mas Vendidos";
                    label4.Text = resp.body.producto_mas_vendido.ToString();

                    panel5.Visible = true;
                    label5.Font = new System.Drawing.Font(label5.Font.Name, 10, System.Drawing.FontStyle.Regular);
                    textBox5.Text = "Servicios Mas Vendidos";
                    label5.Text = resp.body.servicio_mas_vendido.ToString();

                    panel6.Visible = true;
                    textBox6.Text = "Top Proveedor";
                    label6.Text = resp.body.top_proveedores.ToString();
                    label6.Font = new System.Drawing.Font(label6.Font.Name, 11, System.Drawing.FontStyle.Regular);

                    panel7.Visible = true;
                    textBox7.Text = "Trazabilidad";
                    label7.Text = "En construcción";
                    label7.Font = new System.Drawing.Font(label7.Font.Name, 11, System.Drawing.FontStyle.Regular);

                    panel8.Visible = true;
                    textBox8.Text = "Estadistica detallada";
                    label8.Text = "En construcción";
                    label8.Font = new System.Drawing.Font(label8.Font.Name, 11, System.Drawing.FontStyle.Regular);

                }));
            });
        }


        /// <summary>
        /// Esta funcion es Usada Generar los Reportes Por Técnicos o por Vendedor
        /// </summary>
        private Task Tecnico(DateTime desde, DateTime hasta, int lapso, bool deEmpresa, long id_tecnico)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return Task.Run(() =>
            {
                Reporte_Tecnico_API resp = sp_reportes.ReporteTecnico(desde, hasta, lapso, deEmpresa, id_tecnico);
                this.Invoke((Action)(() =>
                {
                    Activate();
                    OcultarTarjetas();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    panel1.Visible = true;
                    textBox1.Text = "Equipos Reparados";
                    label1.Text = resp.body.equipos_reparados.ToString();

                    panel2.Visible = true;
                    textBox2.Text = "Equipos Sin Reparación";
                    label2.Text = resp.body.equipos_sin_reparacion.ToString();

                    panel3.Visible = true;
                    textBox3.Text = "Equipos Resagados";
                    label3.Text = resp.body.equipos_resagados.ToString();

                    panel4.Visible = true;
                    textBox4.Text = "Equipos Reparados a Tiempo"; //Equipos Reparados a Tiempo
                    label4.Text = resp.body.equipos_reparados_a_tiempo.ToString();

                    panel5.Visible = true;
                    textBox5.Text = "Equipos Reparados que vuelven en Garantia"; //Equipos de Garantia que Vuelven a Servicio Técnico
                    label5.Text = resp.body.equipos_devueltos_en_garantia.ToString();

                    panel6.Visible = true;
                    textBox6.Text = "Equipos Reparados por Garantia"; //Equipos Procesados como Garantias Efectivas
                    label6.Text = resp.body.equipos_garantia_efectiva.ToString();

                    panel7.Visible = true;
                    textBox7.Text = "Promedio de Movimientos hasta reparar"; //Promedio de Movimientos
                    label7.Text = resp.body.promedio_movimientos_reparaciones.ToString("N2") + " Movimientos";

                    panel8.Visible = true;
                    textBox8.Text = "Promedio En Horas desde recepcion hasta reparacion"; //Horas Hasta Reparacion
                    label8.Text = resp.body.promedio_horas_reparacion.ToString("N2") + " Horas";
                }));
            });
        }



        /// <summary>
        /// Esta funcion es Usada Generar los Reportes Ejecutivo
        /// </summary>
        private Task Ejecutivo(DateTime desde, DateTime hasta, int lapso, bool deEmpresa, long id_tecnico, long id_punto_venta)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return Task.Run(() =>
            {
                Reporte_Ejecutivo_API resp = sp_reportes.ReporteEjecutivo(desde, hasta, lapso, deEmpresa, id_tecnico, id_punto_venta);
                this.Invoke((Action)(() =>
                {
                    Activate();
                    OcultarTarjetas();

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    panel1.Visible = true;
                    textBox1.Text = "Total Vendido";
                    label1.Text = resp.body.total_vendido.ToString("C");

                    panel2.Visible = true;
                    textBox2.Text = "Comision por Ventas";
                    label2.Text = resp.body.total_comisiones.ToString("C");

                    panel3.Visible = true;
                    textBox3.Text = "Total de Productos Vendidos";
                    label3.Text = resp.body.productos_vendidos.ToString("C");

                    panel4.Visible = true;
                    textBox4.Text = "Total de Servicios Vendidos";
                    label4.Text = resp.body.servicios_vendidos.ToString("C");

                    panel5.Visible = true;
                    textBox5.Text = "Total en Devoluciones Realizadas";
                    label5.Text = resp.body.total_devoluciones.ToString("C");

                    panel6.Visible = true;
                    textBox6.Text = "Total Cobrado en Ordenes";
                    label6.Text = resp.body.total_vendido_ordenes.ToString("C");

                    panel7.Visible = false;
                    panel8.Visible = false;


                }));
            });
        }


    }

}
