using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.utilidades
{
    /// <summary>
    /// Lists the links found in a text (Herramientas.EncontrarEnlaces); a double click opens the
    /// chosen one in the browser.
    /// </summary>
    public partial class Ver_Links : Form
    {
        public Ver_Links(List<string> links)
        {
            InitializeComponent();
            lst_links.Items.AddRange(links.ToArray());
        }

        private void lst_links_DoubleClick(object sender, EventArgs e)
        {
            if (lst_links.SelectedItem == null)
                return;
            try
            {
                Process.Start(lst_links.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo abrir el enlace: " + ex.Message, "SAT - Enlaces", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
