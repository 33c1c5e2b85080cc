using System;
using System.Linq;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Finds an order that another workshop sent here by its localizer (SP_Externos.VerificarLocalizador)
    /// and the sending company's contact data (VerificarTaller); "Importar" returns Yes so the
    /// caller takes the order, device and company as its client.
    /// </summary>
    public partial class BuscarLocalizador : Form
    {
        public string localizadorextcomando = "";
        public string idempresaexterno = "";
        public string tipo_documento = "";
        public string razon = "";
        public string cpais = "";
        public string plat = "";
        public string telefono = "";
        public string mail = "";
        SP_Externos sp_externos = new SP_Externos();
        bool encontrado = false;

        public BuscarLocalizador()
        {
            InitializeComponent();
        }

        public void btnlocalizador_Click(object sender, EventArgs e)
        {
            // Reset first so that any failed search, even after a successful one, blocks Importar.
            encontrado = false;
            // Replace strips every "OX-" in the text, not only a leading one, so the localizer can
            // be typed with or without that prefix.
            Enviar_ZendaTia_API resp = sp_externos.VerificarLocalizador(txtlocalizador.Text.Trim().Replace("OX-", ""), 0);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Externos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (resp.body == null || resp.body.Count == 0)
            {
                MessageBox.Show("No se encontro ninguna orden con el localizador: " + txtlocalizador.Text, "SAT - Externos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When several orders come back, only the last one is shown and imported.
            Enviar_ZendaTia_Body d = resp.body.Last();
            txtorden.Text = d.orden.ToString();
            txttiposr.Text = d.tipo_reparacion;
            txtreporte.Text = d.reparacion_solicitada;
            txtserialr.Text = d.serial;
            txtmarsr.Text = d.fabricante;
            txtmodsr.Text = d.modelo;
            txtcolor.Text = d.color;
            txtclavesr.Text = d.clave_pantalla;
            txtemailaccsr.Text = d.email_acc;
            txtpassaccsr.Text = d.clave_acc;
            Verificar_Taller_Externo_API empresa = sp_externos.VerificarTaller(d.id_empresa);
            if (!string.IsNullOrEmpty(empresa.error))
            {
                MessageBox.Show(empresa.error, "SAT - Externos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The ?? "" keeps these public fields non-null for the caller after a successful
            // search.
            idempresaexterno = empresa.body.idempresa ?? "";
            // Every external company is recorded with document type "CUIT".
            tipo_documento = "CUIT";
            razon = empresa.body.nombre ?? "";
            telefono = empresa.body.telefono ?? "";
            mail = empresa.body.email ?? "";
            plat = empresa.body.plataforma_notificacion ?? "";
            txtempresa.Text = razon + " (" + idempresaexterno + ")";
            // Set only after both the order and the company lookups succeed. Fields filled before
            // an error keep their values.
            encontrado = true;
        }

        private void btnimportar_Click(object sender, EventArgs e)
        {
            if (!encontrado)
            {
                MessageBox.Show("Primero debe buscar un localizador valido", "SAT - Externos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
