using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using Microsoft.VisualBasic.PowerPacks;

namespace Inicio_Licencia
{
    /// <summary>
    /// The designer part of the reports screen: the filters on top (report type, period and dates,
    /// point of sale, payment method, technician or seller, customer, branch or company) and the
    /// ten report cards below, each a title, a value and a help mark; a click on a card prints it.
    /// </summary>
    public partial class Reportes
    {
        /// <summary>
        /// The card fields are filled through Tarjeta's out parameters. The handlers hooked on
        /// panel1, textBox1 and the other cards must stay after those calls, or they would attach
        /// to null fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbltitulo = new Label();
            this.txtdescripcionreporte = new TextBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.mcbtipo = new MetroComboBox();
            this.mcblapso = new MetroComboBox();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.lbldesde = new Label();
            this.dtdesde = new MetroDateTime();
            this.lblhasta = new Label();
            this.dthasta = new MetroDateTime();
            this.pnlpuntoventa = new Panel();
            this.label11 = new Label();
            this.cmbPuntoVenta = new MetroComboBox();
            this.panelformapago = new Panel();
            this.labelfrmpago = new Label();
            this.cmbformadepago = new MetroComboBox();
            this.pnltecnico = new Panel();
            this.label12 = new Label();
            this.mcbtecnico = new MetroComboBox();
            this.pnl_clientes = new Panel();
            this.label14 = new Label();
            this.txt_cliente = new TextBox();
            this.btnclientes = new Button();
            this.panel11 = new Panel();
            this.label13 = new Label();
            this.rbSucursal = new RadioButton();
            this.rbEmpresa = new RadioButton();
            this.btngen = new Button();
            this.button5 = new Button();
            this.btnsalir = new Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel90 = new Panel();
            this.label90 = new Label();
            this.label100 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsexportar = new ToolStripMenuItem();
            this.excelXLSXToolStripMenuItem = new ToolStripMenuItem();
            this.pDFPDFToolStripMenuItem = new ToolStripMenuItem();
            this.wORDWORDToolStripMenuItem = new ToolStripMenuItem();
            this.tximprimir = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();

            // Filters
            this.lbltitulo.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.lbltitulo.Location = new Point(12, 9);
            this.lbltitulo.Size = new Size(400, 30);
            this.lbltitulo.Text = "Reportes";
            this.txtdescripcionreporte.Name = "txtdescripcionreporte";
            this.txtdescripcionreporte.Location = new Point(420, 14);
            this.txtdescripcionreporte.Size = new Size(660, 20);
            this.txtdescripcionreporte.ReadOnly = true;
            this.txtdescripcionreporte.BorderStyle = BorderStyle.None;

            this.flowLayoutPanel2.Location = new Point(12, 44);
            this.flowLayoutPanel2.Size = new Size(1068, 76);
            this.mcbtipo.Name = "mcbtipo";
            this.mcbtipo.Size = new Size(160, 29);
            this.mcbtipo.Items.AddRange(new object[] { "General", "Ventas", "Reparaciones", "Stock", "Tecnico", "Ejecutivo", "Compras", "Clientes" });
            this.mcbtipo.SelectionChangeCommitted += new EventHandler(this.Mcbtipo_SelectionChangeCommitted);
            this.mcblapso.Name = "mcblapso";
            this.mcblapso.Size = new Size(130, 29);
            this.mcblapso.Items.AddRange(new object[] { "Dia", "Mes", "Año", "Personalizado" });
            this.mcblapso.SelectionChangeCommitted += new EventHandler(this.MetroComboBox1_SelectionChangeCommitted);

            this.flowLayoutPanel3.Size = new Size(330, 30);
            this.lbldesde.Name = "lbldesde";
            this.lbldesde.Text = "Fecha";
            this.lbldesde.Size = new Size(45, 25);
            this.lbldesde.TextAlign = ContentAlignment.MiddleLeft;
            this.dtdesde.Name = "dtdesde";
            this.dtdesde.Format = DateTimePickerFormat.Short;
            this.dtdesde.Size = new Size(120, 29);
            this.dtdesde.CloseUp += new EventHandler(this.Dtdesde_CloseUp);
            this.lblhasta.Name = "lblhasta";
            this.lblhasta.Text = "Hasta";
            this.lblhasta.Size = new Size(40, 25);
            this.lblhasta.TextAlign = ContentAlignment.MiddleLeft;
            this.lblhasta.Visible = false;
            this.dthasta.Name = "dthasta";
            this.dthasta.Format = DateTimePickerFormat.Short;
            this.dthasta.Size = new Size(110, 29);
            this.dthasta.Visible = false;
            this.dthasta.CloseUp += new EventHandler(this.Dthasta_CloseUp);
            this.flowLayoutPanel3.Controls.AddRange(new Control[] { this.lbldesde, this.dtdesde, this.lblhasta, this.dthasta });

