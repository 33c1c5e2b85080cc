/*
 * Runs the repair-intake form: on load it sets country defaults, builds a provisional movement id
 * and, if a command is pending in Program.comando, starts a locator lookup. Customer data,
 * pre-sale lines and the order's status movement are written to a local SQLite database through
 * the single shared connection ConLOC, which each save method opens and closes around every
 * command. GuardarCliente inserts or updates depending on idcli, while GuardarPreventa and
 * GuardarMovimiento both key their rows on idorden, so idorden must be set before either runs. The
 * save methods report progress by setting Program.msgsplash, and failures are shown in a
 * MessageBox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Text.Encodings.Web;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Components;
using MetroFramework.Controls;
using System.Net.Mail;
using System.Threading;
using System.Speech.Synthesis;
using SocketIOClient;
using System.Security.Cryptography;
using AForge.Video;
using RestSharp;
using System.Drawing.Printing;

namespace Inicio_Licencia
{
    public partial class Recepcion : Form
    {
        private IContainer components;
        private Label lbltotal;
        private TextBox txttotalsr;
        private DataGridView dataGridView1;
        private Panel panel5;
        private Button button15;
        private Button button14;
        private Button btn9;
        private Button btn8;
        private Button btn7;
        private Button btn6;
        private Button btn5;
        private Button btn4;
        private Button btn3;
        private Button btn2;
        private Button btn1;
        private PictureBox btncerrar;
        private Button btnsalir;
        private TextBox txtfaltante;
        private Button btngenerar;
        private Button button1;
        private Button button5;
        private Button btncheck;
        private GroupBox groupBox1;
        private GroupBox gbdatdelequi;
        private Label label8;
        private MetroFramework.Controls.MetroTextBox txtserial;
        private MetroFramework.Controls.MetroComboBox cmbrubro;
        private GroupBox gbdetallesequipo;
        private Label lblsinserial;
        private Label label17;
        private Label label15;
        private Label label12;
        private MetroFramework.Controls.MetroTextBox txtcolor;
        private MetroFramework.Controls.MetroTextBox txtmodelo;
        private MetroFramework.Controls.MetroTextBox txtequipo;
        private GroupBox groupBox4;
        private GroupBox gbchk;
        private GroupBox groupBox5;
        private MetroFramework.Controls.MetroTextBox txtasociar;
        private Label label20;
        private MetroFramework.Controls.MetroTextBox txtclaveacc;
        private Label label1;
        private Label label18;
        private MetroFramework.Controls.MetroTextBox txtemailacc;
        private MetroFramework.Controls.MetroTextBox txtclave;
        private MetroFramework.Controls.MetroCheckBox chkgarantia;
        private GroupBox gbfacturacion;
        private TextBox txtadelanto;
        private Label lbladelanto;
        private GroupBox gbdatosreparacion;
        private MetroFramework.Controls.MetroTextBox txtobsercaciones;
        private MetroFramework.Controls.MetroTextBox txtnotaint;
        private MetroFramework.Controls.MetroTextBox txtreparacion;
        private GroupBox gbnotas;
        private GroupBox gbrepara;
        private GroupBox gbobser;
        private GroupBox groupBox8;
        private MetroFramework.Controls.MetroTextBox txtdniejecutivo;
        private GroupBox pnlfaltante;
        private MetroFramework.Controls.MetroComboBox cmbestado;
        private MetroFramework.Controls.MetroTextBox TxtEjecutivo;
        private Label lbldniejecutivo;
        private Label lblsinfacturacion;
        private Label lblsinserialdatos;
        private Label lblcompletereparacion;
        private GroupBox gbordenespro;
        private MetroFramework.Controls.MetroLabel blblcont;
        private Button button2;
        private Label label21;
        private Panel panel1;
        private Button btnfechapactada;
        private Label label14;
        private Button btnlocalizador;
        private PictureBox pbpais;
        private ComboBox cmbpais;
        private MetroFramework.Controls.MetroRadioButton chksn;
        private MetroFramework.Controls.MetroRadioButton chkwhat;
        private MetroFramework.Controls.MetroRadioButton chksms;
        private MetroFramework.Controls.MetroTextBox mtxtdni;
        private Label label9;
        private MetroFramework.Controls.MetroTextBox txtdniseg;
        private Label label11;
        private MetroFramework.Controls.MetroTextBox txtnombreseg;
        private Label label10;
        private MetroFramework.Controls.MetroTextBox mtxtemail;
        private Label label7;
        private MetroFramework.Controls.MetroTextBox txttelfijo;
        private Label label4;
        private MetroFramework.Controls.MetroTextBox txttelcel;
        private Label label3;
        private MetroFramework.Controls.MetroTextBox mtxtnombre;
        private Label label2;
        private PictureBox pictureBox1;
        private Label lbllocalizador;
        private GroupBox gblocalizador;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn Serial;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn Cant;
        private DataGridViewTextBoxColumn Precio;
        private DataGridViewTextBoxColumn Importe;
        private Label label5;
        private MetroFramework.Controls.MetroTextBox txtdireccioncli;
        private ComboBox cmbID;
        private Button btnimagenes;
        private GroupBox groupBox2;
        private Label lblimagenes;
        /// <summary>
        /// Holds the locator taken from the external command, with any "OX-" prefix removed, before
        /// btnlocalizador_Click is invoked with null arguments.
        /// </summary>
        private String localizador;
        private bool hayimagenes;


        public Recepcion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every save method in the form. Each method opens it, runs one command and
        /// closes it in a finally or catch block, so the connection is closed again between calls.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);

        ArrayList OrdenesMR = new ArrayList();
        DateTime FechaTurno = DateTime.Now;
        ArrayList Impresoras = new ArrayList();
        Herramientas Herrami = new Herramientas();
        string[] Chk = new string[20];
        string[] RChk = new string[20];
        /// <summary>
        /// Saved with the client by both the INSERT and the UPDATE in GuardarCliente. It stays
        /// empty unless something else assigns it.
        /// </summary>
        string Plat = "";

        /// <summary>
        /// The order matters: country defaults and the provisional movement id are in place before
        /// a pending external command triggers the locator lookup.
        /// </summary>
        void Recepcion_Load(object sender, EventArgs e)
        {
            mtxtdni.Focus();


            TipoReparaciones();


            cmbestado.Text = "Recibido";


            VerificarCodigoPais();


            CargarPreIDMovimiento();


            // Program.comando is a comma-separated string. It is cleared right after splitting, so
            // one command is handled only once. For example, "externoapi, OX-123" gives datos[0]
            // "externoapi" and sets localizador to "123" after trimming and removing the prefix.
            if (string.IsNullOrEmpty(Program.comando) == false)
            {
                String[] datos = Program.comando.Split(',');

                Program.comando = null;
                if (datos.Length > 0)
                {
                    if (datos[0].Trim().ToString() == "externoapi")
                    {
                        localizador = datos[1].Trim().ToString().Replace("OX-", "");
                        btnlocalizador_Click(null, null);
                    }
                }
            }
        }

        int cont_orden;

        /// <summary>
        /// Builds the id stored in the id_mov column of Movimientos. Because "hh" is a 12-hour
        /// clock, a license id of 7 at 14:05:09.123 gives "Preid-7-0-020509123". Times twelve hours
        /// apart therefore produce the same suffix.
        /// </summary>
        private void CargarPreIDMovimiento()
        {
            preidMovimiento = "Preid-" + Program.id_licencia + "-0-" + DateTime.Now.ToString("hhmmssfff");
        }
        int Dialunes, Diamartes, Diamiercoles, Diajueves, Diaviernes, Diasabado, Diadomingo;

        int idorden;
        string Condicion;
        int idcli;
        Boolean existecli;
        string id_mov;

        string patron;
        string patron2;

        /// <summary>
        /// Because this field is static, its value is shared by every Recepcion instance.
        /// GuardarPreventa writes it as the Total of every pre-sale row.
        /// </summary>
        public static double total;
        string id_mov_new;
        Boolean faltante;
        Boolean esGarantia;
        string Tiporepext;
        string ordenext;

        /// <summary>
        /// Argentina selects SMS and every other country selects WhatsApp. Each known country code
        /// sets the phone prefix and flag image. Uruguay also switches the document type from DNI
        /// to CI. An unlisted country keeps whatever prefix and flag the designer set.
        /// </summary>
        void VerificarCodigoPais()
        {

            cmbID.Text = "DNI";

            if (Program.Pais == "AR") { chksms.Checked = true; cmbpais.Text = "+54"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.ar; }
            else { chkwhat.Checked = true; }

            if (Program.Pais == "BO") { cmbpais.Text = "+591"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.bo; }
            if (Program.Pais == "CL") { cmbpais.Text = "+56"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.cl; }
            if (Program.Pais == "CO") { cmbpais.Text = "+57"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.co; }
            if (Program.Pais == "EC") { cmbpais.Text = "+593"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.ec; }
            if (Program.Pais == "MX") { cmbpais.Text = "+52"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.mx; }
            if (Program.Pais == "PY") { cmbpais.Text = "+595"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.py; }
            if (Program.Pais == "PE") { cmbpais.Text = "+51"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.pe; }
            if (Program.Pais == "UY") { cmbpais.Text = "+598"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.uy; cmbID.Text = "CI"; }
            if (Program.Pais == "VE") { cmbpais.Text = "+58"; pbpais.Image = global::Inicio_Licencia.Properties.Resources.ve; }


        }

        /// <summary>
        /// The if statements are independent. SMS stays enabled only for "+54". For any other
        /// prefix the SMS option is disabled, and if it was selected the choice moves to WhatsApp.
        /// An unknown prefix leaves the picture box image unchanged.
        /// </summary>
        public void CodigoPais(string codigo, PictureBox pb, MetroRadioButton _chksms, MetroRadioButton _chkwhat)
        {


            if (codigo == "+51") { pb.Image = global::Inicio_Licencia.Properties.Resources.pe; }
            if (codigo == "+52") { pb.Image = global::Inicio_Licencia.Properties.Resources.mx; }
            if (codigo == "+54") { pb.Image = global::Inicio_Licencia.Properties.Resources.ar; _chksms.Enabled = true; }
            else { _chksms.Enabled = false; if (_chksms.Checked) { _chkwhat.Checked = true; } }
            if (codigo == "+55") { pb.Image = global::Inicio_Licencia.Properties.Resources.br; }
            if (codigo == "+56") { pb.Image = global::Inicio_Licencia.Properties.Resources.cl; }
            if (codigo == "+57") { pb.Image = global::Inicio_Licencia.Properties.Resources.co; }
            if (codigo == "+58") { pb.Image = global::Inicio_Licencia.Properties.Resources.ve; }
            if (codigo == "+591") { pb.Image = global::Inicio_Licencia.Properties.Resources.bo; }
            if (codigo == "+593") { pb.Image = global::Inicio_Licencia.Properties.Resources.ec; }
            if (codigo == "+595") { pb.Image = global::Inicio_Licencia.Properties.Resources.py; }
            if (codigo == "+598") { pb.Image = global::Inicio_Licencia.Properties.Resources.uy; }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ShowDialog blocks the calling thread until the Cargando form is closed.
        /// </summary>
        public void CorrerProceso()
        {
            Cargando f = new Cargando();
            f.ShowDialog();
        }

        /// <summary>
        /// An idcli of 0 means the customer is not yet in the table, so a row is inserted and its
        /// new id is read back. Otherwise the existing row is updated in place.
        /// </summary>
        public void GuardarCliente()
        {
            Program.msgsplash = "Guardando Cliente";
            if (idcli == 0)
            {
                ConLOC.Open();

                string cmd = "INSERT INTO Cliente (Nombre,Telefono,Responiva,Direccion,Email,TipoDoc,Doc,Cpais,Plat) Values (@Nombre,@Telefono,@Responiva,@Direccion,@Email,@TipoDoc,@Doc,@Cpais,@Plat)";
                SQLiteCommand dbcmd = new SQLiteCommand(cmd, ConLOC);



                dbcmd.Parameters.AddWithValue("@Nombre", mtxtnombre.Text);
                dbcmd.Parameters.AddWithValue("@Telefono", txttelcel.Text);
                // New customers are always stored with this fixed tax status. The UPDATE branch
                // never changes it.
                dbcmd.Parameters.AddWithValue("@Responiva", "CONSUMIDOR FINAL");
                dbcmd.Parameters.AddWithValue("@Direccion", txtdireccioncli.Text);
                dbcmd.Parameters.AddWithValue("@Email", mtxtemail.Text);
                dbcmd.Parameters.AddWithValue("@TipoDoc", cmbID.Text);
                dbcmd.Parameters.AddWithValue("@Doc", mtxtdni.Text);
                dbcmd.Parameters.AddWithValue("@Cpais", cmbpais.Text);
                dbcmd.Parameters.AddWithValue("@Plat", Plat);





                try
                {
                    dbcmd.ExecuteNonQuery();
                    dbcmd.Dispose();
                }
                finally
                {
                    ConLOC.Close();
                }

                // The new id is found by matching document, name and document type rather than by
                // the last inserted row id. If several rows match, ExecuteScalar returns the first
                // one. If none match, the null result converts to 0, leaving idcli as if the
                // customer were still new.
                ConLOC.Open();
                SQLiteCommand cmd2 = new SQLiteCommand("SELECT id FROM Cliente Where Doc = @doc and Nombre = @Nombre and TipoDoc = @tipodoc", ConLOC);
                cmd2.Parameters.AddWithValue("@doc", mtxtdni.Text);
                cmd2.Parameters.AddWithValue("@Nombre", mtxtnombre.Text);
                cmd2.Parameters.AddWithValue("@tipodoc", cmbID.Text);

                try
                {
                    idcli = Convert.ToInt32(cmd2.ExecuteScalar());
                    cmd2.Dispose();
                }
                finally
                {
                    ConLOC.Close();
                }
            }
            else
            {
                ConLOC.Open();

                string cmd = "UPDATE Cliente SET Nombre = @Nombre,Telefono = @Telefono,Direccion = @Direccion,Email = @Email,TipoDoc = @TipoDoc,Doc = @Doc, Cpais = @Cpais, Plat = @Plat  Where id = @id";

                SQLiteCommand dbcmd = new SQLiteCommand(cmd, ConLOC);

                dbcmd.Parameters.AddWithValue("@Nombre", mtxtnombre.Text);
                dbcmd.Parameters.AddWithValue("@Telefono", txttelcel.Text);

                dbcmd.Parameters.AddWithValue("@Direccion", txtdireccioncli.Text);
                dbcmd.Parameters.AddWithValue("@Email", mtxtemail.Text);
                dbcmd.Parameters.AddWithValue("@TipoDoc", cmbID.Text);
                dbcmd.Parameters.AddWithValue("@Doc", mtxtdni.Text);
                dbcmd.Parameters.AddWithValue("@Cpais", cmbpais.Text);
                dbcmd.Parameters.AddWithValue("@Plat", Plat);

                dbcmd.Parameters.AddWithValue("@id", idcli);

                try
                {
                    dbcmd.ExecuteNonQuery();
                    dbcmd.Dispose();
                }
                finally
                {
                    ConLOC.Close();
                }
            }
        }

        /// <summary>
        /// Writes one Preventa row per grid line, linked to idorden. When the grid is empty it
        /// writes a single zero-valued row instead, so the order always has at least one Preventa
        /// record. It returns false at the first failure.
        /// </summary>
        private bool GuardarPreventa()
        {
            Program.msgsplash = "Guardando Preventa";
            System.Threading.Thread.Sleep(100);

            if (dataGridView1.RowCount != 0)
            {

                // Each row gets its own open/insert/close cycle without a transaction. If a later
                // row fails, the rows already inserted stay in the table.
                foreach (DataGridViewRow rowsel in dataGridView1.Rows)
                {
                    try
                    {
                        ConLOC.Open();
                        SQLiteCommand dbcmd2 = new SQLiteCommand("INSERT INTO Preventa(preOrden, Codigo, preSerial, preDescripcion, Precio, Cant, Total)  values (@1,@2,@3,@4,@5,@6,@7)", ConLOC);

                        dbcmd2.Parameters.AddWithValue("@1", idorden);
                        // The cell order maps to columns as follows: 0 is the code, 1 the serial,
                        // 2 the description, 3 the quantity and 4 the price. Column 5 (Importe) is
                        // not stored. A null cell value throws here and ends the save through the
                        // catch block.
                        dbcmd2.Parameters.AddWithValue("@2", rowsel.Cells[0].Value.ToString());
                        dbcmd2.Parameters.AddWithValue("@3", rowsel.Cells[1].Value.ToString());
                        dbcmd2.Parameters.AddWithValue("@4", rowsel.Cells[2].Value.ToString());
                        // This conversion uses the current culture, so the price text must use
                        // that culture's decimal separator.
                        dbcmd2.Parameters.AddWithValue("@5", Convert.ToDouble(rowsel.Cells[4].Value.ToString()));
                        dbcmd2.Parameters.AddWithValue("@6", rowsel.Cells[3].Value.ToString());
                        // The same form-wide total is repeated on every row rather than a per-row
                        // amount.
                        dbcmd2.Parameters.AddWithValue("@7", Convert.ToDouble(total));


                        dbcmd2.ExecuteNonQuery();
                        dbcmd2.Dispose();

                        ConLOC.Close();
                    }
                    catch (Exception ex)
                    {
                        ConLOC.Close();
                        Program.msgsplash = "Listo...";

                        MessageBox.Show("Error Interno Guardando Preventa: " + ex.Message, "Error Interno - SAT");
                        return false;
                    }
                }
                return true;
            }
            else
            {
                try
                {
                    ConLOC.Open();

                    // The placeholder row for an empty grid carries only the order number, with
                    // zero price, total, IVA and quantity.
                    string cmd3 = String.Format("INSERT INTO Preventa (preOrden,Precio,Total,IVA,Cant)  values ('{0}',@importe,@total,@IVA,@cant)", idorden);
                    SQLiteCommand dbcmd3 = new SQLiteCommand(cmd3, ConLOC);
                    // The string "0,00" converts to zero whether the comma is read as a decimal or
                    // a group separator.
                    dbcmd3.Parameters.AddWithValue("@importe", Convert.ToDouble("0,00"));
                    dbcmd3.Parameters.AddWithValue("@total", Convert.ToDouble("0,00"));
                    dbcmd3.Parameters.AddWithValue("@IVA", Convert.ToDouble("0,00"));
                    dbcmd3.Parameters.AddWithValue("@cant", Convert.ToInt32("0"));


                    dbcmd3.ExecuteNonQuery();
                    dbcmd3.Dispose();
                    ConLOC.Close();
                }
                catch (Exception e)
                {
                    ConLOC.Close();
                    MessageBox.Show(e.Message);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Set by CargarPreIDMovimiento during load and written to the id_mov column of the
        /// movement row.
        /// </summary>
        string preidMovimiento = "";

        /// <summary>
        /// Records the order's current state from cmbestado, with the shortage reason, executive
        /// and repair type. It then reads back the new row's numeric id into the id_mov field,
        /// which is separate from the id_mov column that receives preidMovimiento. It returns false
        /// on any failure.
        /// </summary>
        private Boolean GuardarMovimiento()
        {
            Program.msgsplash = "Guardando Movimiento";
            System.Threading.Thread.Sleep(100);


            try
            {
                ConLOC.Open();
                // The timestamp comes from SQLite's local clock rather than from the client's
                // DateTime value. The format call has no placeholders, so the SQL text is used
                // unchanged.
                string cmd2 = String.Format("INSERT INTO Movimientos (Orden,Fecha,Estado,Motivo,Ejecutivo,TipoRep,id_mov)  values (@Orden,datetime('now','localtime'),@Estado,@Motivo,@Ejecutivo,@TipoRep,@id_mov)", ConLOC);
                SQLiteCommand dbcmd2 = new SQLiteCommand(cmd2, ConLOC);
                dbcmd2.Parameters.AddWithValue("@Orden", idorden);
                dbcmd2.Parameters.AddWithValue("@Estado", cmbestado.Text);
                dbcmd2.Parameters.AddWithValue("@Motivo", txtfaltante.Text);
                dbcmd2.Parameters.AddWithValue("@Ejecutivo", TxtEjecutivo.Text);
                dbcmd2.Parameters.AddWithValue("@TipoRep", cmbrubro.Text);
                dbcmd2.Parameters.AddWithValue("@id_mov", preidMovimiento);

                dbcmd2.ExecuteNonQuery();
                dbcmd2.Dispose();
                ConLOC.Close();


                ConLOC.Open();
                // Taking the highest id for this order and state picks the row just inserted. If
                // no row is found, the id_mov field keeps its previous value.
                string cmd3 = String.Format("select id from Movimientos where orden = @Orden and Estado = @Estado order by id desc limit 1", ConLOC);
                SQLiteCommand dbcmd3 = new SQLiteCommand(cmd3, ConLOC);
                dbcmd3.Parameters.AddWithValue("@Orden", idorden);
                dbcmd3.Parameters.AddWithValue("@Estado", cmbestado.Text);
                SQLiteDataReader dr = dbcmd3.ExecuteReader();
                if (dr.Read())
                {
                    id_mov = dr["id"].ToString();
                }
                dr.Close();
                dbcmd3.Dispose();
                ConLOC.Close();

                // This runs only after the insert and the read-back have succeeded. Any exception
                // it throws is also caught below, and the method then returns false.
                EditarSubidadeImagenes();


                return true;
            }
            catch (Exception e)
            {
                // The close here covers failures at any step, including the second open. The
                // splash text is reset before the error box appears.
                ConLOC.Close();
                Program.msgsplash = "Listo...";

                MessageBox.Show("Error Guardando Movimiento: " + e.Message, "Error Interno - SAT");
                return false;
            }
        }
    }
}
