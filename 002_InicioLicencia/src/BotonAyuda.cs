/*
 * A Button that opens a new Ayuda window on click; InitializeComponent creates an inner ayudabtn
 * and wires both its Click and this button's own Click to the same handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public class BotonAyuda : Button
    {
        private System.ComponentModel.IContainer components = null;
        public Button ayudabtn;


        public BotonAyuda()
        {

            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
             base.OnPaint(pe);
        }

        private void Btnayuda_Click(object sender, EventArgs e)
        {
            // Show is modeless, so each click opens a separate Ayuda window rather than reusing an
            // existing one.
            Ayuda f = new Ayuda();
            f.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ayudabtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ayudabtn
            // 
            this.ayudabtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ayudabtn.BackColor = System.Drawing.Color.Black;
            this.ayudabtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ayudabtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.ayudabtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.ayudabtn.Location = new System.Drawing.Point(0, 0);
            this.ayudabtn.Name = "ayudabtn";
            this.ayudabtn.Size = new System.Drawing.Size(27, 27);
            this.ayudabtn.TabIndex = 0;
            this.ayudabtn.Text = "?";
            this.ayudabtn.UseVisualStyleBackColor = false;
            this.ayudabtn.Click += new System.EventHandler(this.Btnayuda_Click);
            this.Click += new System.EventHandler(this.Btnayuda_Click);
            this.ResumeLayout(false);

        }

    }
}
