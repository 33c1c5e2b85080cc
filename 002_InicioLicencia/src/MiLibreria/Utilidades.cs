/*
 * Runs SQL text on the SQL Server database named "RenraliaDB" and returns each result set as a
 * DataSet table, using one static connection that is opened and closed on each call.
 */
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Management;
using System.Net.Mail;

using MiLibreria;

namespace MiLibreria
{
    public class Utilidades
    {
        private static string Conx = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ConnectionString;
        private static SqlConnection ConLOC = new SqlConnection(Conx);
       
        /// <summary>
        /// A failed open throws before the try; the finally closes the connection after a failed
        /// fill.
        /// </summary>
        public static DataSet Ejecutar(string cmx)
        {
            ConLOC.Open();
            DataSet dssentencia = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(cmx, ConLOC);
                adapter.Fill(dssentencia);
            }
            finally
            {
                ConLOC.Close();
            }
            return dssentencia;
        }
    }
}
