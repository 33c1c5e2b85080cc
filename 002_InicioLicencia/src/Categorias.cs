/*
 * Shows product categories in a grid and lets the user add, rename and delete them. Each data call
 * runs on a thread-pool task through `sp_productos`, then goes back to the UI thread with `Invoke`
 * before it touches any control. On success, every change reloads the list through `Cargar`. Add
 * and edit then try to select the affected row by name. Selecting a row raises `CellEnter`, which
 * shows the edit and delete buttons and stores the row id. A successful save also records the name
 * in `ultima_guardada` and sets `DialogResult` to OK, which closes the form if it was opened with
 * `ShowDialog`.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public class Categorias : Form
    {
        /// <summary>
        /// Static, so it is read once when the class is first used. If the "RenraliaDB" entry is
        /// missing, the indexer gives null, `ToString` throws, and the form cannot be created.
        /// </summary>
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        public bool editar;
        /// <summary>
        /// Holds the text of cell 0 of the current row, as set by `dataGridView1_CellEnter_1`.
        /// </summary>
        private string id;
        internal bool agregar_categoria;
        /// <summary>
        /// Set to the name saved by the last successful `Guardar`.
        /// </summary>
        internal string ultima_guardada;
        /// <summary>
        /// Built from `Conlocal` for each form instance; nothing here opens it.
        /// </summary>
        private SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        private SP_Productos sp_productos = new SP_Productos();

        public Categorias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the category list off the UI thread, then binds it inside `Invoke`, because grid
        /// controls may only be touched on the UI thread. `Invoke` blocks until the delegate
        /// finishes, so the returned task completes only after the grid is bound or the error is
        /// shown. On error the grid keeps its previous contents.
        /// </summary>
        private Task Cargar()
        {
            return Task.Run(() =>
           {
               Categorias_API resp = sp_productos.CargarCategorias();
               Invoke(new Action(() =>
              {
                  Activate();
                  if (!string.IsNullOrEmpty(resp.error))
                  {
                      MessageBox.Show(resp.error, "Error buscando Categorias - SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }
                  dataGridView1.DataSource = Herramientas.ToDataTable(resp.body);
                  // The bound table must have columns named "id" and "nombre"; otherwise the
                  // indexer returns null and these lines throw.
                  dataGridView1.Columns["id"].Visible = false;
                  dataGridView1.Columns["nombre"].DisplayIndex = 0;
                  dataGridView1.Columns["nombre"].HeaderText = "Nombre";
              }));
           });
        }

        private async void Categorias_Load(object sender, EventArgs e)
        {
            await this.Cargar();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
        }

        private void btnedit_Click(object sender, EventArgs e)
        {
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtnombre_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnadd_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnadd_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnedit_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnedit_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btndelete_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btndelete_MouseLeave(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://manual.softwarehelp.example/#inventarioyproductos");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btndelcliente_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0 && dataGridView1.SelectedRows.Count == 1)
            {
                // With `FullRowSelect` and `MultiSelect` off, the single selected row is also
                // `CurrentRow`, so the name shown and the id deleted come from the same row.
                DialogResult f = MessageBox.Show("Desea eliminar la Categoria: " + dataGridView1.CurrentRow.Cells["nombre"].Value.ToString() + " ?", "SAT - Categorias", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (f == DialogResult.Yes)
                {
                    // The id cell text is parsed with `Convert.ToInt64`, which throws
                    // `FormatException` if it is not a whole number.
                    await this.Eliminar(Convert.ToInt64(dataGridView1.CurrentRow.Cells["id"].Value.ToString()));
                }
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The loading indicator and the request body are set up on the calling UI thread before
        /// the background task starts. The delegate passed to `Invoke` is async, so `Invoke`
        /// returns at its first await. The returned task can therefore finish before the reload,
        /// the selection and the success message.
        /// </summary>
        private Task Guardar(string nombre)
        {
            Herramientas.MostrarLoading("Guardando Categoria", this);
            Categorias_body cate = new Categorias_body();
            cate.nombre = nombre;

            return Task.Run(() =>
           {
               Categorias_API resp = sp_productos.GuardarCategoria(cate);
               Invoke(new Action(async () =>
              {
                  Activate();
                  if (!string.IsNullOrEmpty(resp.error))
                  {
                      MessageBox.Show(resp.error, "Error guardando categoria - SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }
                  // Binds the save response right away; the `Cargar` call that follows then
                  // replaces it with the full list.
                  dataGridView1.DataSource = Herramientas.ToDataTable(resp.body);
                  dataGridView1.Columns["id"].Visible = false;
                  dataGridView1.Columns["nombre"].DisplayIndex = 0;
                  dataGridView1.Columns["nombre"].HeaderText = "Nombre";

                  // This runs on the UI thread, and `Cargar` does its fetch on another thread.
                  // Awaiting it here keeps the UI free and guarantees the grid is rebound before
                  // the row is searched.
                  await this.Cargar();
                  this.SeleccionarFila(nombre);
                  this.ultima_guardada = nombre;
                  // Setting `DialogResult` on a modal form closes it once this handler returns.
                  this.DialogResult = System.Windows.Forms.DialogResult.OK;

                  MessageBox.Show("Categoria :" + nombre + ", guardada exitosamente", "SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }));
           });
        }

        /// <summary>
        /// Same flow as `Guardar`, except the response body is not bound. The grid is refreshed
        /// only by `Cargar`, and then the renamed row is selected by its new name.
        /// </summary>
        private Task Editar(long id, string nombre)
        {
            Herramientas.MostrarLoading("Editando Categoria", this);

            return Task.Run(() =>
           {
               Categorias_API resp = sp_productos.EditarCategoria(id, nombre);
               Invoke(new Action(async () =>
              {
                  Activate();
                  if (!string.IsNullOrEmpty(resp.error))
                  {
                      MessageBox.Show(resp.error, "Error editando categoria - SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }

                  await this.Cargar();
                  this.SeleccionarFila(nombre);
                  MessageBox.Show("Categoria :" + nombre + ", Editada exitosamente", "SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }));
           });
        }

        /// <summary>
        /// After a successful delete the list is reloaded without an explicit selection, so the
        /// current row is whichever one the grid picks.
        /// </summary>
        private Task Eliminar(long id)
        {
            Herramientas.MostrarLoading("Eliminando Categoria", this);

            return Task.Run(() =>
           {
               Categorias_API resp = sp_productos.EliminarCategoria(id);
               Invoke(new Action(async () =>
              {
                  Activate();
                  if (!string.IsNullOrEmpty(resp.error))
                  {
                      MessageBox.Show(resp.error, "Error eliminando categoria - SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }

                  await this.Cargar();
                  MessageBox.Show("Categoria, eliminada exitosamente", "SAT Categorias", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }));
           });
        }

        private async void btnaddcategoria_Click(object sender, EventArgs e)
        {
            InputText f = new InputText("Ingrese Categoria", "Ingrese el nombre", "Ingrese un nombre valido", false);
            f.Text = "Nueva categoria - SAT";
            // Caps the new name at 70 characters. An empty result is skipped without a message,
            // but text made only of spaces still passes `IsNullOrEmpty`.
            f.Input1.MaxLength = 70;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(f.Input1.Text))
                {
                    await this.Guardar(f.Input1.Text);
                }
            }
        }

        private async void btneditcliente_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0 && dataGridView1.SelectedRows.Count == 1)
            {
                // The current name is passed as the second argument. The id is read again from
                // `CurrentRow` only after the dialog closes, so the row must not change in
                // between.
                InputText f = new InputText("Ingrese el nombre", dataGridView1.CurrentRow.Cells["nombre"].Value.ToString(), "Debe ingresar un nombre valido", false);
                f.Text = "Editar categoria - SAT";
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(f.Input1.Text))
                {
                    await this.Editar(Convert.ToInt64(dataGridView1.CurrentRow.Cells["id"].Value.ToString()), f.Input1.Text);
                }
            }
        }

        /// <summary>
        /// Makes every row whose name exactly matches current and selected, so with duplicate names
        /// the last match wins. If no row ends up current, it falls back to row 0. That fallback
        /// needs at least one row, or `Rows[0]` throws.
        /// </summary>
        private void SeleccionarFila(string nombre)
        {
            if (dataGridView1.Rows.Count > 0 && !string.IsNullOrEmpty(nombre))
            {
                foreach (DataGridViewRow item in dataGridView1.Rows)
                {
                    if (item.Cells["nombre"].Value.ToString() == nombre)
                    {
                        this.Activate();
                        // Column index 1 is used. Setting `CurrentCell` to a cell in a hidden
                        // column throws, so that column must stay visible. This assignment also
                        // raises `CellEnter`.
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[item.Index].Cells[1];
                        this.dataGridView1.Rows[item.Index].Selected = true;
                    }
                }
            }
            if (this.dataGridView1.CurrentRow == null)
            {
                this.Activate();
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[1];
                this.dataGridView1.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Starts with both buttons hidden and shows them only when a current row exists, so they
        /// are hidden whenever the grid is empty. Cell 0's value must not be null, or `ToString`
        /// throws.
        /// </summary>
        private void dataGridView1_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            this.btndelcliente.Visible = false;
            this.btneditcliente.Visible = false;
            DataGridViewRow currentRow = this.dataGridView1.CurrentRow;
            if (currentRow != null)
            {
                this.btndelcliente.Visible = true;
                this.btneditcliente.Visible = true;
                string str = currentRow.Cells[0].Value.ToString();
                this.id = str;
            }
        }
        #region DesingerForm       

        /// <summary>
        /// Stays null here, so `Dispose` only forwards to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label label5;

        private DataGridView dataGridView1;
        private Button button5;
        public Button button2;
        private Panel pnlBotones;
        public Button btndelcliente;
        public Button btneditcliente;
        public Button btnaddcategoria;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes the window at 401×657 by making the minimum and maximum sizes equal. Makes the
        /// grid read-only with whole-row, single selection. Only the delete button starts hidden;
        /// the `CellEnter` handler toggles both buttons afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Categorias));
            label5 = new Label();
            dataGridView1 = new DataGridView();
            button5 = new Button();
            button2 = new Button();
            pnlBotones = new Panel();
            btndelcliente = new Button();
            btneditcliente = new Button();
            btnaddcategoria = new Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            pnlBotones.SuspendLayout();
            SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Leelawadee UI Semilight", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(12, 12);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(280, 25);
            label5.TabIndex = 172;
            label5.Text = "Administración de Categorias";
            label5.Click += new EventHandler(label5_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.CausesValidation = false;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new Padding(1, 0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = Color.White;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = Color.White;
            defaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = defaultCellStyle;
            dataGridView1.GridColor = SystemColors.ControlDarkDark;
            dataGridView1.Location = new System.Drawing.Point(9, 95);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dataGridView1.RowTemplate.Height = 35;
            dataGridView1.RowTemplate.ReadOnly = true;
            dataGridView1.ScrollBars = ScrollBars.Vertical;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(365, 467);
            dataGridView1.TabIndex = 171;
            dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter_1);
            dataGridView1.RowEnter += new DataGridViewCellEventHandler(dataGridView1_RowEnter);
            // 
            // button5
            // 
            button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button5.BackColor = Color.Black;
            button5.FlatAppearance.BorderColor = Color.White;
            button5.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
            button5.FlatAppearance.MouseOverBackColor = Color.DimGray;
            button5.FlatStyle = FlatStyle.Flat;
            button5.ForeColor = Color.White;
            button5.Location = new System.Drawing.Point(347, 4);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(27, 25);
            button5.TabIndex = 224;
            button5.Text = "?";
            button5.UseVisualStyleBackColor = false;
            button5.Click += new EventHandler(Button5_Click);
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button2.BackColor = Color.Red;
            button2.FlatAppearance.BorderColor = Color.Red;
            button2.FlatAppearance.BorderSize = 2;
            button2.FlatAppearance.MouseDownBackColor = Color.White;
            button2.FlatAppearance.MouseOverBackColor = Color.Red;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Arial", 10F);
            button2.ForeColor = Color.White;
            button2.Location = new System.Drawing.Point(9, 568);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(121, 41);
            button2.TabIndex = 225;
            button2.Text = "&Salir";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new EventHandler(button2_Click);
            // 
            // pnlBotones
            // 
            pnlBotones.BackColor = Color.Transparent;
            pnlBotones.Controls.Add(btndelcliente);
            pnlBotones.Controls.Add(btneditcliente);
            pnlBotones.Controls.Add(btnaddcategoria);
            pnlBotones.Location = new System.Drawing.Point(9, 45);
            pnlBotones.Name = "pnlBotones";
            pnlBotones.Size = new System.Drawing.Size(366, 46);
            pnlBotones.TabIndex = 230;
            // 
            // btndelcliente
            // 
            btndelcliente.BackColor = Color.Red;
            btndelcliente.FlatAppearance.BorderColor = Color.Lime;
            btndelcliente.FlatAppearance.BorderSize = 0;
            btndelcliente.FlatAppearance.MouseDownBackColor = Color.LightGray;
            btndelcliente.FlatAppearance.MouseOverBackColor = Color.Lime;
            btndelcliente.FlatStyle = FlatStyle.Flat;
            btndelcliente.Font = new System.Drawing.Font("Arial", 10F);
            btndelcliente.ForeColor = Color.White;
            btndelcliente.Location = new System.Drawing.Point(247, 2);
            btndelcliente.Name = "btndelcliente";
            btndelcliente.Size = new System.Drawing.Size(116, 41);
            btndelcliente.TabIndex = 228;
            btndelcliente.Text = "&Eliminar categoria";
            btndelcliente.UseVisualStyleBackColor = false;
            btndelcliente.Visible = false;
            btndelcliente.Click += new EventHandler(btndelcliente_Click);
            // 
            // btneditcliente
            // 
            btneditcliente.BackColor = Color.Olive;
            btneditcliente.FlatAppearance.BorderColor = Color.Lime;
            btneditcliente.FlatAppearance.BorderSize = 0;
            btneditcliente.FlatAppearance.MouseDownBackColor = Color.LightGray;
            btneditcliente.FlatAppearance.MouseOverBackColor = Color.Lime;
            btneditcliente.FlatStyle = FlatStyle.Flat;
            btneditcliente.Font = new System.Drawing.Font("Arial", 10F);
            btneditcliente.ForeColor = Color.White;
            btneditcliente.Location = new System.Drawing.Point(125, 2);
            btneditcliente.Name = "btneditcliente";
            btneditcliente.Size = new System.Drawing.Size(116, 41);
            btneditcliente.TabIndex = 227;
            btneditcliente.Text = "&Editar categoria";
            btneditcliente.UseVisualStyleBackColor = false;
            btneditcliente.Click += new EventHandler(btneditcliente_Click);
            // 
            // btnaddcategoria
            // 
            btnaddcategoria.BackColor = Color.RoyalBlue;
            btnaddcategoria.FlatAppearance.BorderColor = Color.Lime;
            btnaddcategoria.FlatAppearance.BorderSize = 0;
            btnaddcategoria.FlatAppearance.MouseDownBackColor = Color.LightGray;
            btnaddcategoria.FlatAppearance.MouseOverBackColor = Color.Lime;
            btnaddcategoria.FlatStyle = FlatStyle.Flat;
            btnaddcategoria.Font = new System.Drawing.Font("Arial", 10F);
            btnaddcategoria.ForeColor = Color.White;
            btnaddcategoria.Location = new System.Drawing.Point(3, 2);
            btnaddcategoria.Name = "btnaddcategoria";
            btnaddcategoria.Size = new System.Drawing.Size(116, 41);
            btnaddcategoria.TabIndex = 226;
            btnaddcategoria.Text = "&Nueva categoria";
            btnaddcategoria.UseVisualStyleBackColor = false;
            btnaddcategoria.Click += new EventHandler(btnaddcategoria_Click);
            // 
            // Categorias
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.DodgerBlue;
            ClientSize = new System.Drawing.Size(385, 618);
            Controls.Add(pnlBotones);
            Controls.Add(button2);
            Controls.Add(button5);
            Controls.Add(label5);
            Controls.Add(dataGridView1);
            ForeColor = Color.White;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(401, 657);
            MinimumSize = new System.Drawing.Size(401, 657);
            Name = "Categorias";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Categorias";
            Load += new EventHandler(Categorias_Load);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            pnlBotones.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }



        #endregion
    }
}
