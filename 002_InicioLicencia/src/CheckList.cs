using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Checklist dialog: its callers fill dgvchk with one row per question (id, question) and put a
    /// combo of the possible answers in the third cell; OK returns the answers chosen there.
    /// </summary>
    public partial class CheckList : Form
    {
        public CheckList()
        {
            InitializeComponent();
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            dgvchk.EndEdit();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
