using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    /// <summary>
    /// The AldeRa panel: the tracking records already uploaded (AlderasSubidos) of the company.
    /// </summary>
    public partial class Ver_Alderas_Cargados : Form
    {
        public Ver_Alderas_Cargados()
        {
            InitializeComponent();
        }

        private void Ver_Alderas_Cargados_Load(object sender, EventArgs e)
        {
            Alderas_Subidos_API resp = new Alderas_Subidos_API();
            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/aldera/subidos?id_session=" + Program.id_session);
                IRestResponse response = client.Execute(new RestRequest(Method.GET));
                if (response.ErrorException != null) throw response.ErrorException;
                resp = JsonConvert.DeserializeObject<Alderas_Subidos_API>(response.Content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error obteniendo los AldeRa cargados: " + ex.Message;
            }
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - AldeRa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvalderas.DataSource = resp.body;
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    public class Alderas_Subidos_API
    {
        public string error { get; set; }
        public List<AlderasSubidos> body { get; set; }
    }
}