            this.pnlpuntoventa.Name = "pnlpuntoventa";
            this.pnlpuntoventa.Size = new Size(300, 30);
            this.label11.Text = "Punto de Venta";
            this.label11.Location = new Point(0, 7);
            this.label11.Size = new Size(85, 20);
            this.cmbPuntoVenta.Name = "cmbPuntoVenta";
            this.cmbPuntoVenta.Location = new Point(88, 0);
            this.cmbPuntoVenta.Size = new Size(210, 29);
            this.cmbPuntoVenta.SelectedIndexChanged += new EventHandler(this.cmbPuntoVenta_SelectedIndexChanged);
            this.pnlpuntoventa.Controls.AddRange(new Control[] { this.label11, this.cmbPuntoVenta });

            this.panelformapago.Name = "panelformapago";
            this.panelformapago.Size = new Size(300, 30);
            this.panelformapago.Visible = false;
            this.panelformapago.Paint += new PaintEventHandler(this.panelformapago_Paint);
            this.labelfrmpago.Text = "Forma de Pago";
            this.labelfrmpago.Location = new Point(0, 7);
            this.labelfrmpago.Size = new Size(85, 20);
            this.cmbformadepago.Name = "cmbformadepago";
            this.cmbformadepago.Location = new Point(88, 0);
            this.cmbformadepago.Size = new Size(210, 29);
            this.cmbformadepago.SelectedIndexChanged += new EventHandler(this.cmbformadepago_SelectedIndexChanged);
            this.panelformapago.Controls.AddRange(new Control[] { this.labelfrmpago, this.cmbformadepago });

            this.pnltecnico.Name = "pnltecnico";
            this.pnltecnico.Size = new Size(300, 30);
            this.pnltecnico.Visible = false;
            this.label12.Text = "Tecnicos";
            this.label12.Location = new Point(0, 7);
            this.label12.Size = new Size(85, 20);
            this.mcbtecnico.Name = "mcbtecnico";
            this.mcbtecnico.Location = new Point(88, 0);
            this.mcbtecnico.Size = new Size(210, 29);
            this.mcbtecnico.SelectionChangeCommitted += new EventHandler(this.Mcbtecnico_SelectionChangeCommitted);
            this.pnltecnico.Controls.AddRange(new Control[] { this.label12, this.mcbtecnico });

            this.pnl_clientes.Name = "pnl_clientes";
            this.pnl_clientes.Size = new Size(360, 30);
            this.pnl_clientes.Visible = false;
            this.label14.Text = "Cliente";
            this.label14.Location = new Point(0, 7);
            this.label14.Size = new Size(45, 20);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Location = new Point(48, 4);
            this.txt_cliente.Size = new Size(250, 20);
            this.txt_cliente.ReadOnly = true;
            this.btnclientes.Name = "btnclientes";
            this.btnclientes.Location = new Point(302, 2);
            this.btnclientes.Size = new Size(55, 24);
            this.btnclientes.Text = "Buscar";
            this.btnclientes.Click += new EventHandler(this.btnclientes_Click);
            this.pnl_clientes.Controls.AddRange(new Control[] { this.label14, this.txt_cliente, this.btnclientes });

            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(250, 30);
            this.label13.Text = "Alcance";
            this.label13.Location = new Point(0, 7);
            this.label13.Size = new Size(50, 20);
            this.rbSucursal.Name = "rbSucursal";
            this.rbSucursal.Text = "Sucursal";
            this.rbSucursal.Checked = true;
            this.rbSucursal.Location = new Point(52, 4);
            this.rbSucursal.Size = new Size(80, 22);
            this.rbSucursal.CheckedChanged += new EventHandler(this.rbSucursal_CheckedChanged);
            this.rbEmpresa.Name = "rbEmpresa";
            this.rbEmpresa.Text = "Empresa";
            this.rbEmpresa.Location = new Point(135, 4);
            this.rbEmpresa.Size = new Size(80, 22);
            this.panel11.Controls.AddRange(new Control[] { this.label13, this.rbSucursal, this.rbEmpresa });

