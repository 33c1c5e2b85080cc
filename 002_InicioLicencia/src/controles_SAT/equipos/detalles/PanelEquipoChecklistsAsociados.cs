/*
 * A WinForms user control that, for one equipment id, fetches a list of movement records from the
 * equipment service and shows each one as a coloured card in a top-down flow panel. Load starts
 * the fetch on a worker thread and shows a status label while it runs, if it fails, or if nothing
 * comes back. Each card's button fetches a filled checklist in the background, returns to the UI
 * thread with Invoke, and shows it read-only in a modal dialog. The Resize and ControlAdded
 * handlers keep card widths in step with the flow panel and its vertical scrollbar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Humanizer;

namespace Inicio_Licencia.controles_SAT.equipos.detalles
{
    public class PanelEquipoChecklistsAsociados : UserControl
    {
        private IContainer components = null;

        private GroupBox gb_detalles;

        private GroupBox groupBox1;

        private FlowLayoutPanel flpnl_movimientos;

        private Label lbl_cargando_movimientos;

        /// <summary>
        /// Design-time sample card. CargarMovimientos clears the flow panel before painting, so it
        /// never appears next to loaded cards.
        /// </summary>
        private Panel pnl_mov_img_;

        private PictureBox pb_color_mov_;

        private TextBox txt_titulo_mov_;

        private TextBox txt_orden_mov_;

        private TextBox txt_empleado_mov_;

        private TextBox txt_fecha_mov_;

        public Button btn_checklist_ver;

        /// <summary>
        /// Equipment id taken from the constructor and used only when Load fires.
        /// </summary>
        private long data_id_equipo;

        /// <summary>
        /// Owner passed to the loading overlay in AbrirChecklist. Event handler parameters named
        /// sender hide this field inside those handlers.
        /// </summary>
        private Equipos_detalles sender;

        private List<Equipo_movimientos_checklist_Typo> data_movimientos = new List<Equipo_movimientos_checklist_Typo>();

        /// <summary>
        /// Read by position in AbrirChecklist. While it is empty, every row shows the answer stored
        /// with the checklist.
        /// </summary>
        private List<Checklist_Pregunta> nuevo_checklist = new List<Checklist_Pregunta>();

        private SP_Checklist sp_checklist = new SP_Checklist();

        private Herramientas herra = new Herramientas();

        private SP_Equipos sp_equipos = new SP_Equipos();

        /// <summary>
        /// Only stores the arguments. Nothing is fetched until the Load event runs
        /// CargarMovimientos.
        /// </summary>
        public PanelEquipoChecklistsAsociados(long id_equipo_, Equipos_detalles sender_)
        {
            data_id_equipo = id_equipo_;
            sender = sender_;
            InitializeComponent();
        }

        /// <summary>
        /// Only child panels whose name contains "pnl_mov_img_" are resized, to the panel width
        /// minus its own margins minus 2. With the designer width of 540 and margins of 3 that
        /// gives 532, the card's built width.
        /// </summary>
        private void flpnl_movimientos_Resize(object sender, EventArgs e)
        {
            foreach (Control control in flpnl_movimientos.Controls)
            {
                if (control is Panel && control.Name.Contains("pnl_mov_img_"))
                {
                    control.Width = flpnl_movimientos.Width - flpnl_movimientos.Margin.Left - flpnl_movimientos.Margin.Right - 2;
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. The list is hidden and the label shown
        /// before the await, so the user sees the loading text during the fetch. On an error the
        /// method returns after the message box, and the loading text stays visible.
        /// </summary>
        private async void CargarMovimientos(long id_equipo)
        {
            flpnl_movimientos.Controls.Clear();
            flpnl_movimientos.Visible = false;
            lbl_cargando_movimientos.Visible = true;
            lbl_cargando_movimientos.Text = "Cargando movimientos...";
            Equipo_movimientos_checklist_API equipo_movimientos_checklist_API = await CargarMovimientosChecklist_API(id_equipo);
            if (!string.IsNullOrEmpty(equipo_movimientos_checklist_API.error))
            {
                MessageBox.Show(equipo_movimientos_checklist_API.error, "SAT - Error checklist", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            data_movimientos = equipo_movimientos_checklist_API.body;
            // Replaces the designer minimum of 515x425 with the current width and one card's
            // height, so the scroll range follows the cards actually added.
            flpnl_movimientos.AutoScrollMinSize = new Size(flpnl_movimientos.Width, 85);
            // Cards are added in list order, and each add raises flpnl_movimientos_ControlAdded.
            data_movimientos.ForEach(delegate (Equipo_movimientos_checklist_Typo x)
            {
                PintarMovimientos(x);
            });
            // An empty body keeps the list hidden and turns the label into the "no checklists"
            // message.
            if (data_movimientos.Count == 0)
            {
                lbl_cargando_movimientos.Text = "No hay checklists asociados";
                flpnl_movimientos.Visible = false;
                lbl_cargando_movimientos.Visible = true;
            }
            if (data_movimientos.Count > 0)
            {
                lbl_cargando_movimientos.Text = "";
                flpnl_movimientos.Visible = true;
                lbl_cargando_movimientos.Visible = false;
            }
        }

        /// <summary>
        /// Builds one 532x85 card in code, mirroring the designer sample: a state-coloured strip,
        /// the state as title, the executor, the date, the order number, and a button that opens
        /// the checklist.
        /// </summary>
        private void PintarMovimientos(Equipo_movimientos_checklist_Typo data_mov)
        {
            Panel pnl_mov_img_new = new Panel();
            pnl_mov_img_new.BackColor = Color.FromArgb(56, 0, 149);
            pnl_mov_img_new.BorderStyle = BorderStyle.FixedSingle;
            pnl_mov_img_new.Location = new Point(3, 3);
            // The id suffix keeps the "pnl_mov_img_" prefix that flpnl_movimientos_Resize filters
            // on. The employee and order boxes and the button keep fixed names, so those names
            // repeat across cards.
            pnl_mov_img_new.Name = "pnl_mov_img_" + data_mov.id;
            pnl_mov_img_new.Size = new Size(532, 85);
            pnl_mov_img_new.TabIndex = 0;
            PictureBox pb_color_mov_new = new PictureBox();
            pb_color_mov_new.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pb_color_mov_new.BackColor = Herramientas.ConvertirEstadoColor(data_mov.estado);
            pb_color_mov_new.Location = new Point(-1, -1);
            pb_color_mov_new.Name = "pb_color_mov_" + data_mov.id;
            pb_color_mov_new.Size = new Size(25, 84);
            pb_color_mov_new.TabIndex = 0;
            pb_color_mov_new.TabStop = false;
            TextBox txt_titulo_mov_new = new TextBox();
            txt_titulo_mov_new.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_titulo_mov_new.BackColor = Color.FromArgb(56, 0, 149);
            txt_titulo_mov_new.BorderStyle = BorderStyle.None;
            txt_titulo_mov_new.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_titulo_mov_new.ForeColor = Color.White;
            txt_titulo_mov_new.Location = new Point(32, 4);
            txt_titulo_mov_new.Multiline = true;
            txt_titulo_mov_new.Name = "txt_titulo_mov_" + data_mov.id;
            txt_titulo_mov_new.ReadOnly = true;
            txt_titulo_mov_new.Size = new Size(257, 20);
            txt_titulo_mov_new.TabIndex = 278;
            txt_titulo_mov_new.TabStop = false;
            txt_titulo_mov_new.Text = data_mov.estado;
            TextBox txt_fecha_mov_new = new TextBox();
            txt_fecha_mov_new.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_fecha_mov_new.BackColor = Color.FromArgb(56, 0, 149);
            txt_fecha_mov_new.BorderStyle = BorderStyle.None;
            txt_fecha_mov_new.Font = new Font("Microsoft Sans Serif", 9f);
            txt_fecha_mov_new.ForeColor = Color.White;
            txt_fecha_mov_new.Location = new Point(32, 61);
            txt_fecha_mov_new.Multiline = true;
            txt_fecha_mov_new.Name = "txt_fecha_mov_" + data_mov.id;
            txt_fecha_mov_new.ReadOnly = true;
            txt_fecha_mov_new.Size = new Size(319, 17);
            txt_fecha_mov_new.TabIndex = 279;
            txt_fecha_mov_new.TabStop = false;
            // The date is converted to local time, then shown twice: Humanizer's relative wording,
            // then the culture's short date-time "g" format.
            txt_fecha_mov_new.Text = data_mov.fecha.ToLocalTime().Humanize() + " | " + data_mov.fecha.ToLocalTime().ToString("g");
            TextBox txt_empleado_mov_new = new TextBox();
            txt_empleado_mov_new.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_empleado_mov_new.BackColor = Color.FromArgb(56, 0, 149);
            txt_empleado_mov_new.BorderStyle = BorderStyle.None;
            txt_empleado_mov_new.Font = new Font("Microsoft Sans Serif", 9f);
            txt_empleado_mov_new.ForeColor = Color.White;
            txt_empleado_mov_new.Location = new Point(32, 43);
            txt_empleado_mov_new.Multiline = true;
            txt_empleado_mov_new.Name = "txt_empleado_mov_";
            txt_empleado_mov_new.ReadOnly = true;
            txt_empleado_mov_new.Size = new Size(319, 17);
            txt_empleado_mov_new.TabIndex = 280;
            txt_empleado_mov_new.TabStop = false;
            txt_empleado_mov_new.Text = data_mov.ejecutor;
            TextBox txt_orden_mov_new = new TextBox();
            txt_orden_mov_new.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_orden_mov_new.BackColor = Color.FromArgb(56, 0, 149);
            txt_orden_mov_new.BorderStyle = BorderStyle.None;
            txt_orden_mov_new.Font = new Font("Microsoft Sans Serif", 13f);
            txt_orden_mov_new.ForeColor = Color.White;
            txt_orden_mov_new.Location = new Point(312, 3);
            txt_orden_mov_new.Multiline = true;
            txt_orden_mov_new.Name = "txt_orden_mov_";
            txt_orden_mov_new.ReadOnly = true;
            txt_orden_mov_new.Size = new Size(213, 20);
            txt_orden_mov_new.TabIndex = 281;
            txt_orden_mov_new.TabStop = false;
            txt_orden_mov_new.Text = "# Orden: " + data_mov.n_orden;
            txt_orden_mov_new.TextAlign = HorizontalAlignment.Right;
            Button btn_checklist_ver_new = new Button();
            btn_checklist_ver_new.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_checklist_ver_new.BackColor = Color.Teal;
            btn_checklist_ver_new.Cursor = Cursors.Hand;
            btn_checklist_ver_new.FlatAppearance.BorderColor = Color.Teal;
            btn_checklist_ver_new.FlatAppearance.BorderSize = 0;
            btn_checklist_ver_new.FlatAppearance.MouseDownBackColor = Color.White;
            btn_checklist_ver_new.FlatAppearance.MouseOverBackColor = Color.Black;
            btn_checklist_ver_new.FlatStyle = FlatStyle.Flat;
            btn_checklist_ver_new.Font = new Font("Arial", 10f);
            btn_checklist_ver_new.ForeColor = Color.White;
            btn_checklist_ver_new.Location = new Point(374, 43);
            btn_checklist_ver_new.Name = "btn_checklist_ver";
            btn_checklist_ver_new.Size = new Size(156, 41);
            btn_checklist_ver_new.TabIndex = 282;
            btn_checklist_ver_new.Text = "Ver checklist";
            btn_checklist_ver_new.UseVisualStyleBackColor = false;
            // The closure captures this card's data_mov, so each button opens its own checklist.
            // The lambda's sender is the clicked button, not the field.
            btn_checklist_ver_new.Click += delegate (object sender, EventArgs e)
            {
                btn_checklist_ver_Click(sender, e, data_mov.id_checklist, data_mov.estado);
            };
            pnl_mov_img_new.Controls.Add(btn_checklist_ver_new);
            pnl_mov_img_new.Controls.Add(txt_orden_mov_new);
            pnl_mov_img_new.Controls.Add(txt_empleado_mov_new);
            pnl_mov_img_new.Controls.Add(txt_fecha_mov_new);
            pnl_mov_img_new.Controls.Add(txt_titulo_mov_new);
            pnl_mov_img_new.Controls.Add(pb_color_mov_new);
            flpnl_movimientos.Controls.Add(pnl_mov_img_new);
        }

        /// <summary>
        /// The returned Task is discarded, so the click returns at once and exceptions from the
        /// task are not observed here.
        /// </summary>
        private void btn_checklist_ver_Click(object sender, EventArgs e, long id_check, string estado)
        {
            _ = AbrirChecklist(id_check, estado);
        }

        /// <summary>
        /// The loading overlay is shown on the UI thread, and the service call runs on a
        /// thread-pool thread. All control work, including message boxes and ShowDialog, is sent
        /// back through Invoke, which blocks the worker until the dialog closes.
        /// </summary>
        private Task AbrirChecklist(long id_checklist, string nombre)
        {
            Herramientas.MostrarLoading("Cargando checklist", sender);
            return Task.Run(delegate
            {
                Obtener_Checklist_Relleno_API data = sp_checklist.ObtenerChecklistRelleno(id_checklist);
                Invoke(new Action(delegate
                {
                    if (!string.IsNullOrEmpty(data.error))
                    {
                        MessageBox.Show(data.error, "SAT - Error recuperando checklist", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // A successful response with no questions gets a warning instead of an empty
                    // dialog.
                    if (data.body.data.Count == 0)
                    {
                        MessageBox.Show("No hay checklist cargado para esta reparación", "SAT - Sin CheckList cargado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    CheckList checkList = new CheckList();
                    checkList.Text = nombre;
                    // Row index. Rows are added one per question in order, so Rows[num] is always
                    // the row just added.
                    int num = 0;
                    // The base height of 110 grows by 25 per question, so 4 questions give a
                    // dialog 210 high.
                    checkList.Height = 110;
                    foreach (CheckList_typo data2 in data.body.data)
                    {
                        // Column 0 gets 0 and column 1 the question. Column 2 is then replaced by
                        // a combo cell whose only item is the stored answer.
                        checkList.dgvchk.Rows.Add(0, data2.pregunta);
                        DataGridViewComboBoxCell dataGridViewComboBoxCell = new DataGridViewComboBoxCell();
                        dataGridViewComboBoxCell.Items.Add(data2.respuesta_seleccionada);
                        checkList.dgvchk.Rows[num].Cells[2] = dataGridViewComboBoxCell;
                        // The override applies only when an entry exists at the same index and its
                        // question text matches exactly.
                        if (nuevo_checklist.Count > num && nuevo_checklist[num].pregunta == data2.pregunta)
                        {
                            checkList.dgvchk.Rows[num].Cells[2].Value = nuevo_checklist[num].resp_seleccionada;
                        }
                        // Fallback when no override was set: show the answer stored with the
                        // checklist.
                        if (checkList.dgvchk.Rows[num].Cells[2].Value == null)
                        {
                            checkList.dgvchk.Rows[num].Cells[2].Value = data2.respuesta_seleccionada;
                        }
                        checkList.Height += 25;
                        num++;
                        // Read-only is set after the value is assigned, so each answer is
                        // view-only in the dialog.
                        dataGridViewComboBoxCell.ReadOnly = true;
                    }
                    checkList.ShowDialog();
                }));
            });
        }

        /// <summary>
        /// Wraps the synchronous service call in Task.Run so that awaiting it in CargarMovimientos
        /// does not block the UI thread.
        /// </summary>
        private Task<Equipo_movimientos_checklist_API> CargarMovimientosChecklist_API(long id_equipo)
        {
            return Task.Run(delegate
            {
                Equipo_movimientos_checklist_API equipo_movimientos_checklist_API = sp_equipos.CargarChecklist_equipo(id_equipo);
                return equipo_movimientos_checklist_API;
            });
        }

        /// <summary>
        /// Load handler that starts the fetch for the id given to the constructor. It is
        /// fire-and-forget because CargarMovimientos is async void.
        /// </summary>
        private void PanelEquipoImagenesAsociadas_Load(object sender, EventArgs e)
        {
            CargarMovimientos(data_id_equipo);
        }

        /// <summary>
        /// Runs after each card is added. Once the vertical scrollbar shows, every child is
        /// narrowed to the width minus the right margin minus 16. For example, 540 - 3 - 16 gives
        /// 521, leaving room for the bar.
        /// </summary>
        private void flpnl_movimientos_ControlAdded(object sender, ControlEventArgs e)
        {
            if (flpnl_movimientos.VerticalScroll.Visible)
            {
                foreach (Control control in flpnl_movimientos.Controls)
                {
                    control.Size = new Size(flpnl_movimientos.Width - flpnl_movimientos.Margin.Right - 16, control.Height);
                }
            }
        }

        /// <summary>
        /// Estimates content height as each child's height plus 2.2 and compares it with the panel
        /// height to guess whether a scrollbar is needed. Seven 85-high cards give 610.4, which is
        /// more than 561, so widths become 540 - 3 - 3 - 16 = 518. Otherwise they become 534.
        /// </summary>
        private void PanelEquipoImagenesAsociadas_Resize(object sender, EventArgs e)
        {
            double num = 0.0;
            foreach (Control control in flpnl_movimientos.Controls)
            {
                num += (double)control.Size.Height + 2.2;
            }
            if (num > (double)flpnl_movimientos.Size.Height)
            {
                foreach (Control control2 in flpnl_movimientos.Controls)
                {
                    control2.Size = new Size(flpnl_movimientos.Width - flpnl_movimientos.Margin.Right - flpnl_movimientos.Margin.Left - 16, control2.Height);
                }
            }
            else
            {
                foreach (Control control3 in flpnl_movimientos.Controls)
                {
                    control3.Size = new Size(flpnl_movimientos.Width - flpnl_movimientos.Margin.Right - flpnl_movimientos.Margin.Left, control3.Height);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the static layout: an outer group box, an inner group box holding the hidden flow
        /// panel, the status label, and the sample card. It also wires Load and Resize on the
        /// control, and ControlAdded and Resize on the flow panel.
        /// </summary>
        private void InitializeComponent()
        {
            gb_detalles = new GroupBox();
            groupBox1 = new GroupBox();
            flpnl_movimientos = new FlowLayoutPanel();
            pnl_mov_img_ = new Panel();
            btn_checklist_ver = new Button();
            txt_orden_mov_ = new TextBox();
            txt_empleado_mov_ = new TextBox();
            txt_fecha_mov_ = new TextBox();
            txt_titulo_mov_ = new TextBox();
            lbl_cargando_movimientos = new Label();
            pb_color_mov_ = new PictureBox();
            gb_detalles.SuspendLayout();
            groupBox1.SuspendLayout();
            flpnl_movimientos.SuspendLayout();
            pnl_mov_img_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pb_color_mov_).BeginInit();
            SuspendLayout();
            gb_detalles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_detalles.Controls.Add(groupBox1);
            gb_detalles.ForeColor = Color.White;
            gb_detalles.Location = new Point(3, 3);
            gb_detalles.Name = "gb_detalles";
            gb_detalles.Size = new Size(554, 599);
            gb_detalles.TabIndex = 1;
            gb_detalles.TabStop = false;
            gb_detalles.Text = "Imagenes";
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(flpnl_movimientos);
            groupBox1.Controls.Add(lbl_cargando_movimientos);
            groupBox1.ForeColor = Color.White;
            groupBox1.Location = new Point(6, 14);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(542, 579);
            groupBox1.TabIndex = 281;
            groupBox1.TabStop = false;
            groupBox1.Text = "Movimientos con checklists";
            flpnl_movimientos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flpnl_movimientos.AutoScroll = true;
            flpnl_movimientos.AutoScrollMinSize = new Size(515, 425);
            flpnl_movimientos.Controls.Add(pnl_mov_img_);
            flpnl_movimientos.FlowDirection = FlowDirection.TopDown;
            flpnl_movimientos.Location = new Point(1, 16);
            flpnl_movimientos.Name = "flpnl_movimientos";
            flpnl_movimientos.Size = new Size(540, 561);
            flpnl_movimientos.TabIndex = 281;
            flpnl_movimientos.Visible = false;
            flpnl_movimientos.ControlAdded += flpnl_movimientos_ControlAdded;
            flpnl_movimientos.Resize += flpnl_movimientos_Resize;
            pnl_mov_img_.AutoScroll = true;
            pnl_mov_img_.BackColor = Color.FromArgb(52, 0, 120);
            pnl_mov_img_.BorderStyle = BorderStyle.FixedSingle;
            pnl_mov_img_.Controls.Add(btn_checklist_ver);
            pnl_mov_img_.Controls.Add(txt_orden_mov_);
            pnl_mov_img_.Controls.Add(txt_empleado_mov_);
            pnl_mov_img_.Controls.Add(txt_fecha_mov_);
            pnl_mov_img_.Controls.Add(txt_titulo_mov_);
            pnl_mov_img_.Controls.Add(pb_color_mov_);
            pnl_mov_img_.Location = new Point(3, 3);
            pnl_mov_img_.Name = "pnl_mov_img_";
            pnl_mov_img_.Size = new Size(532, 85);
            pnl_mov_img_.TabIndex = 0;
            btn_checklist_ver.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_checklist_ver.BackColor = Color.Teal;
            btn_checklist_ver.Cursor = Cursors.Hand;
            btn_checklist_ver.FlatAppearance.BorderColor = Color.Teal;
            btn_checklist_ver.FlatAppearance.BorderSize = 0;
            btn_checklist_ver.FlatAppearance.MouseDownBackColor = Color.White;
            btn_checklist_ver.FlatAppearance.MouseOverBackColor = Color.Black;
            btn_checklist_ver.FlatStyle = FlatStyle.Flat;
            btn_checklist_ver.Font = new Font("Arial", 10f);
            btn_checklist_ver.ForeColor = Color.White;
            btn_checklist_ver.Location = new Point(374, 43);
            btn_checklist_ver.Name = "btn_checklist_ver";
            btn_checklist_ver.Size = new Size(156, 41);
            btn_checklist_ver.TabIndex = 282;
            btn_checklist_ver.Text = "Ver checklist";
            btn_checklist_ver.UseVisualStyleBackColor = false;
            txt_orden_mov_.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_orden_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_orden_mov_.BorderStyle = BorderStyle.None;
            txt_orden_mov_.Font = new Font("Microsoft Sans Serif", 13f);
            txt_orden_mov_.ForeColor = Color.White;
            txt_orden_mov_.Location = new Point(312, 3);
            txt_orden_mov_.Multiline = true;
            txt_orden_mov_.Name = "txt_orden_mov_";
            txt_orden_mov_.ReadOnly = true;
            txt_orden_mov_.Size = new Size(215, 20);
            txt_orden_mov_.TabIndex = 281;
            txt_orden_mov_.TabStop = false;
            txt_orden_mov_.Text = "# Orden: 222154";
            txt_orden_mov_.TextAlign = HorizontalAlignment.Right;
            txt_empleado_mov_.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_empleado_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_empleado_mov_.BorderStyle = BorderStyle.None;
            txt_empleado_mov_.Font = new Font("Microsoft Sans Serif", 9f);
            txt_empleado_mov_.ForeColor = Color.White;
            txt_empleado_mov_.Location = new Point(32, 43);
            txt_empleado_mov_.Multiline = true;
            txt_empleado_mov_.Name = "txt_empleado_mov_";
            txt_empleado_mov_.ReadOnly = true;
            txt_empleado_mov_.Size = new Size(336, 17);
            txt_empleado_mov_.TabIndex = 280;
            txt_empleado_mov_.TabStop = false;
            txt_empleado_mov_.Text = "NOMBRE APELLIDO";
            txt_fecha_mov_.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_fecha_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_fecha_mov_.BorderStyle = BorderStyle.None;
            txt_fecha_mov_.Font = new Font("Microsoft Sans Serif", 9f);
            txt_fecha_mov_.ForeColor = Color.White;
            txt_fecha_mov_.Location = new Point(32, 61);
            txt_fecha_mov_.Multiline = true;
            txt_fecha_mov_.Name = "txt_fecha_mov_";
            txt_fecha_mov_.ReadOnly = true;
            txt_fecha_mov_.Size = new Size(336, 17);
            txt_fecha_mov_.TabIndex = 279;
            txt_fecha_mov_.TabStop = false;
            txt_fecha_mov_.Text = "21/12/2022 a las 14:54:20 | Hace 1 mes";
            txt_titulo_mov_.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_titulo_mov_.BackColor = Color.FromArgb(52, 0, 120);
            txt_titulo_mov_.BorderStyle = BorderStyle.None;
            txt_titulo_mov_.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_titulo_mov_.ForeColor = Color.White;
            txt_titulo_mov_.Location = new Point(32, 4);
            txt_titulo_mov_.Multiline = true;
            txt_titulo_mov_.Name = "txt_titulo_mov_";
            txt_titulo_mov_.ReadOnly = true;
            txt_titulo_mov_.Size = new Size(245, 20);
            txt_titulo_mov_.TabIndex = 278;
            txt_titulo_mov_.TabStop = false;
            txt_titulo_mov_.Text = "Recibido";
            lbl_cargando_movimientos.Anchor = AnchorStyles.None;
            lbl_cargando_movimientos.AutoSize = true;
            lbl_cargando_movimientos.Font = new Font("Microsoft Sans Serif", 13.25f);
            lbl_cargando_movimientos.ForeColor = Color.FromArgb(136, 107, 159);
            lbl_cargando_movimientos.Location = new Point(176, 276);
            lbl_cargando_movimientos.Name = "lbl_cargando_movimientos";
            lbl_cargando_movimientos.Size = new Size(208, 22);
            lbl_cargando_movimientos.TabIndex = 280;
            lbl_cargando_movimientos.Text = "Cargando movimientos...";
            pb_color_mov_.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pb_color_mov_.BackColor = Color.Yellow;
            pb_color_mov_.Location = new Point(-1, -1);
            pb_color_mov_.Name = "pb_color_mov_";
            pb_color_mov_.Size = new Size(25, 84);
            pb_color_mov_.TabIndex = 0;
            pb_color_mov_.TabStop = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 0, 91);
            Controls.Add(gb_detalles);
            Name = "PanelEquipoChecklistsAsociados";
            Size = new Size(560, 605);
            Load += PanelEquipoImagenesAsociadas_Load;
            Resize += PanelEquipoImagenesAsociadas_Resize;
            gb_detalles.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            flpnl_movimientos.ResumeLayout(false);
            pnl_mov_img_.ResumeLayout(false);
            pnl_mov_img_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb_color_mov_).EndInit();
            ResumeLayout(false);
        }
    }
}
