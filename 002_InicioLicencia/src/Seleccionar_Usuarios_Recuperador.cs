using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Picker of user-name recovery when several accounts match: its caller fills the rows (id,
    /// user name, e-mail, phone) and reads the current row after OK.
    /// </summary>
    public partial class Seleccionar_Usuarios_Recuperador : Form
    {
        public Seleccionar_Usuarios_Recuperador()
        {
            InitializeComponent();
        }

        private void btnseleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Selecciona un usuario", "SAT - Recuperar Username", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnseleccionar.PerformClick();
        }
    }
}