            this.btngen.Name = "btngen";
            this.btngen.Text = "Generar";
            this.btngen.Size = new Size(90, 29);
            this.btngen.Click += new EventHandler(this.Btngen_Click);
            this.button5.Name = "button5";
            this.button5.Text = "Ayuda";
            this.button5.Size = new Size(70, 29);
            this.button5.Click += new EventHandler(this.Button5_Click);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Text = "Salir";
            this.btnsalir.Size = new Size(70, 29);
            this.btnsalir.Click += new EventHandler(this.btnsalir_Click);
            this.flowLayoutPanel2.Controls.AddRange(new Control[] { this.mcbtipo, this.mcblapso, this.flowLayoutPanel3, this.panel11, this.pnlpuntoventa,
                this.panelformapago, this.pnltecnico, this.pnl_clientes, this.btngen, this.button5, this.btnsalir });

            // Cards
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Location = new Point(12, 126);
            this.flowLayoutPanel1.Size = new Size(1068, 500);
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.MouseEnter += new EventHandler(this.FlowLayoutPanel1_MouseEnter);
            this.flowLayoutPanel1.Controls.AddRange(new Control[]
            {
                Tarjeta(1, out panel1, out textBox1, out label1, out ayuda1, out shapeContainer2, out lineShape2, TextBox1_Click, label1_Click, TextBox1_MouseEnter, TextBox1_MouseLeave),
                Tarjeta(2, out panel2, out textBox2, out label2, out ayuda2, out shapeContainer1, out lineShape1, TextBox2_Click, label2_Click, TextBox2_MouseEnter, TextBox2_MouseLeave),
                Tarjeta(3, out panel3, out textBox3, out label3, out ayuda3, out shapeContainer3, out lineShape3, TextBox3_Click, label3_Click, TextBox3_MouseEnter, TextBox3_MouseLeave),
                Tarjeta(4, out panel4, out textBox4, out label4, out ayuda4, out shapeContainer4, out lineShape4, TextBox4_Click, label4_Click, TextBox4_MouseEnter, TextBox4_MouseLeave),
                Tarjeta(5, out panel5, out textBox5, out label5, out ayuda5, out shapeContainer5, out lineShape5, TextBox5_Click, label5_Click, TextBox5_MouseEnter, TextBox5_MouseLeave),
                Tarjeta(6, out panel6, out textBox6, out label6, out ayuda6, out shapeContainer6, out lineShape6, TextBox6_Click, label6_Click, TextBox6_MouseEnter, TextBox6_MouseLeave),
                Tarjeta(7, out panel7, out textBox7, out label7, out ayuda7, out shapeContainer7, out lineShape7, TextBox7_Click, label7_Click, TextBox7_MouseEnter, TextBox7_MouseLeave),
                Tarjeta(8, out panel8, out textBox8, out label8, out ayuda8, out shapeContainer8, out lineShape8, TextBox8_Click, label8_Click, TextBox8_MouseEnter, TextBox8_MouseLeave),
                Tarjeta(9, out panel9, out textBox9, out label9, out ayuda9, out shapeContainer9, out lineShape9, textBox9_Click, label9_Click, textBox9_MouseEnter, textBox9_MouseLeave),
                Tarjeta(10, out panel10, out textBox10, out label10, out ayuda10, out shapeContainer10, out lineShape10, textBox10_Click, label10_Click, textBox10_MouseEnter, textBox10_MouseLeave)
            });
            this.panel1.MouseEnter += new EventHandler(this.Panel1_MouseEnter);
            this.panel1.MouseLeave += new EventHandler(this.Panel1_MouseLeave);
            this.panel1.Enter += new EventHandler(this.Panel1_Enter);
            this.label1.MouseEnter += new EventHandler(this.Label1_MouseEnter);
            this.label1.MouseLeave += new EventHandler(this.Label1_MouseLeave);
            this.textBox1.Enter += new EventHandler(this.TextBox1_Enter);
            this.textBox1.MouseDown += new MouseEventHandler(this.TextBox1_MouseDown);
            this.textBox2.TextChanged += new EventHandler(this.TextBox2_TextChanged);
            this.textBox5.TextChanged += new EventHandler(this.textBox5_TextChanged);
            this.textBox7.TextChanged += new EventHandler(this.TextBox7_TextChanged);
            this.textBox9.TextChanged += new EventHandler(this.textBox9_TextChanged);
            this.textBox10.TextChanged += new EventHandler(this.textBox10_TextChanged);
            this.ayuda1.Click += new EventHandler(this.ayuda1_Click);

