using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Small dialog that asks for one value. The caller reads Input1 after an OK; with soloNumeros
    /// the value must be a number.
    /// </summary>
    public partial class InputText : Form
    {
        string mensaje_error;
        bool solo_numeros;

        public InputText(string titulo, string valor, string mensaje_error_, bool soloNumeros)
        {
            InitializeComponent();
            lbltitulo.Text = titulo;
            Input1.Text = valor;
            mensaje_error = mensaje_error_;
            solo_numeros = soloNumeros;
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Input1.Text) || (solo_numeros && !double.TryParse(Input1.Text, out _)))
            {
                MessageBox.Show(mensaje_error, "SAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Input1.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
