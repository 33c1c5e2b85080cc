using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Inicio_Licencia {
	partial class Inventario_Transferencias {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Inventario_Transferencias));
			this.btnImprimir = new Button();
			this.btn_detalles = new Button();
			this.button6 = new Button();
			this.dgv_transferencias = new DataGridView();
			this.panel2 = new Panel();
			this.label1 = new Label();
			this.txtbuscar = new TextBox();
			this.label3 = new Label();
			this.btn_recibir = new Button();
			this.button5 = new Button();
			this.btn_enviar = new Button();
			this.label5 = new Label();
			this.label2 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.dgv_transferencias)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnImprimir
			// 
			this.btnImprimir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnImprimir.BackColor = Color.Purple;
			this.btnImprimir.FlatAppearance.BorderColor = Color.Lime;
			this.btnImprimir.FlatAppearance.BorderSize = 0;
			this.btnImprimir.FlatAppearance.MouseDownBackColor = Color.LightGray;
			this.btnImprimir.FlatAppearance.MouseOverBackColor = Color.Lime;
			this.btnImprimir.FlatStyle = FlatStyle.Flat;
			this.btnImprimir.Font = new Font("Arial", 10F);
			this.btnImprimir.ForeColor = Color.White;
			this.btnImprimir.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnImprimir.Location = new Point(529, 68);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new Size(116, 41);
			this.btnImprimir.TabIndex = 253;
			this.btnImprimir.Text = "&Imprimir Vista";
			this.btnImprimir.UseVisualStyleBackColor = false;
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
			// 
			// btn_detalles
			// 
			this.btn_detalles.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_detalles.BackColor = Color.Teal;
			this.btn_detalles.Cursor = Cursors.Hand;
			this.btn_detalles.FlatAppearance.BorderColor = Color.Black;
			this.btn_detalles.FlatAppearance.BorderSize = 0;
			this.btn_detalles.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
			this.btn_detalles.FlatAppearance.MouseOverBackColor = Color.Black;
			this.btn_detalles.FlatStyle = FlatStyle.Flat;
			this.btn_detalles.Font = new Font("Arial", 10F);
			this.btn_detalles.ForeColor = Color.White;
			this.btn_detalles.Location = new Point(879, 558);
			this.btn_detalles.Name = "btn_detalles";
			this.btn_detalles.Size = new Size(125, 41);
			this.btn_detalles.TabIndex = 252;
			this.btn_detalles.Text = "Ver &Detalles";
			this.btn_detalles.UseVisualStyleBackColor = false;
			this.btn_detalles.Click += new System.EventHandler(this.btn_detalles_Click);
			// 
			// button6
			// 
			this.button6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.button6.BackColor = Color.Red;
			this.button6.FlatAppearance.BorderColor = Color.Red;
			this.button6.FlatAppearance.BorderSize = 2;
			this.button6.FlatAppearance.MouseDownBackColor = Color.White;
			this.button6.FlatAppearance.MouseOverBackColor = Color.Red;
			this.button6.FlatStyle = FlatStyle.Flat;
			this.button6.Font = new Font("Arial", 10F);
			this.button6.ForeColor = Color.White;
			this.button6.Location = new Point(6, 558);
			this.button6.Name = "button6";
			this.button6.Size = new Size(121, 41);
			this.button6.TabIndex = 251;
			this.button6.Text = "&Salir";
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// dgv_transferencias
			// 
			this.dgv_transferencias.AllowUserToAddRows = false;
			this.dgv_transferencias.AllowUserToDeleteRows = false;
			this.dgv_transferencias.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.White;
			dataGridViewCellStyle1.ForeColor = Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = Color.DodgerBlue;
			dataGridViewCellStyle1.SelectionForeColor = Color.White;
			this.dgv_transferencias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_transferencias.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgv_transferencias.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgv_transferencias.BackgroundColor = Color.White;
			this.dgv_transferencias.CausesValidation = false;
			this.dgv_transferencias.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			this.dgv_transferencias.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.ButtonShadow;
			dataGridViewCellStyle2.Font = new Font("Leelawadee UI", 10F);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.Padding = new Padding(1, 0, 0, 0);
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.ButtonShadow;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dgv_transferencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_transferencias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_transferencias.Cursor = Cursors.Default;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = Color.White;
			dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dgv_transferencias.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_transferencias.GridColor = SystemColors.ControlDarkDark;
			this.dgv_transferencias.Location = new Point(6, 113);
			this.dgv_transferencias.MultiSelect = false;
			this.dgv_transferencias.Name = "dgv_transferencias";
			this.dgv_transferencias.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.dgv_transferencias.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgv_transferencias.RowHeadersVisible = false;
			dataGridViewCellStyle5.BackColor = Color.White;
			dataGridViewCellStyle5.Font = new Font("Arial", 9F);
			dataGridViewCellStyle5.ForeColor = Color.Black;
			dataGridViewCellStyle5.SelectionBackColor = Color.DodgerBlue;
			dataGridViewCellStyle5.SelectionForeColor = Color.White;
			this.dgv_transferencias.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgv_transferencias.RowTemplate.Height = 35;
			this.dgv_transferencias.RowTemplate.ReadOnly = true;
			this.dgv_transferencias.ScrollBars = ScrollBars.Vertical;
			this.dgv_transferencias.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_transferencias.Size = new Size(998, 439);
			this.dgv_transferencias.TabIndex = 250;
			this.dgv_transferencias.CellClick += new DataGridViewCellEventHandler(this.dgv_transferencias_CellClick);
			this.dgv_transferencias.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_transferencias_CellFormatting);
			this.dgv_transferencias.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgv_transferencias_CellMouseDoubleClick);
			// 
			// panel2
			// 
			this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panel2.BackColor = Color.Indigo;
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.txtbuscar);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Location = new Point(6, 35);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(517, 74);
			this.panel2.TabIndex = 248;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(4, 23);
			this.label1.Name = "label1";
			this.label1.Size = new Size(203, 13);
			this.label1.TabIndex = 176;
			this.label1.Text = "Ingrese cualquier dato que quiera buscar ";
			// 
			// txtbuscar
			// 
			this.txtbuscar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtbuscar.Font = new Font("Microsoft Sans Serif", 12.25F);
			this.txtbuscar.Location = new Point(6, 40);
			this.txtbuscar.MaxLength = 122222222;
			this.txtbuscar.Name = "txtbuscar";
			this.txtbuscar.Size = new Size(506, 26);
			this.txtbuscar.TabIndex = 165;
			this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Leelawadee UI Semilight", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(4, 1);
			this.label3.Name = "label3";
			this.label3.Size = new Size(159, 21);
			this.label3.TabIndex = 168;
			this.label3.Text = "Busqueda Inteligente:";
			// 
			// btn_recibir
			// 
			this.btn_recibir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_recibir.BackColor = Color.Teal;
			this.btn_recibir.Cursor = Cursors.Hand;
			this.btn_recibir.FlatAppearance.BorderColor = Color.Red;
			this.btn_recibir.FlatAppearance.BorderSize = 0;
			this.btn_recibir.FlatAppearance.MouseDownBackColor = Color.Red;
			this.btn_recibir.FlatAppearance.MouseOverBackColor = Color.Black;
			this.btn_recibir.FlatStyle = FlatStyle.Flat;
			this.btn_recibir.Font = new Font("Arial", 10F);
			this.btn_recibir.ForeColor = Color.White;
			this.btn_recibir.Location = new Point(829, 68);
			this.btn_recibir.Name = "btn_recibir";
			this.btn_recibir.Size = new Size(174, 41);
			this.btn_recibir.TabIndex = 247;
			this.btn_recibir.Text = "&Recibir transferencia";
			this.btn_recibir.UseVisualStyleBackColor = false;
			this.btn_recibir.Click += new System.EventHandler(this.btn_recibir_Click);
			// 
			// button5
			// 
			this.button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button5.BackColor = Color.Black;
			this.button5.FlatAppearance.BorderColor = Color.White;
			this.button5.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button5.FlatAppearance.MouseOverBackColor = Color.DimGray;
			this.button5.FlatStyle = FlatStyle.Flat;
			this.button5.ForeColor = Color.White;
			this.button5.Location = new Point(977, 4);
			this.button5.Name = "button5";
			this.button5.Size = new Size(27, 25);
			this.button5.TabIndex = 246;
			this.button5.Text = "?";
			this.button5.UseVisualStyleBackColor = false;
			// 
			// btn_enviar
			// 
			this.btn_enviar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_enviar.BackColor = Color.MediumSeaGreen;
			this.btn_enviar.Cursor = Cursors.Hand;
			this.btn_enviar.FlatAppearance.BorderColor = Color.Lime;
			this.btn_enviar.FlatAppearance.BorderSize = 0;
			this.btn_enviar.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
			this.btn_enviar.FlatAppearance.MouseOverBackColor = Color.Black;
			this.btn_enviar.FlatStyle = FlatStyle.Flat;
			this.btn_enviar.Font = new Font("Arial", 10F);
			this.btn_enviar.ForeColor = Color.White;
			this.btn_enviar.Location = new Point(651, 68);
			this.btn_enviar.Name = "btn_enviar";
			this.btn_enviar.Size = new Size(172, 41);
			this.btn_enviar.TabIndex = 245;
			this.btn_enviar.Text = "&Enviar transferencia";
			this.btn_enviar.UseVisualStyleBackColor = false;
			this.btn_enviar.Click += new System.EventHandler(this.btn_enviar_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Leelawadee UI Semilight", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(4, 4);
			this.label5.Name = "label5";
			this.label5.Size = new Size(268, 25);
			this.label5.TabIndex = 244;
			this.label5.Text = "Transferencias de inventario";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Tai Le", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(403, 303);
			this.label2.Name = "label2";
			this.label2.Size = new Size(150, 34);
			this.label2.TabIndex = 249;
			this.label2.Text = "Cargando...";
			// 
			// Inventario_Transferencias
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Indigo;
			this.ClientSize = new Size(1010, 604);
			this.Controls.Add(this.btnImprimir);
			this.Controls.Add(this.btn_detalles);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.dgv_transferencias);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btn_recibir);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.btn_enviar);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Inventario_Transferencias";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Transferencias de Inventario - SAT Plus";
			this.Load += new System.EventHandler(this.Inventario_Transferencias_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgv_transferencias)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		public Button btnImprimir;
		private Button btn_detalles;
		public Button button6;
		public DataGridView dgv_transferencias;
		private Panel panel2;
		private Label label1;
		private TextBox txtbuscar;
		private Label label3;
		private Button btn_recibir;
		private Button button5;
		private Button btn_enviar;
		private Label label5;
		private Label label2;
	}
}
