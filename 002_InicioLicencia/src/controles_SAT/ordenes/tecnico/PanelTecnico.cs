/*
 * Shows the details of one order movement as a user control. The constructor stores the movement,
 * the order and the parent details control, then titles the group box with the movement's state
 * and local date and time. The Load event fills the read-only comment box from the movement's
 * second description. Hovering over that text gathers any links in it and opens them in a modal
 * list. A helper builds a dark event tile (bold title, local date, optional picture) and appends
 * it to a given flow panel.
 */
using DYMO.Label.Framework;
using Inicio_Licencia.controles_SAT.utilidades;
using MetroFramework;
using MetroFramework.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.ordenes.tecnico
{
    public partial class PanelTecnico : UserControl
    {
        /// <summary>
        /// Both default instances are replaced in the constructor by the objects the caller passes
        /// in.
        /// </summary>
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        private Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        Ordenes_detalles sender;
        public PanelTecnico(Ordenes_Detalles_Movimiento_Typo data_movimiento_, Ordenes_Detalles_BODY data_orden_, Ordenes_detalles sender_)
        {
            this.DoubleBuffered = true;
            this.sender = sender_;
            this.data_movimiento = data_movimiento_;
            this.data_orden = data_orden_;
            InitializeComponent();
            // This has to run after InitializeComponent, which sets a fixed title that would
            // otherwise overwrite it. The result reads "Detalles del movimiento: <estado> - Fecha:
            // <short date> a las: <long time>", formatted in the current culture.
            gb_detalles.Text = "Detalles del movimiento: " + data_movimiento_.estado + " - Fecha: " + data_movimiento_.fecha.ToLocalTime().ToString("d") + " a las: " + data_movimiento_.fecha.ToLocalTime().ToString("T");
        }

        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }
        private void CargarData()
        {
            // This replaces the designer's "Cargando..." placeholder. It relies on data_movimiento
            // already being set by the constructor, which always runs before Load.
            txt_comentario.Text = data_movimiento.descripcion_2;
        }
        private void insertar_item_evento(FlowLayoutPanel flpnl_receptor, Movimientos_Eventos_typo data_evento)
        {
            Panel pnl_item_evento = new Panel();
            pnl_item_evento.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            pnl_item_evento.BorderStyle = BorderStyle.FixedSingle;
            // The FlowLayoutPanel that receives this tile arranges its children itself, so this
            // location is not where the tile ends up.
            pnl_item_evento.Location = new System.Drawing.Point(3, 36);
            pnl_item_evento.Margin = new Padding(3, 3, 3, 1);
            // Appending the event id gives each tile a distinct name inside the receiving panel.
            pnl_item_evento.Name = "pnl_item_evento_" + data_evento.id.ToString();
            pnl_item_evento.Size = new System.Drawing.Size(216, 58);
            pnl_item_evento.TabIndex = 249;

            TextBox txt_evento_titulo = new TextBox();
            txt_evento_titulo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txt_evento_titulo.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            txt_evento_titulo.BorderStyle = BorderStyle.None;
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

            TextBox txt_evento_fecha = new TextBox();
            txt_evento_fecha.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txt_evento_fecha.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            txt_evento_fecha.BorderStyle = BorderStyle.None;
            txt_evento_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txt_evento_fecha.ForeColor = System.Drawing.Color.White;
            txt_evento_fecha.Location = new System.Drawing.Point(43, 32);
            txt_evento_fecha.Multiline = true;
            txt_evento_fecha.Name = "txt_evento_fecha";
            txt_evento_fecha.ReadOnly = true;
            txt_evento_fecha.Size = new Size(190, 12);
            txt_evento_fecha.TabIndex = 250;
            // The stored time is converted to local time before both the short-date and long-time
            // parts are formatted.
            txt_evento_fecha.Text = "el: " + data_evento.fecha.ToLocalTime().ToString("d") + " a las: " + data_evento.fecha.ToLocalTime().ToString("T");
            pnl_item_evento.Controls.Add(txt_evento_fecha);

            PictureBox pb_evento = new PictureBox();
            // Without a URL the picture box stays blank. LoadAsync fetches the image without
            // blocking the UI thread.
            if (!string.IsNullOrEmpty(data_evento.image_url))
                pb_evento.LoadAsync(data_evento.image_url);
            pb_evento.Location = new System.Drawing.Point(6, 14);
            pb_evento.Name = "pb_evento";
            pb_evento.Size = new System.Drawing.Size(29, 29);
            pb_evento.SizeMode = PictureBoxSizeMode.Zoom;
            pb_evento.TabIndex = 1;
            pb_evento.TabStop = false;
            pnl_item_evento.Controls.Add(pb_evento);

            flpnl_receptor.Controls.Add(pnl_item_evento);
        }

        private void txt_comentario_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The cast assumes the handler is attached to a TextBox. A failed cast, or an
                // error while extracting links or showing the dialog, falls into the catch below,
                // and the hover then shows nothing.
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links.Count > 0)
                {
                    Ver_Links modal = new Ver_Links(links);
                    // ShowDialog blocks until the user closes the list. When the text has no
                    // links, no dialog opens.
                    modal.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txt_notas_internas_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // This uses the same link lookup as the comment box and works on whichever TextBox
                // raised the event.
                List<string> links = Herramientas.EncontrarEnlaces(((TextBox)sender).Text);
                if (links.Count > 0)
                {
                    Ver_Links modal = new Ver_Links(links);
                    modal.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
