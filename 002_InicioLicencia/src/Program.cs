using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Inicio_Licencia
{
    /// <summary>
    /// Values of the running session shared by every screen and SP_* class: connection, signed-in
    /// user, chosen branch, printers and UI state.
    /// </summary>
    static partial class Program
    {
        // Connection and identity
        public static string APIURL = ConfigurationManager.AppSettings["APIURL"];
        public static string id_session;
        public static string id_licencia;
        public static string idempresa;
        public static string nomempresa;
        public static string ID;
        public static string New_ID;
        public static bool SATPlus = true;
        public static bool Aldera;
        public static string AlderaURL;
        public static string Licencia;
        public static string BDv;

        // User and session
        public static string Cargo;
        public static string Nombre;
        public static string DNI;
        public static string id_empleado;
        public static string[] Permisos;
        public static bool Cambia_Precio;
        public static bool Cambia_Costos;
        public static string RepAsig;
        public static bool ausente;
        public static string msgsplash;
        public static string MSGcarga;
        public static string mensajesistema;
        public static string comando;
        public static bool MinimizarNoti;

        // Branch
        public static string nombre_sucursal;
        public static string Pais;
        public static string id_sucursal;
        public static int ImpRecep;
        public static string direccion_sucursal;
        public static string Logo_url;
        public static string mailempresa;
        public static string face;
        public static string insta;
        public static string whatsapp_publico;
        public static string telefono_publico;
        public static string mail_port;
        public static string mail_host;
        public static bool mail_ssl;
        public static string mail_usuario;
        public static string mail_clave;
        public static string plntbienvenida;
        public static string plntautorizar;
        public static string plntenvioexterno;
        public static string plntreparado;
        public static string plntsinreparacion;
        public static string via_notificacion_movil;
        public static string MP_CajaID;
        public static string MP_PublicKey;
        public static string MP_SucursalID;
        public static string MP_TokenID;
        public static long MP_UserID;
        public static string MP_CajaExternalID;
        public static string MP_SucursalExternalID;
        public static Sucursal_typo data_sucursal_actual;

        // Printing and miscellaneous
        public static string ImpTicket;
        public static string ImpEtiquetas;
        public static int ImpTYC;
        public static int TipoEtiquetas;
        public static byte[] Logo;
        public static double IVA;
        public static bool FactElec;
        public static bool refrescar_productos;

        /// <summary>
        /// Prepares the local database and this device's ids, then opens the first Login. The
        /// message loop is bound to no form: a logout closes every form and opens a new Login,
        /// and the program ends when no form is left open.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CrearBaseLocal();
            // The receipts and reports are written into Facturas\ beside the program.
            System.IO.Directory.CreateDirectory("Facturas");
            SATPlus = true;
            msgsplash = "Listo...";
            ID = LeerWMI("Win32_BaseBoard", "SerialNumber") ?? Environment.MachineName;

            Login login = new Login("");
            New_ID = login.NuevoIDLetraC();
            using (var con = new SQLiteConnection(ConfigurationManager.ConnectionStrings["RenraliaDB"].ConnectionString))
            {
                con.Open();
                var cmd = new SQLiteCommand("SELECT VersionBD FROM Licencia WHERE SerialMother = @id", con);
                cmd.Parameters.AddWithValue("@id", ID);
                BDv = cmd.ExecuteScalar() as string;
            }

            Application.Idle += (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    Application.ExitThread();
            };
            login.Show();
            Application.Run();
        }

        /// <summary>
        /// The first non-empty value of a WMI property ("Win32_BaseBoard", "SerialNumber"), or
        /// null where WMI has no answer (as under Mono).
        /// </summary>
        public static string LeerWMI(string clase, string propiedad)
        {
            try
            {
                using (var buscador = new ManagementObjectSearcher("SELECT " + propiedad + " FROM " + clase))
                    foreach (ManagementObject objeto in buscador.Get())
                    {
                        string valor = objeto[propiedad]?.ToString().Trim();
                        if (!string.IsNullOrEmpty(valor)) return valor;
                    }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Creates the local SQLite file of the "RenraliaDB" connection string with schema.sql
        /// (beside the program) when the file does not exist yet. |DataDirectory| is the
        /// program's folder unless the application domain names another, as SQLite reads it.
        /// </summary>
        public static void CrearBaseLocal()
        {
            var conexion = new SQLiteConnectionStringBuilder(ConfigurationManager.ConnectionStrings["RenraliaDB"].ConnectionString);
            string archivo = conexion.DataSource.Replace("|DataDirectory|", AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory);
            if (File.Exists(archivo)) return;
            using (var con = new SQLiteConnection(conexion.ConnectionString))
            {
                con.Open();
                var cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), con);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the booleans the server sends as true/false, 0/1, "0"/"1", "true"/"false" or "si"/"no".
        /// </summary>
        public class JsonBooleanConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(bool) || objectType == typeof(bool?);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                switch (reader.TokenType)
                {
                    case JsonToken.Boolean:
                        return (bool)reader.Value;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        return Convert.ToDouble(reader.Value) != 0;
                    case JsonToken.String:
                        string texto = reader.Value.ToString().Trim().ToLowerInvariant();
                        return texto == "1" || texto == "true" || texto == "si" || texto == "sí";
                    case JsonToken.Null:
                        if (objectType == typeof(bool?)) return null;
                        return false;
                }
                throw new JsonSerializationException("Valor booleano no reconocido: " + reader.Value);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                writer.WriteValue(value);
            }
        }
    }
}
