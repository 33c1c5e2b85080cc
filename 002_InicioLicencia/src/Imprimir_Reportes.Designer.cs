namespace Inicio_Licencia
{
     partial class Imprimir_Reportes
     {
          /// <summary>
          /// Variable del diseñador requerida.
          /// </summary>
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// Limpiar los recursos que se estén usando.
          /// </summary>
          /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
          protected override void Dispose(bool disposing)
          {
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          #region Código generado por el Diseñador de Windows Forms

          /// <summary>
          /// Método necesario para admitir el Diseñador. No se puede modificar
          /// el contenido de este método con el editor de código.
          /// </summary>
          private void InitializeComponent()
          {
               Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
               Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Imprimir_Reportes));
               this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
               this.cmbempleado = new System.Windows.Forms.ComboBox();
               this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
               this.groupBox3 = new System.Windows.Forms.GroupBox();
               this.label3 = new System.Windows.Forms.Label();
               this.cmbformato = new System.Windows.Forms.ComboBox();
               this.label2 = new System.Windows.Forms.Label();
               this.label1 = new System.Windows.Forms.Label();
               this.txtemail = new System.Windows.Forms.TextBox();
               this.btn_enviar_email = new System.Windows.Forms.Button();
               this.groupBox1 = new System.Windows.Forms.GroupBox();
               this.label4 = new System.Windows.Forms.Label();
               this.cmbformatoguardar = new System.Windows.Forms.ComboBox();
               this.btnFormato = new System.Windows.Forms.Button();
               this.groupBox3.SuspendLayout();
               this.groupBox1.SuspendLayout();
               this.SuspendLayout();
               // 
               // reportViewer1
               // 
               this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
               reportDataSource1.Name = "DsReporteGeneralEncabezado";
               reportDataSource1.Value = null;
               reportDataSource2.Name = "DSReporteGeneralTabla";
               reportDataSource2.Value = null;
               this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
               this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
               this.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcion2A4.rdlc";
               this.reportViewer1.Location = new System.Drawing.Point(0, 0);
               this.reportViewer1.Name = "reportViewer1";
               this.reportViewer1.ServerReport.BearerToken = null;
               this.reportViewer1.ShowBackButton = false;
               this.reportViewer1.ShowRefreshButton = false;
               this.reportViewer1.ShowStopButton = false;
               this.reportViewer1.Size = new System.Drawing.Size(835, 672);
               this.reportViewer1.TabIndex = 0;
               this.reportViewer1.Visible = false;
               this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
               this.reportViewer1.StatusChanged += new System.EventHandler<System.EventArgs>(this.reportViewer1_StatusChanged);
               // 
               // cmbempleado
               // 
               this.cmbempleado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbempleado.FormattingEnabled = true;
               this.cmbempleado.Location = new System.Drawing.Point(9, 99);
               this.cmbempleado.Name = "cmbempleado";
               this.cmbempleado.Size = new System.Drawing.Size(317, 26);
               this.cmbempleado.TabIndex = 5;
               this.cmbempleado.SelectionChangeCommitted += new System.EventHandler(this.cmbempleado_SelectionChangeCommitted);
               this.cmbempleado.TextChanged += new System.EventHandler(this.cmbempleado_TextChanged);
               // 
               // saveFileDialog1
               // 
               this.saveFileDialog1.InitialDirectory = "Desktop";
               // 
               // groupBox3
               // 
               this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
               this.groupBox3.BackColor = System.Drawing.Color.Indigo;
               this.groupBox3.Controls.Add(this.label3);
               this.groupBox3.Controls.Add(this.cmbformato);
               this.groupBox3.Controls.Add(this.label2);
               this.groupBox3.Controls.Add(this.label1);
               this.groupBox3.Controls.Add(this.txtemail);
               this.groupBox3.Controls.Add(this.btn_enviar_email);
               this.groupBox3.Controls.Add(this.cmbempleado);
               this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
               this.groupBox3.ForeColor = System.Drawing.Color.White;
               this.groupBox3.Location = new System.Drawing.Point(841, 12);
               this.groupBox3.Name = "groupBox3";
               this.groupBox3.Size = new System.Drawing.Size(336, 221);
               this.groupBox3.TabIndex = 7;
               this.groupBox3.TabStop = false;
               this.groupBox3.Text = "Enviar via email";
               // 
               // label3
               // 
               this.label3.AutoSize = true;
               this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
               this.label3.Location = new System.Drawing.Point(8, 30);
               this.label3.Name = "label3";
               this.label3.Size = new System.Drawing.Size(137, 17);
               this.label3.TabIndex = 11;
               this.label3.Text = "Formato del reporte:";
               // 
               // cmbformato
               // 
               this.cmbformato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbformato.FormattingEnabled = true;
               this.cmbformato.Items.AddRange(new object[] {
            "Seleccione un formato...",
            "PDF (.pdf)",
            "Excel (.xls)",
            "Word (.docx)"});
               this.cmbformato.Location = new System.Drawing.Point(9, 49);
               this.cmbformato.Name = "cmbformato";
               this.cmbformato.Size = new System.Drawing.Size(317, 26);
               this.cmbformato.TabIndex = 10;
               this.cmbformato.DropDown += new System.EventHandler(this.cmbformato_DropDown);
               this.cmbformato.SelectionChangeCommitted += new System.EventHandler(this.cmbformato_SelectionChangeCommitted);
               // 
               // label2
               // 
               this.label2.AutoSize = true;
               this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
               this.label2.Location = new System.Drawing.Point(8, 80);
               this.label2.Name = "label2";
               this.label2.Size = new System.Drawing.Size(119, 17);
               this.label2.TabIndex = 9;
               this.label2.Text = "Usuarios de SAT:";
               // 
               // label1
               // 
               this.label1.AutoSize = true;
               this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
               this.label1.Location = new System.Drawing.Point(8, 130);
               this.label1.Name = "label1";
               this.label1.Size = new System.Drawing.Size(46, 17);
               this.label1.TabIndex = 8;
               this.label1.Text = "Email:";
               // 
               // txtemail
               // 
               this.txtemail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
               this.txtemail.Location = new System.Drawing.Point(9, 149);
               this.txtemail.Name = "txtemail";
               this.txtemail.Size = new System.Drawing.Size(317, 26);
               this.txtemail.TabIndex = 7;
               // 
               // btn_enviar_email
               // 
               this.btn_enviar_email.BackColor = System.Drawing.Color.DodgerBlue;
               this.btn_enviar_email.FlatAppearance.BorderSize = 0;
               this.btn_enviar_email.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btn_enviar_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.btn_enviar_email.Location = new System.Drawing.Point(246, 181);
               this.btn_enviar_email.Name = "btn_enviar_email";
               this.btn_enviar_email.Size = new System.Drawing.Size(80, 31);
               this.btn_enviar_email.TabIndex = 6;
               this.btn_enviar_email.Text = "Enviar";
               this.btn_enviar_email.UseVisualStyleBackColor = false;
               this.btn_enviar_email.Click += new System.EventHandler(this.btn_enviar_email_Click);
               // 
               // groupBox1
               // 
               this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
               this.groupBox1.BackColor = System.Drawing.Color.Indigo;
               this.groupBox1.Controls.Add(this.label4);
               this.groupBox1.Controls.Add(this.cmbformatoguardar);
               this.groupBox1.Controls.Add(this.btnFormato);
               this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
               this.groupBox1.ForeColor = System.Drawing.Color.White;
               this.groupBox1.Location = new System.Drawing.Point(841, 234);
               this.groupBox1.Name = "groupBox1";
               this.groupBox1.Size = new System.Drawing.Size(336, 119);
               this.groupBox1.TabIndex = 12;
               this.groupBox1.TabStop = false;
               this.groupBox1.Text = "Guardar en el PC";
               // 
               // label4
               // 
               this.label4.AutoSize = true;
               this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
               this.label4.Location = new System.Drawing.Point(8, 26);
               this.label4.Name = "label4";
               this.label4.Size = new System.Drawing.Size(137, 17);
               this.label4.TabIndex = 11;
               this.label4.Text = "Formato del reporte:";
               // 
               // cmbformatoguardar
               // 
               this.cmbformatoguardar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbformatoguardar.FormattingEnabled = true;
               this.cmbformatoguardar.Items.AddRange(new object[] {
            "Seleccione un formato...",
            "PDF (.pdf)",
            "Excel (.xls)",
            "Word (.docx)"});
               this.cmbformatoguardar.Location = new System.Drawing.Point(9, 45);
               this.cmbformatoguardar.Name = "cmbformatoguardar";
               this.cmbformatoguardar.Size = new System.Drawing.Size(317, 26);
               this.cmbformatoguardar.TabIndex = 10;
               this.cmbformatoguardar.DropDown += new System.EventHandler(this.cmbformatoguardar_DropDown);
               // 
               // btnFormato
               // 
               this.btnFormato.BackColor = System.Drawing.Color.DodgerBlue;
               this.btnFormato.FlatAppearance.BorderSize = 0;
               this.btnFormato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnFormato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.btnFormato.Location = new System.Drawing.Point(246, 80);
               this.btnFormato.Name = "btnFormato";
               this.btnFormato.Size = new System.Drawing.Size(80, 31);
               this.btnFormato.TabIndex = 6;
               this.btnFormato.Text = "Guardar";
               this.btnFormato.UseVisualStyleBackColor = false;
               this.btnFormato.Click += new System.EventHandler(this.button1_Click);
               // 
               // Imprimir_Reportes
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
               this.BackColor = System.Drawing.Color.Indigo;
               this.ClientSize = new System.Drawing.Size(1184, 669);
               this.Controls.Add(this.groupBox1);
               this.Controls.Add(this.groupBox3);
               this.Controls.Add(this.reportViewer1);
               this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
               this.Name = "Imprimir_Reportes";
               this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
               this.Text = "Reportes - SAT";
               this.Load += new System.EventHandler(this.Reportes1_Load);
               this.Shown += new System.EventHandler(this.Imprimir_Reportes_Shown);
               this.groupBox3.ResumeLayout(false);
               this.groupBox3.PerformLayout();
               this.groupBox1.ResumeLayout(false);
               this.groupBox1.PerformLayout();
               this.ResumeLayout(false);

          }

          #endregion

          public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
          private System.Windows.Forms.SaveFileDialog saveFileDialog1;
          private System.Windows.Forms.ComboBox cmbempleado;
          private System.Windows.Forms.GroupBox groupBox3;
          private System.Windows.Forms.Label label3;
          private System.Windows.Forms.ComboBox cmbformato;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.TextBox txtemail;
          private System.Windows.Forms.Button btn_enviar_email;
          private System.Windows.Forms.GroupBox groupBox1;
          private System.Windows.Forms.Label label4;
          private System.Windows.Forms.ComboBox cmbformatoguardar;
          private System.Windows.Forms.Button btnFormato;
     }
}
