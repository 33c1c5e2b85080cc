/*
 * Shows a chat-style window with a multiline text area, a one-line input and a send button. On
 * send, the handler fills a `message` with `Program.Nombre` as author and the typed text as its
 * body.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public class Chat_AldeRa : Form
    {
        /// <summary>
        /// Never assigned in this class, so the null check in `Dispose` skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextBox textBox1;
        private TextBox txtnuevotexto;
        private Button btnenviar;
        private Label lblTitulo;

        public Chat_AldeRa()
        {
            InitializeComponent();
        }

        private void Chat_AldeRa_Load(object sender, EventArgs e)
        {
        }

        private void btnenviar_Click(object sender, EventArgs e)
        {
            // The `message` is built afresh on every click from the current input text. The input
            // box is left unchanged.
            message t = new message();
            t.author = Program.Nombre;
            t.text = txtnuevotexto.Text;
        }

        #region DesingerForm      

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtnuevotexto = new System.Windows.Forms.TextBox();
            this.btnenviar = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 46);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(462, 448);
            this.textBox1.TabIndex = 0;
            // 
            // txtnuevotexto
            // 
            this.txtnuevotexto.Location = new System.Drawing.Point(12, 500);
            this.txtnuevotexto.Name = "txtnuevotexto";
            this.txtnuevotexto.Size = new System.Drawing.Size(376, 20);
            this.txtnuevotexto.TabIndex = 1;
            // 
            // btnenviar
            // 
            this.btnenviar.Location = new System.Drawing.Point(395, 500);
            this.btnenviar.Name = "btnenviar";
            this.btnenviar.Size = new System.Drawing.Size(79, 23);
            this.btnenviar.TabIndex = 2;
            this.btnenviar.Text = "Enviar";
            this.btnenviar.UseVisualStyleBackColor = true;
            this.btnenviar.Click += new System.EventHandler(this.btnenviar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 17);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(0, 13);
            this.lblTitulo.TabIndex = 3;
            // 
            // Chat_AldeRa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 530);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnenviar);
            this.Controls.Add(this.txtnuevotexto);
            this.Controls.Add(this.textBox1);
            this.Name = "Chat_AldeRa";
            this.Text = "Chat_AldeRa";
            this.Load += new System.EventHandler(this.Chat_AldeRa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
    }
}
