/*
 * Empty form whose constructor only applies its designer-generated size and title.
 */
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Terminal_Sin_Nombre : Form
    {
        public Terminal_Sin_Nombre()
        {
            InitializeComponent();
        }
    }
}
