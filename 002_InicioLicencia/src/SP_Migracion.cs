/*
 * Copies the contents of a local SQLite database to a web API. Parameterless readers load one
 * whole local table, or one filtered or joined query, into a DataTable. A handful of readers turn
 * the rows of one order into the objects Cliente_Orden, Checklist_Orden, Preventa_Orden and
 * Movimientos_Orden. Upload methods POST one object as JSON to a URL built from Program.APIURL,
 * the trimmed licence and branch ids, and a "tipo" value, and FinalizarMigracion posts the closing
 * step with no body. Every reader opens and closes the one per-instance connection ConLOC, so
 * calls on one instance must run one at a time. Readers report failures in a MessageBox and still
 * return a usable value; uploaders return "Exitoso..." on success and an error text otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    /// <summary>
    /// Beyond the fields below, the class keeps no state of its own. Each reader borrows ConLOC and
    /// hands it back closed, and each uploader builds a fresh RestClient per call, so nothing
    /// carries over between calls except the connection object.
    /// </summary>
    class SP_Migracion
    {
        /// <summary>
        /// Read once when the class is first used. If the "RenraliaDB" entry is missing from the
        /// config file, the first use of SP_Migracion fails with a type-initialization error.
        /// </summary>
        static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        /// <summary>
        /// Created closed from the shared connection string. Every reader opens it, fills, and
        /// closes it again. Because all readers of this instance share it, starting one reader
        /// while another still holds it open would call Open on an open connection, which the
        /// SQLite connection rejects.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);

        /// <summary>
        /// Used only by the two movement readers, to load the external workshop that a movement row
        /// points at through its id_taller_ext column.
        /// </summary>
        SP_Externos sp_externos = new SP_Externos();

        /// <summary>
        /// Used only to test whether a movement row's idexterno text is numeric before converting
        /// it to an int.
        /// </summary>
        Herramientas herra = new Herramientas();

        #region SELECTS DB

        /// <summary>
        /// Returns every row of Reproceso as raw columns, with no mapping, so callers index rows by
        /// the database column names. On failure the user sees a MessageBox and gets back the table
        /// as it stood, which is empty when the failure came before Fill.
        /// </summary>
        public DataTable Ordenes_ReprocesosBD()
        {
            DataTable dt = new DataTable();

            try
            {

                // If Open itself throws, control goes to the catch, whose Close does nothing on a
                // connection that never opened.
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("SELECT * from Reproceso", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                // Fill creates the DataTable columns from the query's result set, so a schema
                // change in Reproceso shows up here without any code change.
                da.Fill(dt);
                // Closing right after Fill frees the shared connection for the next reader. The
                // command is disposed afterwards, which is harmless because the rows already sit
                // in dt.
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {
                // This Close keeps the shared connection usable: if the failure came after Open,
                // skipping it would leave ConLOC open, and the next reader's Open on this instance
                // would fail too.
                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Reprocesos: " + ex.Message);
            }

            // A DataTable instance is returned on every path, never null, so callers can test
            // Rows.Count instead of testing for null.
            return dt;

        }

        /// <summary>
        /// Loads all of inv_mov_detalle with the same open, fill, close pattern. The query has no
        /// ORDER BY, so row order is whatever SQLite yields and should not be relied on.
        /// </summary>
        public DataTable Inventario_movimientos_detallesBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from inv_mov_detalle", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                // Closing before the MessageBox matters, because the dialog is modal and the
                // connection would otherwise stay open for as long as the user leaves it showing.
                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de detalles de ingreso: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all of inv_mov. On an error the returned table is empty or partly filled, and the
        /// only sign of trouble is the MessageBox; the return value itself does not say whether the
        /// read succeeded.
        /// </summary>
        public DataTable Inventario_movimientosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from inv_mov", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {
                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de detalles de ingreso: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all of detalleingreso. Like the other readers it catches every exception type, so
        /// a missing table, a locked database file or a bad connection string all end the same way:
        /// a message and an empty table.
        /// </summary>
        public DataTable Inventario_detalleingresosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from detalleingreso", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de detalles de ingreso: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the whole proveedor table. No parameters are used because the SQL is a fixed
        /// literal with no user input.
        /// </summary>
        public DataTable Inventario_proveedoresBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from proveedor", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de proveedores: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the whole ingreso table. Nothing here filters by licence or branch; the local
        /// database is read in full.
        /// </summary>
        public DataTable Inventario_IngresosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from ingreso", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de inventario ingresos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all rows of CategoriasProd. SQLite matches table names without regard to case, so
        /// the casing in the SQL does not have to match the schema.
        /// </summary>
        public DataTable Categorias_ProductosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from CategoriasProd", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Productos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all rows of ActPrecios, unfiltered. Any shaping of the price rows has to happen in
        /// the caller.
        /// </summary>
        public DataTable Actualizacion_PreciosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from ActPrecios", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Productos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the full Productos table in one query. The whole table is held in memory at once,
        /// so its size is bounded only by available memory.
        /// </summary>
        public DataTable ProductosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Productos", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Productos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the whole Tiposdereparacion table. On failure the MessageBox names repair types,
        /// and the method returns an empty table.
        /// </summary>
        public DataTable tipodeReparacionesBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Tiposdereparacion", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Tipos de reparacion: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the Checklist table as it is stored. The per-order checklist answers are read
        /// elsewhere, from the Ordenes or Movimientos rows, by Ordenes_Movimientos_checklistBD.
        /// </summary>
        public DataTable checklistBD()
        {
            DataTable dt = new DataTable();

            try
            {

                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Checklist", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {
                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Checklist: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all of BandaHoraria. HorariosBD reads the separate Horarios table but shows the
        /// same error text, so the message alone does not tell which of the two reads failed.
        /// </summary>
        public DataTable bandahorariaBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from BandaHoraria", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Banda Horaria: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the whole FormaPago table into a DataTable, with the same open, fill and close
        /// sequence and the same empty-table result on failure.
        /// </summary>
        public DataTable FormasdePagoBD()
        {
            DataTable dt = new DataTable();

            try
            {

                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from FormaPago", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {
                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Formas de Pago: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Returns every row of Ordenes. checklist_Orden_RecepcionBD runs the identical query and
        /// returns the same rows; only the error text differs.
        /// </summary>
        public DataTable OrdenesBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Ordenes", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Ordenes: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Returns every row of Cliente. To map a single client into an upload object, use
        /// Ordenes_clienteBD instead.
        /// </summary>
        public DataTable ClientesBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Cliente", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Cliente: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Builds the upload object for one client by id. The id is bound as a parameter, not
        /// spliced into the SQL. When no row matches, the returned object keeps the type's
        /// defaults, including id_licencia and id_sucursal, because those are set only inside the
        /// loop. When several rows match, each one overwrites the fields, so the last row read
        /// wins.
        /// </summary>
        public Cliente_Orden Ordenes_clienteBD(string id_cli)
        {
            DataTable dt = new DataTable();
            Cliente_Orden datosCliente = new Cliente_Orden();
            try
            {
                ConLOC.Open();
                // The @id_cli placeholder is filled by AddWithValue on the next line, so quotes or
                // other characters in id_cli cannot change the statement.
                SQLiteCommand cmd = new SQLiteCommand("Select * from Cliente where id = @id_cli", ConLOC);
                cmd.Parameters.AddWithValue("@id_cli", id_cli);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

                foreach (DataRow dr in dt.Rows)
                {

                    // The licence and branch ids come from Program's static values, not from the
                    // row, so every client carries the ids of the installation running the
                    // migration.
                    datosCliente.id_licencia = Program.id_licencia;
                    datosCliente.id_sucursal = Program.id_sucursal;
                    // Each column is read with ToString, so a NULL column becomes an empty string
                    // rather than null. A column missing from Cliente throws ArgumentException and
                    // ends in the catch.
                    datosCliente.tipo_doc = dr["TipoDoc"].ToString();
                    datosCliente.documento = dr["Doc"].ToString();
                    datosCliente.nombre = dr["Nombre"].ToString();
                    datosCliente.telefono = dr["Telefono"].ToString();
                    datosCliente.responsable_iva = dr["Responiva"].ToString();
                    datosCliente.direccion = dr["Direccion"].ToString();
                    datosCliente.email = dr["Email"].ToString();
                    datosCliente.codigo_pais = dr["Cpais"].ToString();
                    datosCliente.plataforma_notificacion = dr["Plat"].ToString();

                }

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Clientes para Orden: " + ex.Message);
            }

            // Returned even after an error; fields assigned before the exception keep their
            // values, so an object can come back partly filled.
            return datosCliente;

        }

        /// <summary>
        /// Reads the 20 checklist answers and 20 responses either from a movement row or from the
        /// order that movement belongs to. With esMovimiento false the order is reached through a
        /// subquery on Movimientos.Orden; with true the movement row itself is read. Both queries
        /// end in limit 1, so the loop body runs at most once. When nothing is found, every field
        /// keeps its default.
        /// </summary>
        public Checklist_Orden Ordenes_Movimientos_checklistBD(int idMovimiento, bool esMovimiento)
        {
            DataTable dt = new DataTable();
            Checklist_Orden checklist = new Checklist_Orden();
            // Example: idMovimiento 7 whose Movimientos row has Orden 120 reads the first Ordenes
            // row with Orden 120. If movement 7 does not exist, the subquery yields NULL, "Orden =
            // NULL" matches no row, and the checklist stays at its defaults.
            string consulta = "Select * from Ordenes where Orden = (select Orden from Movimientos where id = @id) limit 1";
            if (esMovimiento)
            {
                consulta = "Select * from Movimientos where id = @id limit 1";
            }

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand(consulta, ConLOC);
                // The same @id parameter serves both queries, since each of them compares against
                // the movement id.
                cmd.Parameters.AddWithValue("@id", idMovimiento);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

                foreach (DataRow dr in dt.Rows)
                {

                    // Columns check1 to check20 must exist in whichever table was queried; a
                    // missing one throws inside the loop, and the object is returned with the
                    // fields filled up to that point.
                    checklist.check1 = dr["check1"].ToString();
                    checklist.check2 = dr["check2"].ToString();
                    checklist.check3 = dr["check3"].ToString();
                    checklist.check4 = dr["check4"].ToString();
                    checklist.check5 = dr["check5"].ToString();
                    checklist.check6 = dr["check6"].ToString();
                    checklist.check7 = dr["check7"].ToString();
                    checklist.check8 = dr["check8"].ToString();
                    checklist.check9 = dr["check9"].ToString();
                    checklist.check10 = dr["check10"].ToString();
                    checklist.check11 = dr["check11"].ToString();
                    checklist.check12 = dr["check12"].ToString();
                    checklist.check13 = dr["check13"].ToString();
                    checklist.check14 = dr["check14"].ToString();
                    checklist.check15 = dr["check15"].ToString();
                    checklist.check16 = dr["check16"].ToString();
                    checklist.check17 = dr["check17"].ToString();
                    checklist.check18 = dr["check18"].ToString();
                    checklist.check19 = dr["check19"].ToString();
                    checklist.check20 = dr["check20"].ToString();

                    // The response fields resp1 to resp20 are read from columns named Rep1 to
                    // Rep20. The column and field names differ, so renaming either side needs this
                    // mapping updated.
                    checklist.resp1 = dr["Rep1"].ToString();
                    checklist.resp2 = dr["Rep2"].ToString();
                    checklist.resp3 = dr["Rep3"].ToString();
                    checklist.resp4 = dr["Rep4"].ToString();
                    checklist.resp5 = dr["Rep5"].ToString();
                    checklist.resp6 = dr["Rep6"].ToString();
                    checklist.resp7 = dr["Rep7"].ToString();
                    checklist.resp8 = dr["Rep8"].ToString();
                    checklist.resp9 = dr["Rep9"].ToString();
                    checklist.resp10 = dr["Rep10"].ToString();
                    checklist.resp11 = dr["Rep11"].ToString();
                    checklist.resp12 = dr["Rep12"].ToString();
                    checklist.resp13 = dr["Rep13"].ToString();
                    checklist.resp14 = dr["Rep14"].ToString();
                    checklist.resp15 = dr["Rep15"].ToString();
                    checklist.resp16 = dr["Rep16"].ToString();
                    checklist.resp17 = dr["Rep17"].ToString();
                    checklist.resp18 = dr["Rep18"].ToString();
                    checklist.resp19 = dr["Rep19"].ToString();
                    checklist.resp20 = dr["Rep20"].ToString();

                }

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Checklist de Orden o Movimiento: " + ex.Message);
            }

            return checklist;

        }

        /// <summary>
        /// Turns every Preventa row of one order into a Preventa_Orden, matching on preOrden as
        /// text. Rows are added one by one, so if a later row fails to convert, the rows already
        /// added are still returned after the MessageBox.
        /// </summary>
        public List<Preventa_Orden> Ordenes_PreventaBD(string n_orden)
        {
            DataTable dt = new DataTable();
            List<Preventa_Orden> listaPreventas = new List<Preventa_Orden>();


            try
            {

                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Preventa where preOrden = @orden", ConLOC);
                cmd.Parameters.AddWithValue("@orden", n_orden);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

                foreach (DataRow dr in dt.Rows)
                {
                    Preventa_Orden preventa = new Preventa_Orden();

                    preventa.id_licencia = Program.id_licencia;
                    preventa.id_sucursal = Program.id_sucursal;
                    // n_orden is kept as the string from preOrden, while Ordenes_MovimientosBD
                    // converts its Orden column to an int; the two upload objects use different
                    // types for the order number.
                    preventa.n_orden = dr["preOrden"].ToString();
                    preventa.codigo = dr["codigo"].ToString();
                    preventa.descripcion = dr["preDescripcion"].ToString();
                    preventa.precio = Convert.ToDouble(dr["Precio"].ToString());
                    // Cant must hold plain integer text: "3" gives 3, but "3.0" or an empty value
                    // throws FormatException and stops the read at this row.
                    preventa.cant = Convert.ToInt32(dr["Cant"].ToString());
                    preventa.total = Convert.ToDouble(dr["Total"].ToString());
                    preventa.iva = Convert.ToDouble(dr["IVA"].ToString());


                    // A new Preventa_Orden is made for each row before being added, so the list
                    // entries are independent objects.
                    listaPreventas.Add(preventa);

                }

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Clientes para Orden: " + ex.Message);
            }

            return listaPreventas;

        }

        /// <summary>
        /// Builds one Movimientos_Orden per Movimientos row of an order. For any row that names an
        /// external workshop it loads that workshop through sp_externos, so this reader can also do
        /// work outside SQLite for each row. A row that fails to convert stops the loop, and the
        /// rows already added are still returned.
        /// </summary>
        public List<Movimientos_Orden> Ordenes_MovimientosBD(string n_orden)
        {
            DataTable dt = new DataTable();
            List<Movimientos_Orden> listaMovimientos = new List<Movimientos_Orden>();


            try
            {

                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Movimientos where Orden = @orden", ConLOC);
                cmd.Parameters.AddWithValue("@orden", n_orden);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

                foreach (DataRow dr in dt.Rows)
                {
                    Movimientos_Orden mov = new Movimientos_Orden();

                    mov.id_licencia = Program.id_licencia;
                    mov.id_sucursal = Program.id_sucursal;
                    // Orden must be integer text; NULL becomes "" and throws FormatException.
                    mov.n_orden = Convert.ToInt32(dr["Orden"].ToString());
                    // Fecha makes a round trip through text and is parsed back with the current
                    // culture; a value whose text form that culture cannot read throws and ends
                    // the loop.
                    mov.fecha = Convert.ToDateTime(dr["Fecha"].ToString());
                    mov.estado = dr["Estado"].ToString();
                    mov.motivo = dr["Motivo"].ToString();
                    mov.detalle_autorizacion = dr["Detaut"].ToString();
                    mov.descripcion = dr["Descripcion"].ToString();
                    mov.condicion = dr["CondicionSal"].ToString();
                    mov.ejecutivo = dr["Ejecutivo"].ToString();
                    // The && short-circuit keeps Convert.ToInt32 away from empty text. Examples:
                    // NULL or "" gives an empty Taller_Externo_Typo, "0" does the same, and "12"
                    // loads workshop 12. Non-numeric text such as "x" passes the first test and
                    // then throws FormatException.
                    if (!string.IsNullOrEmpty(dr["id_taller_ext"].ToString()) && Convert.ToInt32(dr["id_taller_ext"].ToString()) > 0)
                    {
                        // CargarTaller is called with the id and null, and the first element of
                        // its body is used; that call is made once for every row that has a
                        // workshop id above zero.
                        mov.taller_externo = sp_externos.CargarTaller(Convert.ToInt32(dr["id_taller_ext"].ToString()), null).body[0];
                    }
                    else
                    {
                        // A fresh empty workshop object is set instead of null, so consumers of
                        // taller_externo always receive an object.
                        mov.taller_externo = new Taller_Externo_Typo();
                    }

                    mov.sincronizado = dr["Sincro"].ToString();
                    // Defaults to 0 and is replaced only when herra.esNumero accepts the text. For
                    // example, an empty idexterno stays 0.
                    mov.id_externo = 0;
                    if (herra.esNumero(dr["idexterno"].ToString()))
                    {
                        // Convert.ToInt32 still throws if esNumero accepts text that is not an
                        // Int32, such as a value above 2,147,483,647 or one with decimals.
                        mov.id_externo = Convert.ToInt32(dr["idexterno"].ToString());
                    }
                    mov.localizador_url = dr["localizadorurl"].ToString();
                    mov.localizador = dr["Localizador"].ToString();
                    mov.id_mov = dr["id_mov"].ToString();



                    listaMovimientos.Add(mov);

                }

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Clientes para Orden: " + ex.Message);
            }

            return listaMovimientos;

        }

        /// <summary>
        /// Maps a single Movimientos row, found by its local id, into a Movimientos_Orden. Unlike
        /// Ordenes_MovimientosBD it sets id_mov_SAT from the row's id, leaves id_licencia and
        /// id_sucursal unset, leaves id_externo at the type's default when idexterno is not
        /// numeric, and loads the workshop with CargarTallerMigracion.
        /// </summary>
        public Movimientos_Orden Llenar_movimiento(int id_movimiento)
        {
            DataTable dt = new DataTable();
            Movimientos_Orden mov = new Movimientos_Orden();


            try
            {

                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Movimientos where id = @id", ConLOC);
                cmd.Parameters.AddWithValue("@id", id_movimiento);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

                foreach (DataRow dr in dt.Rows)
                {


                    // The local primary key is carried over as id_mov_SAT, which ties the uploaded
                    // movement back to its source row.
                    mov.id_mov_SAT = Convert.ToInt32(dr["id"].ToString());
                    mov.n_orden = Convert.ToInt32(dr["Orden"].ToString());
                    mov.fecha = Convert.ToDateTime(dr["Fecha"].ToString());
                    mov.estado = dr["Estado"].ToString();
                    mov.motivo = dr["Motivo"].ToString();
                    mov.detalle_autorizacion = dr["Detaut"].ToString();
                    mov.descripcion = dr["Descripcion"].ToString();
                    mov.condicion = dr["CondicionSal"].ToString();
                    mov.ejecutivo = dr["Ejecutivo"].ToString();
                    mov.sincronizado = dr["Sincro"].ToString();

                    // No fallback to 0 is assigned here, so a non-numeric idexterno leaves
                    // id_externo at whatever the Movimientos_Orden type initialises it to.
                    if (herra.esNumero(dr["idexterno"].ToString()))
                    {
                        mov.id_externo = Convert.ToInt32(dr["idexterno"].ToString());
                    }

                    mov.localizador_url = dr["localizadorurl"].ToString();
                    mov.localizador = dr["Localizador"].ToString();
                    mov.id_mov = dr["id_mov"].ToString();


                    // Same workshop test as in Ordenes_MovimientosBD: empty or non-positive ids
                    // give an empty Taller_Externo_Typo, and positive ids load the first body
                    // entry from CargarTallerMigracion.
                    if (!string.IsNullOrEmpty(dr["id_taller_ext"].ToString()) && Convert.ToInt32(dr["id_taller_ext"].ToString()) > 0)
                    {
                        mov.taller_externo = sp_externos.CargarTallerMigracion(Convert.ToInt32(dr["id_taller_ext"].ToString())).body[0];
                    }
                    else
                    {
                        mov.taller_externo = new Taller_Externo_Typo();
                    }

                }

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Movimientos para Orden: " + ex.Message);
            }

            // When no row has the given id, the default-initialised object is returned with no
            // message, so a missing movement cannot be told apart from an empty one.
            return mov;

        }

        /// <summary>
        /// Same query as OrdenesBD, so it returns every order with all of its columns, including
        /// the check and Rep columns. Only its error text speaks of checklists.
        /// </summary>
        public DataTable checklist_Orden_RecepcionBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Ordenes", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Checklist: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Returns only the movements whose Estado is exactly 'Reparado' or 'Sin Reparacion'. The
        /// strings are compared as stored, so values with other spelling or trailing spaces are
        /// left out.
        /// </summary>
        public DataTable checklist_Orden_MovimientosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Movimientos where Estado = 'Reparado' OR Estado = 'Sin Reparacion'", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Checklist: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Returns every movement of every order, unfiltered, including the states that
        /// checklist_Orden_MovimientosBD filters on.
        /// </summary>
        public DataTable Ordenes_Movimientos_ordenBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Movimientos", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Checklist: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Drops Preventa rows whose codigo is NULL. A row with an empty-string codigo is still
        /// returned, because only SQL NULL fails the "is not null" test.
        /// </summary>
        public DataTable Ordenes_PreventasBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("SELECT * from Preventa where codigo is not null", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Preventas: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all of Horarios as raw columns. On failure it shows the same text as
        /// bandahorariaBD and returns an empty table.
        /// </summary>
        public DataTable HorariosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Horarios", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Banda Horaria: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads every invoice header from Facturas. The matching lines come from
        /// Facturas_DetallesBD, read separately with no join, so any pairing of headers and lines
        /// is up to the caller.
        /// </summary>
        public DataTable Facturas_encabezadosBD()
        {
            DataTable dt = new DataTable();

            try
            {

                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Facturas", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Encabezados de Facturas: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads every invoice line from DetallesFAC in one unfiltered query.
        /// </summary>
        public DataTable Facturas_DetallesBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from DetallesFAC", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Detalles de Facturas: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads every row of Pagos. Expense payments live in PagosGastos and are read by
        /// PagosGastosBD.
        /// </summary>
        public DataTable PagosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Pagos", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Pagos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads every row of PagosGastos with the same pattern and the same empty-table result on
        /// error.
        /// </summary>
        public DataTable PagosGastosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from PagosGastos", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Pagos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the Licencia table in full. Its SerialMother column is the key that CajasDB joins
        /// on.
        /// </summary>
        public DataTable LicenciasDB()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Licencia", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Pagos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Returns every caja plus the ImpRecep value of the licence whose SerialMother equals the
        /// caja's serial_mother_SAT. The left join keeps cajas that have no matching licence, with
        /// ImpRecep NULL. If several licence rows share a serial, the caja appears once for each of
        /// them.
        /// </summary>
        public DataTable CajasDB()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                // "licencia" in lower case names the same table that LicenciasDB reads, since
                // SQLite table names are case-insensitive.
                SQLiteCommand cmd = new SQLiteCommand("select c.*, l.ImpRecep from cajas as c left join licencia as l on c.serial_mother_SAT = l.SerialMother", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Pagos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads all of InformesContables, the source for the cash-register reports. It follows the
        /// same open, fill and close pattern as the other table readers.
        /// </summary>
        public DataTable InformesdeCajaDB()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from InformesContables", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Pagos: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads the Talleres table in full. The movement readers fetch a movement's external
        /// workshop through sp_externos instead of reading this table.
        /// </summary>
        public DataTable TalleresaDB()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Talleres", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Talleres: " + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Loads every row of CuentasCorrientes, unfiltered, with the shared connection opened and
        /// closed around the fill.
        /// </summary>
        public DataTable CuentasCorrientesBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from CuentasCorrientes", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Cuentas Corrientes: " + ex.Message);
            }

            return dt;

        }

        /// <summary>
        /// Loads every row of Usuarios as stored, all columns included. The error text here names
        /// current accounts.
        /// </summary>
        public DataTable UsuariosBD()
        {
            DataTable dt = new DataTable();

            try
            {
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select * from Usuarios", ConLOC);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(dt);
                ConLOC.Close();
                cmd.Dispose();


            }
            catch (Exception ex)
            {

                ConLOC.Close();
                MessageBox.Show("Error Recolectando DT de Cuentas Corrientes: " + ex.Message);
            }

            return dt;

        }

        #endregion

        #region STORED PROCEDURES WEB

        /// <summary>
        /// Uploads the cajas batch to the configuracion endpoint with tipo=cajas. The response body
        /// is parsed before the status check, so content that is not JSON throws and lands in the
        /// catch even for a non-OK status. RestSharp's Execute reports transport failures through
        /// the response instead of throwing, and such a response, having no OK status, gives "resp
        /// null".
        /// </summary>
        public string SubirCajas(MG_Cajas body)
        {
            try
            {

                // Trim removes only leading and trailing whitespace from the ids; the values are
                // otherwise placed in the query string as they are.
                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=cajas");

                var request = new RestRequest(Method.POST);
                // AddJsonBody serialises the object as the request's JSON body; the shape of that
                // JSON is set by MG_Cajas.
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                // An empty body makes Newtonsoft return null here. With an OK status, the
                // resp.error access below then throws NullReferenceException, and the caller
                // receives that exception's message.
                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Success needs both HTTP 200 and an empty or missing error field in the
                    // parsed reply; an OK reply that carries an error text returns that text.
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    // Any status other than 200 returns this fixed string, without reading resp,
                    // whatever the server's body said.
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                // Program.msgsplash is set to "Listo..." only on this exception path; the success
                // and non-OK paths leave it untouched.
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Cajas: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts one MG_Reprocesos to the ordenes endpoint with tipo=reprocesos. Despite the
        /// parameter name, the body is the reprocess object. The result strings follow the same
        /// three cases as SubirCajas.
        /// </summary>
        public string SubirReprocesos(MG_Reprocesos bandahoraria)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/ordenes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=reprocesos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(bandahoraria);

                IRestResponse response = client.Execute(request);

                // The declaration and the parse are combined here, but the null-on-empty and
                // throw-on-invalid-JSON behaviour is the same as in the other uploaders.
                RespuestaGeneral resp = JsonConvert.DeserializeObject<RespuestaGeneral>(response.Content);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de reprocesos: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts the time bands to configuracion with tipo=bandas_horarias. On an exception the
        /// MessageBox speaks of checklist data, though the payload is the time-band object.
        /// </summary>
        public string SubirBandaHoraria(MG_BandaHoraria bandahoraria)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=bandas_horarias");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(bandahoraria);

                IRestResponse response = client.Execute(request);

                RespuestaGeneral resp = JsonConvert.DeserializeObject<RespuestaGeneral>(response.Content);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de checklist: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts the checklist questions to configuracion with tipo=checklist. The per-order
        /// answers go separately through SubirChecklistOrdenes to the ordenes endpoint.
        /// </summary>
        public string SubirChecklistPreguntas(MG_Checklist checklist)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=checklist");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(checklist);

                IRestResponse response = client.Execute(request);

                RespuestaGeneral resp = JsonConvert.DeserializeObject<RespuestaGeneral>(response.Content);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de checklist: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts repair types to configuracion with tipo=tipo_reparaciones, and returns
        /// "Exitoso...", the server's error text, "resp null", or an exception message.
        /// </summary>
        public string SubirTipodeReparaciones(MG_TiposdeReparacion tiposdeReparacion)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=tipo_reparaciones");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(tiposdeReparacion);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Tipo de Reparaciones: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts payment methods to configuracion with tipo=formas_pago; the response handling
        /// matches the other uploaders.
        /// </summary>
        public string SubirFormasdePago(MG_formas_pago formas_Pago)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=formas_pago");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(formas_Pago);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Formas de Pago: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts one client built by Ordenes_clienteBD to the ordenes endpoint with
        /// tipo=cliente_orden. Its licence and branch ids travel both in the URL and inside the
        /// body.
        /// </summary>
        public string SubirClientes(Cliente_Orden _Cliente_Orden)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/ordenes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=cliente_orden");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(_Cliente_Orden);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Cliente: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts one Checklist_Orden to ordenes with tipo=checklist_ordenes. That object carries no
        /// ids of its own in the readers shown here, so the licence and branch reach the server
        /// only through the query string.
        /// </summary>
        public string SubirChecklistOrdenes(Checklist_Orden Checklist_Orden)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/ordenes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=checklist_ordenes");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(Checklist_Orden);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Cliente: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts an MG_Movimientos batch to ordenes with tipo=movimiento_orden. The caller's text
        /// shows "Exitoso..." only when the HTTP status is 200 and no error is reported.
        /// </summary>
        public string SubirMovimientosOrdenes(MG_Movimientos movimientos_Orden)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/ordenes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=movimiento_orden");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(movimientos_Orden);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Cliente: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a single Preventa_Orden, one row of Ordenes_PreventaBD's list, with
        /// tipo=preventas_orden, so an order with several presale lines takes one request per line.
        /// </summary>
        public string SubirPreventasOrdenes(Preventa_Orden preventas_Orden)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/ordenes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=preventas_orden");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(preventas_Orden);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Cliente: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts one order with tipo=orden. The error message names the order by
        /// Orden.orden.n_orden so the user can tell which order failed.
        /// </summary>
        public string SubirOrdenes(MG_Orden Orden)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/ordenes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=orden");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(Orden);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Orden " + Orden.orden.n_orden.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a product to the inventario endpoint with tipo=productos; its error message
        /// includes productos.codigo.
        /// </summary>
        public string SubirProductos(MG_Inventario_Productos productos)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=productos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(productos);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Productos " + productos.codigo + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a price update with tipo=actualizacion_precios; the error message includes
        /// precios.tipo as text.
        /// </summary>
        public string SubirActualizacionPrecios(MG_Actualizacion_Precios precios)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=actualizacion_precios");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(precios);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Actualizacion de precios " + precios.tipo.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a product category with tipo=categorias_productos; its error message names the
        /// category by nombre.
        /// </summary>
        public string SubirCategoriasProductos(MG_Categorias_Productos categ_productos)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=categorias_productos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(categ_productos);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Categorias de Productos " + categ_productos.nombre + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts an inventory receipt header with tipo=inventario_ingresos, quoting numero_ingreso
        /// in the error message.
        /// </summary>
        public string SubirIngresosInventario(MG_Inventario_Ingresos ingresos_INV)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=inventario_ingresos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(ingresos_INV);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Categorias de Productos " + ingresos_INV.numero_ingreso + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts one receipt line with tipo=inventario_ingresos_detalles, quoting id_SAT in the
        /// error message; the header goes through SubirIngresosInventario.
        /// </summary>
        public string SubirIngresosInventarioDetalles(MG_Inventario_Ingresos_detalles ingresos_INV)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=inventario_ingresos_detalles");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(ingresos_INV);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Categorias de Productos " + ingresos_INV.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a supplier with tipo=inventario_proveedor; the error message names it by
        /// razon_social.
        /// </summary>
        public string SubirinventarioProveedor(MG_Inventario_proveedor proveedor_INV)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=inventario_proveedor");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(proveedor_INV);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Categorias de Productos " + proveedor_INV.razon_social + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts schedules to the configuracion endpoint, not to inventario, with tipo=horarios,
        /// quoting id_SAT in the error message.
        /// </summary>
        public string SubirHorarios(MG_Configuracion_Horarios config_horarios)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=horarios");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(config_horarios);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de Categorias de Productos " + config_horarios.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// One of two overloads with this name. The compiler picks between them by argument type,
        /// and this one, taking the movement header, posts with tipo=inventario_movimientos.
        /// </summary>
        public string SubirMovimientosInventario(MG_Inventario_Movimientos ingresos_INV)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=inventario_movimientos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(ingresos_INV);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de movimientos de inventario " + ingresos_INV.numero_movimiento + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// The overload for movement lines: passing an MG_Inventario_Movimientos_detalles selects
        /// this one, which posts with tipo=inventario_movimientos_detalles.
        /// </summary>
        public string SubirMovimientosInventario(MG_Inventario_Movimientos_detalles ingresos_INV)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/inventario?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=inventario_movimientos_detalles");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(ingresos_INV);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de detalles de movimientos de inventario " + ingresos_INV.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts invoice headers to the facturacion endpoint with tipo=encabezados, quoting
        /// body.id_SAT when it fails.
        /// </summary>
        public string SubirFacturacionEncabezados(MG_Facturas_Encabezados body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/facturacion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=encabezados");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de detalles de movimientos de inventario " + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts invoice lines to facturacion with tipo=detalles. In the error text the id follows
        /// "facturas" with no space between them.
        /// </summary>
        public string SubirFacturacionDetalles(MG_Facturas_Detalles body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/facturacion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=detalles");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de detalles de facturas" + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a payment to facturacion with tipo=pagos, using the same three-way result as the
        /// other uploaders.
        /// </summary>
        public string SubirPagos(MG_Pagos body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/facturacion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=pagos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de detalles de pagos" + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts an expense payment to facturacion with tipo=pagos_gastos; payments and expense
        /// payments are separate requests.
        /// </summary>
        public string SubirPagosGastos(MG_Pagos_Gastos body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/facturacion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=pagos_gastos");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de detalles de pagos de Gastos" + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a cash-register report to facturacion, not configuracion, with
        /// tipo=cajas_informes, while the cajas themselves go to configuracion through SubirCajas.
        /// </summary>
        public string SubirCajasInformes(MG_Cajas_informes body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/facturacion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=cajas_informes");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de los informes de caja" + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a workshop to configuracion with tipo=talleres; its error message names the
        /// workshop by nombre.
        /// </summary>
        public string SubirTalleres(MG_Talleres body)
        {
            // subir los datos de los talleres
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=talleres");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de los Talleres" + body.nombre + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// The only uploader that uses the cuentascorrientes path, with tipo=cuentascorrientes as
        /// well.
        /// </summary>
        public string SubirCuentasCorrientes(MG_Cuentas_Corrientes body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/cuentascorrientes?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=cuentascorrientes");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de las cuentas corrientes" + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts users to configuracion with tipo=usuarios. On an exception the MessageBox speaks
        /// of current accounts, though the payload is the user object.
        /// </summary>
        public string SubirUsuarios(MG_Usuarios body)
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=usuarios");

                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo Datos de las cuentas corrientes" + body.id_SAT.ToString() + ": " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts an empty request with tipo=finalizar, so the server gets only the licence and
        /// branch ids from the query string. Returns "Exitoso..." only for HTTP 200 with no error
        /// field; like the uploaders, an OK reply with an empty body ends in the catch.
        /// </summary>
        public string FinalizarMigracion()
        {
            try
            {

                var client = new RestClient(Program.APIURL + "api/SATPLUS/migracion/configuracion?id_licencia=" + Program.id_licencia.Trim() + "&id_sucursal=" + Program.id_sucursal.Trim() + "&tipo=finalizar");

                // No body is attached; the whole instruction travels in the URL.
                var request = new RestRequest(Method.POST);

                IRestResponse response = client.Execute(request);

                var respuesta = response.Content;

                RespuestaGeneral resp;

                resp = JsonConvert.DeserializeObject<RespuestaGeneral>(respuesta);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        return "Exitoso...";
                    }
                    else
                    {
                        return resp.error;
                    }

                }
                else
                {
                    return "resp null";
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Finalizando la migracion: " + ex.Message, "Error SAT-Plus");
                return ex.Message;
            }
        }

        #endregion



    }
}
