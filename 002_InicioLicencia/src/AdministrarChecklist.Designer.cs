namespace Inicio_Licencia
{
    partial class AdministrarChecklist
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrarChecklist));
            this.dgvchecklist = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbrep = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndeltiporep = new System.Windows.Forms.Button();
            this.btnedittiporep = new System.Windows.Forms.Button();
            this.btnaddtiporep = new System.Windows.Forms.Button();
            this.lblitems = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.id_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pregunta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.respuesta1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.respuesta2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.respuesta3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvchecklist)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvchecklist
            // 
            this.dgvchecklist.AllowUserToAddRows = false;
            this.dgvchecklist.AllowUserToDeleteRows = false;
            this.dgvchecklist.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dgvchecklist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvchecklist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvchecklist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvchecklist.BackgroundColor = System.Drawing.Color.White;
            this.dgvchecklist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvchecklist.CausesValidation = false;
            this.dgvchecklist.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvchecklist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvchecklist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvchecklist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvchecklist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_,
            this.pregunta,
            this.respuesta1,
            this.respuesta2,
            this.respuesta3});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvchecklist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvchecklist.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvchecklist.Location = new System.Drawing.Point(8, 119);
            this.dgvchecklist.MultiSelect = false;
            this.dgvchecklist.Name = "dgvchecklist";
            this.dgvchecklist.ReadOnly = true;
            this.dgvchecklist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvchecklist.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvchecklist.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvchecklist.RowTemplate.Height = 20;
            this.dgvchecklist.RowTemplate.ReadOnly = true;
            this.dgvchecklist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvchecklist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvchecklist.Size = new System.Drawing.Size(851, 496);
            this.dgvchecklist.TabIndex = 0;
            this.dgvchecklist.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dgvchecklist.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dgvchecklist.NewRowNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_NewRowNeeded);
            this.dgvchecklist.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvchecklist_RowsAdded);
            this.dgvchecklist.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvchecklist_RowsRemoved);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Leelawadee UI Semilight", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 25);
            this.label5.TabIndex = 155;
            this.label5.Text = "Administración de Checklist";
            // 
            // cmbrep
            // 
            this.cmbrep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrep.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbrep.FormattingEnabled = true;
            this.cmbrep.Location = new System.Drawing.Point(8, 26);
            this.cmbrep.Name = "cmbrep";
            this.cmbrep.Size = new System.Drawing.Size(273, 28);
            this.cmbrep.TabIndex = 3;
            this.cmbrep.SelectionChangeCommitted += new System.EventHandler(this.cmbrep_SelectionChangeCommitted_1);
            this.cmbrep.SelectedValueChanged += new System.EventHandler(this.cmbrep_SelectedValueChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(984, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 25);
            this.button1.TabIndex = 223;
            this.button1.Text = "?";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click_1);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.BackColor = System.Drawing.Color.Red;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button2.FlatAppearance.BorderSize = 2;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Arial", 10F);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(8, 621);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(119, 41);
            this.button2.TabIndex = 225;
            this.button2.Text = "&Salir";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbrep);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(9, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 64);
            this.groupBox1.TabIndex = 226;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccione un Tipo de Reparación";
            // 
            // btndeltiporep
            // 
            this.btndeltiporep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btndeltiporep.BackColor = System.Drawing.Color.Red;
            this.btndeltiporep.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btndeltiporep.FlatAppearance.BorderSize = 0;
            this.btndeltiporep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btndeltiporep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btndeltiporep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndeltiporep.Font = new System.Drawing.Font("Arial", 10F);
            this.btndeltiporep.ForeColor = System.Drawing.Color.White;
            this.btndeltiporep.Location = new System.Drawing.Point(729, 74);
            this.btndeltiporep.Name = "btndeltiporep";
            this.btndeltiporep.Size = new System.Drawing.Size(130, 41);
            this.btndeltiporep.TabIndex = 250;
            this.btndeltiporep.Text = "&Eliminar Chequeo";
            this.btndeltiporep.UseVisualStyleBackColor = false;
            this.btndeltiporep.Visible = false;
            this.btndeltiporep.Click += new System.EventHandler(this.btndeltiporep_Click);
            // 
            // btnedittiporep
            // 
            this.btnedittiporep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnedittiporep.BackColor = System.Drawing.Color.Olive;
            this.btnedittiporep.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnedittiporep.FlatAppearance.BorderSize = 0;
            this.btnedittiporep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnedittiporep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btnedittiporep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnedittiporep.Font = new System.Drawing.Font("Arial", 10F);
            this.btnedittiporep.ForeColor = System.Drawing.Color.White;
            this.btnedittiporep.Location = new System.Drawing.Point(593, 74);
            this.btnedittiporep.Name = "btnedittiporep";
            this.btnedittiporep.Size = new System.Drawing.Size(130, 41);
            this.btnedittiporep.TabIndex = 249;
            this.btnedittiporep.Text = "&Editar Chequeo";
            this.btnedittiporep.UseVisualStyleBackColor = false;
            this.btnedittiporep.Visible = false;
            this.btnedittiporep.Click += new System.EventHandler(this.btnedittiporep_Click);
            // 
            // btnaddtiporep
            // 
            this.btnaddtiporep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnaddtiporep.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnaddtiporep.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnaddtiporep.FlatAppearance.BorderSize = 0;
            this.btnaddtiporep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnaddtiporep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btnaddtiporep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnaddtiporep.Font = new System.Drawing.Font("Arial", 10F);
            this.btnaddtiporep.ForeColor = System.Drawing.Color.White;
            this.btnaddtiporep.Location = new System.Drawing.Point(457, 74);
            this.btnaddtiporep.Name = "btnaddtiporep";
            this.btnaddtiporep.Size = new System.Drawing.Size(130, 41);
            this.btnaddtiporep.TabIndex = 248;
            this.btnaddtiporep.Text = "&Nuevo Chequeo";
            this.btnaddtiporep.UseVisualStyleBackColor = false;
            this.btnaddtiporep.Click += new System.EventHandler(this.btnaddtiporep_Click);
            // 
            // lblitems
            // 
            this.lblitems.AutoSize = true;
            this.lblitems.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lblitems.Location = new System.Drawing.Point(303, 79);
            this.lblitems.Name = "lblitems";
            this.lblitems.Size = new System.Drawing.Size(60, 20);
            this.lblitems.TabIndex = 251;
            this.lblitems.Text = "Items: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(6, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 13);
            this.label1.TabIndex = 252;
            this.label1.Text = "* Significa que sera la respuesta predeterminada al abrir el seleccionador de Checklist ";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.BackColor = System.Drawing.Color.DarkBlue;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Arial", 10F);
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(715, 622);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(144, 41);
            this.button3.TabIndex = 253;
            this.button3.Text = "&Vista previa";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // id_
            // 
            this.id_.FillWeight = 20F;
            this.id_.HeaderText = "id";
            this.id_.Name = "id_";
            this.id_.ReadOnly = true;
            this.id_.Visible = false;
            // 
            // pregunta
            // 
            this.pregunta.FillWeight = 120F;
            this.pregunta.HeaderText = "Pregunta";
            this.pregunta.Name = "pregunta";
            this.pregunta.ReadOnly = true;
            // 
            // respuesta1
            // 
            this.respuesta1.FillWeight = 50F;
            this.respuesta1.HeaderText = "Respuesta 1*";
            this.respuesta1.Name = "respuesta1";
            this.respuesta1.ReadOnly = true;
            // 
            // respuesta2
            // 
            this.respuesta2.FillWeight = 50F;
            this.respuesta2.HeaderText = "Respuesta 2";
            this.respuesta2.Name = "respuesta2";
            this.respuesta2.ReadOnly = true;
            // 
            // respuesta3
            // 
            this.respuesta3.FillWeight = 50F;
            this.respuesta3.HeaderText = "Respuesta 3";
            this.respuesta3.Name = "respuesta3";
            this.respuesta3.ReadOnly = true;
            // 
            // AdministrarChecklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(868, 669);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblitems);
            this.Controls.Add(this.btndeltiporep);
            this.Controls.Add(this.btnedittiporep);
            this.Controls.Add(this.btnaddtiporep);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgvchecklist);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(884, 708);
            this.Name = "AdministrarChecklist";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Administrador de Checklist";
            this.Load += new System.EventHandler(this.AdministrarChecklist_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AdministrarChecklist_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvchecklist)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbrep;
        private System.Windows.Forms.DataGridView dgvchecklist;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btndeltiporep;
        public System.Windows.Forms.Button btnedittiporep;
        public System.Windows.Forms.Button btnaddtiporep;
        private System.Windows.Forms.Label lblitems;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_;
        private System.Windows.Forms.DataGridViewTextBoxColumn pregunta;
        private System.Windows.Forms.DataGridViewTextBoxColumn respuesta1;
        private System.Windows.Forms.DataGridViewTextBoxColumn respuesta2;
        private System.Windows.Forms.DataGridViewTextBoxColumn respuesta3;
    }
}
