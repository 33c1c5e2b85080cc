using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Dialog that adds a checklist question to a repair type (a question with no id) or edits one,
    /// with its three possible answers. OK tells the caller that it was stored.
    /// </summary>
    public partial class Agregar_Checklist : Form
    {
        private Checklist_Pregunta data_pregunta;
        private SP_Checklist sp_checklist = new SP_Checklist();

        public Agregar_Checklist(Checklist_Pregunta pregunta)
        {
            data_pregunta = pregunta;
            InitializeComponent();
        }

        private void Agregar_Checklist_Load(object sender, EventArgs e)
        {
            // An id above 0 means editing. Otherwise the fields start empty for a new question.
            if (data_pregunta.id > 0)
            {
                Text = "SAT - Editar Check: " + data_pregunta.pregunta;
                txtpregunta.Text = data_pregunta.pregunta;
                txtrep1.Text = data_pregunta.respuestas?.rep1;
                txtrep2.Text = data_pregunta.respuestas?.rep2;
                txtrep3.Text = data_pregunta.respuestas?.rep3;
            }
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected. Text made of spaces passes.
            if (String.IsNullOrEmpty(txtpregunta.Text))
            {
                MessageBox.Show("Debe agregar una pregunta valida para continuar", "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtpregunta.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtrep1.Text))
            {
                MessageBox.Show("Debe agregar al menos la Respuesta 1 para continuar", "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtrep1.Focus();
                return;
            }
            data_pregunta.pregunta = txtpregunta.Text;
            // All answers are replaced together. Empty answers 2 and 3 are stored as empty
            // strings.
            data_pregunta.respuestas = new Checklist_Respuestas { rep1 = txtrep1.Text, rep2 = txtrep2.Text, rep3 = txtrep3.Text };

            // The save runs on the UI thread. On error the dialog stays open with its entries, and
            // DialogResult stays unset.
            Guardar_Check_API resp = sp_checklist.GuardarCheck(data_pregunta);
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // OK is set only after a successful save. The caller relies on it to know the question
            // was stored.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
