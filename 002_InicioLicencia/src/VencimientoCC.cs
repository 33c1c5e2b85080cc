/*
 * Dialog for choosing an account's due date and entering optional notes. Changing the date picker
 * checks the choice and shows how many days away it is. The Confirm button sets DialogResult to
 * Yes, which closes the form when it was opened with ShowDialog. dtFecha and txtobservaciones are
 * public so code outside the form can read the chosen date and notes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using Microsoft.Reporting.WinForms;
using MetroFramework;

namespace Inicio_Licencia
{
    public class VencimientoCC : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Button btngenpre;
        private Label label6;
        private Label label1;
        public MetroFramework.Controls.MetroDateTime dtFecha;
        private Label lbldias;
        private GroupBox groupBox3;
        public TextBox txtobservaciones;

        public VencimientoCC()
        {
            InitializeComponent();
        }
        private void dtFecha_ValueChanged(object sender, EventArgs e)
        {
            // Compares only the date parts, so any time on today's date is accepted.
            if (dtFecha.Value.Date < System.DateTime.Now.Date)
            {
                MessageBox.Show("Debe seleccionar una fecha superior a la actual", "Fecha incorrecta - SAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Assigning the value can raise this handler again; that pass sees today's date
                // and shows 0 days.
                dtFecha.Value = System.DateTime.Now;
                dtFecha.Focus();
                return;
            }
            // Both operands are at midnight, so the span is a whole number of days: picking the
            // 15th on the 10th gives 5.
            TimeSpan fecha = dtFecha.Value.Date - System.DateTime.Now.Date ;
            lbldias.Text = Convert.ToInt32(fecha.TotalDays).ToString(); ;
        }
        private void nuddias_ValueChanged(object sender, EventArgs e)
        {
        }
        private void btngenpre_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VencimientoCC));
            dtFecha = new MetroFramework.Controls.MetroDateTime();
            btngenpre = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lbldias = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            txtobservaciones = new System.Windows.Forms.TextBox();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // dtFecha
            // 
            dtFecha.Location = new System.Drawing.Point(12, 39);
            dtFecha.MinimumSize = new System.Drawing.Size(0, 29);
            dtFecha.Name = "dtFecha";
            dtFecha.Size = new System.Drawing.Size(298, 29);
            dtFecha.TabIndex = 167;
            dtFecha.ValueChanged += new System.EventHandler(dtFecha_ValueChanged);
            // 
            // btngenpre
            // 
            btngenpre.BackColor = System.Drawing.Color.ForestGreen;
            btngenpre.Cursor = System.Windows.Forms.Cursors.Hand;
            btngenpre.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btngenpre.FlatAppearance.BorderSize = 0;
            btngenpre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            btngenpre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            btngenpre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btngenpre.Font = new System.Drawing.Font("Arial", 10F);
            btngenpre.ForeColor = System.Drawing.Color.White;
            btngenpre.Location = new System.Drawing.Point(393, 234);
            btngenpre.Name = "btngenpre";
            btngenpre.Size = new System.Drawing.Size(136, 48);
            btngenpre.TabIndex = 237;
            btngenpre.Text = "Confirmar";
            btngenpre.UseVisualStyleBackColor = false;
            btngenpre.Click += new System.EventHandler(btngenpre_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Tai Le", 10F);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(9, 18);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(289, 18);
            label6.TabIndex = 239;
            label6.Text = "Seleccione Fecha de Vencimiento de la cuenta:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Tai Le", 10F);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(9, 86);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(140, 18);
            label1.TabIndex = 240;
            label1.Text = "O dias apartir de hoy:";
            // 
            // lbldias
            // 
            lbldias.AutoSize = true;
            lbldias.Font = new System.Drawing.Font("Microsoft Tai Le", 16F, System.Drawing.FontStyle.Bold);
            lbldias.ForeColor = System.Drawing.Color.White;
            lbldias.Location = new System.Drawing.Point(148, 81);
            lbldias.Name = "lbldias";
            lbldias.Size = new System.Drawing.Size(26, 29);
            lbldias.TabIndex = 241;
            lbldias.Text = "0";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtobservaciones);
            groupBox3.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox3.ForeColor = System.Drawing.Color.White;
            groupBox3.Location = new System.Drawing.Point(12, 113);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(517, 115);
            groupBox3.TabIndex = 242;
            groupBox3.TabStop = false;
            groupBox3.Text = "Observaciones o Notas de la Cuenta Corriente";
            // 
            // txtobservaciones
            // 
            txtobservaciones.Location = new System.Drawing.Point(6, 22);
            txtobservaciones.Multiline = true;
            txtobservaciones.Name = "txtobservaciones";
            txtobservaciones.Size = new System.Drawing.Size(505, 87);
            txtobservaciones.TabIndex = 0;
            // 
            // VencimientoCC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DodgerBlue;
            ClientSize = new System.Drawing.Size(538, 288);
            Controls.Add(groupBox3);
            Controls.Add(lbldias);
            Controls.Add(label1);
            Controls.Add(label6);
            Controls.Add(btngenpre);
            Controls.Add(dtFecha);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "VencimientoCC";
            ShowInTaskbar = false;
            Text = "Seleccione Vencimiento - SAT";
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
