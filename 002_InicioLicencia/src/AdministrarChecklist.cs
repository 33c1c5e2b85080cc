/*
 * Manages the checklist questions attached to each repair type. On load it fetches the repair
 * types from a service into the combo box; each change of the selected type fetches that type's
 * questions into the grid and into data_checklist. The add, edit and delete buttons open
 * Agregar_Checklist or call the delete service, then reload the grid for the selected type. Every
 * service call runs on a pool thread and hands its result back to the UI thread through Invoke; on
 * a service error the form shows the message and closes. The preview button builds a CheckList
 * form in which each question's answers sit in a drop-down cell.
 */
using System;
using SAT_Plus;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public partial class AdministrarChecklist : Form
    {
        #region "Variables"

        /// <summary>
        /// Repair type to preselect once the combo is filled; only values above 0 are applied, so 0
        /// leaves the first type selected.
        /// </summary>
        private long id_tipo_reparacion = 0;
        private string id = "";
        private bool editar = false;

        SP_Tipo_reparaciones sp_tipos_reparaciones = new SP_Tipo_reparaciones();
        public string CheckExterno;
        SP_Checklist sp_checklist = new SP_Checklist();

        private List<Tipo_Reparacion_Typo> data_tipo_reparaciones = new List<Tipo_Reparacion_Typo>();
        /// <summary>
        /// Questions of the currently selected repair type, replaced on every reload. The edit and
        /// delete handlers look questions up here by id, and the add handler counts it to enforce
        /// the 20-question limit.
        /// </summary>
        private List<Checklist_Pregunta> data_checklist = new List<Checklist_Pregunta>();

        SP_Recepcion sp_recepcion = new SP_Recepcion();

        #endregion

        #region Metodos

        /// <summary>
        /// The id is stored before InitializeComponent so that it is already set when Load binds
        /// the combo and preselects it.
        /// </summary>
        public AdministrarChecklist(long id_tipo_reparacion_)
        {
            id_tipo_reparacion = id_tipo_reparacion_;
            InitializeComponent();
        }
        /// <summary>
        /// Fetches the repair types off the UI thread, then binds them to the combo on the UI
        /// thread. A service error or an empty list closes the form, because the checklist cannot
        /// be managed without a repair type.
        /// </summary>
        public Task TipoReparaciones()
        {
            Herramientas.MostrarLoading("Cargando Tipos de Reparaciones", this);

            return Task.Run(() =>
            {
                Obtener_Tipos_Reparaciones_API resp = sp_tipos_reparaciones.ObtenerTiposReparaciones();

                // Every control is touched only inside Invoke, because the service call runs on a
                // thread-pool thread.
                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    Program.msgsplash = "Listo...";

                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Tipos Reparaciones", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        this.Close();

                        return;
                    }

                    // With no repair types, the user may open the Tipos_Reparaciones module
                    // modally. The form then closes whatever the answer, so types created there
                    // are not loaded here.
                    if(resp.body.Count <= 0)
                    {
                        var result = MessageBox.Show("Debe crear un tipo de reparacion primero para poder continuar...\n\r\n\r¿Desea abrir el modulo de Tipos de Reparaciones?", "SAT - Sin tipo de reparación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        {
                            Tipos_Reparaciones chk = new Tipos_Reparaciones();

                            chk.ShowDialog();
                        }

                        Close();

                        return;
                    }

                    // Columns added by name alone are string typed, so SelectedValue later comes
                    // back as a string, such as "7", and not as a number.
                    DataTable tr_True = new DataTable();

                    tr_True.Clear();

                    tr_True.Columns.Add("id");
                    tr_True.Columns.Add("nombre");

                    foreach(Tipo_Reparacion_Typo tr in resp.body) // Precargar tipos de reparaciones
                    {
                        DataRow row3 = tr_True.NewRow();
                
                        row3["id"] = tr.id;
                        row3["nombre"] = tr.nombre;

                        tr_True.Rows.Add(row3);
                    }

                    // ValueMember and DisplayMember are set before DataSource, so SelectedValue
                    // yields the id column rather than the bound row object.
                    this.cmbrep.ValueMember = "id";
                    this.cmbrep.DisplayMember = "nombre";
                    this.cmbrep.DataSource = tr_True;

                    // Selecting a row raises SelectedValueChanged, so the first type's checklist
                    // loads without any user action.
                    if (tr_True.Rows.Count > 0) this.cmbrep.SelectedIndex = 0;


                    // The id is compared as text to match the string column; a preselect of 7
                    // looks for the row whose id is "7" and triggers another checklist load for
                    // it.
                    if (this.id_tipo_reparacion > 0) this.cmbrep.SelectedValue = this.id_tipo_reparacion.ToString();

                    return;
                }));
            });
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Awaited so the repair types load when the form first appears; everything after that is
        /// driven by the combo's change event.
        /// </summary>
        private async void AdministrarChecklist_Load(object sender, EventArgs e)
        {
            await this.TipoReparaciones();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.dgvchecklist.Focus();
        }

        private void btnadd_MouseHover(object sender, EventArgs e)
        {
        }

        private void btnadd_MouseLeave(object sender, EventArgs e)
        {
        }


        private void btnadd_Click(object sender, EventArgs e)
        {
        }

     
        private void btnedit_MouseHover(object sender, EventArgs e)
        {

        }

        private void btnedit_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btndelete_MouseLeave(object sender, EventArgs e)
        {

        }

        private void btndelete_MouseDown(object sender, MouseEventArgs e)
        {

        }

     

        private void cmbrep_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbrep_SelectionChangeCommitted_1(object sender, EventArgs e)
        {
            // Clears the grid when the displayed text equals the literal placeholder "Seleccione".
            if (this.cmbrep.Text == "Seleccione")
            {
                this.dgvchecklist.DataSource = null;
            }
        }

        /// <summary>
        /// The edit and delete buttons start hidden and appear only when the grid has rows and a
        /// selected row, so their handlers can read CurrentRow.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvchecklist.Rows.Count > 0 && this.dgvchecklist.SelectedRows.Count > 0)
            {
                this.btnedittiporep.Visible = true;
                this.btndeltiporep.Visible = true;
            }
            else
            {
                this.btnedittiporep.Visible = false;
                this.btndeltiporep.Visible = false; 
            }
        }


        #endregion

        #region "Validacion de Solo numeros"

        private void txtpregunta_TextChanged(object sender, EventArgs e)
        {
        }

     

        private void txtrep1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtrep2_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtrep3_TextChanged(object sender, EventArgs e)
        {
        }



        private void txtpregunta_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtrep1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtrep2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtrep3_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
        }

        private void btnedit_Click(object sender, EventArgs e)
        {

        }



        #endregion

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            editar = true;
            btnedit_Click(null, null); // Invocar editar
        }

      
        private void btnadd_MouseDown_1(object sender, MouseEventArgs e)
        {
        
        }

        private void btnedit_MouseDown_1(object sender, MouseEventArgs e)
        {
          
        }

        private void AdministrarChecklist_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void dataGridView1_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
           
          
        }

        private void btnadd_MouseEnter(object sender, EventArgs e)
        {
          
        }

        private void btnedit_MouseEnter(object sender, EventArgs e)
        {
          
        }

        private void btndelete_MouseEnter(object sender, EventArgs e)
        {
          
        }

        private void btnadd_MouseLeave_1(object sender, EventArgs e)
        {
           
        }

        private void btnedit_MouseLeave_1(object sender, EventArgs e)
        {
          
        }

        private void btndelete_MouseLeave_1(object sender, EventArgs e)
        {
           
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://manual.example/#configuracion");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void cmbrep_SelectedValueChanged(object sender, EventArgs e)
        {
            if(this.cmbrep.SelectedValue != null)
            {
                // SelectedValue is the string id from the bound DataTable and is converted to long
                // for the service. The null check skips the moments during rebinding when nothing
                // is selected.
                await CargarCheckList(Convert.ToInt64(cmbrep.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Reloads the grid for one repair type, keeping the user's place: the text of the selected
        /// question is remembered before the rows are cleared and is used afterwards to reselect
        /// and scroll to the matching row.
        /// </summary>
        private Task CargarCheckList(long id_tipo_rep)
        {
            Herramientas.MostrarLoading("Buscando CheckList", this);

            return Task.Run(() => {

                Obtener_Checklist_API resp = this.sp_checklist.ObtenerChecklist(id_tipo_rep);

                this.Invoke(new Action(() =>
                {
                    this.Activate();
                    Program.msgsplash = "Listo...";

                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        this.Close();

                        return;
                    }

                    string aux_pregunta = "";
                    // The question text, not the id, identifies the row to restore. If an edit
                    // renamed the selected question, no row matches and nothing is reselected.
                    if (this.dgvchecklist.Rows.Count > 0 && this.dgvchecklist.SelectedRows.Count > 0) aux_pregunta = this.dgvchecklist.CurrentRow.Cells["pregunta"].Value.ToString();

                    this.data_checklist = resp.body;
                    
                    // Clearing and re-adding rows raise RowsRemoved and RowsAdded, which keep the
                    // item count label current. Values are added in column order: hidden id,
                    // question, then answers 1 to 3.
                    this.dgvchecklist.Rows.Clear();
                   
                    foreach (Checklist_Pregunta c in this.data_checklist)
                    { 
                        this.dgvchecklist.Rows.Add(c.id, c.pregunta, c.respuestas.rep1, c.respuestas.rep2, c.respuestas.rep3);
                    }

                    if(!string.IsNullOrEmpty(aux_pregunta))
                    {
                        // The loop does not stop at the first match, so when several rows share
                        // the same question text, the last one ends up selected and scrolled into
                        // view.
                        foreach (DataGridViewRow row in this.dgvchecklist.Rows)
                        {
                            if (row.Cells["pregunta"].Value.ToString() == aux_pregunta)
                            {
                                this.dgvchecklist.CurrentCell = row.Cells["pregunta"];
                                row.Selected = true;
                                this.dgvchecklist.FirstDisplayedScrollingRowIndex = this.dgvchecklist.SelectedRows[0].Index;
                            }
                        }
                    }

                    return;
                }));
            });
        }

        /// <summary>
        /// Shows the grid's row count after each addition, so during a reload of 5 questions the
        /// label climbs from "Items: 1" to "Items: 5".
        /// </summary>
        private void dgvchecklist_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.lblitems.Text = "Items: " + dgvchecklist.Rows.Count;
        }

        private void dgvchecklist_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.lblitems.Text = "Items: " + dgvchecklist.Rows.Count;
        }

        private async void btnaddtiporep_Click(object sender, EventArgs e)
        {
            if(this.cmbrep.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un tipo de reparación valido para continuar", "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmbrep.Focus();

                return;
            }

            // The limit is checked against the last loaded list, so with 20 questions already
            // shown the dialog is never opened.
            if(data_checklist.Count >= 20)
            {
                MessageBox.Show("Solo se pueden agregar 20 chequeos, el limite fue alcanzado", "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                return;
            }

            // The new question carries only its repair type id; the dialog fills in the rest and
            // saves it.
            Checklist_Pregunta pre = new Checklist_Pregunta();

            pre.id_tipo_reparacion = (Convert.ToInt64(cmbrep.SelectedValue.ToString()));

            Agregar_Checklist agg_chk = new Agregar_Checklist(pre);

            // The grid reloads only when the dialog returns OK. The dialog is disposed explicitly
            // because a form shown with ShowDialog is not disposed on close.
            if (agg_chk.ShowDialog() == DialogResult.OK)
            {
                await CargarCheckList(Convert.ToInt64(this.cmbrep.SelectedValue));
            }

            agg_chk.Dispose();
        }

        private async void btnedittiporep_Click(object sender, EventArgs e)
        {
            // The hidden id_ column gives the id, used to find the full question object, answers
            // included, in data_checklist for the edit dialog.
            Agregar_Checklist agg_chk = new Agregar_Checklist(this.data_checklist.Find(x => x.id == Convert.ToInt64(this.dgvchecklist.CurrentRow.Cells["id_"].Value.ToString())));

            if (agg_chk.ShowDialog() == DialogResult.OK)
            {
                await CargarCheckList(Convert.ToInt64(this.cmbrep.SelectedValue));
            }

            agg_chk.Dispose();
        }

        private async void btndeltiporep_Click(object sender, EventArgs e)
        {
            // Deletes the question in the current row, using the id held in the hidden id_ column.
            await EliminarCheck(Convert.ToInt64(this.dgvchecklist.CurrentRow.Cells["id_"].Value.ToString()));
        }

        /// <summary>
        /// Calls the delete service off the UI thread, then on the UI thread reports the result and
        /// reloads the grid.
        /// </summary>
        private Task EliminarCheck(long id_check)
        {
            Herramientas.MostrarLoading("Eliminando Check", this);

            return Task.Run(() => { 
                Eliminar_Check_API resp = this.sp_checklist.EliminarCheck(id_check);

                // The delegate is async so it can await the reload; Invoke returns to the pool
                // thread once the lambda reaches that await, and the rest continues on the UI
                // thread.
                this.Invoke(new Action(async () =>
                {
                    this.Activate();
                    Program.msgsplash = "Listo...";

                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        this.Close();

                        return;
                    }

                    // The deleted question's text is read from data_checklist before
                    // CargarCheckList replaces that list; the grid still shows the deleted row at
                    // this point.
                    MessageBox.Show("Check: "+ data_checklist.Find(x => x.id == Convert.ToInt64(this.dgvchecklist.CurrentRow.Cells["id_"].Value.ToString())).pregunta +", eliminado con exito...", "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    await CargarCheckList(Convert.ToInt64(this.cmbrep.SelectedValue));

                    // Brings the form back to the front after the reload and its message boxes.
                    this.Activate();
                    
                    return;
                }));
            });
        }

        private async void button3_Click(object sender, EventArgs e)
        {
            // Nothing is shown while no repair type is selected.
            if(this.cmbrep.SelectedValue != null)
            {
                await AbrirChecklist(this.cmbrep.SelectedValue.ToString());

                this.Activate();
            }
        }

        /// <summary>
        /// Builds a preview of the checklist as it would open for the given repair type, using the
        /// reception service's lookup, which takes the id as a string.
        /// </summary>
        private Task AbrirChecklist(string id_tipo_reparacion)
        {
            Herramientas.MostrarLoading("Buscando CheckList", this);

            return Task.Run(() =>
            {
                List<Checklist_Pregunta> checklist = this.sp_recepcion.BuscarChecklist(id_tipo_reparacion);

                this.Invoke(new Action(() =>
                {
                    this.Activate();

                    // An empty checklist shows no preview.
                    if(checklist.Count > 0)
                    {
                        
                        CheckList check = new CheckList();

                        check.Text = "Checklist de Entrada";

                        int i = 0;

                        // The window height starts at 110 and grows by 25 per question, so 4
                        // questions give 110 + 4 × 25 = 210.
                        check.Height = 110;

                        foreach (Checklist_Pregunta c in checklist)
                        {
                            check.dgvchk.Rows.Add(c.id, c.pregunta);

                            DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();

                            combo.Items.Add(c.respuestas.rep1);
                            combo.Items.Add(c.respuestas.rep2);
                            combo.Items.Add(c.respuestas.rep3);

                            // Row i is the row just added, because the grid belongs to a newly
                            // created form and gets one row per question. Its third cell is
                            // swapped for a drop-down holding the three answers.
                            check.dgvchk.Rows[i].Cells[2] = combo;
                            // A new combo cell has no value, so the first answer becomes the
                            // default, matching the asterisk on "Respuesta 1*" in the admin grid.
                            if (check.dgvchk.Rows[i].Cells[2].Value == null) check.dgvchk.Rows[i].Cells[2].Value = c.respuestas.rep1;
                            check.Height = check.Height + 25;
                            i++;
                        }

                        check.ShowDialog();
                    }

                }));
            
            
            });
        }


    }
}