            this.panel90.Location = new Point(12, 632);
            this.panel90.Size = new Size(1068, 24);
            this.label90.Location = new Point(0, 4);
            this.label90.Size = new Size(500, 18);
            this.label90.Text = "Haga clic en una tarjeta para imprimir su detalle";
            this.label100.Location = new Point(560, 4);
            this.label100.Size = new Size(500, 18);
            this.label100.TextAlign = ContentAlignment.TopRight;
            this.panel90.Controls.AddRange(new Control[] { this.label90, this.label100 });

            // Card menu
            this.toolStripTextBox1.Text = "Reporte";
            this.toolStripTextBox1.Click += new EventHandler(this.ToolStripTextBox1_Click);
            this.tsexportar.Text = "Exportar";
            this.excelXLSXToolStripMenuItem.Text = "Excel (.xlsx)";
            this.pDFPDFToolStripMenuItem.Text = "PDF (.pdf)";
            this.wORDWORDToolStripMenuItem.Text = "Word (.docx)";
            this.tsexportar.DropDownItems.AddRange(new ToolStripItem[] { this.excelXLSXToolStripMenuItem, this.pDFPDFToolStripMenuItem, this.wORDWORDToolStripMenuItem });
            this.tximprimir.Text = "Imprimir";
            this.tximprimir.Click += new EventHandler(this.Tximprimir_Click);
            this.toolStripMenuItem1.Text = "Cerrar";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripSeparator1, this.toolStripTextBox1, this.toolStripSeparator2, this.tsexportar, this.tximprimir, this.toolStripMenuItem1 });
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);

            // Reportes
            this.ClientSize = new Size(1092, 664);
            this.Controls.AddRange(new Control[] { this.lbltitulo, this.txtdescripcionreporte, this.flowLayoutPanel2, this.flowLayoutPanel1, this.panel90 });
            this.Name = "Reportes";
            this.Text = "SAT - Reportes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Resumen_Load);
            this.Shown += new EventHandler(this.Resumen_Shown);
        }

        /// <summary>One report card: its title and value boxes, its help mark and the line under the title, hidden until a report fills it.</summary>
        private Panel Tarjeta(int n, out Panel panel, out TextBox titulo, out TextBox valor, out Label ayuda, out ShapeContainer linea, out LineShape forma,
            EventHandler clic, EventHandler clic_valor, EventHandler entrar, EventHandler salir)
        {
            // Cards start hidden and all share contextMenuStrip1, so the menu's export and print
            // act on whichever card it was opened from.
            panel = new Panel { Name = "panel" + n, Size = new Size(250, 110), BackColor = Color.Indigo, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(6), Visible = false, ContextMenuStrip = contextMenuStrip1 };
            titulo = new TextBox { Name = "textBox" + n, Location = new Point(6, 6), Size = new Size(210, 20), BackColor = Color.Indigo, ForeColor = Color.White, BorderStyle = BorderStyle.None, ReadOnly = true, Cursor = Cursors.Hand };
            // The value box is a TextBox named "label" plus n and held in the labelN field. The
            // handlers are bound to it through those names.
            valor = new TextBox { Name = "label" + n, Location = new Point(6, 40), Size = new Size(236, 60), Multiline = true, BackColor = Color.Indigo, ForeColor = Color.White, BorderStyle = BorderStyle.None, ReadOnly = true, Cursor = Cursors.Hand, Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold) };
            ayuda = new Label { Name = "ayuda" + n, Location = new Point(224, 6), Size = new Size(18, 18), Text = "?", ForeColor = Color.White };
            // The line sits at y 32, between the title box (y 6 to 26) and the value box starting
            // at y 40.
            forma = new LineShape { Name = "lineShape" + n, X1 = 6, Y1 = 32, X2 = 240, Y2 = 32, BorderColor = Color.White };
            linea = new ShapeContainer { Dock = DockStyle.Fill };
            linea.Shapes.Add(forma);
            // clic goes to the title and clic_valor to the value box. The hover handlers are
            // attached to the title only.
            titulo.Click += clic;
            valor.Click += clic_valor;
            titulo.MouseEnter += entrar;
            titulo.MouseLeave += salir;
            panel.Controls.AddRange(new Control[] { titulo, valor, ayuda, linea });
            return panel;
        }
    }
}
