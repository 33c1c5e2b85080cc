/*
 * A Windows Forms dialog that collects a current-account debt entry: document type and number, due
 * date, invoice total and amount paid. The constructor flag esingresocompra and the public esGasto
 * field decide in Load whether the purchases or the sales radio button starts checked, and whether
 * the form opens at its maximum or minimum size. In purchase mode, Leave, CloseUp and selection
 * handlers show prompts and move focus through the fields in order, and Enter key presses walk a
 * similar chain. Confirming checks the paid amount and, for purchases, the due date, then closes
 * with DialogResult.Yes so the caller can read the public controls.
 */
using MetroFramework.Controls;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Net.Http;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace Inicio_Licencia {
    public class Agregar_Cuenta_Corriente : Form {
        /// <summary>
        /// Cleared to null by LimpiarDetalles and when the purchases option is chosen outside
        /// purchase-entry mode.
        /// </summary>
        public string idcliente;
        public int idproveedor;
        public string idcuentacorriente;
        /// <summary>
        /// Set only by the constructor; Load and btngenpre_Click read it.
        /// </summary>
        public bool esingresocompra;
        public bool esGasto;

        private IContainer components;
        private Label label5;
        private Label label6;
        private GroupBox groupBox3;
        private Label label7;
        private Label label10;
        public TextBox txtresta;
        public TextBox lbltotalventa;
        private Label label8;
        public TextBox txttotalpagado;
        private Label label11;
        public TextBox txtcomprobante;
        public MetroDateTime dtvencpago;
        public MetroComboBox cmbtipocomprobante;
        private Button btngenpre;
        private GroupBox groupBox1;
        private Label label4;
        private Label label1;
        public RadioButton rbcompras;
        public Label lblrazonsocial;
        public Label lblid;
        public Label label9;
        public GroupBox gbdetalles;
        public RadioButton rbventas;
        private Label label2;
        private Button button1;
        private Button button2;

        #region codigo agregar CCteCliente.cs

        /// <summary>
        /// The flag is stored after InitializeComponent and before the form is shown, so Load
        /// already sees it.
        /// </summary>
        public Agregar_Cuenta_Corriente(bool esCompra) {
            InitializeComponent();
            esingresocompra = esCompra;
        }

        private async void txtcriterio_ButtonClick(object sender, EventArgs e) {

        }

        private void BuscarClienteProveedor(bool esCompras, string tipobusqueda, string criterio) {

        }

        private void rbventas_CheckedChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Resets the account and amount fields; the zeros are formatted with "N2" in the current
        /// culture. Hiding gbdetalles raises VisibleChanged, which shrinks the form to MinimumSize
        /// if the group was visible.
        /// </summary>
        void LimpiarDetalles() {
            idcliente = null;
            lblid.Text = "";
            lblrazonsocial.Text = "";
            rbcompras.Checked = false;
            rbventas.Checked = false;

            txtcomprobante.Clear();
            dtvencpago.Value = DateTime.Now;
            lbltotalventa.Text = 0.ToString("N2");
            txttotalpagado.Text = 0.ToString("N2");
            txtresta.Text = 0.ToString("N2");
            gbdetalles.Visible = false;
        }

        /// <summary>
        /// Acts only when the button becomes checked and the dialog is not in purchase-entry mode:
        /// it clears the sales choice and idcliente and tells the user to pick a supplier.
        /// </summary>
        private void rbcompras_CheckedChanged(object sender, EventArgs e) {
            if (rbcompras.Checked) {
                if (!esingresocompra)
                {
                    rbventas.Checked = false;
                    idcliente = null;

                    if (rbcompras.Checked)
                    {
                        MessageBox.Show("Seleccione o cree el proveedor al cual se le asignara la deuda de una compra realizada.", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// With esingresocompra true, checking rbcompras triggers its handler, which does nothing
        /// in that mode; with only esGasto set, the same check shows the supplier prompt.
        /// </summary>
        private void Agregar_Cuenta_Corriente_Load(object sender, EventArgs e) {

            if (esGasto || esingresocompra) {
                rbcompras.Checked = true;
                Size = MaximumSize;
            }
            else {
                rbventas.Checked = true;
                Size = MinimumSize;
            }
        }

        /// <summary>
        /// Ties the form height to the details group: 466x645 when it is shown, 466x223 when it is
        /// hidden.
        /// </summary>
        private void gbdetalles_VisibleChanged(object sender, EventArgs e) {
            if (gbdetalles.Visible) {
                Size = this.MaximumSize;
            }
            else {
                Size = MinimumSize;
            }
        }


        /// <summary>
        /// Runs the checks in order and stops at the first one that fails. An empty paid box
        /// becomes "0", which parses and equals zero, so the user is asked about a payment;
        /// answering Yes returns focus to the box and stops, and No continues. The due-date check
        /// and the close with DialogResult.Yes run only in purchase-entry mode; otherwise the click
        /// ends after the amount checks.
        /// </summary>
        private void btngenpre_Click(object sender, EventArgs e) {

            if (string.IsNullOrEmpty(txttotalpagado.Text)) {
                txttotalpagado.Text = "0";
            }
            if (!EsDouble(txttotalpagado.Text)) {
                MessageBox.Show("Verifique el monto ingresado", "Monto ingresado incorrecto", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Convert.ToDouble(txttotalpagado.Text) == 0) {
                if (MessageBox.Show("Desea ingresar un pago asociado a esta cuenta?", "No se detecto ningun pago", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
                {
                    txttotalpagado_Enter(null, null);
                    txttotalpagado.Focus();
                    return;
                }
            }

            if (esingresocompra) {
                // If the due date is today, any answer but Yes refocuses the date picker, switches
                // it to up-down mode, and aborts.
                if ((dtvencpago.Value).Date == DateTime.Now.Date) {
                    DialogResult resultado = MessageBox.Show("Verifique la fecha de vencimiento del pago.\n\r\n\rEsta ingresando una compra que se considerara vencida, ¿El dia de hoy, es la fecha correcta de vencimiento de esta compra?", "Verifique la fecha de Vencimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (resultado != DialogResult.Yes) {
                        dtvencpago.Focus();
                        this.dtvencpago.ShowUpDown = true;
                        return;
                    }
                }
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        bool EsDouble(string texto) {
            try {
                Convert.ToDouble(texto);
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

        private void txttotalpagado_Enter(object sender, EventArgs e) {
            

        }



        private void gbdetalles_Enter(object sender, EventArgs e) {
        }

        private void button1_Click(object sender, EventArgs e) {

        }

        #endregion
        /// <summary>
        /// In purchase mode this is the first step of the guided sequence, moving on to the
        /// document number.
        /// </summary>
        private void cmbtipocomprobante_SelectionChangeCommitted(object sender, EventArgs e) {
            if (rbcompras.Checked) {
                MessageBox.Show("Ingrese el numero del Comprobante", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtcomprobante.Focus();
            }
        }

        /// <summary>
        /// The prompt and the move to the date picker happen only after a document number has been
        /// typed.
        /// </summary>
        private void txtcomprobante_Leave(object sender, EventArgs e) {
            if (rbcompras.Checked) {
                if (!string.IsNullOrEmpty(txtcomprobante.Text)) {
                    MessageBox.Show("Seleccione hasta que dia tiene oportunidad de pago con el proveedor antes de declararse la deuda como vencida", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtvencpago.Focus();
            }
            }
        }

        /// <summary>
        /// Closing the calendar drop-down unlocks the total box, which the designer makes
        /// read-only, so the supplier's amount can be typed.
        /// </summary>
        private void dtvencpago_CloseUp(object sender, EventArgs e) {
            if (rbcompras.Checked) {
                MessageBox.Show("Seleccione el monto del comprobante que el proveedor entrego", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lbltotalventa.ReadOnly = false;
                lbltotalventa.Focus();
            }
        }

        /// <summary>
        /// After the total, the purchase sequence moves to the paid amount.
        /// </summary>
        private void lbltotalventa_Leave(object sender, EventArgs e) {

            if (rbcompras.Checked) {
                MessageBox.Show("Ahora ingresaremos los pagos parciales que se realizaron al proveedor, en caso de no haber realizado pagos parciales puede continuar y se generara la cuenta al proveedor con el total restante", "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txttotalpagado.Focus();
            }
        }

        private void txttotalpagado_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Pressing Enter moves focus: type, number, due date, total, paid, then the Confirm
        /// button.
        /// </summary>
        private void cmbtipocomprobante_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                txtcomprobante.Focus();
            }
        }

        private void txtcomprobante_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                dtvencpago.Focus();
            }
        }

        private void dtvencpago_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                lbltotalventa.Focus();
            }
        }

        private void lbltotalventa_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                txttotalpagado.Focus();
            }
        }

        private void txttotalpagado_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                btngenpre.Focus();
            }
        }

        /// <summary>
        /// Only purchases unlock the total. In sales mode it stays read-only unless something else
        /// unlocks it.
        /// </summary>
        private void lbltotalventa_Enter(object sender, EventArgs e) {
            if (rbcompras.Checked) {
                lbltotalventa.ReadOnly=false;
            }
        }

        /// <summary>
        /// Passes the help address to Process.Start.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Process.Start("https://manual.example/#administracion");
        }

        /// <summary>
        /// The "Agregar Pago" button only moves focus to the paid-amount box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txttotalpagado.Focus();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: gbdetalles starts hidden, the total and remaining boxes start read-only
        /// at "0,00", and each handler above is wired here.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Agregar_Cuenta_Corriente));
            label5 = new Label();
            gbdetalles = new GroupBox();
            label2 = new Label();
            cmbtipocomprobante = new MetroComboBox();
            label11 = new Label();
            label7 = new Label();
            dtvencpago = new MetroDateTime();
            label6 = new Label();
            txtcomprobante = new TextBox();
            groupBox3 = new GroupBox();
            button2 = new Button();
            label10 = new Label();
            btngenpre = new Button();
            txtresta = new TextBox();
            label9 = new Label();
            lbltotalventa = new TextBox();
            label8 = new Label();
            txttotalpagado = new TextBox();
            groupBox1 = new GroupBox();
            lblrazonsocial = new Label();
            label4 = new Label();
            lblid = new Label();
            label1 = new Label();
            rbcompras = new RadioButton();
            rbventas = new RadioButton();
            button1 = new Button();
            gbdetalles.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Leelawadee UI Semilight", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.White;
            label5.Location = new Point(12, 9);
            label5.Name = "label5";
            label5.Size = new Size(245, 25);
            label5.TabIndex = 166;
            label5.Text = "Agregar Cuenta Corriente";
            // 
            // gbdetalles
            // 
            gbdetalles.Controls.Add(label2);
            gbdetalles.Controls.Add(cmbtipocomprobante);
            gbdetalles.Controls.Add(label11);
            gbdetalles.Controls.Add(label7);
            gbdetalles.Controls.Add(dtvencpago);
            gbdetalles.Controls.Add(label6);
            gbdetalles.Controls.Add(txtcomprobante);
            gbdetalles.Controls.Add(groupBox3);
            gbdetalles.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbdetalles.ForeColor = Color.White;
            gbdetalles.Location = new Point(15, 183);
            gbdetalles.Name = "gbdetalles";
            gbdetalles.Size = new Size(421, 411);
            gbdetalles.TabIndex = 174;
            gbdetalles.TabStop = false;
            gbdetalles.Text = "Detalles";
            gbdetalles.Visible = false;
            gbdetalles.VisibleChanged += gbdetalles_VisibleChanged;
            gbdetalles.Enter += gbdetalles_Enter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Tai Le", 10F);
            label2.Location = new Point(30, 82);
            label2.Name = "label2";
            label2.Size = new Size(123, 18);
            label2.TabIndex = 238;
            label2.Text = "Nro Comprobante:";
            // 
            // cmbtipocomprobante
            // 
            cmbtipocomprobante.FormattingEnabled = true;
            cmbtipocomprobante.ItemHeight = 23;
            cmbtipocomprobante.Items.AddRange(new object[] {
            "REMITO",
            "RECIBO",
            "FACTURA",
            "GUIA DE REMISION",
            "PAGARE",
            "VALE"});
            cmbtipocomprobante.Location = new Point(33, 48);
            cmbtipocomprobante.Name = "cmbtipocomprobante";
            cmbtipocomprobante.Size = new Size(217, 29);
            cmbtipocomprobante.TabIndex = 237;
            cmbtipocomprobante.UseSelectable = true;
            cmbtipocomprobante.SelectionChangeCommitted += cmbtipocomprobante_SelectionChangeCommitted;
            cmbtipocomprobante.KeyPress += cmbtipocomprobante_KeyPress;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Tai Le", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.DarkOrange;
            label11.Location = new Point(442, 79);
            label11.Name = "label11";
            label11.Size = new Size(0, 19);
            label11.TabIndex = 189;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Tai Le", 10F);
            label7.Location = new Point(30, 140);
            label7.Name = "label7";
            label7.Size = new Size(144, 18);
            label7.TabIndex = 188;
            label7.Text = "Vencimiento del pago:";
            // 
            // dtvencpago
            // 
            dtvencpago.Location = new Point(33, 158);
            dtvencpago.MinimumSize = new Size(0, 29);
            dtvencpago.Name = "dtvencpago";
            dtvencpago.Size = new Size(217, 29);
            dtvencpago.TabIndex = 187;
            dtvencpago.CloseUp += dtvencpago_CloseUp;
            dtvencpago.KeyPress += dtvencpago_KeyPress;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Tai Le", 10F);
            label6.Location = new Point(30, 30);
            label6.Name = "label6";
            label6.Size = new Size(96, 18);
            label6.TabIndex = 183;
            label6.Text = "Comprobante:";
            // 
            // txtcomprobante
            // 
            txtcomprobante.Font = new Font("Microsoft Tai Le", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtcomprobante.Location = new Point(33, 103);
            txtcomprobante.Name = "txtcomprobante";
            txtcomprobante.Size = new Size(217, 27);
            txtcomprobante.TabIndex = 178;
            txtcomprobante.KeyPress += txtcomprobante_KeyPress;
            txtcomprobante.Leave += txtcomprobante_Leave;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(button2);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(btngenpre);
            groupBox3.Controls.Add(txtresta);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(lbltotalventa);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(txttotalpagado);
            groupBox3.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox3.ForeColor = Color.White;
            groupBox3.Location = new Point(8, 202);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(407, 202);
            groupBox3.TabIndex = 177;
            groupBox3.TabStop = false;
            groupBox3.Text = "Montos";
            // 
            // button2
            // 
            button2.BackColor = Color.DarkSlateGray;
            button2.Cursor = Cursors.Hand;
            button2.FlatAppearance.BorderColor = Color.Black;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
            button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Arial", 10F);
            button2.ForeColor = Color.White;
            button2.Location = new Point(263, 82);
            button2.Name = "button2";
            button2.Size = new Size(136, 48);
            button2.TabIndex = 237;
            button2.Text = "Agregar Pago";
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Tai Le", 10F);
            label10.Location = new Point(21, 135);
            label10.Name = "label10";
            label10.Size = new Size(44, 18);
            label10.TabIndex = 193;
            label10.Text = "Resta:";
            // 
            // btngenpre
            // 
            btngenpre.BackColor = Color.ForestGreen;
            btngenpre.Cursor = Cursors.Hand;
            btngenpre.FlatAppearance.BorderColor = Color.Black;
            btngenpre.FlatAppearance.BorderSize = 0;
            btngenpre.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
            btngenpre.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
            btngenpre.FlatStyle = FlatStyle.Flat;
            btngenpre.Font = new Font("Arial", 10F);
            btngenpre.ForeColor = Color.White;
            btngenpre.Location = new Point(263, 140);
            btngenpre.Name = "btngenpre";
            btngenpre.Size = new Size(136, 48);
            btngenpre.TabIndex = 236;
            btngenpre.Text = "Confirmar";
            btngenpre.UseVisualStyleBackColor = false;
            btngenpre.Click += btngenpre_Click;
            // 
            // txtresta
            // 
            txtresta.BackColor = Color.MistyRose;
            txtresta.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtresta.Location = new Point(22, 156);
            txtresta.Name = "txtresta";
            txtresta.ReadOnly = true;
            txtresta.Size = new Size(192, 32);
            txtresta.TabIndex = 192;
            txtresta.TabStop = false;
            txtresta.Text = "0,00";
            txtresta.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Tai Le", 10F);
            label9.Location = new Point(21, 20);
            label9.Name = "label9";
            label9.Size = new Size(114, 18);
            label9.TabIndex = 191;
            label9.Text = "Total de la Venta:";
            // 
            // lbltotalventa
            // 
            lbltotalventa.BackColor = Color.LightGreen;
            lbltotalventa.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbltotalventa.Location = new Point(22, 41);
            lbltotalventa.Name = "lbltotalventa";
            lbltotalventa.ReadOnly = true;
            lbltotalventa.Size = new Size(192, 32);
            lbltotalventa.TabIndex = 190;
            lbltotalventa.TabStop = false;
            lbltotalventa.Text = "0,00";
            lbltotalventa.TextAlign = HorizontalAlignment.Right;
            lbltotalventa.Enter += lbltotalventa_Enter;
            lbltotalventa.KeyPress += lbltotalventa_KeyPress;
            lbltotalventa.Leave += lbltotalventa_Leave;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Tai Le", 10F);
            label8.Location = new Point(21, 77);
            label8.Name = "label8";
            label8.Size = new Size(57, 18);
            label8.TabIndex = 189;
            label8.Text = "Pagado:";
            // 
            // txttotalpagado
            // 
            txttotalpagado.BackColor = Color.LightGreen;
            txttotalpagado.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txttotalpagado.Location = new Point(22, 98);
            txttotalpagado.Name = "txttotalpagado";
            txttotalpagado.Size = new Size(192, 32);
            txttotalpagado.TabIndex = 170;
            txttotalpagado.TabStop = false;
            txttotalpagado.Text = "0,00";
            txttotalpagado.TextAlign = HorizontalAlignment.Right;
            txttotalpagado.TextChanged += txttotalpagado_TextChanged;
            txttotalpagado.Enter += txttotalpagado_Enter;
            txttotalpagado.KeyPress += txttotalpagado_KeyPress;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblrazonsocial);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(lblid);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new Font("Microsoft Tai Le", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox1.ForeColor = Color.White;
            groupBox1.Location = new Point(15, 67);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(421, 110);
            groupBox1.TabIndex = 194;
            groupBox1.TabStop = false;
            groupBox1.Text = "Datos de la cuenta";
            // 
            // lblrazonsocial
            // 
            lblrazonsocial.AutoSize = true;
            lblrazonsocial.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblrazonsocial.Location = new Point(21, 78);
            lblrazonsocial.Name = "lblrazonsocial";
            lblrazonsocial.Size = new Size(0, 21);
            lblrazonsocial.TabIndex = 241;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Tai Le", 10F);
            label4.Location = new Point(16, 60);
            label4.Name = "label4";
            label4.Size = new Size(86, 18);
            label4.TabIndex = 240;
            label4.Text = "Razon Social:";
            // 
            // lblid
            // 
            lblid.AutoSize = true;
            lblid.Font = new Font("Microsoft Tai Le", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblid.Location = new Point(20, 40);
            lblid.Name = "lblid";
            lblid.Size = new Size(0, 21);
            lblid.TabIndex = 239;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Tai Le", 10F);
            label1.Location = new Point(16, 22);
            label1.Name = "label1";
            label1.Size = new Size(25, 18);
            label1.TabIndex = 238;
            label1.Text = "ID:";
            // 
            // rbcompras
            // 
            rbcompras.AutoSize = true;
            rbcompras.Location = new Point(125, 42);
            rbcompras.Name = "rbcompras";
            rbcompras.Size = new Size(137, 17);
            rbcompras.TabIndex = 184;
            rbcompras.Text = "Compras a proveedores";
            rbcompras.UseVisualStyleBackColor = true;
            rbcompras.CheckedChanged += rbcompras_CheckedChanged;
            // 
            // rbventas
            // 
            rbventas.AutoSize = true;
            rbventas.Location = new Point(15, 42);
            rbventas.Name = "rbventas";
            rbventas.Size = new Size(101, 17);
            rbventas.TabIndex = 183;
            rbventas.Text = "Ventas a cliente";
            rbventas.UseVisualStyleBackColor = true;
            rbventas.CheckedChanged += rbventas_CheckedChanged;
            // 
            // button1
            // 
            button1.BackColor = Color.DodgerBlue;
            button1.FlatAppearance.BorderColor = Color.White;
            button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
            button1.FlatAppearance.MouseOverBackColor = Color.DimGray;
            button1.FlatStyle = FlatStyle.Flat;
            button1.ForeColor = Color.White;
            button1.Location = new Point(420, 3);
            button1.Name = "button1";
            button1.Size = new Size(27, 25);
            button1.TabIndex = 224;
            button1.Text = "?";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click_1;
            // 
            // Agregar_Cuenta_Corriente
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.DodgerBlue;
            ClientSize = new Size(450, 606);
            Controls.Add(button1);
            Controls.Add(groupBox1);
            Controls.Add(gbdetalles);
            Controls.Add(label5);
            Controls.Add(rbcompras);
            Controls.Add(rbventas);
            ForeColor = Color.White;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximumSize = new Size(466, 645);
            MinimumSize = new Size(466, 223);
            Name = "Agregar_Cuenta_Corriente";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Agregar Cuenta Corriente - SAT";
            Load += Agregar_Cuenta_Corriente_Load;
            gbdetalles.ResumeLayout(false);
            gbdetalles.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
