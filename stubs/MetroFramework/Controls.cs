// Small working replacement for MetroFramework (the library is not served here): the Metro
// controls part 002 uses, built on the WinForms controls they resemble, with the members the
// designers set and the code reads.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    /// <summary>
    /// A plain Form, without MetroForm's own themed window drawing.
    /// </summary>
    public class MetroForm : Form { }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        /// <summary>
        /// UseSelectable is only stored here. In MetroFramework it sets whether the control can
        /// take focus.
        /// </summary>
        public bool UseSelectable { get; set; } = true;
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; } = true;
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; } = true;
    }

    public class MetroDateTime : DateTimePicker { }

    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize = MetroLabelSize.Medium;
        private MetroLabelWeight fontWeight = MetroLabelWeight.Light;

        public MetroLabelSize FontSize
        {
            get => fontSize;
            set { fontSize = value; Font = MetroFonts.Font(Font, (int)fontSize, (int)fontWeight); }
        }

        public MetroLabelWeight FontWeight
        {
            get => fontWeight;
            set { fontWeight = value; Font = MetroFonts.Font(Font, (int)fontSize, (int)fontWeight); }
        }
    }

    // Draws the prompt text over an empty, unfocused box after the control paints itself.
    internal static class Prompt
    {
        internal static void Paint(Control c, string text, Font font, Color color)
        {
            if (string.IsNullOrEmpty(text) || c.Text.Length > 0 || c.Focused) return;
            using (Graphics g = c.CreateGraphics())
                TextRenderer.DrawText(g, text, font, new Rectangle(2, 0, c.ClientSize.Width - 4, c.ClientSize.Height), color,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    // A pick-only list: the prompt shows while nothing is chosen.
    public class MetroComboBox : ComboBox
    {
        private string promptText = "";

        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool UseSelectable { get; set; } = true;

        public string PromptText
        {
            get => promptText;
            set { promptText = value ?? ""; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && SelectedIndex < 0) Prompt.Paint(this, promptText, Font, SystemColors.GrayText);
        }
    }

    // The button inside a MetroTextBox (shown with ShowButton).
    public class MetroTextButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; } = true;
    }

    public class MetroTextBox : TextBox
    {
        public delegate void ButClick(object sender, EventArgs e);
        public event ButClick ButtonClick;

        private readonly PictureBox iconBox = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
        private string promptText = "";
        private Image icon;
        private bool displayIcon, iconRight, showButton;
        private MetroTextBoxSize fontSize = MetroTextBoxSize.Small;
        private MetroTextBoxWeight fontWeight = MetroTextBoxWeight.Regular;

        public MetroTextBox()
        {
            CustomButton = new MetroTextButton { Visible = false, Cursor = Cursors.Default };
            CustomButton.Click += (s, e) => ButtonClick?.Invoke(this, e);
            Controls.Add(iconBox);
            Controls.Add(CustomButton);
        }

        public MetroTextButton CustomButton { get; }
        public bool UseSelectable { get; set; } = true;
        public Color WaterMarkColor { get; set; } = Color.FromArgb(109, 109, 109);
        public Font WaterMarkFont { get; set; }

        public string PromptText
        {
            get => promptText;
            set { promptText = value ?? ""; Invalidate(); }
        }

        public string WaterMark
        {
            get => PromptText;
            set => PromptText = value;
        }

        public Image Icon
        {
            get => icon;
            set { icon = value; Place(); }
        }

        public bool DisplayIcon
        {
            get => displayIcon;
            set { displayIcon = value; Place(); }
        }

        public bool IconRight
        {
            get => iconRight;
            set { iconRight = value; Place(); }
        }

        public bool ShowButton
        {
            get => showButton;
            set { showButton = value; Place(); }
        }

        public MetroTextBoxSize FontSize
        {
            get => fontSize;
            set { fontSize = value; Font = MetroFonts.Font(Font, (int)fontSize, (int)fontWeight); }
        }

        public MetroTextBoxWeight FontWeight
        {
            get => fontWeight;
            set { fontWeight = value; Font = MetroFonts.Font(Font, (int)fontSize, (int)fontWeight); }
        }

        // The button sits at the right edge, the icon beside it (or at the left edge).
        private void Place()
        {
            int side = Math.Max(ClientSize.Height, 1);
            CustomButton.Visible = showButton;
            CustomButton.SetBounds(ClientSize.Width - side, 0, side, side);
            iconBox.Image = icon;
            iconBox.Visible = displayIcon && icon != null;
            int right = ClientSize.Width - (showButton ? side : 0) - side;
            iconBox.SetBounds(iconRight ? right : 0, 0, side, side);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Place();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F) Prompt.Paint(this, promptText, WaterMarkFont ?? Font, WaterMarkColor);
        }
    }
}
