using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Settings of the branch: its printers (SP_Imprimir), a test mail with its mail settings, and
    /// the forms of the other settings: general data, branches, notification templates, time bands,
    /// repair types, checklists and external workshops.
    /// </summary>
    public partial class Configuracion : Form
    {
        private SP_Imprimir_reportes sp_imprimir = new SP_Imprimir_reportes();
        private Herramientas herra = new Herramientas();
        private Configuracion_Impresiones config = new Configuracion_Impresiones();

        public Configuracion()
        {
            InitializeComponent();
        }

        private void Configuracion_Load(object sender, EventArgs e)
        {
            // Both lists get the same installed printers. A saved name not installed here still
            // shows as text but matches no item.
            foreach (string impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbtickets.Items.Add(impresora);
                cmbetiquetas.Items.Add(impresora);
            }
            Configuracion_impresiones_API resp = sp_imprimir.CargarConfiguracion();
            // On error config stays the empty object built with the form, so a later save sends
            // only the three fields the form sets.
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Configuracion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Keeping the server's object means a save sends back its other fields unchanged.
            config = resp.body;
            cmbtickets.Text = config.impresora_tickets;
            cmbetiquetas.Text = config.impresora_etiquetas;
            // imprime_tyc is stored as 1 or 0, and only 1 ticks the box.
            chktyc.Checked = config.imprime_tyc == 1;
        }

        private void btnguardarimpresoras_Click(object sender, EventArgs e)
        {
            config.impresora_tickets = cmbtickets.Text;
            config.impresora_etiquetas = cmbetiquetas.Text;
            // Written back as 1 or 0, the same values the load reads.
            config.imprime_tyc = chktyc.Checked ? 1 : 0;
            Configuracion_impresiones_API resp = sp_imprimir.GuardarConfiguracion(config);
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Configuracion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Configuracion de impresion guardada con exito...", "SAT - Configuracion", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// This is async void, so an exception after the await reaches the UI thread, not the
        /// caller.
        /// </summary>
        internal async void btnprobarcorreo_Click(object sender, EventArgs e)
        {
            string email = Program.data_sucursal_actual.email;
            // The test goes to the branch's own address. A false result means it was not sent.
            if (await herra.EnviarEmailsAsync(Program.nombre_sucursal, email, "SAT - Correo de prueba", Program.nombre_sucursal, "Correo de prueba de la sucursal " + Program.nombre_sucursal, null))
                MessageBox.Show("Correo de prueba enviado a: " + email, "SAT - Configuracion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("No se pudo enviar el correo de prueba a: " + email + ", revise la configuracion de correo de la sucursal", "SAT - Configuracion", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void Abrir(Form f)
        {
            // using disposes the dialog once ShowDialog returns, because closing a modal form only
            // hides it.
            using (f) f.ShowDialog(this);
        }

        private void btngeneral_Click(object sender, EventArgs e) => Abrir(new ConfiguracionGeneral());
        private void btnsucursal_Click(object sender, EventArgs e) => Abrir(new Crear_Sucursal(Program.data_sucursal_actual.id));
        /// <summary>
        /// Passes 0 where the current-branch button passes the branch's own id.
        /// </summary>
        private void btnnuevasucursal_Click(object sender, EventArgs e) => Abrir(new Crear_Sucursal(0));
        private void btnplantillas_Click(object sender, EventArgs e) => Abrir(new Notificaciones_configuracion());
        private void btnhorarios_Click(object sender, EventArgs e) => Abrir(new Admin_CargaDiaria());
        private void btnreparaciones_Click(object sender, EventArgs e) => Abrir(new Tipos_Reparaciones());
        private void btnchecklist_Click(object sender, EventArgs e) => Abrir(new AdministrarChecklist(0));
        private void btntalleres_Click(object sender, EventArgs e) => Abrir(new Administracion_de_TallerExterno());

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
