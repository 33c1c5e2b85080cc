/*
 * Builds the text of a SQLite query for a numeric report code over order, movement, invoice,
 * product, payment and expense tables, and returns it without running it. Most codes come in runs
 * of four that share one query and differ only in the date test: the first matches a full day, the
 * second a year and month, the third a year alone, and the fourth a day range from @desde to
 * @hasta. Codes 61 and 162 stand alone. Most queries name their output columns from the set t1 to
 * t6, so results share column names whatever tables they read. Codes 163 to 166 also read the
 * payment-method combo box, so their text depends on form state at call time, not only on the
 * code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.Reporting.WinForms;
using HtmlAgilityPack;
using MetroFramework.Controls;
using System.Security.Cryptography;
using MetroFramework;

namespace Inicio_Licencia
{
    public partial class Reportes : Form
    {
        string STReportes(int tipo)
        {
            // Starts as the empty string rather than null, so an unmatched tipo still returns a
            // string object, just one with no SQL in it.
            string STReporte = "";
            switch (tipo)
            {
                // Orders whose own state is still 'Recibido' and whose order date o.Fecha, not the
                // movement date, falls on the day in @desde. The comma join pairs the order with
                // each of its movements, so an order with three movements yields three rows, each
                // showing that movement's date in t2 and its state in t5.
                case 1:
                    // strftime('%Y-%m-%d', ...) reduces a stored timestamp to its day, so @desde
                    // must be the zero-padded year-month-day text; a month written as 7 instead of
                    // 07 never matches. A Fecha value SQLite cannot parse as a date makes strftime
                    // return NULL, and the row drops out because NULL = @desde is not true.
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y-%m-%d', o.Fecha) = @desde";
                    break;
                case 2:
                    // Month variant: '%Y-%m' keeps only year and month, so @desde carries no day
                    // part; passing full day text here matches nothing because the compared
                    // strings differ in length.
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y-%m', o.Fecha) = @desde";
                    break;
                case 3:
                    // Year variant: @desde is just the four-digit year text. The trailing space
                    // inside the string has no effect on SQLite.
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y', o.Fecha) = @desde ";
                    break;
                case 4:
                    // Range variant: BETWEEN is inclusive at both ends and compares text, which
                    // orders correctly only because strftime zero-pads every part. Both bounds are
                    // whole days, so a timestamp late on the @hasta day still matches once
                    // strftime strips its time. If @desde is later than @hasta, no row qualifies.
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y-%m-%d', o.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 5:
                    STReporte = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 6:
                    // Month variant of the adjusted total; the Adelanto subquery is correlated on
                    // f.id, so the deduction stays per invoice however wide the period is.
                    STReporte = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 7:
                    STReporte = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 8:
                    STReporte = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) between @desde and @hasta GROUP BY d.id_fac order by f.fecha";
                    break;

                case 9:
                    // Repair movements: movements in state 'Reparado' on the day, matched by
                    // movement date. Ordenes is aliased O but read as o; SQLite treats identifiers
                    // case-insensitively, so both name the same table. An order with two
                    // 'Reparado' movements that day appears twice.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y-%m-%d', m.Fecha) = @desde";
                    break;
                case 10:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y-%m', m.Fecha) = @desde";
                    break;
                case 11:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y', m.Fecha) = @desde";
                    break;
                case 12:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 13:
                    // Units sold per product code on the day, limited to Productos rows of Tipo
                    // 'Producto'. t5 is SUM(d.Cant) over the qualifying detail lines of that code,
                    // so two invoices selling 3 and 2 units give 5, and t4 is the catalogue price
                    // p.precio, not the invoiced amount. A detail code absent from Productos is
                    // dropped by the join.
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
                    break;
                case 14:
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
                    break;
                case 15:
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
                    break;
                case 16:
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  between @desde and @hasta GROUP BY p.codigo ORDER BY f.fecha";
                    break;


                case 17:
                    // Per-employee repairs: 'Reparado' movements recorded under m.Ejecutivo =
                    // @empleado. GROUP BY m.Orden collapses several such movements of one order
                    // into a single row, so an order repaired twice in the period counts once;
                    // ORDER BY then sorts those rows by movement date.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
                    break;
                case 18:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
                    break;
                case 19:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
                    break;
                case 20:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
                    break;

                case 21:
                    // Invoices issued under the employee in f.Ejecutivo on the day. t6 reads
                    // d.Total from the detail rows instead of summing Cant × Importe as codes 5 to
                    // 8 do, and no advance is subtracted. There is no t5 column; the output goes
                    // from t4 to t6. IFNULL gives the text '0' when Total is NULL.
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha";
                    break;

                case 22:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha";
                    break;

                case 23:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha";
                    break;
                case 24:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac ORDER BY f.fecha";
                    break;

                case 25:
                    // Orders with an 'Entregado' movement on the day, filtered on the movement
                    // date. The order number comes first as t1 and the date second as t2, the
                    // reverse of codes 118 to 121, which otherwise select the same rows.
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) = @desde";
                    break;
                case 26:
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y-%m', m.Fecha) = @desde";
                    break;
                case 27:
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y', m.Fecha) = @desde";
                    break;
                case 28:
                    STReporte = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 29:
                    // Invoices tied to a work order through f.OrdenesAsoc, joined to Ordenes for
                    // the customer name and model. An empty OrdenesAsoc is excluded explicitly,
                    // and a NULL one fails both the join and the != test. An OrdenesAsoc value
                    // that equals no Ordenes.Orden finds no partner row, so that invoice is not
                    // listed.
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f ,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;
                case 30:
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;
                case 31:
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;
                case 32:
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;

                case 33:
                    // Movements marked 'Sin Reparacion' on the day, one row per movement, matching
                    // codes 9 to 12 but for the other outcome state.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y-%m-%d', m.Fecha) = @desde";
                    break;
                case 34:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y-%m', m.Fecha) = @desde";
                    break;
                case 35:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y', m.Fecha) = @desde";
                    break;
                case 36:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 37:
                    // Same aggregation as codes 13 to 16, restricted to Productos rows of Tipo
                    // 'Servicio'. A code sold on several invoices collapses to one row whose t5 is
                    // the summed quantity.
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
                    break;
                case 38:
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
                    break;
                case 39:
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
                    break;
                case 40:
                    STReporte = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  between @desde and @hasta GROUP BY p.codigo ORDER BY f.fecha";
                    break;

                case 41:
                    // Per-employee 'Sin Reparacion' movements, collapsed to one row per order by
                    // GROUP BY m.Orden; the counterpart of codes 17 to 20.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
                    break;
                case 42:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
                    break;
                case 43:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
                    break;
                case 44:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
                    break;

                case 45:
                    // Commission per invoice for one employee. Sq1 holds one row per invoice with
                    // its d.Total as t; Sq2 holds the employee's Comi percentage, and the cross
                    // join attaches it to each invoice, giving t6 = Comi × Total / 100. Example:
                    // Comi 5 on a total of 2000 yields 100. When both values are integers SQLite
                    // divides as integers, so 3 × 150 / 100 gives 4. If no Usuarios row has Nombre
                    // = @empleado, Sq2 is empty and so is the result; IFNULL covers only a NULL
                    // Comi.
                    STReporte = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
                    break;
                case 46:
                    STReporte = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
                    break;
                case 47:
                    STReporte = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
                    break;
                case 48:

                    // Range variant of the commission report; only the invoice dates are limited,
                    // while the Comi lookup in Sq2 has no date condition.
                    STReporte = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
                    break;

                case 49:
                    // Repairs that left under condition 'G' in m.CondicionSal, dated by the
                    // movement. t5 here is the order's current o.Estado, not the movement's state,
                    // so a repaired order that was later delivered shows its later state.
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) = @desde ";
                    break;
                case 50:
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y-%m', m.Fecha) = @desde ";
                    break;
                case 51:
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y', m.Fecha) = @desde ";
                    break;
                case 52:
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta ";
                    break;

                case 53:
                    // One row per detail line through GROUP BY d.id, so the same product on two
                    // invoices appears twice. t4 is the invoiced unit Importe rendered by
                    // printf('%.2f') as text with two decimals, and t6 is quantity times that
                    // Importe. Example: 3 units at 12.5 give t4 '12.50' and t6 37.5. Rows sort by
                    // product code, not by date.
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
                    break;
                case 54:
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
                    break;
                case 55:
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4,SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
                    break;
                case 56:
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id ORDER BY d.codigo";
                    break;

                case 57:
                    // Movements that entered state 'Espera Ingreso' on the day, one row per
                    // movement.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) = @desde";
                    break;
                case 58:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y-%m', m.Fecha) = @desde";
                    break;
                case 59:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y', m.Fecha) = @desde";
                    break;
                case 60:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 61:
                    // Stock alert with no date or employee condition; the text names none of
                    // @desde, @hasta or @empleado. Q1 keeps Tipo 'Producto' rows with Cant below a
                    // positive Minimo and sums Cant per code; Q2 gives the Minimo per code; the
                    // outer query keeps codes whose summed stock is still below it. Example: two
                    // rows of one code with 2 and 3 units against Minimo 10 give t2 = 5 and are
                    // listed. A product with Minimo 0 never appears. Only t1 to t4 leave the
                    // query, t4 being the minimum.
                    STReporte = "SELECT t1,t2,t3,t4 FROM (SELECT p.Codigo as t1, SUM(p.Cant) as t2, Descripcion as t3,  Minimo as t4, Venc as t5, Precio as t6  From Productos as p Where p.Cant < p.Minimo and p.Minimo > 0 and p.Tipo = 'Producto' GROUP BY p.Codigo) as Q1, (SELECT p.Minimo as min, p.codigo as cod From Productos as p Where p.Cant < p.Minimo and p.Tipo = 'Producto' GROUP BY p.Codigo) as Q2 WHERE Q1.t2 < Q2.min and Q1.t1 = Q2.cod";
                    break;

                case 62:
                    // Late completions for one employee: repair or no-repair movements on the day
                    // whose order's agreed date FechaPactada is strictly earlier than the
                    // movement's day. Both sides pass through strftime('%Y-%m-%d'), so times of
                    // day are ignored and a movement on the agreed day itself is not late. Codes
                    // 86 to 89 use > instead, so a same-day completion appears in neither list.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
                    break;
                case 63:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
                    break;
                case 64:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
                    break;
                case 65:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
                    break;

                case 66:
                    // Product lines sold under one employee, one row per detail line through GROUP
                    // BY d.id. t4 repeats the employee name from f.Ejecutivo, t3 takes the
                    // description stored on the detail line rather than the catalogue one, and t6
                    // is Cant × Importe, for example 4 × 25 = 100.
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
                    break;
                case 67:
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
                    break;
                case 68:
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
                    break;
                case 69:
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
                    break;

                case 70:
                    // Orders whose current state is 'Espera Ingreso' and that have a movement in
                    // the period. t1 shows the order's own date o.Fecha, while the period test is
                    // applied to the movement date m.Fecha.
                    STReporte = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) = @desde GROUP BY o.Estado";
                    break;
                case 71:
                    STReporte = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y-%m', m.Fecha) = @desde GROUP BY o.Estado";
                    break;
                case 72:
                    STReporte = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y', m.Fecha) = @desde GROUP BY o.Estado";
                    break;
                case 73:
                    STReporte = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta GROUP BY o.Estado";
                    break;

                case 74:
                    // Per-line listing like codes 53 to 56, restricted to Tipo 'Servicio': one row
                    // per detail line, t4 the two-decimal unit Importe as text, t6 quantity ×
                    // Importe, sorted by code.
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
                    break;
                case 75:
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
                    break;
                case 76:
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
                    break;
                case 77:
                    STReporte = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id ORDER BY d.codigo";
                    break;

                case 78:
                    // Movements in state 'Externo' on the day; t5 holds m.TallerExt from that
                    // movement instead of a state, so the fifth column carries different content
                    // for this run of codes.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y-%m-%d', m.Fecha) = @desde";
                    break;
                case 79:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y-%m', m.Fecha) = @desde";
                    break;
                case 80:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y', m.Fecha) = @desde";
                    break;
                case 81:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 82:
                    // Product ranking: one row per code, sorted by the summed quantity t2 from
                    // largest to smallest. t4 formats the catalogue price p.Precio with printf(' %
                    // .2f'); the literal space plus the space flag put blanks before a positive
                    // number, so the value arrives as text with leading spaces. t6 is quantity ×
                    // (Precio − Costo), for example 2 × (50 − 30) = 40.
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.Codigo ORDER BY t2 DESC ";
                    break;
                case 83:
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.Codigo ORDER BY t2 DESC ";
                    break;
                case 84:
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y', f.fecha)  = @desde GROUP BY d.Codigo ORDER BY t2 DESC ";
                    break;
                case 85:
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta GROUP BY d.Codigo ORDER BY t2 DESC ";
                    break;

                case 86:
                    // Early completions for one employee: same filters as codes 62 to 65 except
                    // that the agreed day must be strictly later than the movement's day. An order
                    // with a NULL FechaPactada fails the comparison and appears in neither list.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
                    break;
                case 87:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
                    break;
                case 88:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
                    break;
                case 89:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
                    break;

                case 90:
                    // Service lines under one employee, grouped by d.Codigo so a service sold on
                    // several invoices yields one row; t3 comes from the detail line's stored
                    // description.
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.Codigo order by f.Fecha";
                    break;
                case 91:
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.Codigo order by f.Fecha";
                    break;
                case 92:
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.Codigo order by f.Fecha";
                    break;
                case 93:
                    STReporte = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.Codigo order by f.Fecha";
                    break;

                case 94:
                    // Credit notes only, with Titulofac equal to 'NOTA DE CREDITO', for all
                    // employees; the inverse of the invoice filters elsewhere. One row per credit
                    // note via GROUP BY d.id_fac, with t6 taken from d.Total and no t5.
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 95:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 96:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 97:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac order by f.fecha";
                    break;

                case 98:
                    // Service ranking like codes 82 to 85, but t4 and t5 format the invoiced
                    // d.importe rather than the catalogue price, while t6 still uses p.Precio −
                    // p.Costo from Productos. Rows sort by summed quantity, largest first.
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.codigo ORDER BY t2 DESC";
                    break;
                case 99:
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.codigo ORDER BY t2 DESC ";
                    break;
                case 100:
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y', f.fecha)  = @desde GROUP BY d.codigo ORDER BY t2 DESC ";
                    break;
                case 101:
                    STReporte = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta GROUP BY d.codigo ORDER BY t2 DESC ";
                    break;

                case 102:
                    // Warranty orders ('G' condition with a linked Asociado) created in the
                    // period, whose linked order had a repair or no-repair movement by the
                    // employee. Each warranty order appears once, even if that earlier order had
                    // several such movements. The date filter applies only to the
                    // warranty order, not to the employee's movement.
                    STReporte = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y-%m-%d', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
                    break;
                case 103:
                    STReporte = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y-%m', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
                    break;
                case 104:
                    STReporte = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
                    break;
                case 105:
                    STReporte = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y-%m-%d', o.Fecha) BETWEEN @desde and @hasta and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
                    break;

                case 106:
                    // Credit notes issued under one employee. F.Ejecutivo resolves to the alias f
                    // because SQLite names ignore case.
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
                    break;
                case 107:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
                    break;
                case 108:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
                    break;
                case 109:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
                    break;

                case 110:
                    // Codes 110 to 113 produce the same text as codes 94 to 97: credit notes for
                    // all employees, filtered only by date.
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 111:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 112:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;
                case 113:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac order by f.fecha";
                    break;

                case 114:
                    // Margin per product code. Q1 lists qualifying invoice lines in the period
                    // with date, code, quantity and importe; Q2 takes one Costo per code from
                    // Productos. After joining on code and grouping, t3 is total quantity, t4
                    // quantity × importe, t5 quantity × Costo and t6 their difference. Example: 4
                    // units at 30 with cost 18 give t4 120, t5 72 and t6 48. No Tipo test applies,
                    // so products and services both appear; codes absent from Productos drop out.
                    STReporte = "SELECT Q1.fec as t1,Q1.cod as t2,SUM(Q1.Cant) as t3,SUM(Q1.Cant) * Q1.importe as t4 , SUM(Q1.Cant) * Q2.Costo as t5, (SUM(Q1.Cant) * Q1.importe) - (SUM(Q1.Cant) * Q2.Costo) as t6 FROM ((Select f.fecha as fec,d.Codigo as cod, d.Cant as Cant, d.importe from Facturas as f, DetallesFAC as d where d.id_fac = f.Id AND Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde) as Q1, (Select Costo,Codigo as cod FROM Productos GROUP BY Codigo) as Q2 ) where Q1.cod = Q2.cod GROUP BY Q1.cod ORDER BY Q1.fec";
                    break;
                case 115:
                    STReporte = "SELECT Q1.fec as t1,Q1.cod as t2,SUM(Q1.Cant) as t3,SUM(Q1.Cant) * Q1.importe as t4 , SUM(Q1.Cant) * Q2.Costo as t5, (SUM(Q1.Cant) * Q1.importe) - (SUM(Q1.Cant) * Q2.Costo) as t6 FROM ((Select f.fecha as fec,d.Codigo as cod, d.Cant as Cant, d.importe from Facturas as f, DetallesFAC as d where d.id_fac = f.Id AND Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde) as Q1, (Select Costo,Codigo as cod FROM Productos GROUP BY Codigo) as Q2 ) where Q1.cod = Q2.cod GROUP BY Q1.cod ORDER BY Q1.fec";
                    break;
                case 116:
                    STReporte = "SELECT Q1.fec as t1,Q1.cod as t2,SUM(Q1.Cant) as t3,SUM(Q1.Cant) * Q1.importe as t4 , SUM(Q1.Cant) * Q2.Costo as t5, (SUM(Q1.Cant) * Q1.importe) - (SUM(Q1.Cant) * Q2.Costo) as t6 FROM ((Select f.fecha as fec,d.Codigo as cod, d.Cant as Cant, d.importe from Facturas as f, DetallesFAC as d where d.id_fac = f.Id AND Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde) as Q1, (Select Costo,Codigo as cod FROM Productos GROUP BY Codigo) as Q2 ) where Q1.cod = Q2.cod GROUP BY Q1.cod ORDER BY Q1.fec";
                    break;
                case 117:
                    STReporte = "SELECT Q1.fec as t1,Q1.cod as t2,SUM(Q1.Cant) as t3,SUM(Q1.Cant) * Q1.importe as t4 , SUM(Q1.Cant) * Q2.Costo as t5, (SUM(Q1.Cant) * Q1.importe) - (SUM(Q1.Cant) * Q2.Costo) as t6 FROM ((Select f.fecha as fec,d.Codigo as cod, d.Cant as Cant, d.importe from Facturas as f, DetallesFAC as d where d.id_fac = f.Id AND Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta) as Q1, (Select Costo,Codigo as cod FROM Productos GROUP BY Codigo) as Q2 ) where Q1.cod = Q2.cod GROUP BY Q1.cod ORDER BY Q1.fec";
                    break;

                case 118:
                    // Delivered movements with date first as t1 and order number as t2, the layout
                    // most movement reports here use; they select the same rows as codes 25 to 28.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) = @desde";
                    break;
                case 119:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y-%m', m.Fecha) = @desde";
                    break;
                case 120:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y', m.Fecha) = @desde";
                    break;
                case 121:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";
                    break;

                case 122:
                    // Condition-'G' repairs by one employee, sorted by the order's creation date
                    // o.Fecha rather than the movement date; t5 again shows the order's current
                    // state, not the movement's.
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) = @desde ORDER BY o.Fecha ";
                    break;
                case 123:
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y-%m', m.Fecha) = @desde ORDER BY o.Fecha ";
                    break;
                case 124:
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y', m.Fecha) = @desde ORDER BY o.Fecha ";
                    break;
                case 125:
                    STReporte = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta ORDER BY o.Fecha ";
                    break;

                case 126:
                    // Invoices linked to an order as in codes 29 to 32, narrowed to those issued
                    // under @empleado through f.Ejecutivo.
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f ,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;

                case 127:
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;

                case 128:
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;

                case 129:
                    STReporte = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
                    break;

                case 130:
                    // Adjusted invoice totals as in codes 5 to 8, but only budgets are excluded,
                    // so credit notes are listed among the invoices with their own line totals.
                    // The leading d.id column of codes 5 to 8 is absent, leaving t1 first.
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;

                case 131:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;

                case 132:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
                    break;

                case 133:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac order by f.fecha";
                    break;

                case 134:
                    // Invoices of Letra 'A' or 'B', with d.Total as t5 and d.IVA as t6, sorted by
                    // date and then by invoice number. No Titulofac test applies, so credit notes
                    // and budgets carrying those letters are included. The join with Productos
                    // requires the invoice to have a line whose code exists there; an invoice with
                    // no such line is absent.
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
                    break;

                case 135:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
                    break;

                case 136:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
                    break;

                case 137:
                    STReporte = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
                    break;

                case 138:
                    // Days late per order across all employees. julianday turns both timestamps
                    // into fractional day numbers and CAST AS INTEGER truncates their difference
                    // toward zero. Example: agreed at 18:00 and completed the next day at 09:00
                    // gives 0.625, shown as 0, even though the order passes the later-day test.
                    // GROUP BY m.Orden keeps one row per order.
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', M.Fecha) = @desde and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
                    break;
                case 139:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', M.Fecha) = @desde and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
                    break;
                case 140:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', M.Fecha) = @desde and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
                    break;
                case 141:
                    STReporte = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', M.Fecha) BETWEEN @desde and @hasta and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
                    break;

                case 142:
                    // Orders created in the period whose joined movement rows satisfy Ejecutivo =
                    // @empleado, with t5 the number of movements the order has in the same period.
                    // Q1 dates the order by o.Fecha and collapses to one row per order; Q2 counts
                    // movements by their own Fecha and has no employee condition, so movements by
                    // others are counted too. An order with no movement inside the period drops
                    // out at the join.
                    STReporte = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y-%m-%d', o.Fecha) = @desde GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y-%m-%d', Fecha) = @desde GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
                    break;
                case 143:
                    STReporte = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y-%m', o.Fecha) = @desde GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y-%m', Fecha) = @desde GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
                    break;
                case 144:
                    STReporte = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y', o.Fecha) = @desde GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y', Fecha) = @desde GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
                    break;
                case 145:
                    STReporte = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y-%m-%d', o.Fecha) BETWEEN @desde and @hasta GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y-%m-%d', Fecha) BETWEEN @desde and @hasta GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
                    break;

                case 146:
                    // Items sold of any Tipo, with the type shown in t4; grouping by d.Codigo
                    // gives one row per code for the period.
                    STReporte = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d',f.fecha) = @desde  GROUP BY d.Codigo ORDER BY f.fecha";
                    break;
                case 147:
                    STReporte = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m',f.fecha) = @desde  GROUP BY d.Codigo ORDER BY f.fecha";
                    break;
                case 148:
                    STReporte = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y',f.fecha) = @desde  GROUP BY d.Codigo ORDER BY f.fecha";
                    break;
                case 149:
                    STReporte = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d',f.fecha) BETWEEN @desde AND @hasta GROUP BY d.Codigo ORDER BY f.fecha";
                    break;

                case 150:
                    // Takings by payment method: one row per Forma, t5 the number of payments and
                    // t6 their Monto minus Cambio. Example: two cash payments of 500 and 300 with
                    // change 20 and 0 give t5 2 and t6 780. The date tested is the payment's
                    // p.Fecha, not the invoice date. SUM skips NULLs, so a method whose Cambio is
                    // NULL on all its rows gets a NULL t6. Rows sort by count, most used first.
                    STReporte = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto) - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', p.Fecha) = @desde GROUP BY Forma ORDER BY COUNT(Forma) DESC";
                    break;
                case 151:
                    STReporte = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto) - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', p.Fecha) = @desde GROUP BY Forma ORDER BY COUNT(Forma) DESC";
                    break;
                case 152:
                    STReporte = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto)  - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', p.Fecha) = @desde GROUP BY Forma ORDER BY COUNT(Forma) DESC";
                    break;
                case 153:
                    STReporte = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto)  - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', p.Fecha) BETWEEN @desde and @hasta GROUP BY Forma ORDER BY COUNT(Forma) DESC";
                    break;
                case 154:
                    // Finished but undelivered orders: a repair or no-repair movement in the
                    // period while the order state is not 'Entregado'. The outer query replaces
                    // the inner t5 with whole days since that movement, measured from the local
                    // clock when the query runs, so the same data gives a larger t5 on a later
                    // day. Example: a movement 10.4 days old shows '10 Dias'.
                    STReporte = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y-%m-%d', m.Fecha) = @desde GROUP BY m.Orden ORDER BY m.fecha ) ";
                    break;
                case 155:
                    STReporte = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y-%m', m.Fecha) = @desde GROUP BY m.Orden ORDER BY m.fecha ) ";
                    break;
                case 156:
                    STReporte = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y', m.Fecha) = @desde GROUP BY m.Orden ORDER BY m.fecha ) ";
                    break;
                case 157:
                    STReporte = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta GROUP BY m.Orden ORDER BY m.fecha ) ";
                    break;

                case 158:
                    // Turnaround in hours for one employee. Sq2 takes the employee's 'Recibido'
                    // movements in the period with order name and model; Sq1 takes that employee's
                    // movements with no date limit. Joined on order and kept only for repair or
                    // no-repair states, t5 is the gap in days times 24, truncated; reception and
                    // completion 1.5 days apart give '36 Horas'. GROUP BY t2 leaves one row per
                    // order; an order received or finished by someone else is absent.
                    STReporte = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y-%m-%d', m.Fecha) = @desde) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
                    break;
                case 159:
                    STReporte = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y-%m', m.Fecha) = @desde) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
                    break;
                case 160:
                    STReporte = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y', m.Fecha) = @desde) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
                    break;
                case 161:
                    STReporte = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
                    break;
                case 162:
                    // Commission on delivered work for one employee, with only a range form, so
                    // @hasta must be bound. Sq1 lists invoices in the range with t3 set to their
                    // OrdenesAsoc; Sq3 lists orders now 'Entregado' having a movement by @empleado
                    // whose CondicionSal is not 'G', which a NULL CondicionSal also fails. Joining
                    // and grouping by order leaves one row per order, with t6 = Comi × Total / 100
                    // as in codes 45 to 48, e.g. 10 × 500 / 100 = 50. Invoices carry no employee
                    // condition here.
                    STReporte = "SELECT Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM(SELECT IFNULL(d.Total, '0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc, f.OrdenesAsoc as t3, f.Nombre as nom from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi, '0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2, (SELECT o.Orden as t5 from Ordenes as o, Movimientos as m where m.Orden = o.Orden AND o.Estado = 'Entregado' and m.CondicionSal != 'G' AND m.Ejecutivo = @empleado) Sq3 where Sq1.t3 = Sq3.t5 GROUP BY Sq1.t3";
                    break;

                case 163:
                    // Payments on the day, each joined to its invoice for the voucher number in
                    // t3, with method, receipt and amount. DATE() normalises the stored timestamp
                    // before strftime, so @desde must be the day text.
                    STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y-%m-%d', DATE(Q1.fecha)) = @desde";
                    // 'Todas...' is the combo box choice for no method filter; any other text,
                    // including an empty one, narrows the list to payments whose Forma equals it
                    // exactly.
                    if ((cmbformadepago.Text != "Todas..."))
                    {
                        // The chosen method is spliced into the text as a quoted literal rather
                        // than bound as a parameter; doubling each apostrophe keeps it inside the
                        // quotes, so a value written A'B becomes 'A''B' and still compares equal
                        // to the stored A'B.
                        STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y-%m-%d', DATE(Q1.fecha)) = @desde and Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                    }
                    break;
                case 164:
                    STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y-%m', DATE(Q1.fecha)) = @desde";
                    if ((cmbformadepago.Text != "Todas..."))
                    {
                        STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y-%m', DATE(Q1.fecha)) = @desde and Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                    }
                    break;
                case 165:
                    // Year form of the payment listing; @desde is the four-digit year and the
                    // combo box rule works as in the day form.
                    STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y', DATE(Q1.fecha)) = @desde";
                    if ((cmbformadepago.Text != "Todas..."))
                    {
                        STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y', DATE(Q1.fecha)) = @desde and Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                    }
                    break;
                case 166:
                    // Range form; besides @desde it needs @hasta, and the filtered text below
                    // repeats the same inclusive BETWEEN bounds.
                    STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and strftime('%Y-%m-%d', DATE(Q1.fecha)) BETWEEN @desde AND @hasta";
                    if ((cmbformadepago.Text != "Todas..."))
                    {
                        STReporte = "select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, Q1.Monto as t6 from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and  strftime('%Y-%m-%d', DATE(Q1.fecha)) BETWEEN @desde AND @hasta and Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                    }
                    break;

                case 167:
                    // Expense report: ingreso rows typed 'GASTO' joined to their payments in
                    // PagosGastos by id_gasto, and to Licencia through SerialMother for the
                    // description in t5. An expense paid in two parts yields two rows, each with
                    // its own Forma, notes and Monto in t6. An expense with no payment, or whose
                    // SerialMother matches no Licencia row, is not listed; rows sort by expense
                    // date.
                    STReporte = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y-%m-%d', DATE(Q1.Fecha)) = @desde order by Q1.fecha asc";
                    break;
                case 168:
                    STReporte = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y-%m', DATE(Q1.Fecha)) = @desde order by Q1.fecha asc";
                    break;
                case 169:
                    STReporte = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y', DATE(Q1.Fecha)) = @desde order by Q1.fecha asc";
                    break;
                case 170:
                    STReporte = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y-%m-%d', DATE(Q1.Fecha)) BETWEEN @desde AND @hasta order by Q1.fecha asc";
                    break;
            }
            // Returns the text chosen above, or the initial empty string when tipo matched no
            // case.
            return STReporte;
        }
    }
}
