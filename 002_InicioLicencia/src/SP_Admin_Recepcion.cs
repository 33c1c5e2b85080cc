/*
 * Reads and writes the repair reception schedule: per-weekday order limits (table Horarios) and
 * per-weekday time bands (table BandaHoraria), either through the SATPLUS REST API or a local
 * SQLite database. When Program.SATPlus is set, saving bands posts them to the API; otherwise it
 * writes the local tables, replacing the limits first and then rebuilding the band rows. Each
 * method that touches the database opens and closes the one shared ConLOC connection itself, so
 * calls on one instance must not overlap. ContarOrdenes returns limits in Monday-to-Sunday order,
 * the order LimitesDiarios uses through LimitesD. The network methods set Program.msgsplash to
 * "Listo..." before each return.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;

namespace Inicio_Licencia
{
    class SP_Admin_Recepcion
    {
        /// <summary>
        /// This instance initializer reads the static Conlocal, which is already set because static
        /// initializers run before any instance exists; a missing RenraliaDB entry makes the
        /// ToString call fail during type initialization.
        /// </summary>
        private SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        Herramientas herra = new Herramientas();
        /// <summary>
        /// Daily limits indexed 0 = Monday through 6 = Sunday, as LimitesDiarios reads them; it
        /// needs seven entries before that method is called.
        /// </summary>
        List<int> LimitesD = new List<int>();

        /// <summary>
        /// Asks the API for the turns of one repair type on one date, sending the date as year,
        /// month, day, hour and minute joined by hyphens. The HTTP status is not checked: whatever
        /// body comes back is deserialized, so callers must look at error on the returned object.
        /// </summary>
        public SeleccioneTurno_Body CargarTurnos(DateTime fecha, string id_tipo_reparacion)
        {
            var response = new SeleccioneTurno_Body();
            BodyTurnos ok = new BodyTurnos();
            ok.horarios = new List<Turnos_seleccion>();

            try
            {
                var url = Program.APIURL + $"api/SATPLUS/bandashorarias/turnos?id_session=" + Program.id_session + "&id_tipo_reparacion=" + id_tipo_reparacion + "&fecha=" + fecha.ToString("yyyy-MM-dd-HH-mm");
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                var straak = client.Execute(request);
                var content = straak.Content;
                // An empty or non-JSON body can deserialize to null, and then the caller receives
                // an object with error set instead.
                response = JsonConvert.DeserializeObject<SeleccioneTurno_Body>(content) ?? new SeleccioneTurno_Body { error = "Error Obteniendo Datos de Turnos: respuesta vacia" };
            }
            catch (Exception msg)
            {
                Program.msgsplash = "Listo...";
                // On an exception the method keeps the empty object created at the start and only
                // fills in error.
                response.error = "Error Obteniendo Datos de Turnos: " + msg.Message;
                return response;
            }

            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Fetches the session's weekly bands with a GET on the same route that GuardarBandaHoraria
        /// posts to; failures come back through error instead of as exceptions.
        /// </summary>
        public BandasHorarias_Body CargarBandasHorarias()
        {
            var response = new BandasHorarias_Body();
            DOW_Banda_Horaria BandaHora = new DOW_Banda_Horaria();

            try
            {
                var url = Program.APIURL + $"api/SATPLUS/bandashorarias/bandashorarias?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                var straak = client.Execute(request);
                var content = straak.Content;
                // Falling back to a new object with error set means the caller gets a non-null
                // result on every return path.
                response = JsonConvert.DeserializeObject<BandasHorarias_Body>(content) ?? new BandasHorarias_Body { error = "Error Obteniendo Datos de Bandas Horarias: respuesta vacia" };
            }
            catch (Exception msg)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Bandas Horarias: " + msg.Message;
                return response;
            }

            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Scans every row of dT1 and keeps the last one whose Dia, lowercased, equals
        /// nombre_de_la_semana; the argument is not lowercased, so it must already be lowercase to
        /// match. With no match, the defaults of a new Detalle_dia_banda_horaria come back. Tiempo
        /// must hold an integer string or Convert.ToInt32 throws.
        /// </summary>
        private Detalle_dia_banda_horaria BuscarBandaHoraria(DataTable dT1, string nombre_de_la_semana)
        {
            Detalle_dia_banda_horaria Temp = new Detalle_dia_banda_horaria();

            foreach (DataRow rows in dT1.Rows)
            {
                if (rows["Dia"].ToString().ToLower() == nombre_de_la_semana)
                {
                    Temp.desde = rows["Desde"].ToString();
                    Temp.hasta = rows["Hasta"].ToString();
                    Temp.tiempo_reparacion = Convert.ToInt32(rows["Tiempo"].ToString());
                }
            }
            return Temp;
        }

        /// <summary>
        /// Saves a week of limits and bands, with D1 through D7 standing for Lunes through Domingo.
        /// sindatos is read only in local mode, where it chooses between inserting a Horarios row
        /// and updating the existing values.
        /// </summary>
        internal GuardarBandasHorarias_Body GuardarBandaHoraria(DOW_Banda_Horaria lista_entrada, bool sindatos)
        {
            var response = new GuardarBandasHorarias_Body();

            // INICIAMOS EN SATPLUS
            if (Program.SATPlus)
            {
                try
                {
                    // The remote path stops before any request when HayInternet reports no
                    // connection.
                    if (!herra.HayInternet())
                    {
                        Program.msgsplash = "Listo...";
                        response.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return response;
                    }

                    var url = Program.APIURL + $"api/SATPLUS/bandashorarias/bandashorarias?id_session=" + Program.id_session;
                    var client = new RestClient(url);
                    var request = new RestRequest(Method.POST);

                    //Body o Cuerpo de la consulta
                    request.AddJsonBody(lista_entrada);
                    // The whole DOW_Banda_Horaria object is attached above as the JSON body, so
                    // the server gets all seven days in one POST.
                    var straak = client.Execute(request);
                    var content = straak.Content;
                    response = JsonConvert.DeserializeObject<GuardarBandasHorarias_Body>(content) ?? new GuardarBandasHorarias_Body { error = "Respuesta vacia del servidor" };
                }
                catch (Exception msg)
                {
                    response.error = msg.Message;
                    Program.msgsplash = "Listo...";
                    return response;
                }
            }
            else
            {
                // With sindatos true a new Horarios row is inserted; otherwise the UPDATE below
                // rewrites the stored limits.
                if (sindatos == true)
                {
                    try
                    {
                        // Every block opens the connection for itself and closes it on both
                        // success and failure, so the next block's Open does not find it already
                        // open.
                        ConLOC.Open();
                        string query = "INSERT INTO Horarios (Lunes,Martes,Miercoles,Jueves, Viernes,Sabado,Domingo) VALUES (@lunes,@martes,@miercoles,@jueves,@viernes,@sabado,@domingo)";
                        SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);

                        cmd.Parameters.AddWithValue("@lunes", lista_entrada.D1.limite_diario);
                        cmd.Parameters.AddWithValue("@martes", lista_entrada.D2.limite_diario);
                        cmd.Parameters.AddWithValue("@miercoles", lista_entrada.D3.limite_diario);
                        cmd.Parameters.AddWithValue("@jueves", lista_entrada.D4.limite_diario);
                        cmd.Parameters.AddWithValue("@viernes", lista_entrada.D5.limite_diario);
                        cmd.Parameters.AddWithValue("@sabado", lista_entrada.D6.limite_diario);
                        cmd.Parameters.AddWithValue("@domingo", lista_entrada.D7.limite_diario);

                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        ConLOC.Close();
                    }
                    catch (Exception msg)
                    {
                        ConLOC.Close();
                        // Returning here skips the band rebuild below, so a failed limit write
                        // leaves BandaHoraria as it was.
                        response.error = msg.Message;
                        Program.msgsplash = "Listo...";
                        return response;
                    }
                }
                else
                {
                    try
                    {
                        ConLOC.Open();
                        // The UPDATE has no WHERE clause, so every row in Horarios receives these
                        // seven limits.
                        string query = "UPDATE Horarios SET Lunes = @lunes,Martes = @martes,Miercoles = @miercoles,Jueves = @jueves, Viernes = @viernes, Sabado = @sabado,Domingo = @domingo";
                        SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);

                        cmd.Parameters.AddWithValue("@lunes", lista_entrada.D1.limite_diario);
                        cmd.Parameters.AddWithValue("@martes", lista_entrada.D2.limite_diario);
                        cmd.Parameters.AddWithValue("@miercoles", lista_entrada.D3.limite_diario);
                        cmd.Parameters.AddWithValue("@jueves", lista_entrada.D4.limite_diario);
                        cmd.Parameters.AddWithValue("@viernes", lista_entrada.D5.limite_diario);
                        cmd.Parameters.AddWithValue("@sabado", lista_entrada.D6.limite_diario);
                        cmd.Parameters.AddWithValue("@domingo", lista_entrada.D7.limite_diario);

                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        ConLOC.Close();
                    }
                    catch (Exception msg)
                    {
                        ConLOC.Close();
                        response.error = msg.Message;
                        Program.msgsplash = "Listo...";
                        return response;
                    }
                }

                try
                {
                    // All band rows are cleared before the per-day inserts, so a day whose band is
                    // null or whose tiempo_reparacion is zero or less ends up with no row.
                    ConLOC.Open();
                    string query = "Delete From BandaHoraria";
                    SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    ConLOC.Close();
                }
                catch (Exception msg)
                {
                    ConLOC.Close();
                    response.error = msg.Message;
                    Program.msgsplash = "Listo...";
                    return response;
                }

                // desde and hasta go through Convert.ToDateTime and come out as 24-hour HH:mm, so
                // "8:05" becomes "08:05". A value it cannot parse throws FormatException to the
                // caller, because these calls sit outside any try.
                if (lista_entrada.D1.banda_horaria != null)
                {
                    if (lista_entrada.D1.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Lunes", Convert.ToDateTime(lista_entrada.D1.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D1.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D1.banda_horaria.tiempo_reparacion);
                    }
                }
                if (lista_entrada.D2.banda_horaria != null)
                {
                    if (lista_entrada.D2.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Martes", Convert.ToDateTime(lista_entrada.D2.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D2.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D2.banda_horaria.tiempo_reparacion);
                    }
                }
                if (lista_entrada.D3.banda_horaria != null)
                {
                    if (lista_entrada.D3.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Miercoles", Convert.ToDateTime(lista_entrada.D3.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D3.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D3.banda_horaria.tiempo_reparacion);
                    }
                }
                if (lista_entrada.D4.banda_horaria != null)
                {
                    if (lista_entrada.D4.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Jueves", Convert.ToDateTime(lista_entrada.D4.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D4.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D4.banda_horaria.tiempo_reparacion);
                    }
                }
                if (lista_entrada.D5.banda_horaria != null)
                {
                    if (lista_entrada.D5.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Viernes", Convert.ToDateTime(lista_entrada.D5.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D5.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D5.banda_horaria.tiempo_reparacion);
                    }
                }
                if (lista_entrada.D6.banda_horaria != null)
                {
                    if (lista_entrada.D6.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Sabado", Convert.ToDateTime(lista_entrada.D6.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D6.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D6.banda_horaria.tiempo_reparacion);
                    }
                }
                if (lista_entrada.D7.banda_horaria != null)
                {
                    if (lista_entrada.D7.banda_horaria.tiempo_reparacion > 0)
                    {
                        InsertarBandaHoraria("Domingo", Convert.ToDateTime(lista_entrada.D7.banda_horaria.desde).ToString("HH:mm"), Convert.ToDateTime(lista_entrada.D7.banda_horaria.hasta).ToString("HH:mm"), lista_entrada.D7.banda_horaria.tiempo_reparacion);
                    }
                }
            }
            // After a successful local run, this method never sets error on the response.
            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Runs two statements in one command: the day's existing row is deleted and the new one
        /// inserted, so repeated calls for one Dia leave a single row. Any exception closes the
        /// connection and gives false instead of propagating.
        /// </summary>
        private bool InsertarBandaHoraria(string Dia, string Desde, string Hasta, int Tiempo)
        {
            try
            {
                ConLOC.Open();

                string query = "Delete From BandaHoraria Where Dia = @dia; Insert Into BandaHoraria (Dia,Desde,Hasta,Tiempo) Values (@dia,@desde,@hasta,@tiempo)";
                SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                cmd.Parameters.AddWithValue("@dia", Dia);
                cmd.Parameters.AddWithValue("@desde", Desde);
                cmd.Parameters.AddWithValue("@hasta", Hasta);
                cmd.Parameters.AddWithValue("@tiempo", Tiempo);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ConLOC.Close();

                return true;
            }
            catch (Exception)
            {
                ConLOC.Close();
                return false;
            }
        }

        /// <summary>
        /// Maps DayOfWeek onto LimitesD with explicit checks because the enum numbers Sunday as 0
        /// while the list starts at Monday; a Sunday date reads LimitesD[6]. A missing index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int LimitesDiarios(DateTime DayWeek)
        {
            int limite = 0;
            if (DayWeek.DayOfWeek == DayOfWeek.Monday)
            {
                limite = LimitesD[0];
            }
            if (DayWeek.DayOfWeek == DayOfWeek.Tuesday)
            {
                limite = LimitesD[1];
            }
            if (DayWeek.DayOfWeek == DayOfWeek.Wednesday)
            {
                limite = LimitesD[2];
            }
            if (DayWeek.DayOfWeek == DayOfWeek.Thursday)
            {
                limite = LimitesD[3];
            }
            if (DayWeek.DayOfWeek == DayOfWeek.Friday)
            {
                limite = LimitesD[4];
            }
            if (DayWeek.DayOfWeek == DayOfWeek.Saturday)
            {
                limite = LimitesD[5];
            }
            if (DayWeek.DayOfWeek == DayOfWeek.Sunday)
            {
                limite = LimitesD[6];
            }
            return limite;
        }

        /// <summary>
        /// Reports whether a slot is taken. A time other than midnight checks one exact minute for
        /// an order of the given repair type. Exactly midnight compares the whole day's order
        /// count, across all types, with LimiteSemana. Any exception also returns true, so a
        /// database error reports the slot as taken.
        /// </summary>
        public bool ValidarBandaReservada(DateTime datetime, string id_tipodereparacion, int LimiteSemana)
        {
            try
            {
                string query = null;
                // A time of day of 00:00:00 selects the whole-day count. A time such as 14:30
                // selects the per-slot lookup, and seconds are dropped because both sides are
                // compared at minute precision.
                if (datetime.ToString("HH:mm:ss") != "00:00:00")
                {
                    query = $"Select id From Ordenes Where strftime('%Y-%m-%d %H:%M', FechaPactada) = @fecha AND TipoRep = (select Nombre from Tiposdereparacion where Id = @id_tipo)";
                }
                else
                {
                    // FechaPactada and @fecha are both cut to the date, so every order on that day
                    // counts whatever its time.
                    query = $"Select COUNT(id) From Ordenes Where strftime('%Y-%m-%d', FechaPactada) = strftime('%Y-%m-%d', @fecha)";
                }
                ConLOC.Open();
                SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                cmd.Parameters.AddWithValue("@fecha", datetime.ToString("yyyy-MM-dd HH:mm"));
                // @id_tipo is bound in both cases; only the per-slot query uses it, to look up the
                // Tiposdereparacion name that TipoRep must equal.
                cmd.Parameters.AddWithValue("@id_tipo", id_tipodereparacion);

                SQLiteDataReader rd = cmd.ExecuteReader();

                // COUNT always yields one row, so Read succeeds in the whole-day case; in the
                // per-slot case a row exists only if a matching order does.
                if (rd.Read())
                {
                    // Whole-day case: the day is full once the count reaches the limit. With
                    // LimiteSemana 5, a count of 5 returns true and 4 falls through to false; a
                    // limit of 0 reports every day as full.
                    if (datetime.ToString("HH:mm:ss") == "00:00:00" && LimiteSemana <= Convert.ToInt32(rd[0].ToString()))
                    {
                        rd.Close();
                        cmd.Dispose();
                        ConLOC.Close();
                        return true;
                    }
                    // Per-slot case: getting here means a matching order exists, so the slot is
                    // taken.
                    if (datetime.ToString("HH:mm:ss") != "00:00:00")
                    {
                        rd.Close();
                        cmd.Dispose();
                        ConLOC.Close();
                        return true;
                    }
                    rd.Close();
                    cmd.Dispose();
                    ConLOC.Close();
                    return false;
                }

                rd.Close();
                cmd.Dispose();
                ConLOC.Close();
                return false;
            }
            catch (Exception)
            {
                ConLOC.Close();
                return true;
            }
        }

        /// <summary>
        /// Reads the seven daily limits from the first Horarios row in Monday-to-Sunday order,
        /// matching the indexes LimitesDiarios uses. An empty table gives an empty list. Exceptions
        /// are not caught here; a NULL column turns into an empty string, and Convert.ToInt32
        /// throws FormatException on it.
        /// </summary>
        public List<int> ContarOrdenes()
        {
            List<int> lisT = new List<int>();
            ConLOC.Open();
            string query;
            query = "SELECT * From Horarios";
            SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
            SQLiteDataReader rd = cmd.ExecuteReader();

            if (rd.Read())
            {
                lisT.Add(Convert.ToInt32(rd["Lunes"].ToString()));
                lisT.Add(Convert.ToInt32(rd["Martes"].ToString()));
                lisT.Add(Convert.ToInt32(rd["Miercoles"].ToString()));
                lisT.Add(Convert.ToInt32(rd["Jueves"].ToString()));
                lisT.Add(Convert.ToInt32(rd["Viernes"].ToString()));
                lisT.Add(Convert.ToInt32(rd["Sabado"].ToString()));
                lisT.Add(Convert.ToInt32(rd["Domingo"].ToString()));
                rd.Close();
                cmd.Dispose();
                ConLOC.Close();
                return lisT;
            }
            rd.Close();
            cmd.Dispose();
            ConLOC.Close();
            return lisT;
        }
    }
}
