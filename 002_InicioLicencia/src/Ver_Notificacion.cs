/*
 * Shows one sent notification in a dialog: the date and time it was sent, the recipient's phone,
 * the sending platform and the message body. The controls are public and the text boxes are
 * read-only, so their content is set from outside the form after it is constructed. The form
 * attaches no event handlers of its own.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;

namespace Inicio_Licencia
{
    public class Ver_Notificacion : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox gbmultimoneda;
        public TextBox txtplataforma;
        private Label label2;
        public TextBox txttelefono;
        private Label label21;
        private GroupBox groupBox1;
        /// <summary>
        /// Multiline and read-only; MaxLength of 25 limits only typing, not text assigned from
        /// code, so longer bodies still display in full.
        /// </summary>
        public TextBox txtcuerpo_notificaciones;
        private Label label1;
        public Button button6;
        /// <summary>
        /// Uses the custom format set in InitializeComponent: day and full month name, then hours,
        /// minutes and seconds.
        /// </summary>
        public DateTimePicker dtfecha;

        public Ver_Notificacion()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ver_Notificacion));
            gbmultimoneda = new System.Windows.Forms.GroupBox();
            dtfecha = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            txtplataforma = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txttelefono = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtcuerpo_notificaciones = new System.Windows.Forms.TextBox();
            button6 = new System.Windows.Forms.Button();
            gbmultimoneda.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // gbmultimoneda
            // 
            gbmultimoneda.Controls.Add(dtfecha);
            gbmultimoneda.Controls.Add(label1);
            gbmultimoneda.Controls.Add(txtplataforma);
            gbmultimoneda.Controls.Add(label2);
            gbmultimoneda.Controls.Add(txttelefono);
            gbmultimoneda.Controls.Add(label21);
            gbmultimoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gbmultimoneda.ForeColor = System.Drawing.Color.White;
            gbmultimoneda.Location = new System.Drawing.Point(12, 12);
            gbmultimoneda.Name = "gbmultimoneda";
            gbmultimoneda.Size = new System.Drawing.Size(309, 212);
            gbmultimoneda.TabIndex = 254;
            gbmultimoneda.TabStop = false;
            gbmultimoneda.Text = "Destinatario";
            // 
            // dtfecha
            // 
            dtfecha.CustomFormat = "ddMMMMyyyy - HH:mm:ss";
            dtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtfecha.Location = new System.Drawing.Point(13, 51);
            dtfecha.Name = "dtfecha";
            dtfecha.Size = new System.Drawing.Size(286, 26);
            dtfecha.TabIndex = 257;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(10, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 18);
            label1.TabIndex = 256;
            label1.Text = "Enviado el:";
            // 
            // txtplataforma
            // 
            txtplataforma.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            txtplataforma.Location = new System.Drawing.Point(13, 168);
            txtplataforma.MaxLength = 25;
            txtplataforma.Name = "txtplataforma";
            txtplataforma.ReadOnly = true;
            txtplataforma.Size = new System.Drawing.Size(181, 25);
            txtplataforma.TabIndex = 254;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(10, 148);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(130, 18);
            label2.TabIndex = 255;
            label2.Text = "Plataforma de Envio";
            // 
            // txttelefono
            // 
            txttelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            txttelefono.Location = new System.Drawing.Point(13, 112);
            txttelefono.MaxLength = 25;
            txttelefono.Name = "txttelefono";
            txttelefono.ReadOnly = true;
            txttelefono.Size = new System.Drawing.Size(181, 25);
            txttelefono.TabIndex = 251;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(10, 92);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(60, 18);
            label21.TabIndex = 252;
            label21.Text = "Telefono";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtcuerpo_notificaciones);
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox1.ForeColor = System.Drawing.Color.White;
            groupBox1.Location = new System.Drawing.Point(12, 230);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(309, 298);
            groupBox1.TabIndex = 255;
            groupBox1.TabStop = false;
            groupBox1.Text = "Cuerpo de la notificación";
            // 
            // txtcuerpo_notificaciones
            // 
            txtcuerpo_notificaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtcuerpo_notificaciones.Location = new System.Drawing.Point(7, 26);
            txtcuerpo_notificaciones.MaxLength = 25;
            txtcuerpo_notificaciones.Multiline = true;
            txtcuerpo_notificaciones.Name = "txtcuerpo_notificaciones";
            txtcuerpo_notificaciones.ReadOnly = true;
            txtcuerpo_notificaciones.Size = new System.Drawing.Size(296, 266);
            txtcuerpo_notificaciones.TabIndex = 251;
            // 
            // button6
            // 
            button6.BackColor = System.Drawing.Color.Red;
            button6.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            button6.FlatAppearance.BorderSize = 2;
            button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button6.Font = new System.Drawing.Font("Arial", 10F);
            button6.ForeColor = System.Drawing.Color.White;
            button6.Location = new System.Drawing.Point(10, 535);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(109, 41);
            button6.TabIndex = 256;
            button6.Text = "&Salir";
            button6.UseVisualStyleBackColor = false;
            // 
            // Ver_Notificacion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DodgerBlue;
            ClientSize = new System.Drawing.Size(332, 584);
            Controls.Add(button6);
            Controls.Add(groupBox1);
            Controls.Add(gbmultimoneda);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Ver_Notificacion";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Notificacion - SAT";
            gbmultimoneda.ResumeLayout(false);
            gbmultimoneda.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
