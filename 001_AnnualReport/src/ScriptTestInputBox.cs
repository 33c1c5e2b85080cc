/*
 * Test dialog that exposes its buttons as events and its text boxes as string properties, so a
 * caller can wire handlers, read what the user typed and write a result back. The form holds no
 * logic of its own: each event accessor attaches the caller's handler straight to a button's
 * Click, and each property reads or writes one text box's Text directly.
 */
using System;
using System.Windows.Forms;
namespace AnnualReport
{
    public partial class ScriptTestInputBox : Form
    {
        public ScriptTestInputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Occurs when the user clicks the evaluation button.
        /// </summary>
        public event EventHandler OnEvaluate
        {
            // Handlers are attached to the button's Click itself, so the sender they receive is
            // the Find button, not this form.
            add { this.findBtn.Click += value; }
            remove { this.findBtn.Click -= value; }
        }

        /// <summary>
        /// 当用户点击赋值按钮时触发
        /// </summary>
        public event EventHandler OnSetElementValue
        {
            add { this.setValueBtn.Click += value; }
            remove { this.setValueBtn.Click -= value; }
        }

        /// <summary>
        /// 当用户点击获取属性按钮时触发
        /// </summary>
        public event EventHandler OnGetElementInfo
        {
            add { this.evalElementInfoBtn.Click += value; }
            remove { this.evalElementInfoBtn.Click -= value; }
        }

        /// <summary>
        /// 当用户点击按姓名赋值按钮时触发
        /// </summary>
        public event EventHandler OnSetElementValueByName
        {
            add { this.setValueByNameBtn.Click += value; }
            remove { this.setValueByNameBtn.Click -= value; }
        }

        /// <summary>
        /// The result or error message of the evaluation.
        /// </summary>
        public string Result
        {
            get { return this._result.Text; }
            // The result box is read-only for the user, so this setter is how its text changes.
            set { this._result.Text = value; }
        }

        public string Title
        {
            // Write-only: each assignment replaces the whole caption with the fixed prefix, e.g.
            // "abc" gives "Evaluate script - abc".
            set { this.Text = "Evaluate script - " + value; }
        }

        public string ElementId
        {
            set { this.element_id.Text = value; }
            get { return this.element_id.Text; }
        }

        public string ElementValue
        {
            set { this.element_value.Text = value; }
            get { return this.element_value.Text; }
        }

        public string ElementInfo
        {
            set { this.element_info.Text = value; }
            get { return this.element_info.Text; }
        }

        public string ElementName
        {
            set { this.element_name.Text = value; }
            get { return this.element_name.Text; }
        }
    }
}
