/*
 * Builds a fixed-size WinForms control that shows one checklist's items beside their answers, or a
 * "Checklist No Disponible" panel when there is nothing to show. The constructor reads up to
 * twenty numbered item and answer pairs from the Checklist_Orden object by property name through
 * reflection. It lays each non-empty item out as a row of label, arrow image and answer text box
 * inside a titled panel, which grows 20 pixels per row. All layout happens once, in the
 * constructor.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data.SQLite;
using System.Data;

namespace Inicio_Licencia
{
    public class ChecklistControl : Control
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel PanelChecklist;

        /// <summary>
        /// The checklist must expose readable properties check1 to check20 and resp1 to resp20 with
        /// non-null values, because each one is fetched by name and converted with ToString.
        /// </summary>
        public ChecklistControl(string tituloChecklist, Checklist_Orden checklist)
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(302, 435);
            Panel panelChecklistSinContenido = new Panel();
            panelChecklistSinContenido.Size = new Size(296, 428);
            panelChecklistSinContenido.BackColor = Color.DodgerBlue;
            panelChecklistSinContenido.BorderStyle = BorderStyle.FixedSingle;
            panelChecklistSinContenido.ForeColor = Color.White;


            Label labelChecklist = new Label();
            labelChecklist.Location = new System.Drawing.Point(12, 197);
            labelChecklist.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular);
            labelChecklist.Text = "Checklist No Disponible";
            labelChecklist.AutoSize = true;

            panelChecklistSinContenido.Controls.Add(labelChecklist);

            Panel panelChecklistConContenido = new Panel();
            panelChecklistConContenido.Size = new Size(295, 25);
            panelChecklistConContenido.BackColor = Color.DodgerBlue;
            panelChecklistConContenido.BorderStyle = BorderStyle.FixedSingle;
            panelChecklistConContenido.ForeColor = Color.White;

            Label labelChecklistNombre = new Label();
            labelChecklistNombre.Location = new System.Drawing.Point(0, 0);
            labelChecklistNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
            labelChecklistNombre.Text = tituloChecklist;
            labelChecklistNombre.AutoSize = true;

            panelChecklistConContenido.Controls.Add(labelChecklistNombre);

            // Rows start at y 25, just below the 25-pixel title strip. The answer box sits at x
            // 215. yRespDentroPanel is used as the arrow's x and stays 14.
            int xCheckDentroPanel = 10;
            int yChkDentroPanel = 25;
            int yRespDentroPanel = 14;
            int yFlechaDentroPanel = 23;
            int xRespDentroPanel = 215;
            int yRespDentroPanel2 = 22;
            for (int i = 0; i < 20; i++)
            {
                // This depends only on check1, so it either fires on the first pass or never. When
                // it fires, the empty-state panel is shown, the content panel is hidden, and the
                // loop stops.
                if (checklist == null || string.IsNullOrEmpty(checklist.check1) == true)
                {
                    panelChecklistConContenido.Visible = false;
                    panelChecklistSinContenido.Visible = true;
                    this.Controls.Add(panelChecklistSinContenido);
                    break;
                }
                else
                {

                    //Label
                    Label labelChecklistResultado = new Label();
                    labelChecklistResultado.Location = new System.Drawing.Point(xCheckDentroPanel, yChkDentroPanel);
                    labelChecklistResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
                    // The property name is built from the loop index: i 0 gives check1, and i 19
                    // gives check20.
                    labelChecklistResultado.Text = checklist.GetType().GetProperty("check" + (i + 1).ToString()).GetValue(checklist, null).ToString();
                    labelChecklistResultado.BackColor = Color.Transparent;
                    labelChecklistResultado.AutoSize = true;
                    //Flecha
                    PictureBox pictureBoxFlecha = new PictureBox();
                    pictureBoxFlecha.Size = new System.Drawing.Size(199, 17);
                    pictureBoxFlecha.Location = new System.Drawing.Point(yRespDentroPanel, yFlechaDentroPanel);
                    pictureBoxFlecha.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBoxFlecha.Image = Inicio_Licencia.Properties.Resources.Arrow_Chk;
                    //Respuesta 
                    TextBox textboxChecklistResultadoRespuesta = new TextBox();
                    textboxChecklistResultadoRespuesta.Location = new Point(xRespDentroPanel, yRespDentroPanel2);
                    textboxChecklistResultadoRespuesta.Size = new Size(74, 20);
                    textboxChecklistResultadoRespuesta.BorderStyle = BorderStyle.FixedSingle;
                    textboxChecklistResultadoRespuesta.BackColor = Color.DodgerBlue;
                    textboxChecklistResultadoRespuesta.ForeColor = Color.White;
                    textboxChecklistResultadoRespuesta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
                    textboxChecklistResultadoRespuesta.TextAlign = HorizontalAlignment.Center;
                    textboxChecklistResultadoRespuesta.Text = checklist.GetType().GetProperty("resp" + (i + 1).ToString()).GetValue(checklist, null).ToString();

                    // Only items with text are added and move the row position on, so an empty
                    // item leaves no gap. For example, if check2 is empty, check3 takes the second
                    // row at y 45.
                    if (string.IsNullOrEmpty(checklist.GetType().GetProperty("check" + (i + 1).ToString()).GetValue(checklist, null).ToString()) == false)
                    {
                        panelChecklistConContenido.Controls.Add(labelChecklistResultado);
                        panelChecklistConContenido.Controls.Add(pictureBoxFlecha);
                        panelChecklistConContenido.Controls.Add(textboxChecklistResultadoRespuesta);
                        // Trace: the first row puts the label at y 25, the arrow at y 23 and the
                        // box at y 22, and the panel grows from 25 to 45. After n rows the height
                        // is 25 + 20n, so twenty rows give 425, which is within the control's 435.
                        yChkDentroPanel = yChkDentroPanel + 20;
                        yFlechaDentroPanel = yFlechaDentroPanel + 20;
                        yRespDentroPanel2 = yRespDentroPanel2 + 20;
                        panelChecklistConContenido.Height = panelChecklistConContenido.Height + 20;
                        panelChecklistConContenido.Visible = true;
                    }
                }
            }
            // This runs in both cases. In the empty case the panel has been set invisible, so only
            // the "No Disponible" panel shows.
            this.Controls.Add(panelChecklistConContenido);
        }

        /// <summary>
        /// Painting is left entirely to the base Control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void PanelChecklist_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Control's base Dispose also disposes the child panels and controls added in the
            // constructor.
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) bracket the setup so that no layout pass runs
        /// while properties are being set.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelChecklist = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // PanelChecklist
            // 
            this.PanelChecklist.Location = new System.Drawing.Point(0, 0);
            this.PanelChecklist.Name = "PanelChecklist";
            this.PanelChecklist.Size = new System.Drawing.Size(200, 100);
            this.PanelChecklist.TabIndex = 0;
            this.PanelChecklist.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.PanelChecklist.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelChecklist_Paint);
            this.ResumeLayout(false);
        }

    }
}
