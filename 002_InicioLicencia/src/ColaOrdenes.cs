/*
 * Shows the orders generated so far and lets the user choose what to do next. The caller fills
 * Ordenes before showing the form, and Load copies each order number into a one-column read-only
 * grid. The two action buttons record a choice in Respuesta and close the form, so the caller
 * reads Respuesta once the form has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Inicio_Licencia
{
public class ColaOrdenes : Form
{
    /// <summary>
    /// Holds 1 for another order or 2 for finish/print, and stays 0 if the form is closed any other
    /// way.
    /// </summary>
    public int Respuesta;
    private IContainer components;
    private DataGridView dataGridView1;
    private Panel panel3;
    private Label label26;
    private Button button5;
    private Button btnimprimir;
    private Button btnotra;
    private Panel panel1;
    private Button button1;
    private DataGridViewTextBoxColumn Ordene;

    /// <summary>
    /// Read only during Load, so orders added after the form has loaded do not appear in the grid.
    /// </summary>
    public List<Orden_typo> Ordenes = new List<Orden_typo>();

    public ColaOrdenes()
    {
        InitializeComponent();
    }

    public void Imprimir()
    {
    }

    private void ColaOrdenes_Load(object sender, EventArgs e)
    {
        if (Ordenes.Count > 0)
        {
            foreach (var o in Ordenes)
                dataGridView1.Rows.Add(o.n_orden.ToString());
        }
        Activate();
    }

    private void Btnotra_MouseEnter(object sender, EventArgs e)
    {
        // The border shows only while the pointer is over the button, and MouseLeave sets it back
        // to 0.
        btnotra.FlatAppearance.BorderSize = 1;
    }

    private void Btnotra_MouseLeave(object sender, EventArgs e)
    {
        btnotra.FlatAppearance.BorderSize = 0;
    }

    private void Btnotra_Click(object sender, EventArgs e)
    {
        Respuesta = 1;
        Close();
    }

    private void Btnimprimir_Click(object sender, EventArgs e)
    {
        Respuesta = 2;
        Close();
    }

    private void ColaOrdenes_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start("https://manual.example/#recepcion");
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle columnStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ColaOrdenes));
        dataGridView1 = new DataGridView();
        Ordene = new DataGridViewTextBoxColumn();
        panel3 = new Panel();
        label26 = new Label();
        button5 = new Button();
        btnimprimir = new Button();
        btnotra = new Button();
        panel1 = new Panel();
        button1 = new Button();
        ((ISupportInitialize)dataGridView1).BeginInit();
        panel3.SuspendLayout();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // dataGridView1
        // 
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToDeleteRows = false;
        dataGridView1.AllowUserToResizeColumns = false;
        dataGridView1.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.LightGray;
        dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
        dataGridView1.BackgroundColor = Color.White;
        dataGridView1.CausesValidation = false;
        dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
        dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        headerStyle.BackColor = SystemColors.ButtonShadow;
        headerStyle.Font = new Font("Leelawadee UI", 12F);
        headerStyle.ForeColor = SystemColors.WindowText;
        headerStyle.Padding = new Padding(1, 0, 0, 0);
        headerStyle.SelectionBackColor = SystemColors.ButtonShadow;
        headerStyle.SelectionForeColor = SystemColors.WindowText;
        headerStyle.WrapMode = DataGridViewTriState.True;
        dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView1.ColumnHeadersVisible = false;
        dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Ordene });
        defaultStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        defaultStyle.BackColor = SystemColors.Window;
        defaultStyle.Font = new Font("Microsoft YaHei", 9F);
        defaultStyle.ForeColor = SystemColors.ControlText;
        defaultStyle.SelectionBackColor = Color.DeepSkyBlue;
        defaultStyle.SelectionForeColor = SystemColors.HighlightText;
        defaultStyle.WrapMode = DataGridViewTriState.False;
        dataGridView1.DefaultCellStyle = defaultStyle;
        dataGridView1.GridColor = SystemColors.ControlDarkDark;
        dataGridView1.Location = new Point(12, 43);
        dataGridView1.MultiSelect = false;
        dataGridView1.Name = "dataGridView1";
        dataGridView1.ReadOnly = true;
        dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeaderStyle.BackColor = SystemColors.Control;
        rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 13.25F);
        rowHeaderStyle.ForeColor = SystemColors.WindowText;
        rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        rowHeaderStyle.WrapMode = DataGridViewTriState.True;
        dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
        dataGridView1.RowHeadersVisible = false;
        dataGridView1.RowTemplate.Height = 25;
        dataGridView1.RowTemplate.ReadOnly = true;
        dataGridView1.ScrollBars = ScrollBars.Vertical;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.Size = new Size(174, 275);
        dataGridView1.TabIndex = 217;
        // 
        // Ordene
        // 
        Ordene.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        columnStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        columnStyle.BackColor = Color.White;
        columnStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Ordene.DefaultCellStyle = columnStyle;
        Ordene.HeaderText = "Ordenes";
        Ordene.Name = "Ordene";
        Ordene.ReadOnly = true;
        Ordene.ToolTipText = "Orden Generada Seleccione para imprimir";
        // 
        // panel3
        // 
        panel3.BackColor = Color.Indigo;
        panel3.Controls.Add(label26);
        panel3.ForeColor = Color.White;
        panel3.Location = new Point(12, 13);
        panel3.Name = "panel3";
        panel3.Size = new Size(174, 31);
        panel3.TabIndex = 218;
        // 
        // label26
        // 
        label26.AutoSize = true;
        label26.Font = new Font("Leelawadee UI", 9F, FontStyle.Bold);
        label26.Location = new Point(31, 8);
        label26.Name = "label26";
        label26.Size = new Size(116, 15);
        label26.TabIndex = 2;
        label26.Text = "Ordenes Generadas";
        // 
        // button5
        // 
        button5.BackColor = Color.Black;
        button5.FlatAppearance.BorderColor = Color.White;
        button5.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
        button5.FlatAppearance.MouseOverBackColor = Color.DimGray;
        button5.FlatStyle = FlatStyle.Flat;
        button5.ForeColor = Color.White;
        button5.Location = new Point(566, 2);
        button5.Name = "button5";
        button5.Size = new Size(27, 25);
        button5.TabIndex = 227;
        button5.Text = "?";
        button5.UseVisualStyleBackColor = false;
        // 
        // btnimprimir
        // 
        btnimprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btnimprimir.BackColor = Color.DodgerBlue;
        btnimprimir.Cursor = Cursors.Hand;
        btnimprimir.FlatAppearance.BorderColor = Color.Black;
        btnimprimir.FlatAppearance.BorderSize = 0;
        btnimprimir.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
        btnimprimir.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
        btnimprimir.FlatStyle = FlatStyle.Flat;
        btnimprimir.Font = new Font("Arial", 10F);
        btnimprimir.ForeColor = Color.White;
        btnimprimir.Location = new Point(191, 273);
        btnimprimir.Name = "btnimprimir";
        btnimprimir.Size = new Size(155, 44);
        btnimprimir.TabIndex = 232;
        btnimprimir.Text = "&Finalizar / Imprimir";
        btnimprimir.UseVisualStyleBackColor = false;
        btnimprimir.Click += new EventHandler(Btnimprimir_Click);
        // 
        // btnotra
        // 
        btnotra.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        btnotra.BackColor = Color.DarkTurquoise;
        btnotra.Cursor = Cursors.Hand;
        btnotra.FlatAppearance.BorderColor = Color.Black;
        btnotra.FlatAppearance.BorderSize = 0;
        btnotra.FlatAppearance.MouseDownBackColor = Color.Chartreuse;
        btnotra.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
        btnotra.FlatStyle = FlatStyle.Flat;
        btnotra.Font = new Font("Arial", 10F);
        btnotra.ForeColor = Color.White;
        btnotra.Location = new Point(191, 42);
        btnotra.Name = "btnotra";
        btnotra.Size = new Size(155, 44);
        btnotra.TabIndex = 233;
        btnotra.Text = "&Recibir Otra Orden";
        btnotra.UseVisualStyleBackColor = false;
        btnotra.Click += new EventHandler(Btnotra_Click);
        btnotra.MouseEnter += new EventHandler(Btnotra_MouseEnter);
        btnotra.MouseLeave += new EventHandler(Btnotra_MouseLeave);
        // 
        // panel1
        // 
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(button1);
        panel1.Controls.Add(btnotra);
        panel1.Controls.Add(btnimprimir);
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new Size(356, 326);
        panel1.TabIndex = 234;
        // 
        // button1
        // 
        button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        button1.BackColor = Color.Black;
        button1.FlatAppearance.BorderColor = Color.White;
        button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
        button1.FlatAppearance.MouseOverBackColor = Color.DimGray;
        button1.FlatStyle = FlatStyle.Flat;
        button1.ForeColor = Color.White;
        button1.Location = new Point(319, 3);
        button1.Name = "button1";
        button1.Size = new Size(27, 25);
        button1.TabIndex = 234;
        button1.Text = "?";
        button1.UseVisualStyleBackColor = false;
        button1.Click += new EventHandler(Button1_Click);
        // 
        // ColaOrdenes
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        BackColor = Color.White;
        ClientSize = new Size(356, 326);
        Controls.Add(button5);
        Controls.Add(dataGridView1);
        Controls.Add(panel3);
        Controls.Add(panel1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ColaOrdenes";
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Imprimir Ordenes Procesadas";
        FormClosing += new FormClosingEventHandler(ColaOrdenes_FormClosing);
        Load += new EventHandler(ColaOrdenes_Load);
        ((ISupportInitialize)dataGridView1).EndInit();
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
}
