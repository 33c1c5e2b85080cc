/*
 * Builds a per-technician summary on the Resumen form. Tecnico reads the period kind from
 * mcblapso, the date from dtdesde (plus dthasta for a custom range) and the technician name from
 * mcbtecnico. It runs one SQLite query on ConLOC that cross-joins eight single-row aggregate
 * subqueries, so the DataSet gets one table with one row of eight columns. Those columns are
 * copied by position into label1 through label8, and the eight panels are shown with their
 * captions. The connection is opened and closed inside each call, so ConLOC must be closed when
 * Tecnico starts.
 */
using MetroFramework.Forms;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;


namespace Inicio_Licencia
{
    public partial class Resumen : Form
    {
        /// <summary>
        /// Only one branch can run, because mcblapso.Text is tested for exact equality against four
        /// distinct strings. If it holds none of them, no query runs, dsl keeps no tables and the
        /// panels are left as they were.
        /// </summary>
        void Tecnico()
        {
            // Filled by whichever branch runs; its table count later decides whether anything is
            // displayed.
            DataSet dsl = new DataSet();
            // The branches differ only in how Fecha is truncated before comparing; 'Dia' keeps
            // year-month-day, so one calendar day matches.
            if (mcblapso.Text == "Dia")
            {
                // Opened before Fill so the adapter runs on this open connection; the finally
                // block below is what closes it.
                ConLOC.Open();
                // Each subquery is an aggregate with no outer GROUP BY, so each yields one row and
                // their cross join yields exactly one row, columns in outer SELECT order. EqRep
                // and EqSinRep sum per-order counts of the technician's 'Reparado' or 'Sin
                // Reparacion' movements in the period, with '0' when there are none. EqRes and
                // EqRepTie count those movements whose order's FechaPactada day is before,
                // respectively after, the movement's day; a same-day movement lands in neither.
                // EqRecGar counts period orders with Condicion 'G' whose Asociado is an order this
                // technician closed at any date.
                SQLiteCommand cmdlc = new SQLiteCommand(@"SELECT EqRep, EqSinRep, EqRes, EqRepTie, 
                    EqRecGar, EqGarEf, ProMov, ProTie FROM (SELECT IFNULL(SUM(i),'0') as EqRep FROM 
                    (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y-%m-%d', m.Fecha) = @desde 
and m.Ejecutivo = @tecnico and Estado = 'Reparado' group by Orden)) as Q1, (SELECT IFNULL(SUM(i),'0') as EqSinRep 
FROM (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = 
    @tecnico and Estado = 'Sin Reparacion' group by Orden)) as Q2, (SELECT COUNT(o.id) as EqRes FROM Movimientos as 
        m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = 
        @tecnico and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada)
     < strftime('%Y-%m-%d', m.Fecha) ) as Q3, (SELECT COUNT(o.id) as EqRepTie FROM Movimientos as m, Ordenes as o WHERE 
         o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ) as Q4, ( 
             SELECT COUNT(Asociado) as EqRecGar 
             FROM (SELECT Asociado FROM Ordenes as o WHERE strftime('%Y-%m-%d', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (
             SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden
             ) as Q5, (select COUNT(Orden) as EqGarEf from Movimientos where (Estado = 'Reparado' OR Estado = 'Reparado') and CondicionSal = 'G' and 
             Ejecutivo = @tecnico and strftime('%Y-%m-%d', Fecha) = @desde ) as Q6, (SELECT IFNULL(printf('%.2f',AVG(_to))  || ' Movimientos'  ,'Sin Datos') as ProMov 
             FROM (SELECT COUNT(Orden) as _to FROM Movimientos WHERE Ejecutivo = @tecnico and strftime('%Y-%m-%d', Fecha) = @desde GROUP BY Orden)) as Q7, (
             SELECT IFNULL(printf('%.2f',AVG(Sq3.Dias))  || ' Horas'  ,'Sin Datos')   AS ProTie FROM (
             SELECT CAST((JulianDay(mfecha) - JulianDay(rfecha)) * 24 AS INT) as Dias 
             FROM (SELECT Fecha as mfecha, Orden, Estado FROM Movimientos WHERE Ejecutivo = @tecnico )as Sq1,
             (SELECT Fecha as rfecha, Orden FROM Movimientos WHERE Ejecutivo = @tecnico and Estado = 'Recibido' and strftime('%Y-%m-%d', Fecha) = @desde)
              as Sq2 WHERE Sq1.Orden = Sq2.Orden  and(Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado')) as Sq3) as Q8
", ConLOC);
                // The comparison is text equality, so this format must produce exactly what
                // strftime('%Y-%m-%d') produces from Fecha.
                cmdlc.Parameters.AddWithValue("@desde", dtdesde.Value.ToString("yyyy-MM-dd"));
                // Matched by exact text against Ejecutivo, so the combo box text must equal the
                // stored name.
                cmdlc.Parameters.AddWithValue("@tecnico", mcbtecnico.Text);
                SQLiteDataAdapter sdalc = new SQLiteDataAdapter(cmdlc);
                // If Fill throws, the finally still closes the connection and the exception
                // propagates, so the display code below is skipped.
                try
                {
                    sdalc.Fill(dsl);
                }
                finally
                {
                    ConLOC.Close();
                }
            }
            // 'Mes' compares year and month only, so every day in dtdesde's month matches.
            if (mcblapso.Text == "Mes")
            {
                ConLOC.Open();
                // Same subqueries as the daily query, with the period filters on
                // strftime('%Y-%m'). EqGarEf counts the technician's 'Reparado' movements in the
                // period whose CondicionSal is 'G'. ProMov averages how many movements each order
                // has among the technician's movements in the period, printed with two decimals
                // and ' Movimientos'. ProTie averages the hours from each 'Recibido' movement in
                // the period to the technician's closing movements on that order. Both have 'Sin
                // Datos' as their IFNULL fallback.
                SQLiteCommand cmdlc = new SQLiteCommand(@"SELECT EqRep, EqSinRep, EqRes, EqRepTie, 
                    EqRecGar, EqGarEf, ProMov, ProTie FROM (SELECT IFNULL(SUM(i),'0') as EqRep FROM 
                    (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y-%m', m.Fecha) = @desde 
and m.Ejecutivo = @tecnico and Estado = 'Reparado' group by Orden)) as Q1, (SELECT IFNULL(SUM(i),'0') as EqSinRep 
FROM (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = 
    @tecnico and Estado = 'Sin Reparacion' group by Orden)) as Q2, (SELECT COUNT(o.id) as EqRes FROM Movimientos as 
        m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = 
        @tecnico and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada)
     < strftime('%Y-%m-%d', m.Fecha) ) as Q3, (SELECT COUNT(o.id) as EqRepTie FROM Movimientos as m, Ordenes as o WHERE 
         o.orden = m.orden and strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ) as Q4, ( 
             SELECT COUNT(Asociado) as EqRecGar 
             FROM (SELECT Asociado FROM Ordenes as o WHERE strftime('%Y-%m', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (
             SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden
             ) as Q5, (select COUNT(Orden) as EqGarEf from Movimientos where (Estado = 'Reparado' OR Estado = 'Reparado') and CondicionSal = 'G' and 
             Ejecutivo = @tecnico and strftime('%Y-%m', Fecha) = @desde ) as Q6, (SELECT IFNULL(printf('%.2f',AVG(_to))  || ' Movimientos'  ,'Sin Datos') as ProMov 
             FROM (SELECT COUNT(Orden) as _to FROM Movimientos WHERE Ejecutivo = @tecnico and strftime('%Y-%m', Fecha) = @desde GROUP BY Orden)) as Q7, (
             SELECT IFNULL(printf('%.2f',AVG(Sq3.Dias))  || ' Horas'  ,'Sin Datos')   AS ProTie FROM (
             SELECT CAST((JulianDay(mfecha) - JulianDay(rfecha)) * 24 AS INT) as Dias 
             FROM (SELECT Fecha as mfecha, Orden, Estado FROM Movimientos WHERE Ejecutivo = @tecnico )as Sq1,
             (SELECT Fecha as rfecha, Orden FROM Movimientos WHERE Ejecutivo = @tecnico and Estado = 'Recibido' and strftime('%Y-%m', Fecha) = @desde)
              as Sq2 WHERE Sq1.Orden = Sq2.Orden  and(Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado')) as Sq3) as Q8
", ConLOC);
                // Four-digit year, hyphen, two-digit month, matching strftime('%Y-%m') text.
                cmdlc.Parameters.AddWithValue("@desde", dtdesde.Value.ToString("yyyy-MM"));
                cmdlc.Parameters.AddWithValue("@tecnico", mcbtecnico.Text);
                SQLiteDataAdapter sdalc = new SQLiteDataAdapter(cmdlc);
                try
                {
                    sdalc.Fill(dsl);
                }
                finally
                {
                    ConLOC.Close();
                }
            }
            // 'Año' keeps only the year, so the whole calendar year of dtdesde matches.
            if (mcblapso.Text == "Año")
            {
                ConLOC.Open();
                // In ProTie only the 'Recibido' movement is limited to the period; the closing
                // movement may fall at any date, and each closing movement on the order adds its
                // own term to the average. Example: received at 08:00 and repaired at 14:30 the
                // next day gives a JulianDay difference of about 1.2708; times 24 is 30.5, and
                // CAST AS INT truncates it to 30 hours.
                SQLiteCommand cmdlc = new SQLiteCommand(@"SELECT EqRep, EqSinRep, EqRes, EqRepTie, 
                    EqRecGar, EqGarEf, ProMov, ProTie FROM (SELECT IFNULL(SUM(i),'0') as EqRep FROM 
                    (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y', m.Fecha) = @desde 
and m.Ejecutivo = @tecnico and Estado = 'Reparado' group by Orden)) as Q1, (SELECT IFNULL(SUM(i),'0') as EqSinRep 
FROM (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = 
    @tecnico and Estado = 'Sin Reparacion' group by Orden)) as Q2, (SELECT COUNT(o.id) as EqRes FROM Movimientos as 
        m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = 
        @tecnico and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada)
     < strftime('%Y-%m-%d', m.Fecha) ) as Q3, (SELECT COUNT(o.id) as EqRepTie FROM Movimientos as m, Ordenes as o WHERE 
         o.orden = m.orden and strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ) as Q4, ( 
             SELECT COUNT(Asociado) as EqRecGar 
             FROM (SELECT Asociado FROM Ordenes as o WHERE strftime('%Y', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (
             SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden
             ) as Q5, (select COUNT(Orden) as EqGarEf from Movimientos where (Estado = 'Reparado' OR Estado = 'Reparado') and CondicionSal = 'G' and 
             Ejecutivo = @tecnico and strftime('%Y', Fecha) = @desde ) as Q6, (SELECT IFNULL(printf('%.2f',AVG(_to))  || ' Movimientos'  ,'Sin Datos') as ProMov 
             FROM (SELECT COUNT(Orden) as _to FROM Movimientos WHERE Ejecutivo = @tecnico and strftime('%Y', Fecha) = @desde GROUP BY Orden)) as Q7, (
             SELECT IFNULL(printf('%.2f',AVG(Sq3.Dias))  || ' Horas'  ,'Sin Datos')   AS ProTie FROM (
             SELECT CAST((JulianDay(mfecha) - JulianDay(rfecha)) * 24 AS INT) as Dias 
             FROM (SELECT Fecha as mfecha, Orden, Estado FROM Movimientos WHERE Ejecutivo = @tecnico )as Sq1,
             (SELECT Fecha as rfecha, Orden FROM Movimientos WHERE Ejecutivo = @tecnico and Estado = 'Recibido' and strftime('%Y', Fecha) = @desde)
              as Sq2 WHERE Sq1.Orden = Sq2.Orden  and(Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado')) as Sq3) as Q8
", ConLOC);
                // Matches strftime('%Y'), a bare four-digit year.
                cmdlc.Parameters.AddWithValue("@desde", dtdesde.Value.ToString("yyyy"));
                cmdlc.Parameters.AddWithValue("@tecnico", mcbtecnico.Text);
                SQLiteDataAdapter sdalc = new SQLiteDataAdapter(cmdlc);
                try
                {
                    sdalc.Fill(dsl);
                }
                finally
                {
                    ConLOC.Close();
                }
            }
            // 'Personalizado' uses the range from dtdesde to dthasta instead of a single period.
            if (mcblapso.Text == "Personalizado")
            {
                ConLOC.Open();
                // BETWEEN compares yyyy-MM-dd strings, which sort in the same order as the dates,
                // so both end days are included. A start later than the end matches nothing,
                // giving zero counts.
                SQLiteCommand cmdlc = new SQLiteCommand(@"SELECT EqRep, EqSinRep, EqRes, EqRepTie, 
                    EqRecGar, EqGarEf, ProMov, ProTie FROM (SELECT IFNULL(SUM(i),'0') as EqRep FROM 
                    (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y-%m-%d', m.Fecha) BETWEEN  @desde and @hasta 
and m.Ejecutivo = @tecnico and Estado = 'Reparado' group by Orden)) as Q1, (SELECT IFNULL(SUM(i),'0') as EqSinRep 
FROM (SELECT COUNT(id) as i FROM Movimientos as m WHERE strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = 
    @tecnico and Estado = 'Sin Reparacion' group by Orden)) as Q2, (SELECT COUNT(o.id) as EqRes FROM Movimientos as 
        m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = 
        @tecnico and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada)
     < strftime('%Y-%m-%d', m.Fecha) ) as Q3, (SELECT COUNT(o.id) as EqRepTie FROM Movimientos as m, Ordenes as o WHERE 
         o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ) as Q4, (
             SELECT COUNT(Asociado) as EqRecGar 
             FROM (SELECT Asociado FROM Ordenes as o WHERE strftime('%Y-%m-%d', o.Fecha) BETWEEN  @desde and @hasta and o.Condicion = 'G' and o.Asociado != '') as Sq1, (
             SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @tecnico and (m.Estado = 'Sin Reparacion' 
             OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden
             ) as Q5, (select COUNT(Orden) as EqGarEf from Movimientos where (Estado = 'Reparado' OR Estado = 'Reparado') and CondicionSal = 'G' and 
             Ejecutivo = @tecnico and strftime('%Y-%m-%d', Fecha) BETWEEN @desde and @hasta ) as Q6, (SELECT IFNULL(printf('%.2f',AVG(_to))  || ' Movimientos'  ,'Sin Datos') as ProMov 
             FROM (SELECT COUNT(Orden) as _to FROM Movimientos WHERE Ejecutivo = @tecnico and strftime('%Y-%m-%d', Fecha) BETWEEN @desde and @hasta GROUP BY Orden)) as Q7, (
             SELECT IFNULL(printf('%.2f',AVG(Sq3.Dias))  || ' Horas'  ,'Sin Datos')   AS ProTie FROM (
             SELECT CAST((JulianDay(mfecha) - JulianDay(rfecha)) * 24 AS INT) as Dias 
             FROM (SELECT Fecha as mfecha, Orden, Estado FROM Movimientos WHERE Ejecutivo = @tecnico )as Sq1,
             (SELECT Fecha as rfecha, Orden FROM Movimientos WHERE Ejecutivo = @tecnico and Estado = 'Recibido' and strftime('%Y-%m-%d', Fecha) BETWEEN @desde and @hasta)
              as Sq2 WHERE Sq1.Orden = Sq2.Orden  and(Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado')) as Sq3) as Q8
", ConLOC);
                // Both bounds use yyyy-MM-dd so they compare against the strftime('%Y-%m-%d') text
                // of each Fecha.
                cmdlc.Parameters.AddWithValue("@desde", dtdesde.Value.ToString("yyyy-MM-dd"));
                cmdlc.Parameters.AddWithValue("@hasta", dthasta.Value.ToString("yyyy-MM-dd"));
                cmdlc.Parameters.AddWithValue("@tecnico", mcbtecnico.Text);
                SQLiteDataAdapter sdalc = new SQLiteDataAdapter(cmdlc);
                try
                {
                    sdalc.Fill(dsl);
                }
                finally
                {
                    ConLOC.Close();
                }
            }
            // True only when a branch ran and Fill added its table; the query returns one row, so
            // Rows[0] exists here.
            if (dsl.Tables.Count > 0)
            {
                // Each panel pairs a caption in a text box with a value label; the column index
                // must follow the outer SELECT order, starting with EqRep at 0.
                this.panel1.Visible = true;
                this.textBox1.Text = "Equipos Reparados";
                this.label1.Text = dsl.Tables[0].Rows[0][0].ToString();
                this.panel2.Visible = true;
                this.textBox2.Text = "Equipos Sin Reparación";
                this.label2.Text = dsl.Tables[0].Rows[0][1].ToString();
                this.panel3.Visible = true;
                // Column 2 is EqRes: movements finished after the order's FechaPactada day.
                this.textBox3.Text = "Equipos Resagados";
                this.label3.Text = dsl.Tables[0].Rows[0][2].ToString();
                this.panel4.Visible = true;
                // Column 3 is EqRepTie; movements on the agreed day count neither here nor in
                // column 2.
                this.textBox4.Text = "Equipos Reparados a Tiempo";
                this.label4.Text = dsl.Tables[0].Rows[0][3].ToString();
                this.panel5.Visible = true;
                // Column 4 is EqRecGar, counted from guarantee orders linked through Asociado.
                this.textBox5.Text = "Equipos Recibidos en Garantia";
                this.label5.Text = dsl.Tables[0].Rows[0][4].ToString();
                this.panel6.Visible = true;
                this.textBox6.Text = "Equipos por Garantia Efectiva";
                this.label6.Text = dsl.Tables[0].Rows[0][5].ToString();
                this.panel7.Visible = true;
                this.textBox7.Text = "Promedio de Movimientos";
                // ProMov and ProTie come back as text that already carries its unit suffix, so
                // ToString shows them as they are.
                this.label7.Text = dsl.Tables[0].Rows[0][6].ToString();
                this.panel8.Visible = true;
                this.textBox8.Text = "Promedio En Horas de Reparacion";
                // Column 7 is ProTie: whole hours per pair, averaged, then printed with two
                // decimals.
                this.label8.Text = dsl.Tables[0].Rows[0][7].ToString();
            }
        }
    }
}
