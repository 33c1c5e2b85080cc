using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The categories a commission applies to: every category (SP_Comisiones.ObtenerCategorias),
    /// those given ticked; OK hands back the ticked ones in data_categorias_rec.
    /// </summary>
    public partial class Categorias_Comisiones : Form
    {
        public List<Categorias_comision_Type> data_categorias_rec;
        SP_Comisiones sp_comisiones = new SP_Comisiones();

        public Categorias_Comisiones(List<Categorias_comision_Type> categorias)
        {
            // The given list only decides the initial ticks; cancelling leaves it as passed, OK
            // replaces it with a new list.
            data_categorias_rec = categorias;
            InitializeComponent();
        }

        private async void Categorias_Comisiones_Load(object sender, EventArgs e)
        {
            Herramientas.MostrarLoading("Cargando categorias", this);
            // The query runs off the UI thread. Activate is called once the answer is back, before
            // anything is shown.
            Cargar_Categorias_Comision_API resp = await Task.Run(() => sp_comisiones.ObtenerCategorias());
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error obteniendo categorias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            foreach (Categorias_comision_Type categoria in resp.body)
                clb_categorias.Items.Add(categoria, data_categorias_rec.Any(x => x.id == categoria.id));
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // The result holds the loaded objects, in list order, not the ones passed in.
            data_categorias_rec = clb_categorias.CheckedItems.Cast<Categorias_comision_Type>().ToList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
