/*
 * Lists inventory transfers in a grid and lets the user filter them, see details, start sending or
 * receiving a transfer, and print the current view. CargarTransferencias fetches the list on a
 * worker thread through SP_Inventario and binds it to the grid. It runs when the form loads and
 * again whenever the send or receive dialog closes with OK. The grid's sort column and order are
 * saved before each rebind and restored after it. The text box filters the bound rows, and the
 * last clicked row is selected again by its localizador value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia {
	public partial class Inventario_Transferencias : Form {
		public Inventario_Transferencias() {
			InitializeComponent();
		}

		/// <summary>
		/// The list is reloaded only when the dialog returns OK, so a cancelled dialog leaves the
		/// grid as it was.
		/// </summary>
		private void btn_enviar_Click(object sender, EventArgs e) {
			var form = new Inventario_Transferencias_Enviar();
			if (form.ShowDialog() == DialogResult.OK) {
				CargarTransferencias();
			}
		}

		private void Inventario_Transferencias_Load(object sender, EventArgs e) {
			CargarTransferencias();
		}

		private SP_Inventario sp_inventario = new SP_Inventario();

		/// <summary>
		/// On an API error it shows the message and closes the whole form. On success it replaces
		/// the grid's DataSource with a new BindingSource, so any earlier filter text is no longer
		/// applied.
		/// </summary>
		private async void CargarTransferencias() {
			var api = await CargarTransferencias_API();

			if (!string.IsNullOrEmpty(api.error)) {
				MessageBox.Show(api.error, "Error buscando transferencias - SAT Plus", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				Close();
				return;
			}

			// This must run before the DataSource is replaced, because rebinding drops the grid's
			// current sort.
			getSortedColumn();
			dgv_transferencias.DataSource = new BindingSource { DataSource = api.body.ToDataTable() };
			// Every column is hidden first, and then only the six columns below are shown. The
			// data table must contain each of these names, because the column indexer gives null
			// for a name it doesn't find.
			foreach (DataGridViewColumn column in dgv_transferencias.Columns) {
				column.Visible = false;
			}

			dgv_transferencias.Columns["fecha"].Visible = true;
			dgv_transferencias.Columns["fecha"].HeaderText = "Fecha";
			dgv_transferencias.Columns["fecha"].FillWeight = 80;
			dgv_transferencias.Columns["fecha"].DisplayIndex = 0;

			dgv_transferencias.Columns["emisor"].Visible = true;
			dgv_transferencias.Columns["emisor"].HeaderText = "Emisor";
			dgv_transferencias.Columns["emisor"].FillWeight = 250;
			dgv_transferencias.Columns["emisor"].DisplayIndex = 1;

			dgv_transferencias.Columns["enviada_recibida"].Visible = true;
			dgv_transferencias.Columns["enviada_recibida"].HeaderText = "Enviada o recibida";
			dgv_transferencias.Columns["enviada_recibida"].FillWeight = 100;
			dgv_transferencias.Columns["enviada_recibida"].DisplayIndex = 2;

			dgv_transferencias.Columns["localizador"].Visible = true;
			dgv_transferencias.Columns["localizador"].HeaderText = "Localizador";
			dgv_transferencias.Columns["localizador"].FillWeight = 80;
			dgv_transferencias.Columns["localizador"].DisplayIndex = 3;

			dgv_transferencias.Columns["total"].Visible = true;
			dgv_transferencias.Columns["total"].HeaderText = "Total";
			dgv_transferencias.Columns["total"].FillWeight = 80;
			dgv_transferencias.Columns["total"].DisplayIndex = 4;
			// The N2 format shows two decimals with group separators, for example 1234.5 as
			// 1,234.50 in an English culture.
			dgv_transferencias.Columns["total"].DefaultCellStyle.Format = "N2";

			dgv_transferencias.Columns["estado"].Visible = true;
			dgv_transferencias.Columns["estado"].HeaderText = "Estado";
			dgv_transferencias.Columns["estado"].FillWeight = 100;
			dgv_transferencias.Columns["estado"].DisplayIndex = 5;

			setSortedColumn();
			dgv_transferencias.ClearSelection();
			txtbuscar.Focus();
		}

		private DataGridViewColumn oldColumn;
		private string colOrder = "";
		/// <summary>
		/// The sort order is stored as the enum's name, such as "Ascending" or "None".
		/// </summary>
		private void getSortedColumn() {
			oldColumn = dgv_transferencias.SortedColumn;
			colOrder = dgv_transferencias.SortOrder.ToString();
		}

		/// <summary>
		/// The saved column is looked up again by name in the new column set. Any stored order
		/// other than "Ascending" sorts descending.
		/// </summary>
		private void setSortedColumn() {
			if (oldColumn != null) {
				if (colOrder == "Ascending") {
					dgv_transferencias.Sort(dgv_transferencias.Columns[oldColumn.Name], ListSortDirection.Ascending);
					dgv_transferencias.Columns[oldColumn.Name].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				} else {
					dgv_transferencias.Sort(dgv_transferencias.Columns[oldColumn.Name], ListSortDirection.Descending);
					dgv_transferencias.Columns[oldColumn.Name].HeaderCell.SortGlyphDirection = SortOrder.Descending;
				}
			}
		}

		/// <summary>
		/// Task.Run moves the call off the UI thread, and the await in CargarTransferencias resumes
		/// back on the UI thread before the grid is touched.
		/// </summary>
		private Task<Inventario_Transferencias_Obtener_API>
			CargarTransferencias_API() {
			return Task.Run(() => {
				var api =
					sp_inventario.ObtenerTransferencias();
				return api;
			});
		}

		private void button6_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Any DateTime value is displayed in local time. Cells in the estado column get a colour
		/// only when the text exactly matches one of the three states, and DBNull values keep the
		/// default style.
		/// </summary>
		private void dgv_transferencias_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			var doStuff = e.Value;
			if (doStuff is DateTime) {
				var dt = (DateTime)doStuff;
				e.Value = dt.ToLocalTime();
			}

			if (dgv_transferencias.Columns[e.ColumnIndex].Name.ToLower() == "estado") {
				try {
					if (e.Value.GetType() == typeof(DBNull)) return;

					if (e.Value.ToString() == "En Transito") {
						var cellColor = ColorTranslator.FromHtml("#00CCFF");
						e.CellStyle.BackColor = cellColor;
						e.CellStyle.ForeColor = System.Drawing.Color.White;
					}

					if (e.Value.ToString() == "Recibida") {
						var cellColor = ColorTranslator.FromHtml("#00A800");
						e.CellStyle.BackColor = cellColor;
						e.CellStyle.ForeColor = System.Drawing.Color.White;
					}

					if (e.Value.ToString() == "Cancelada") {
						var cellColor = ColorTranslator.FromHtml("#820000");
						e.CellStyle.BackColor = cellColor;
						e.CellStyle.ForeColor = System.Drawing.Color.White;
					}
				} catch (NullReferenceException ex) {
					MessageBox.Show("Color: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// After filtering, the row whose localizador equals the last clicked one is selected
		/// again. Any exception here is swallowed, including one from a null cell value.
		/// </summary>
		private void txtbuscar_TextChanged(object sender, EventArgs e) {
			try {
				BusquedaInteligente(txtbuscar.Text);
				if (dgv_transferencias.Rows.Count > 0) {
					foreach (DataGridViewRow row in dgv_transferencias.Rows) {
						if (row.Cells["localizador"].Value.ToString() == seleccionado) {
							dgv_transferencias.CurrentCell = dgv_transferencias.Rows[row.Index].Cells[1];
							dgv_transferencias.Rows[row.Index].Selected = true;
						}
					}
				}
			} catch (Exception) {
				// ignored
			}
		}

		/// <summary>
		/// The filter is a DataView row-filter expression that matches the text anywhere in seven
		/// columns, each converted to a string, including the hidden columns empleado_generador and
		/// motivo. Single quotes are doubled so that a search for O'Neil becomes 'O''Neil' inside
		/// the expression.
		/// </summary>
		private void BusquedaInteligente(string busqueda) {
			if (dgv_transferencias.DataSource == null && dgv_transferencias.Rows.Count == 0) {
				return;
			}

			// CargarTransferencias always binds a BindingSource, so the existing one is normally
			// reused, and a new one wraps the source only in other cases.
			var bs = dgv_transferencias.DataSource as BindingSource;
			if (bs == null) {
				bs = new BindingSource();
				bs.DataSource = dgv_transferencias.DataSource;
			}
			if (bs.DataSource != null) {
				bs.Filter = string.Format("CONVERT(" + dgv_transferencias.Columns["fecha"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' OR CONVERT(" + dgv_transferencias.Columns["localizador"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' OR CONVERT(" + dgv_transferencias.Columns["empleado_generador"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' OR CONVERT(" + dgv_transferencias.Columns["emisor"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' OR CONVERT(" + dgv_transferencias.Columns["motivo"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' OR CONVERT(" + dgv_transferencias.Columns["total"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' OR CONVERT(" + dgv_transferencias.Columns["estado"].DataPropertyName +
										  ", System.String) like " + "'%" + busqueda.Replace("'", "''") + "%' ");

				if (dgv_transferencias.DataSource != bs) {
					dgv_transferencias.DataSource = bs;
				}
			}
		}

		/// <summary>
		/// Holds the localizador of the last clicked row. TextChanged uses it to restore the
		/// selection after filtering.
		/// </summary>
		private string seleccionado;

		private void dgv_transferencias_CellClick(object sender, DataGridViewCellEventArgs e) {
			if (dgv_transferencias.Rows.Count > 0) {
				seleccionado = dgv_transferencias.CurrentRow.Cells["localizador"].Value.ToString();
			}
		}

		private async void btn_recibir_Click(object sender, EventArgs e) {
			var form = new Inventario_Transferencias_Receptor_Input();
			if (form.ShowDialog() == DialogResult.OK) {
				CargarTransferencias();
			}
		}

		private void btn_detalles_Click(object sender, EventArgs e) {
			if (dgv_transferencias.CurrentRow == null) return;
			// The hidden id column is converted to a long through its text form.
			var form = new Inventario_Transferencias_Detalles(Convert.ToInt64(dgv_transferencias.CurrentRow.Cells["id"].Value.ToString()));
			form.ShowDialog();
		}
		/// <summary>
		/// A RowIndex of -1 means the header was clicked, so only data rows open the details.
		/// </summary>
		private void dgv_transferencias_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.RowIndex > -1) {
				btn_detalles.PerformClick();
			}
		}

		/// <summary>
		/// The report gets the grid itself, so it reflects the current filter, and the search text
		/// is appended to the subtitle.
		/// </summary>
		private void btnImprimir_Click(object sender, EventArgs e) {
			Imprimir_Reportes form = new Imprimir_Reportes("reporte-transferencias-inventario");
			form.dgv_entrada = dgv_transferencias;
			form.tipo_reporte = "Reporte_DGV_Transferencias_Inventario";
			if (!string.IsNullOrEmpty(txtbuscar.Text)) {
				form.subtitulo_reporte += txtbuscar.Text;
			}
			form.ShowDialog();
		}
	}
}
