/*
 * Lets the user pick an .xlsx workbook, choose one of its sheets, map the sheet's columns onto
 * product fields, validate each mapped column, and copy the rows into the grid. CargarLibro lists
 * the workbook's tables for the sheet picker. importarExcel loads the chosen sheet into DataImport
 * and drops blank rows. OrdenarColumnas fills the mapping combos and guesses matches from header
 * text, and ValidarPos paints each field's status button green or red. Those buttons' Text is the
 * shared state: btngenvista_Click fills the grid only when none reads "Sin Datos" or "Ver
 * Errores", and the grid's row events then recompute the totals below it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace Inicio_Licencia
{
    public partial class Importar_Productos_desde_Excel : Form
    {
        /// <summary>
        /// Holds the connection from the last importarExcel call; the data adapter opens and closes
        /// it itself during Fill, so it is not opened here directly.
        /// </summary>
        private OleDbConnection conn;
        private OleDbDataAdapter MyDataAdapter;

        /// <summary>
        /// dt and DataImport end up pointing at the sheet table importarExcel returns; DataImport
        /// is the one the combo handlers and btngenvista_Click read, and it is null after a failed
        /// load or an empty sheet choice.
        /// </summary>
        private DataTable dt;
        private DataTable DataImport;

        public Importar_Productos_desde_Excel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the sheet picker before the dialog opens, so a cancelled or failed pick leaves no
        /// sheet names from an earlier workbook.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            cmbhojas.Visible = false;

            cmbhojas.Visible = false;
            // DataSource is cleared before Items.Clear because WinForms refuses changes to Items
            // while a DataSource is set.
            cmbhojas.DataSource = null;
            cmbhojas.Items.Clear();
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Excel Files |*.xlsx";
            f.Title = "Seleccione el archivo de Excel";

            if (f.ShowDialog() == DialogResult.OK)
            {
                if (!(f.FileName.Equals("")))
                {

                    dataGridView1.DataSource = null;

                    textBox1.Text = f.FileName;

                    // CargarLibro shows its own error message, so a null result just ends the
                    // handler with the picker still hidden.
                    DataTable Hojas = CargarLibro(textBox1.Text);
                    if (Hojas == null) { return; }
                    // The count is of schema rows, one per table the provider reports for the
                    // workbook.
                    lblcolumnas.Text = Hojas.Rows.Count.ToString();

                    string[] Hojas2 = new string[Hojas.Rows.Count];

                    int i = 0;

                    //lleno el combo con las hojas existentes
                    foreach (DataRow dr in Hojas.Rows)
                    {
                        // The picker becomes visible only when the workbook reports at least one
                        // table.
                        cmbhojas.Visible = true;
                        // Dollar signs and single quotes are stripped from TABLE_NAME, so 'Hoja
                        // 1$' is listed as Hoja 1; importarExcel adds the $ back inside brackets
                        // when querying.
                        cmbhojas.Items.Add(Hojas2[i] = dr["TABLE_NAME"].ToString().Replace("$", "").Replace("'", ""));
                        
                        i++;
                    }
                   

                }
                else
                {
                    cmbhojas.Visible = false;
                    cmbhojas.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Opens the workbook only to read its table schema, closes the connection, and returns
        /// that schema table. Any exception, such as an unreadable file or an unavailable ACE
        /// provider, is shown in a message box and turns into null.
        /// </summary>
        public DataTable CargarLibro(string ruta)
        {
            try
            {
                OleDbConnection excelConnection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data " + "Source=" + ruta + ";Extended Properties=Excel 12.0;");
                excelConnection.Open();
                DataTable dt = null;
                dt = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                excelConnection.Close();
                if (dt == null)
                {
                    return null;
                }
                else
                {
                    return dt;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Hubo un error en el Analisis del Archivo Excel\n\r\n\r" + ex.Message, "SAT - Importar Productos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
        }

        private void btnverificardatos_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the whole chosen sheet from the path shown in textBox1. HDR=Yes makes the first
        /// sheet row the DataTable column names that OrdenarColumnas and the combo handlers look
        /// up.
        /// </summary>
        public DataTable importarExcel(string nombreHoja)
        {
            string file = textBox1.Text;
            try
            {
                this.conn = new System.Data.OleDb.OleDbConnection
                    ( "Provider=Microsoft.ACE.OLEDB.12.0;data source=" + file + ";Extended Properties='Excel 12.0 Xml;HDR=Yes'");

                this.MyDataAdapter = new System.Data.OleDb.OleDbDataAdapter("Select * from [" + nombreHoja + "$]", conn);

                dt = new DataTable();

                // Fill opens and closes the connection on its own, so no explicit Open or Close is
                // needed.
                MyDataAdapter.Fill(dt);

                int TotalColumnas = dt.Columns.Count;
                // Walks rows from last to first so RemoveAt never shifts a row that has not been
                // checked yet. For example, with rows 0 to 2 and row 1 blank, removing it leaves
                // row 0 at index 0 for the next step.
                for (int x = dt.Rows.Count - 1; x >= 0; x--)
                {
                    DataRow dr = dt.Rows[x];
                    bool vacia = true;
                    for (int i = 0; i < TotalColumnas; i++)
                    {
                        // DBNull cells turn into an empty string here, so a row counts as blank
                        // only when every cell is null or empty text.
                        if (!string.IsNullOrEmpty(dr[i].ToString()))
                        {
                            vacia = false;
                        }
                    }
                    if (vacia)
                    {
                        dt.Rows.RemoveAt(x);
                    }
                }
                // The mapping group is shown only after a successful load and is hidden again on
                // failure.
                GBOrdencol.Visible = true;

                return dt;
            }
            catch (Exception ex)
            {
                GBOrdencol.Visible = false;
                // On any failure, such as a sheet name the provider no longer finds, the full
                // exception text is shown and null is returned; OrdenarColumnas then does nothing
                // with it.
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        private void Importar_Productos_desde_Excel_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs the reset, load and auto-map steps each time a sheet is picked.
        /// </summary>
        private void cmbhojas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbhojas.Text))
            {
                MessageBox.Show("Debe seleccionar una hoja de Excel Valida", "SAT - Sin Hoja a Procesar", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // An empty choice clears DataImport and returns before the mapping controls are
                // touched.
                DataImport = null;
                return;
            }

            // Every mapping combo is emptied, and every status button showing a result goes back
            // to olive "Sin Datos", so results from the previous sheet can't carry over.
            // btngenvista keeps its text because it matches neither status string.
            foreach (Control C in GBOrdencol.Controls)
            {
                if (C is MetroFramework.Controls.MetroComboBox)
                {
                    ((MetroFramework.Controls.MetroComboBox)C).Items.Clear();
                    C.Text = "";
                }
                if (C is Button && (C.Text == "Datos Validos" || C.Text == "Ver Errores"))
                {
                    C.Text = "Sin Datos";
                    C.BackColor = System.Drawing.Color.Olive;
                }
            }
            // The order matters: OrdenarColumnas refills the combos that the loop above just
            // cleared, using the columns of the newly loaded table.
            DataImport = importarExcel(cmbhojas.Text);
            OrdenarColumnas(DataImport);
        }

        /// <summary>
        /// Offers every sheet column in each combo of the group, then auto-picks a combo when the
        /// lowercased header contains one of that field's keywords, and validates it at once.
        /// Matching is by plain substring, so one header can feed several fields and a later column
        /// overrides an earlier one. "Stock Minimo" contains "stock" and sets both cmbpos6 and
        /// cmbpos12. With headers Precio 1, Precio 2 and Precio 3, each matches "precio" for
        /// cmbpos9 to cmbpos11, leaving all three on Precio 3.
        /// </summary>
        private void OrdenarColumnas(DataTable Excel)
        {
            if (Excel == null) { return; }

            foreach (DataColumn dc in Excel.Columns)
            {
                // Every MetroComboBox in the group gets the names, including the hidden cmbpos2.
                foreach (Control C in GBOrdencol.Controls) { if (C is MetroFramework.Controls.MetroComboBox) { ((MetroFramework.Controls.MetroComboBox)C).Items.Add(dc.ColumnName.ToString()); } }

                // Contains compares characters exactly, so an accented header such as "Categoría"
                // doesn't match its unaccented keyword and has to be chosen by hand.
                if (dc.ColumnName.ToLower().Contains("codigo")) { cmbpos1.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 1); }
                if (dc.ColumnName.ToLower().Contains("descripcion")) { cmbpos3.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 3); }
                if (dc.ColumnName.ToLower().Contains("categoria")) { cmbpos4.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 4); }
                if (dc.ColumnName.ToLower().Contains("color")) { cmbpos5.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 5); }
                // Because each matching column calls ValidarPos again, a status button shows the
                // result for the last column that matched its keywords.
                if (dc.ColumnName.ToLower().Contains("cantidad") || dc.ColumnName.ToLower().Contains("cant") || dc.ColumnName.ToLower().Contains("stock")) { cmbpos6.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 6); }
                if (dc.ColumnName.ToLower().Contains("costo")) { cmbpos7.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 7); }
                if (dc.ColumnName.ToLower().Contains("iva") || dc.ColumnName.ToLower().Contains("rut") || dc.ColumnName.ToLower().Contains("impuesto")) { cmbpos8.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 8); }
                if (dc.ColumnName.ToLower().Contains("precio") || dc.ColumnName.ToLower().Contains("precio 1") || dc.ColumnName.ToLower().Contains("venta")) { cmbpos9.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 9); }
                if (dc.ColumnName.ToLower().Contains("precio") || dc.ColumnName.ToLower().Contains("precio 2") || dc.ColumnName.ToLower().Contains("venta")) { cmbpos10.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 10); }
                if (dc.ColumnName.ToLower().Contains("precio") || dc.ColumnName.ToLower().Contains("precio 3") || dc.ColumnName.ToLower().Contains("venta")) { cmbpos11.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 11); }
                if (dc.ColumnName.ToLower().Contains("stock minimo") || dc.ColumnName.ToLower().Contains("bajo") || dc.ColumnName.ToLower().Contains("stock bajo")) { cmbpos12.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 12); }
                if (dc.ColumnName.ToLower().Contains("garantia") || dc.ColumnName.ToLower().Contains("venc") || dc.ColumnName.ToLower().Contains("vencimiento")) { cmbpos13.Text = dc.ColumnName.ToString(); ValidarPos(Excel, dc.Ordinal, 13); }

            }
        }

        /// <summary>
        /// Checks every value in column ordinal against the rule for field pos and paints that
        /// field's status button. The first failing row turns it red with "Ver Errores" and
        /// returns; otherwise the button ends green with "Datos Validos". Text fields 1, 3, 4 and 5
        /// only cap length at 50, 500, 100 and 50 characters and accept empty cells. Numeric fields
        /// reject empty cells and must parse as int (6, 12, 13) or double (7 to 11). With no rows
        /// the button is left as it was, and a pos with no rule, such as 2, does nothing.
        /// </summary>
        private void ValidarPos(DataTable Lista, int ordinal,int pos)
        {
            foreach (DataRow dr in Lista.Rows)
            {
                if (pos == 1)
                {
                    if (dr[ordinal].ToString().Length > 50) { btncheck1.BackColor = System.Drawing.Color.Red; btncheck1.Text = "Ver Errores"; return; }
                    else { btncheck1.BackColor = System.Drawing.Color.Green; btncheck1.Text = "Datos Validos"; }
                }

                if (pos == 3)
                {
                    if (dr[ordinal].ToString().Length > 500) { btncheck3.BackColor = System.Drawing.Color.Red; btncheck3.Text = "Ver Errores"; return; }
                    else { btncheck3.BackColor = System.Drawing.Color.Green; btncheck3.Text = "Datos Validos"; }
                }

                if (pos == 4)
                {
                    if (dr[ordinal].ToString().Length > 100) { btncheck4.BackColor = System.Drawing.Color.Red; btncheck4.Text = "Ver Errores"; return; }
                    else { btncheck4.BackColor = System.Drawing.Color.Green; btncheck4.Text = "Datos Validos"; }
                }

                if (pos == 5)
                {
                    if (dr[ordinal].ToString().Length > 50) { btncheck5.BackColor = System.Drawing.Color.Red; btncheck5.Text = "Ver Errores"; return; }
                    else { btncheck5.BackColor = System.Drawing.Color.Green; btncheck5.Text = "Datos Validos"; }
                }

                if (pos == 6)
                {
                    int cantidad = 0;
                    // Numeric sheet cells that arrive as doubles print without a fraction when
                    // whole, so 4 passes as "4", while 2.5 fails int parsing and marks the column
                    // red.
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || int.TryParse(dr[ordinal].ToString(), out cantidad) == false) { btncheck6.BackColor = System.Drawing.Color.Red; btncheck6.Text = "Ver Errores"; return; }
                    else { btncheck6.BackColor = System.Drawing.Color.Green; btncheck6.Text = "Datos Validos"; }
                }

                if (pos == 7)
                {
                    double costo = 0.0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || double.TryParse(dr[ordinal].ToString(), out costo) == false) { btncheck7.BackColor = System.Drawing.Color.Red; btncheck7.Text = "Ver Errores"; return; }
                    else { btncheck7.BackColor = System.Drawing.Color.Green; btncheck7.Text = "Datos Validos"; }
                }

                if (pos == 8)
                {
                    double iva = 0.0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || double.TryParse(dr[ordinal].ToString(), out iva) == false) { btncheck8.BackColor = System.Drawing.Color.Red; btncheck8.Text = "Ver Errores"; return; }
                    else { btncheck8.BackColor = System.Drawing.Color.Green; btncheck8.Text = "Datos Validos"; }
                }

                if (pos == 9)
                {
                    double precio1 = 0.0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || double.TryParse(dr[ordinal].ToString(), out precio1) == false) { btncheck9.BackColor = System.Drawing.Color.Red; btncheck9.Text = "Ver Errores"; return; }
                    else { btncheck9.BackColor = System.Drawing.Color.Green; btncheck9.Text = "Datos Validos"; }
                }

                if (pos == 10)
                {
                    double precio2 = 0.0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || double.TryParse(dr[ordinal].ToString(), out precio2) == false) { btncheck10.BackColor = System.Drawing.Color.Red; btncheck10.Text = "Ver Errores"; return; }
                    else { btncheck10.BackColor = System.Drawing.Color.Green; btncheck10.Text = "Datos Validos"; }
                }

                if (pos == 11)
                {
                    double precio3 = 0.0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || double.TryParse(dr[ordinal].ToString(), out precio3) == false) { btncheck11.BackColor = System.Drawing.Color.Red; btncheck11.Text = "Ver Errores"; return; }
                    else { btncheck11.BackColor = System.Drawing.Color.Green; btncheck11.Text = "Datos Validos"; }
                }

                if (pos == 12)
                {
                    int stockmin = 0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || int.TryParse(dr[ordinal].ToString(), out stockmin) == false) { btncheck12.BackColor = System.Drawing.Color.Red; btncheck12.Text = "Ver Errores"; return; }
                    else { btncheck12.BackColor = System.Drawing.Color.Green; btncheck12.Text = "Datos Validos"; }
                }

                if (pos == 13)
                {
                    int dias = 0;
                    if (string.IsNullOrEmpty(dr[ordinal].ToString()) || int.TryParse(dr[ordinal].ToString(), out dias) == false) { btncheck13.BackColor = System.Drawing.Color.Red; btncheck13.Text = "Ver Errores"; return; }
                    else { btncheck13.BackColor = System.Drawing.Color.Green; btncheck13.Text = "Datos Validos"; }
                }
            }
        }

       

        /// <summary>
        /// Revalidates after a manual pick by looking up the chosen column name in DataImport. The
        /// pos argument must match the combo's number, because ValidarPos uses it to choose both
        /// the rule and the button.
        /// </summary>
        private void cmbpos1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos1.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos1.Text].Ordinal; ValidarPos(ibi, col,1); }
        }

        private void cmbpos3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos3.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos3.Text].Ordinal; ValidarPos(ibi, col, 3); }
        }

        private void cmbpos4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos4.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos4.Text].Ordinal; ValidarPos(ibi, col, 4); }
        }

        private void cmbpos5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos5.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos5.Text].Ordinal; ValidarPos(ibi, col, 5); }
        }

        /// <summary>
        /// Quantity uses the integer rule, so a column holding decimals is rejected here.
        /// </summary>
        private void cmbpos6_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos6.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos6.Text].Ordinal; ValidarPos(ibi, col, 6); }
        }

        private void cmbpos7_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos7.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos7.Text].Ordinal; ValidarPos(ibi, col, 7); }
        }

        private void cmbpos8_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos8.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos8.Text].Ordinal; ValidarPos(ibi, col, 8); }
        }

        private void cmbpos12_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos12.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos12.Text].Ordinal; ValidarPos(ibi, col, 12); }
        }

        private void cmbpos13_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos13.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos13.Text].Ordinal; ValidarPos(ibi, col, 13); }
        }

        /// <summary>
        /// The three price combos share the double rule and differ only in which status button they
        /// paint.
        /// </summary>
        private void cmbpos9_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos9.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos9.Text].Ordinal; ValidarPos(ibi, col, 9); }
        }

        private void cmbpos10_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos10.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos10.Text].Ordinal; ValidarPos(ibi, col, 10); }
        }

        private void cmbpos11_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbpos11.Text)) { DataTable ibi = DataImport; int col = ibi.Columns[cmbpos11.Text].Ordinal; ValidarPos(ibi, col, 11); }
        }

        /// <summary>
        /// Copies the mapped columns of DataImport into the grid, but only when every status button
        /// in the group reads "Datos Validos"; the "Procesar" button itself passes the text test.
        /// </summary>
        private void btngenvista_Click(object sender, EventArgs e)
        {
            bool val = true;

            foreach (Control C in GBOrdencol.Controls)
            {
                if (C is Button)
                {
                    // A combo that was never validated keeps "Sin Datos", so all twelve status
                    // buttons, btncheck1 and btncheck3 to btncheck13, must be green.
                    if (C.Text == "Sin Datos" || C.Text == "Ver Errores") { val = false; }
                }
            }

            if (val == false) { MessageBox.Show("Faltan datos para procesar la importación", "Verifique los Datos", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            DataTable IMPORT = DataImport;

            // Clearing first makes a second press replace the rows rather than append them.
            dataGridView1.Rows.Clear();

            foreach (DataRow dr in IMPORT.Rows)
            {
                // Values follow the grid's column order, not the combo numbering. Serial gets an
                // empty string, Venc is fed from cmbpos13, and the Cant to min columns come from
                // cmbpos6 to cmbpos12. Each Add raises RowsAdded, so the totals are recomputed
                // after every row.
                dataGridView1.Rows.Add( dr[IMPORT.Columns[cmbpos1.Text].Ordinal].ToString(),
                                        "",
                                        dr[IMPORT.Columns[cmbpos3.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos4.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos5.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos13.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos6.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos7.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos8.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos9.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos10.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos11.Text].Ordinal].ToString(),
                                        dr[IMPORT.Columns[cmbpos12.Text].Ordinal].ToString());
            }
            
        }

        /// <summary>
        /// Recounts from scratch over all grid rows. lblcodigo counts rows with a code,
        /// lblproductos sums Cant, and lblcostos sums the Costo cells as entered, without
        /// multiplying by quantity. For rows with Cant 3 and 2 and Costo 10.5 and 4, it shows 2
        /// codes, 5 products and 14.50, using the current culture's separators for N2.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int cantrow = 0;
            int cantpro = 0;
            double montoCosto = 0.0;

            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                // Value.ToString is called on every cell. That relies on each row being added with
                // strings, as btngenvista_Click does, and on AllowUserToAddRows being off, so no
                // empty new-row line is visited.
                if (!string.IsNullOrEmpty(dr.Cells[0].Value.ToString())) { cantrow += 1; }     
                // Convert parses with the current culture, the same one ValidarPos used, so values
                // it accepted convert here.
                if (!string.IsNullOrEmpty(dr.Cells[6].Value.ToString())) { cantpro += Convert.ToInt32(dr.Cells[6].Value.ToString()); }     
                if (!string.IsNullOrEmpty(dr.Cells[7].Value.ToString())) { montoCosto += Convert.ToDouble(dr.Cells[7].Value.ToString()); }
            }
            lblcostos.Text = montoCosto.ToString("N2");
            lblproductos.Text = cantpro.ToString();
            lblcodigo.Text = cantrow.ToString();
        }

        /// <summary>
        /// Performs the same recount as dataGridView1_RowsAdded, so the totals stay correct after
        /// rows are removed.
        /// </summary>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            int cantrow = 0;
            int cantpro = 0;
            double montoCosto = 0.0;

            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (!string.IsNullOrEmpty(dr.Cells[0].Value.ToString())) { cantrow += 1; }
                if (!string.IsNullOrEmpty(dr.Cells[6].Value.ToString())) { cantpro += Convert.ToInt32(dr.Cells[6].Value.ToString()); }
                if (!string.IsNullOrEmpty(dr.Cells[7].Value.ToString())) { montoCosto += Convert.ToDouble(dr.Cells[7].Value.ToString()); }
            }
            lblcostos.Text = montoCosto.ToString("N2");
            lblproductos.Text = cantpro.ToString();
            lblcodigo.Text = cantrow.ToString();
        }

        private void btncheck1_Click(object sender, EventArgs e)
        {
            
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }
    }




}
