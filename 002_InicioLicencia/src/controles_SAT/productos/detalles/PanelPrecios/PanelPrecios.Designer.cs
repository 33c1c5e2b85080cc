namespace Inicio_Licencia.controles_SAT.productos.detalles.PanelPrecios
{
    partial class PanelPrecios
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_confirmar = new System.Windows.Forms.GroupBox();
            this.btn_guardar = new System.Windows.Forms.Button();
            this.btnimpuestos = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btncalc1 = new System.Windows.Forms.Button();
            this.nudporc3 = new System.Windows.Forms.NumericUpDown();
            this.nudporc2 = new System.Windows.Forms.NumericUpDown();
            this.nudporc1 = new System.Windows.Forms.NumericUpDown();
            this.gbmultimoneda_precios = new System.Windows.Forms.GroupBox();
            this.txtutilidad3_multimoneda = new System.Windows.Forms.TextBox();
            this.txtutilidad2_multimoneda = new System.Windows.Forms.TextBox();
            this.txtutilidad1_multimoneda = new System.Windows.Forms.TextBox();
            this.txtcosto_multimoneda = new System.Windows.Forms.TextBox();
            this.txtprecio1_multi = new System.Windows.Forms.TextBox();
            this.txtprecio2_multi = new System.Windows.Forms.TextBox();
            this.txtprecio3_multi = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblmultiprecio3 = new System.Windows.Forms.Label();
            this.lblmultiprecio2 = new System.Windows.Forms.Label();
            this.lblmultiprecio1 = new System.Windows.Forms.Label();
            this.gbmultimoneda = new System.Windows.Forms.GroupBox();
            this.dtfecha_cotizacion = new System.Windows.Forms.DateTimePicker();
            this.cmbserver_multimoneda = new System.Windows.Forms.ComboBox();
            this.txtprecio_divisa = new System.Windows.Forms.TextBox();
            this.lbltituloservidor_multimoneda = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.chkmultimoneda = new System.Windows.Forms.CheckBox();
            this.txtutilidad3 = new System.Windows.Forms.TextBox();
            this.txtiva = new System.Windows.Forms.ComboBox();
            this.txtutilidad2 = new System.Windows.Forms.TextBox();
            this.txtcosto = new System.Windows.Forms.TextBox();
            this.pb_fondo_contenedor = new System.Windows.Forms.PictureBox();
            this.txtutilidad1 = new System.Windows.Forms.TextBox();
            this.txtprecio1 = new System.Windows.Forms.TextBox();
            this.txtprecio3 = new System.Windows.Forms.TextBox();
            this.txtprecio2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblcosto = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblprecio1 = new System.Windows.Forms.Label();
            this.lblprecio3 = new System.Windows.Forms.Label();
            this.lblprecio2 = new System.Windows.Forms.Label();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_confirmar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudporc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudporc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudporc1)).BeginInit();
            this.gbmultimoneda_precios.SuspendLayout();
            this.gbmultimoneda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_contenedor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
            this.pnl_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_contenedor.Location = new System.Drawing.Point(0, 0);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(506, 661);
            this.pnl_contenedor.TabIndex = 3;
            this.pnl_contenedor.Resize += new System.EventHandler(this.pnl_contenedor_Resize);
            // 
            // pnl_container_det_mov
            // 
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(506, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            this.pnl_container_det_mov.Resize += new System.EventHandler(this.pnl_container_det_mov_Resize);
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_confirmar);
            this.gb_detalles.Controls.Add(this.btnimpuestos);
            this.gb_detalles.Controls.Add(this.button2);
            this.gb_detalles.Controls.Add(this.button1);
            this.gb_detalles.Controls.Add(this.btncalc1);
            this.gb_detalles.Controls.Add(this.nudporc3);
            this.gb_detalles.Controls.Add(this.nudporc2);
            this.gb_detalles.Controls.Add(this.nudporc1);
            this.gb_detalles.Controls.Add(this.gbmultimoneda_precios);
            this.gb_detalles.Controls.Add(this.gbmultimoneda);
            this.gb_detalles.Controls.Add(this.chkmultimoneda);
            this.gb_detalles.Controls.Add(this.txtutilidad3);
            this.gb_detalles.Controls.Add(this.txtiva);
            this.gb_detalles.Controls.Add(this.txtutilidad2);
            this.gb_detalles.Controls.Add(this.txtcosto);
            this.gb_detalles.Controls.Add(this.pb_fondo_contenedor);
            this.gb_detalles.Controls.Add(this.txtutilidad1);
            this.gb_detalles.Controls.Add(this.txtprecio1);
            this.gb_detalles.Controls.Add(this.txtprecio3);
            this.gb_detalles.Controls.Add(this.txtprecio2);
            this.gb_detalles.Controls.Add(this.label27);
            this.gb_detalles.Controls.Add(this.label25);
            this.gb_detalles.Controls.Add(this.label3);
            this.gb_detalles.Controls.Add(this.label18);
            this.gb_detalles.Controls.Add(this.label17);
            this.gb_detalles.Controls.Add(this.lblcosto);
            this.gb_detalles.Controls.Add(this.label7);
            this.gb_detalles.Controls.Add(this.label8);
            this.gb_detalles.Controls.Add(this.label13);
            this.gb_detalles.Controls.Add(this.lblprecio1);
            this.gb_detalles.Controls.Add(this.lblprecio3);
            this.gb_detalles.Controls.Add(this.lblprecio2);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(497, 655);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del item";
            // 
            // gb_confirmar
            // 
            this.gb_confirmar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_confirmar.Controls.Add(this.btn_guardar);
            this.gb_confirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gb_confirmar.ForeColor = System.Drawing.Color.White;
            this.gb_confirmar.Location = new System.Drawing.Point(6, 585);
            this.gb_confirmar.Name = "gb_confirmar";
            this.gb_confirmar.Size = new System.Drawing.Size(485, 64);
            this.gb_confirmar.TabIndex = 300;
            this.gb_confirmar.TabStop = false;
            this.gb_confirmar.Text = "Confirmar";
            this.gb_confirmar.Visible = false;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_guardar.BackColor = System.Drawing.Color.Teal;
            this.btn_guardar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btn_guardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_guardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardar.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_guardar.ForeColor = System.Drawing.Color.White;
            this.btn_guardar.Location = new System.Drawing.Point(137, 15);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(210, 40);
            this.btn_guardar.TabIndex = 288;
            this.btn_guardar.Text = "&Guardar Cambios";
            this.btn_guardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btnimpuestos
            // 
            this.btnimpuestos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnimpuestos.BackColor = System.Drawing.Color.Teal;
            this.btnimpuestos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnimpuestos.FlatAppearance.BorderSize = 0;
            this.btnimpuestos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnimpuestos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnimpuestos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnimpuestos.Font = new System.Drawing.Font("Arial", 10F);
            this.btnimpuestos.ForeColor = System.Drawing.Color.White;
            this.btnimpuestos.Location = new System.Drawing.Point(359, 38);
            this.btnimpuestos.Name = "btnimpuestos";
            this.btnimpuestos.Size = new System.Drawing.Size(124, 28);
            this.btnimpuestos.TabIndex = 287;
            this.btnimpuestos.Text = "&Editar Impuestos";
            this.btnimpuestos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnimpuestos.UseVisualStyleBackColor = false;
            this.btnimpuestos.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button2.BackColor = System.Drawing.Color.Indigo;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.button2.Location = new System.Drawing.Point(111, 187);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(36, 25);
            this.button2.TabIndex = 298;
            this.button2.Text = ">";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.BackColor = System.Drawing.Color.Indigo;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.button1.Location = new System.Drawing.Point(111, 140);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 25);
            this.button1.TabIndex = 297;
            this.button1.Text = ">";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btncalc1
            // 
            this.btncalc1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btncalc1.BackColor = System.Drawing.Color.Indigo;
            this.btncalc1.FlatAppearance.BorderSize = 0;
            this.btncalc1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btncalc1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncalc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncalc1.Location = new System.Drawing.Point(111, 93);
            this.btncalc1.Name = "btncalc1";
            this.btncalc1.Size = new System.Drawing.Size(36, 25);
            this.btncalc1.TabIndex = 296;
            this.btncalc1.Text = ">";
            this.btncalc1.UseVisualStyleBackColor = false;
            // 
            // nudporc3
            // 
            this.nudporc3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.nudporc3.DecimalPlaces = 2;
            this.nudporc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.nudporc3.Location = new System.Drawing.Point(18, 186);
            this.nudporc3.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudporc3.Minimum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            -2147483648});
            this.nudporc3.Name = "nudporc3";
            this.nudporc3.Size = new System.Drawing.Size(89, 25);
            this.nudporc3.TabIndex = 294;
            this.nudporc3.ValueChanged += new System.EventHandler(this.nudporc3_ValueChanged);
            this.nudporc3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudporc3_KeyPress);
            this.nudporc3.Leave += new System.EventHandler(this.nudporc3_Leave);
            // 
            // nudporc2
            // 
            this.nudporc2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.nudporc2.DecimalPlaces = 2;
            this.nudporc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.nudporc2.Location = new System.Drawing.Point(18, 140);
            this.nudporc2.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudporc2.Minimum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            -2147483648});
            this.nudporc2.Name = "nudporc2";
            this.nudporc2.Size = new System.Drawing.Size(89, 25);
            this.nudporc2.TabIndex = 292;
            this.nudporc2.ValueChanged += new System.EventHandler(this.nudporc2_ValueChanged);
            this.nudporc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudporc2_KeyPress);
            this.nudporc2.Leave += new System.EventHandler(this.nudporc2_Leave);
            // 
            // nudporc1
            // 
            this.nudporc1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.nudporc1.DecimalPlaces = 2;
            this.nudporc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.nudporc1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.nudporc1.Location = new System.Drawing.Point(18, 92);
            this.nudporc1.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudporc1.Minimum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            -2147483648});
            this.nudporc1.Name = "nudporc1";
            this.nudporc1.Size = new System.Drawing.Size(89, 25);
            this.nudporc1.TabIndex = 290;
            this.nudporc1.ValueChanged += new System.EventHandler(this.nudporc1_ValueChanged);
            this.nudporc1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudporc1_KeyPress);
            this.nudporc1.Leave += new System.EventHandler(this.nudporc1_Leave);
            // 
            // gbmultimoneda_precios
            // 
            this.gbmultimoneda_precios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbmultimoneda_precios.Controls.Add(this.txtutilidad3_multimoneda);
            this.gbmultimoneda_precios.Controls.Add(this.txtutilidad2_multimoneda);
            this.gbmultimoneda_precios.Controls.Add(this.txtutilidad1_multimoneda);
            this.gbmultimoneda_precios.Controls.Add(this.txtcosto_multimoneda);
            this.gbmultimoneda_precios.Controls.Add(this.txtprecio1_multi);
            this.gbmultimoneda_precios.Controls.Add(this.txtprecio2_multi);
            this.gbmultimoneda_precios.Controls.Add(this.txtprecio3_multi);
            this.gbmultimoneda_precios.Controls.Add(this.label22);
            this.gbmultimoneda_precios.Controls.Add(this.label6);
            this.gbmultimoneda_precios.Controls.Add(this.label5);
            this.gbmultimoneda_precios.Controls.Add(this.label4);
            this.gbmultimoneda_precios.Controls.Add(this.lblmultiprecio3);
            this.gbmultimoneda_precios.Controls.Add(this.lblmultiprecio2);
            this.gbmultimoneda_precios.Controls.Add(this.lblmultiprecio1);
            this.gbmultimoneda_precios.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbmultimoneda_precios.ForeColor = System.Drawing.Color.White;
            this.gbmultimoneda_precios.Location = new System.Drawing.Point(6, 374);
            this.gbmultimoneda_precios.Name = "gbmultimoneda_precios";
            this.gbmultimoneda_precios.Size = new System.Drawing.Size(485, 212);
            this.gbmultimoneda_precios.TabIndex = 289;
            this.gbmultimoneda_precios.TabStop = false;
            this.gbmultimoneda_precios.Text = "Precios Multi-Moneda";
            this.gbmultimoneda_precios.Visible = false;
            // 
            // txtutilidad3_multimoneda
            // 
            this.txtutilidad3_multimoneda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtutilidad3_multimoneda.BackColor = System.Drawing.Color.SpringGreen;
            this.txtutilidad3_multimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtutilidad3_multimoneda.Location = new System.Drawing.Point(254, 179);
            this.txtutilidad3_multimoneda.MaxLength = 25;
            this.txtutilidad3_multimoneda.Name = "txtutilidad3_multimoneda";
            this.txtutilidad3_multimoneda.ReadOnly = true;
            this.txtutilidad3_multimoneda.Size = new System.Drawing.Size(136, 25);
            this.txtutilidad3_multimoneda.TabIndex = 271;
            // 
            // txtutilidad2_multimoneda
            // 
            this.txtutilidad2_multimoneda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtutilidad2_multimoneda.BackColor = System.Drawing.Color.SpringGreen;
            this.txtutilidad2_multimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtutilidad2_multimoneda.Location = new System.Drawing.Point(253, 132);
            this.txtutilidad2_multimoneda.MaxLength = 25;
            this.txtutilidad2_multimoneda.Name = "txtutilidad2_multimoneda";
            this.txtutilidad2_multimoneda.ReadOnly = true;
            this.txtutilidad2_multimoneda.Size = new System.Drawing.Size(136, 25);
            this.txtutilidad2_multimoneda.TabIndex = 269;
            // 
            // txtutilidad1_multimoneda
            // 
            this.txtutilidad1_multimoneda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtutilidad1_multimoneda.BackColor = System.Drawing.Color.SpringGreen;
            this.txtutilidad1_multimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtutilidad1_multimoneda.Location = new System.Drawing.Point(253, 85);
            this.txtutilidad1_multimoneda.MaxLength = 25;
            this.txtutilidad1_multimoneda.Name = "txtutilidad1_multimoneda";
            this.txtutilidad1_multimoneda.ReadOnly = true;
            this.txtutilidad1_multimoneda.Size = new System.Drawing.Size(136, 25);
            this.txtutilidad1_multimoneda.TabIndex = 261;
            // 
            // txtcosto_multimoneda
            // 
            this.txtcosto_multimoneda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtcosto_multimoneda.BackColor = System.Drawing.Color.Yellow;
            this.txtcosto_multimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtcosto_multimoneda.Location = new System.Drawing.Point(77, 33);
            this.txtcosto_multimoneda.MaxLength = 25;
            this.txtcosto_multimoneda.Name = "txtcosto_multimoneda";
            this.txtcosto_multimoneda.ReadOnly = true;
            this.txtcosto_multimoneda.Size = new System.Drawing.Size(135, 25);
            this.txtcosto_multimoneda.TabIndex = 1;
            this.txtcosto_multimoneda.TabStop = false;
            this.txtcosto_multimoneda.Text = "0,00";
            this.txtcosto_multimoneda.TextChanged += new System.EventHandler(this.txtcosto_multimoneda_TextChanged);
            this.txtcosto_multimoneda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcosto_multimoneda_KeyPress);
            this.txtcosto_multimoneda.Leave += new System.EventHandler(this.txtcosto_multimoneda_Leave);
            // 
            // txtprecio1_multi
            // 
            this.txtprecio1_multi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtprecio1_multi.BackColor = System.Drawing.Color.Silver;
            this.txtprecio1_multi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio1_multi.Location = new System.Drawing.Point(77, 85);
            this.txtprecio1_multi.MaxLength = 25;
            this.txtprecio1_multi.Name = "txtprecio1_multi";
            this.txtprecio1_multi.ReadOnly = true;
            this.txtprecio1_multi.Size = new System.Drawing.Size(137, 25);
            this.txtprecio1_multi.TabIndex = 266;
            this.txtprecio1_multi.TabStop = false;
            this.txtprecio1_multi.Text = "0,00";
            this.txtprecio1_multi.TextChanged += new System.EventHandler(this.txtprecio1_multi_TextChanged);
            this.txtprecio1_multi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprecio1_multi_KeyPress);
            this.txtprecio1_multi.Leave += new System.EventHandler(this.txtprecio1_multi_Leave);
            // 
            // txtprecio2_multi
            // 
            this.txtprecio2_multi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtprecio2_multi.BackColor = System.Drawing.Color.Silver;
            this.txtprecio2_multi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio2_multi.Location = new System.Drawing.Point(77, 131);
            this.txtprecio2_multi.MaxLength = 25;
            this.txtprecio2_multi.Name = "txtprecio2_multi";
            this.txtprecio2_multi.ReadOnly = true;
            this.txtprecio2_multi.Size = new System.Drawing.Size(137, 25);
            this.txtprecio2_multi.TabIndex = 265;
            this.txtprecio2_multi.TabStop = false;
            this.txtprecio2_multi.Text = "0,00";
            this.txtprecio2_multi.TextChanged += new System.EventHandler(this.txtprecio2_multi_TextChanged);
            this.txtprecio2_multi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprecio2_multi_KeyPress);
            this.txtprecio2_multi.Leave += new System.EventHandler(this.txtprecio2_multi_Leave);
            // 
            // txtprecio3_multi
            // 
            this.txtprecio3_multi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtprecio3_multi.BackColor = System.Drawing.Color.Silver;
            this.txtprecio3_multi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio3_multi.Location = new System.Drawing.Point(77, 179);
            this.txtprecio3_multi.MaxLength = 25;
            this.txtprecio3_multi.Name = "txtprecio3_multi";
            this.txtprecio3_multi.ReadOnly = true;
            this.txtprecio3_multi.Size = new System.Drawing.Size(137, 25);
            this.txtprecio3_multi.TabIndex = 260;
            this.txtprecio3_multi.TabStop = false;
            this.txtprecio3_multi.Text = "0,00";
            this.txtprecio3_multi.TextChanged += new System.EventHandler(this.txtprecio3_multi_TextChanged);
            this.txtprecio3_multi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprecio3_multi_KeyPress);
            this.txtprecio3_multi.Leave += new System.EventHandler(this.txtprecio3_multi_Leave);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(251, 160);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 18);
            this.label22.TabIndex = 270;
            this.label22.Text = "Utilidad: ";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(250, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 18);
            this.label6.TabIndex = 268;
            this.label6.Text = "Utilidad: ";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(250, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 18);
            this.label5.TabIndex = 260;
            this.label5.Text = "Utilidad: ";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(75, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 18);
            this.label4.TabIndex = 267;
            this.label4.Text = "Costo Moneda Local";
            // 
            // lblmultiprecio3
            // 
            this.lblmultiprecio3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblmultiprecio3.AutoSize = true;
            this.lblmultiprecio3.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmultiprecio3.Location = new System.Drawing.Point(75, 162);
            this.lblmultiprecio3.Name = "lblmultiprecio3";
            this.lblmultiprecio3.Size = new System.Drawing.Size(147, 18);
            this.lblmultiprecio3.TabIndex = 264;
            this.lblmultiprecio3.Text = "Precio 3 Moneda Local";
            // 
            // lblmultiprecio2
            // 
            this.lblmultiprecio2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblmultiprecio2.AutoSize = true;
            this.lblmultiprecio2.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmultiprecio2.Location = new System.Drawing.Point(75, 114);
            this.lblmultiprecio2.Name = "lblmultiprecio2";
            this.lblmultiprecio2.Size = new System.Drawing.Size(147, 18);
            this.lblmultiprecio2.TabIndex = 263;
            this.lblmultiprecio2.Text = "Precio 2 Moneda Local";
            // 
            // lblmultiprecio1
            // 
            this.lblmultiprecio1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblmultiprecio1.AutoSize = true;
            this.lblmultiprecio1.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmultiprecio1.Location = new System.Drawing.Point(75, 67);
            this.lblmultiprecio1.Name = "lblmultiprecio1";
            this.lblmultiprecio1.Size = new System.Drawing.Size(147, 18);
            this.lblmultiprecio1.TabIndex = 262;
            this.lblmultiprecio1.Text = "Precio 1 Moneda Local";
            // 
            // gbmultimoneda
            // 
            this.gbmultimoneda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbmultimoneda.Controls.Add(this.dtfecha_cotizacion);
            this.gbmultimoneda.Controls.Add(this.cmbserver_multimoneda);
            this.gbmultimoneda.Controls.Add(this.txtprecio_divisa);
            this.gbmultimoneda.Controls.Add(this.lbltituloservidor_multimoneda);
            this.gbmultimoneda.Controls.Add(this.label14);
            this.gbmultimoneda.Controls.Add(this.label21);
            this.gbmultimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbmultimoneda.ForeColor = System.Drawing.Color.White;
            this.gbmultimoneda.Location = new System.Drawing.Point(6, 244);
            this.gbmultimoneda.Name = "gbmultimoneda";
            this.gbmultimoneda.Size = new System.Drawing.Size(485, 130);
            this.gbmultimoneda.TabIndex = 288;
            this.gbmultimoneda.TabStop = false;
            this.gbmultimoneda.Text = "Configuración Multi-Moneda";
            this.gbmultimoneda.Visible = false;
            // 
            // dtfecha_cotizacion
            // 
            this.dtfecha_cotizacion.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtfecha_cotizacion.Enabled = false;
            this.dtfecha_cotizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtfecha_cotizacion.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtfecha_cotizacion.Location = new System.Drawing.Point(178, 44);
            this.dtfecha_cotizacion.Name = "dtfecha_cotizacion";
            this.dtfecha_cotizacion.Size = new System.Drawing.Size(203, 24);
            this.dtfecha_cotizacion.TabIndex = 17;
            // 
            // cmbserver_multimoneda
            // 
            this.cmbserver_multimoneda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbserver_multimoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbserver_multimoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbserver_multimoneda.Font = new System.Drawing.Font("Microsoft Tai Le", 10F);
            this.cmbserver_multimoneda.FormattingEnabled = true;
            this.cmbserver_multimoneda.Location = new System.Drawing.Point(15, 95);
            this.cmbserver_multimoneda.Name = "cmbserver_multimoneda";
            this.cmbserver_multimoneda.Size = new System.Drawing.Size(453, 24);
            this.cmbserver_multimoneda.TabIndex = 18;
            this.cmbserver_multimoneda.SelectedIndexChanged += new System.EventHandler(this.cmbserver_multimoneda_SelectedIndexChanged);
            // 
            // txtprecio_divisa
            // 
            this.txtprecio_divisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio_divisa.Location = new System.Drawing.Point(17, 44);
            this.txtprecio_divisa.MaxLength = 25;
            this.txtprecio_divisa.Name = "txtprecio_divisa";
            this.txtprecio_divisa.Size = new System.Drawing.Size(155, 25);
            this.txtprecio_divisa.TabIndex = 16;
            this.txtprecio_divisa.Text = "0,00";
            // 
            // lbltituloservidor_multimoneda
            // 
            this.lbltituloservidor_multimoneda.AutoSize = true;
            this.lbltituloservidor_multimoneda.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltituloservidor_multimoneda.Location = new System.Drawing.Point(14, 74);
            this.lbltituloservidor_multimoneda.Name = "lbltituloservidor_multimoneda";
            this.lbltituloservidor_multimoneda.Size = new System.Drawing.Size(218, 18);
            this.lbltituloservidor_multimoneda.TabIndex = 257;
            this.lbltituloservidor_multimoneda.Text = "Servidor de Cotización Automatica";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(176, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(185, 18);
            this.label14.TabIndex = 256;
            this.label14.Text = "Fecha de Ultima Cotización   ";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(14, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.TabIndex = 252;
            this.label21.Text = "Precio de la Divisa   ";
            // 
            // chkmultimoneda
            // 
            this.chkmultimoneda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkmultimoneda.AutoSize = true;
            this.chkmultimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkmultimoneda.Location = new System.Drawing.Point(17, 222);
            this.chkmultimoneda.Name = "chkmultimoneda";
            this.chkmultimoneda.Size = new System.Drawing.Size(147, 20);
            this.chkmultimoneda.TabIndex = 274;
            this.chkmultimoneda.Text = "Activar Multimoneda";
            this.chkmultimoneda.UseVisualStyleBackColor = true;
            this.chkmultimoneda.CheckedChanged += new System.EventHandler(this.chkmultimoneda_CheckedChanged);
            // 
            // txtutilidad3
            // 
            this.txtutilidad3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtutilidad3.BackColor = System.Drawing.Color.SpringGreen;
            this.txtutilidad3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtutilidad3.Location = new System.Drawing.Point(345, 186);
            this.txtutilidad3.MaxLength = 25;
            this.txtutilidad3.Name = "txtutilidad3";
            this.txtutilidad3.ReadOnly = true;
            this.txtutilidad3.Size = new System.Drawing.Size(137, 25);
            this.txtutilidad3.TabIndex = 284;
            // 
            // txtiva
            // 
            this.txtiva.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtiva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtiva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.txtiva.FormattingEnabled = true;
            this.txtiva.Location = new System.Drawing.Point(262, 38);
            this.txtiva.Name = "txtiva";
            this.txtiva.Size = new System.Drawing.Size(66, 28);
            this.txtiva.TabIndex = 273;
            // 
            // txtutilidad2
            // 
            this.txtutilidad2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtutilidad2.BackColor = System.Drawing.Color.SpringGreen;
            this.txtutilidad2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtutilidad2.Location = new System.Drawing.Point(345, 140);
            this.txtutilidad2.MaxLength = 25;
            this.txtutilidad2.Name = "txtutilidad2";
            this.txtutilidad2.ReadOnly = true;
            this.txtutilidad2.Size = new System.Drawing.Size(137, 25);
            this.txtutilidad2.TabIndex = 283;
            // 
            // txtcosto
            // 
            this.txtcosto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtcosto.BackColor = System.Drawing.Color.Yellow;
            this.txtcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtcosto.Location = new System.Drawing.Point(18, 40);
            this.txtcosto.MaxLength = 25;
            this.txtcosto.Name = "txtcosto";
            this.txtcosto.Size = new System.Drawing.Size(148, 25);
            this.txtcosto.TabIndex = 269;
            this.txtcosto.Text = "0,00";
            this.txtcosto.TextChanged += new System.EventHandler(this.txtcosto_TextChanged);
            this.txtcosto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcosto_KeyPress);
            this.txtcosto.Leave += new System.EventHandler(this.txtcosto_Leave);
            // 
            // pb_fondo_contenedor
            // 
            this.pb_fondo_contenedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_fondo_contenedor.Image = global::Inicio_Licencia.Properties.Resources.fondo_movimientos;
            this.pb_fondo_contenedor.Location = new System.Drawing.Point(10, 403);
            this.pb_fondo_contenedor.Name = "pb_fondo_contenedor";
            this.pb_fondo_contenedor.Size = new System.Drawing.Size(477, 54);
            this.pb_fondo_contenedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_fondo_contenedor.TabIndex = 299;
            this.pb_fondo_contenedor.TabStop = false;
            // 
            // txtutilidad1
            // 
            this.txtutilidad1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtutilidad1.BackColor = System.Drawing.Color.SpringGreen;
            this.txtutilidad1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtutilidad1.Location = new System.Drawing.Point(345, 92);
            this.txtutilidad1.MaxLength = 25;
            this.txtutilidad1.Name = "txtutilidad1";
            this.txtutilidad1.ReadOnly = true;
            this.txtutilidad1.Size = new System.Drawing.Size(136, 25);
            this.txtutilidad1.TabIndex = 282;
            // 
            // txtprecio1
            // 
            this.txtprecio1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtprecio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio1.Location = new System.Drawing.Point(168, 92);
            this.txtprecio1.MaxLength = 25;
            this.txtprecio1.Name = "txtprecio1";
            this.txtprecio1.Size = new System.Drawing.Size(137, 25);
            this.txtprecio1.TabIndex = 270;
            this.txtprecio1.Text = "0,00";
            this.txtprecio1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprecio1_KeyPress);
            this.txtprecio1.Leave += new System.EventHandler(this.txtprecio1_Leave);
            // 
            // txtprecio3
            // 
            this.txtprecio3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtprecio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio3.Location = new System.Drawing.Point(168, 186);
            this.txtprecio3.MaxLength = 25;
            this.txtprecio3.Name = "txtprecio3";
            this.txtprecio3.Size = new System.Drawing.Size(137, 25);
            this.txtprecio3.TabIndex = 272;
            this.txtprecio3.Text = "0,00";
            this.txtprecio3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprecio3_KeyPress);
            this.txtprecio3.Leave += new System.EventHandler(this.txtprecio3_Leave);
            // 
            // txtprecio2
            // 
            this.txtprecio2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtprecio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.txtprecio2.Location = new System.Drawing.Point(168, 140);
            this.txtprecio2.MaxLength = 25;
            this.txtprecio2.Name = "txtprecio2";
            this.txtprecio2.Size = new System.Drawing.Size(137, 25);
            this.txtprecio2.TabIndex = 271;
            this.txtprecio2.Text = "0,00";
            this.txtprecio2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprecio2_KeyPress);
            this.txtprecio2.Leave += new System.EventHandler(this.txtprecio2_Leave);
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(18, 169);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 18);
            this.label27.TabIndex = 295;
            this.label27.Text = "% del costo";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(18, 123);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 18);
            this.label25.TabIndex = 293;
            this.label25.Text = "% del costo";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 18);
            this.label3.TabIndex = 291;
            this.label3.Text = "% del costo";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(345, 169);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 18);
            this.label18.TabIndex = 286;
            this.label18.Text = "Utilidad: ";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(345, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 18);
            this.label17.TabIndex = 285;
            this.label17.Text = "Utilidad: ";
            // 
            // lblcosto
            // 
            this.lblcosto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblcosto.AutoSize = true;
            this.lblcosto.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcosto.Location = new System.Drawing.Point(18, 22);
            this.lblcosto.Name = "lblcosto";
            this.lblcosto.Size = new System.Drawing.Size(47, 18);
            this.lblcosto.TabIndex = 275;
            this.lblcosto.Text = "Costo:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(217, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 18);
            this.label7.TabIndex = 279;
            this.label7.Text = "IVA:";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(334, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 18);
            this.label8.TabIndex = 280;
            this.label8.Text = "%";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(345, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 18);
            this.label13.TabIndex = 281;
            this.label13.Text = "Utilidad: ";
            // 
            // lblprecio1
            // 
            this.lblprecio1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblprecio1.AutoSize = true;
            this.lblprecio1.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprecio1.Location = new System.Drawing.Point(168, 75);
            this.lblprecio1.Name = "lblprecio1";
            this.lblprecio1.Size = new System.Drawing.Size(76, 18);
            this.lblprecio1.TabIndex = 276;
            this.lblprecio1.Text = "Precio 1:    ";
            // 
            // lblprecio3
            // 
            this.lblprecio3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblprecio3.AutoSize = true;
            this.lblprecio3.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprecio3.Location = new System.Drawing.Point(168, 169);
            this.lblprecio3.Name = "lblprecio3";
            this.lblprecio3.Size = new System.Drawing.Size(64, 18);
            this.lblprecio3.TabIndex = 278;
            this.lblprecio3.Text = "Precio 3: ";
            // 
            // lblprecio2
            // 
            this.lblprecio2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblprecio2.AutoSize = true;
            this.lblprecio2.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprecio2.Location = new System.Drawing.Point(168, 122);
            this.lblprecio2.Name = "lblprecio2";
            this.lblprecio2.Size = new System.Drawing.Size(64, 18);
            this.lblprecio2.TabIndex = 277;
            this.lblprecio2.Text = "Precio 2: ";
            // 
            // PanelPrecios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(500, 639);
            this.Name = "PanelPrecios";
            this.Size = new System.Drawing.Size(506, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.gb_detalles.PerformLayout();
            this.gb_confirmar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudporc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudporc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudporc1)).EndInit();
            this.gbmultimoneda_precios.ResumeLayout(false);
            this.gbmultimoneda_precios.PerformLayout();
            this.gbmultimoneda.ResumeLayout(false);
            this.gbmultimoneda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_contenedor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        public System.Windows.Forms.Button btnimpuestos;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btncalc1;
        private System.Windows.Forms.NumericUpDown nudporc3;
        private System.Windows.Forms.NumericUpDown nudporc2;
        private System.Windows.Forms.NumericUpDown nudporc1;
        private System.Windows.Forms.GroupBox gbmultimoneda_precios;
        private System.Windows.Forms.TextBox txtutilidad3_multimoneda;
        private System.Windows.Forms.TextBox txtutilidad2_multimoneda;
        private System.Windows.Forms.TextBox txtutilidad1_multimoneda;
        public System.Windows.Forms.TextBox txtcosto_multimoneda;
        public System.Windows.Forms.TextBox txtprecio1_multi;
        public System.Windows.Forms.TextBox txtprecio2_multi;
        public System.Windows.Forms.TextBox txtprecio3_multi;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblmultiprecio3;
        private System.Windows.Forms.Label lblmultiprecio2;
        private System.Windows.Forms.Label lblmultiprecio1;
        private System.Windows.Forms.GroupBox gbmultimoneda;
        private System.Windows.Forms.DateTimePicker dtfecha_cotizacion;
        public System.Windows.Forms.ComboBox cmbserver_multimoneda;
        public System.Windows.Forms.TextBox txtprecio_divisa;
        private System.Windows.Forms.Label lbltituloservidor_multimoneda;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkmultimoneda;
        private System.Windows.Forms.TextBox txtutilidad3;
        public System.Windows.Forms.ComboBox txtiva;
        private System.Windows.Forms.TextBox txtutilidad2;
        public System.Windows.Forms.TextBox txtcosto;
        private System.Windows.Forms.TextBox txtutilidad1;
        public System.Windows.Forms.TextBox txtprecio1;
        public System.Windows.Forms.TextBox txtprecio3;
        public System.Windows.Forms.TextBox txtprecio2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblcosto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblprecio1;
        private System.Windows.Forms.Label lblprecio3;
        private System.Windows.Forms.Label lblprecio2;
        private System.Windows.Forms.PictureBox pb_fondo_contenedor;
        private System.Windows.Forms.GroupBox gb_confirmar;
        public System.Windows.Forms.Button btn_guardar;
    }
}
