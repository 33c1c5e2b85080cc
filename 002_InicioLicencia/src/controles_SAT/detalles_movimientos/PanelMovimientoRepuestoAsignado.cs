/*
 * Shows one order movement as a read-only panel: its state and local date and time in the group
 * box title, plus its comment, internal notes and executor name. The constructor keeps the
 * movement, order and parent form, builds the controls, then sets the title. The Load event then
 * replaces each box's "Cargando..." placeholder with the movement's data. Hovering over the
 * comment or notes box looks for links in its text and, if any are found, opens a modal dialog
 * listing them. A helper builds an event card (icon, title, date) into a given flow panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework;
using System.Drawing;
using Newtonsoft.Json;
using Inicio_Licencia.controles_SAT.detalles_movimientos;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public class PanelMovimientoRepuestoAsignado : UserControl
    {
        private Ordenes_detalles sender;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_notas_internas;
        private System.Windows.Forms.TextBox txt_notas_internas;
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.TextBox txt_comentario;
        private System.Windows.Forms.GroupBox gb_ejecutor;
        private System.Windows.Forms.TextBox txt_ejecutor;

        /// <summary>
        /// The constructor replaces both of these default instances with the objects it receives.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();

        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();

        public PanelMovimientoRepuestoAsignado(Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_)
        {
            // InitializeComponent sets DoubleBuffered to true again, so this line and that one
            // must agree.
            DoubleBuffered = true;
            //Declaramos el sender 
            sender = sender_;
            data_movimiento = data_movimiento_;
            data_orden = data_orden_;
            // Must run before the next line, because gb_detalles is only created inside
            // InitializeComponent.
            InitializeComponent();
            // ToLocalTime treats a date whose Kind is Unspecified as UTC and leaves a Local one as
            // it is. "d" gives the short date and "T" the long time in the current culture.
            gb_detalles.Text = "Detalles del movimiento: " + data_movimiento_.estado + " - Fecha: " + data_movimiento_.fecha.ToLocalTime().ToString("d") + " a las: " + data_movimiento_.fecha.ToLocalTime().ToString("T");
        }

        /// <summary>
        /// Load fires once, when the control is first shown, so the boxes show "Cargando..." until
        /// then.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }

        private void CargarData()
        {
            txt_comentario.Text = data_movimiento.descripcion_2;
            txt_notas_internas.Text = data_movimiento.nota_interna;
            // Needs a non-null ejecutor, or this throws during Load.
            txt_ejecutor.Text = data_movimiento.ejecutor.nombre;
        }

        /// <summary>
        /// Builds a 216x58 dark card for one event and appends it to flpnl_receptor. The card's
        /// Name includes the event id, so cards for different events get distinct names.
        /// </summary>
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel pnl_item_evento = new Panel();
            pnl_item_evento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            pnl_item_evento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Inside a FlowLayoutPanel this Location is replaced by the flow layout when the card
            // is added.
            pnl_item_evento.Location = new System.Drawing.Point(3, 36);
            pnl_item_evento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            pnl_item_evento.Name = "pnl_item_evento_" + data_evento.id;
            pnl_item_evento.Size = new System.Drawing.Size(216, 58);
            pnl_item_evento.TabIndex = 249;

            //Titulo del evento
            TextBox txt_evento_titulo = new TextBox();
            txt_evento_titulo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txt_evento_titulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_evento_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_evento_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            txt_evento_titulo.ForeColor = System.Drawing.Color.White;
            txt_evento_titulo.Location = new System.Drawing.Point(42, 11);
            txt_evento_titulo.Multiline = true;
            txt_evento_titulo.Name = "txt_evento_titulo";
            txt_evento_titulo.ReadOnly = true;
            txt_evento_titulo.Size = new System.Drawing.Size(137, 14);
            txt_evento_titulo.TabIndex = 251;
            txt_evento_titulo.Text = data_evento.titulo;
            pnl_item_evento.Controls.Add(txt_evento_titulo);

            //Fecha del evento
            TextBox txt_evento_fecha = new TextBox();
            txt_evento_fecha.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txt_evento_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            txt_evento_fecha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_evento_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txt_evento_fecha.ForeColor = System.Drawing.Color.White;
            txt_evento_fecha.Location = new System.Drawing.Point(43, 32);
            txt_evento_fecha.Multiline = true;
            txt_evento_fecha.Name = "txt_evento_fecha";
            txt_evento_fecha.ReadOnly = true;
            txt_evento_fecha.Size = new System.Drawing.Size(190, 12);
            txt_evento_fecha.TabIndex = 250;
            txt_evento_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") +" a las: "+ data_evento.fecha.ToLocalTime().ToString("T");
            pnl_item_evento.Controls.Add(txt_evento_fecha);

            PictureBox evento_image = new PictureBox();
            // Loads the icon in the background only when there is a URL. Until the load finishes,
            // or if it fails, the 29x29 box stays empty.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                evento_image.LoadAsync(data_evento.image_url);
            evento_image.Location = new System.Drawing.Point(6, 14);
            evento_image.Name = "pb_evento";
            evento_image.Size = new System.Drawing.Size(29, 29);
            evento_image.SizeMode = PictureBoxSizeMode.Zoom;
            evento_image.TabIndex = 1;
            evento_image.TabStop = false;
            pnl_item_evento.Controls.Add(evento_image);
            // The card is added last, after its three children, and the flow panel places it after
            // any cards already there.
            flpnl_receptor.Controls.Add(pnl_item_evento);
        }

        private void lbl_repuestos_asignados_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void txt_comentario_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Uses the hovered TextBox's own text. A list count of zero opens nothing.
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links.Count > 0)
                {
                    controles_SAT.utilidades.Ver_Links link = new controles_SAT.utilidades.Ver_Links(links);
                    // ShowDialog blocks until the link dialog is closed. MouseHover fires again
                    // only after the pointer leaves and re-enters.
                    link.ShowDialog();
                }
            }
            catch (Exception)
            {
                //Error al ingresar el link                
            }
        }

        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links.Count > 0)
                {
                    controles_SAT.utilidades.Ver_Links link = new controles_SAT.utilidades.Ver_Links(links);
                    link.ShowDialog();
                }
            }
            catch (Exception)
            {
                //Error al ingresar el link                
            }
        }

        /// <summary>
        /// Disposes the designer component container; the child controls are disposed through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the nested panels and group boxes are built, then resumed at
        /// the end. The three text boxes start as "Cargando...", and the hover and Load handlers
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.txt_comentario = new System.Windows.Forms.TextBox();
            this.gb_notas_internas = new System.Windows.Forms.GroupBox();
            this.txt_notas_internas = new System.Windows.Forms.TextBox();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.gb_notas_internas.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
            this.pnl_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_contenedor.Location = new System.Drawing.Point(0, 0);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(676, 661);
            this.pnl_contenedor.TabIndex = 3;
            // 
            // pnl_container_det_mov
            // 
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(676, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_notas_internas);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(663, 652);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.txt_comentario);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(6, 13);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(651, 116);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Comentario del ingreso";
            // 
            // txt_comentario
            // 
            this.txt_comentario.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txt_comentario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_comentario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_comentario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_comentario.ForeColor = System.Drawing.Color.White;
            this.txt_comentario.Location = new System.Drawing.Point(8, 15);
            this.txt_comentario.Multiline = true;
            this.txt_comentario.Name = "txt_comentario";
            this.txt_comentario.ReadOnly = true;
            this.txt_comentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_comentario.Size = new System.Drawing.Size(635, 92);
            this.txt_comentario.TabIndex = 249;
            this.txt_comentario.TabStop = false;
            this.txt_comentario.Text = "Cargando...";
            this.txt_comentario.MouseHover += new System.EventHandler(this.txt_comentario_MouseHover);
            // 
            // gb_notas_internas
            // 
            this.gb_notas_internas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gb_notas_internas.Controls.Add(this.txt_notas_internas);
            this.gb_notas_internas.ForeColor = System.Drawing.Color.White;
            this.gb_notas_internas.Location = new System.Drawing.Point(6, 130);
            this.gb_notas_internas.Name = "gb_notas_internas";
            this.gb_notas_internas.Size = new System.Drawing.Size(651, 446);
            this.gb_notas_internas.TabIndex = 4;
            this.gb_notas_internas.TabStop = false;
            this.gb_notas_internas.Text = "Notas internas";
            // 
            // txt_notas_internas
            // 
            this.txt_notas_internas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txt_notas_internas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_notas_internas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_notas_internas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_notas_internas.ForeColor = System.Drawing.Color.White;
            this.txt_notas_internas.Location = new System.Drawing.Point(7, 15);
            this.txt_notas_internas.Multiline = true;
            this.txt_notas_internas.Name = "txt_notas_internas";
            this.txt_notas_internas.ReadOnly = true;
            this.txt_notas_internas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_notas_internas.Size = new System.Drawing.Size(638, 422);
            this.txt_notas_internas.TabIndex = 251;
            this.txt_notas_internas.TabStop = false;
            this.txt_notas_internas.Text = "Cargando...";
            this.txt_notas_internas.MouseHover += new System.EventHandler(this.txt_notas_internas_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(6, 578);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(651, 69);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor";
            // 
            // txt_ejecutor
            // 
            this.txt_ejecutor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txt_ejecutor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_ejecutor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ejecutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ejecutor.ForeColor = System.Drawing.Color.White;
            this.txt_ejecutor.Location = new System.Drawing.Point(8, 27);
            this.txt_ejecutor.Multiline = true;
            this.txt_ejecutor.Name = "txt_ejecutor";
            this.txt_ejecutor.ReadOnly = true;
            this.txt_ejecutor.Size = new System.Drawing.Size(637, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
            // 
            // PanelMovimientoRepuestoAsignado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoRepuestoAsignado";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.gb_notas_internas.ResumeLayout(false);
            this.gb_notas_internas.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
