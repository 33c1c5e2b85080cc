/*
 * Maps a numeric report code to the text of one SQLite query and returns it, without running
 * anything; apart from reading the cmbformadepago combo box for codes 163 to 166, STReportes keeps
 * no state. Codes mostly come in runs of four that share one query and differ only in the date
 * test: the first compares the stored date formatted as year-month-day to @desde, the second
 * formatted as year-month, the third as year alone, and the fourth checks a year-month-day range
 * with BETWEEN @desde AND @hasta. Whoever runs the returned text must bind @desde, @hasta and, for
 * the per-executive codes, @empleado, with @desde shaped to match the chosen variant. Most queries
 * rename their output columns t1 to t6, so results of different codes can be read through the same
 * column names.
 */
using System;
using QRCoder;
using System.Windows.Forms;
using System.Data.SQLite;
using System.ServiceModel.Security;
using Microsoft.Reporting.WinForms;
using MetroFramework.Forms;
using System.Linq;

namespace Inicio_Licencia
{
    public partial class Resumen : Form
    {
        private string STReportes(int tipo)
        {
            // Returned unchanged when tipo matches none of the tests below. The tests cover every
            // code from 1 to 170, so zero, negative values and anything above 170 come back as an
            // empty string rather than an exception, and callers have to check for that before
            // building a command from it.
            string q = "";
            //RESUMEN DIARIO
            if (tipo == 1) // Recibidos
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y-%m-%d', o.Fecha) = @desde";
            // Codes 1 to 4 list orders whose current state in Ordenes is 'Recibido' and whose
            // order date o.Fecha falls in the period. The comma join to Movimientos has no GROUP
            // BY, so one order produces one row per movement it has, with t2 and t5 taken from
            // each movement. This variant needs @desde as year-month; a row whose o.Fecha is NULL
            // or not a date makes strftime return NULL and never matches.
            if (tipo == 2) // Recibidos
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y-%m', o.Fecha) = @desde";
            // Year-only variant: @desde must be a four-digit year, because strftime('%Y', ...)
            // yields just that.
            if (tipo == 3) // Recibidos
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y', o.Fecha) = @desde ";
            // BETWEEN is inclusive at both ends. Formatting the stored value to year-month-day
            // first strips any time part, so a row stamped late on the @hasta day still matches; a
            // raw timestamp such as 'YYYY-MM-DD hh:mm' sorts after the bare day string and would
            // fall out. The text comparison orders correctly only because the format is
            // fixed-width and zero-padded. If @desde is later than @hasta, nothing matches.
            if (tipo == 4) // Recibidos
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Recibido' and strftime('%Y-%m-%d', o.Fecha) BETWEEN @desde AND @hasta";

            if (tipo == 5) // Facturado
                q = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Year-month form of the invoiced-per-invoice query; d.id is selected without an alias
            // and, under GROUP BY d.id_fac, comes from one of the grouped detail rows.
            if (tipo == 6) // Facturado
                q = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Year-only form; @desde is a four-digit year.
            if (tipo == 7) // Facturado
                q = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Range form; ORDER BY f.fecha sorts by the stored value, so invoices of one day keep
            // their time order.
            if (tipo == 8) // Facturado
                q = "SELECT d.id, f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) between @desde and @hasta GROUP BY d.id_fac order by f.fecha";

            //ORDENES REPARADAS
            if (tipo == 9) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y-%m-%d', m.Fecha) = @desde";
            // Codes 9 to 12 filter on the movement itself: each Movimientos row in state
            // 'Reparado' dated in the period yields a row, joined to its order for name and model.
            // An order repaired twice in the period therefore appears twice, because there is no
            // GROUP BY here.
            if (tipo == 10) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y-%m', m.Fecha) = @desde";
            // Year-only test on m.Fecha, the movement date, not the order's reception date.
            if (tipo == 11) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y', m.Fecha) = @desde";
            // Range test on the movement date; rows are returned in whatever order SQLite
            // produces, since this variant has no ORDER BY.
            if (tipo == 12) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Reparado' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";

            //PRODUCTOS VENDIDOS
            if (tipo == 13) // Productos
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
            // Codes 13 to 16 give one row per product code of type 'Producto' sold on non-credit,
            // non-budget invoices, with t5 the total quantity across all matching lines. t4 is the
            // current catalog price p.precio, not the price charged on the invoice. t1 is the day
            // of one of the grouped invoices; in the month and year variants it is just one date
            // among several. The join to Productos drops lines whose code is not in Productos.
            if (tipo == 14) // Productos
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
            // Year-only form of the products-sold totals.
            if (tipo == 15) // Productos
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
            // Range form; for a code sold on several days, only one of those days shows in t1.
            if (tipo == 16) // Productos
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  between @desde and @hasta GROUP BY p.codigo ORDER BY f.fecha";

            //ORDENES REPARADAS POR EJECUTIVO POR FECHAS
            if (tipo == 17) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
            // Codes 17 to 20 restrict repaired movements to one executive through m.Ejecutivo =
            // @empleado, so that parameter must be bound as well as the dates. GROUP BY m.Orden
            // collapses several 'Reparado' movements of one order in the period into a single row,
            // and ORDER BY m.fecha then sorts those rows by date.
            if (tipo == 18) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
            // Year-only form; the executive comparison is exact text equality, so differing case
            // or spacing in the bound name matches nothing.
            if (tipo == 19) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";
            // Range form of the per-executive repaired list.
            if (tipo == 20) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta and m.Ejecutivo = @empleado and m.Estado = 'Reparado' group by m.Orden ORDER BY m.fecha";


            //FACTURADO POR EJECUTIVO POR FECHA
            if (tipo == 21) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha";
            // Codes 21 to 24 list invoices issued by one executive, taken from f.Ejecutivo rather
            // than from movements. t6 is d.Total read from a detail row of the invoice group
            // rather than summed, with the text '0' substituted when it is NULL; t5 is not
            // produced. Titles NOTA DE CREDITO and PRESUPUESTO are excluded.
            if (tipo == 22) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha";
            // Year-only form of invoices by executive.
            if (tipo == 23) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha";
            // Range form of invoices by executive.
            if (tipo == 24) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac ORDER BY f.fecha";


            //ORDENES ENTREGADAS POR FECHA RESUMEN DIARIO
            if (tipo == 25) // Entregados
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) = @desde";
            // Codes 25 to 28 list 'Entregado' movements dated in the period. Unlike codes 118 to
            // 121, which filter the same way, these put the order number in t1 and the movement
            // date in t2, so a layout reading t1 as a date needs the other set.
            if (tipo == 26) // Entregados
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y-%m', m.Fecha) = @desde";
            // Year-only form of delivered movements.
            if (tipo == 27) // Entregados
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y', m.Fecha) = @desde";
            // Range form of delivered movements.
            if (tipo == 28) // Entregados
                q = "select o.Orden as t1, m.Fecha as t2, o.Nombre as t3, o.Modelo as t4, m.Estado as t5 from Movimientos as m, Ordenes as o where o.Orden = m.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";

            //ORDENES ASOCIADAS
            if (tipo == 29) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f ,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
            // Codes 29 to 32 pick invoices whose OrdenesAsoc is not empty and equals an existing
            // Ordenes.Orden, adding that order's customer name and model. An invoice whose
            // OrdenesAsoc matches no order is dropped by the join. t6 is d.Total from a detail row
            // of the invoice, or '0' when NULL.
            if (tipo == 30) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
            // Year-only form of invoices with an associated order.
            if (tipo == 31) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
            // Range form of invoices with an associated order.
            if (tipo == 32) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";


            //ORDENES SIN REPARACION POR FECHA RESUMEN DIARIO
            if (tipo == 33) // Sin Reparacion
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y-%m-%d', m.Fecha) = @desde";
            // Codes 33 to 36 list movements in state 'Sin Reparacion' dated in the period, one row
            // per such movement.
            if (tipo == 34) // Sin Reparacion
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y-%m', m.Fecha) = @desde";
            // Year-only form of the no-repair movements.
            if (tipo == 35) // Sin Reparacion
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y', m.Fecha) = @desde";
            // Range form of the no-repair movements.
            if (tipo == 36) // Sin Reparacion
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Sin Reparacion' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";

            // Codes 37 to 40 repeat the products-sold totals of codes 13 to 16 with p.Tipo =
            // 'Servicio', so the two groups split sold codes by their catalog type; a code whose
            // Tipo is neither value appears in neither group.
            if (tipo == 37) // Servicios
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
            // Year-month form of the services-sold totals.
            if (tipo == 38) // Servicios
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
            // Year-only form of the services-sold totals.
            if (tipo == 39) // Servicios
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y', f.fecha)  = @desde GROUP BY p.codigo ORDER BY f.fecha";
            // Range form of the services-sold totals.
            if (tipo == 40) // Servicios
                q = "SELECT strftime('%Y-%m-%d', f.fecha) as t1, p.Codigo as t2, p.Descripcion as t3, p.precio as t4, SUM(d.Cant) as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  between @desde and @hasta GROUP BY p.codigo ORDER BY f.fecha";



            //ORDENES SIN REPARACION POR EJECUTIVO POR FECHAS
            if (tipo == 41) // SIN Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
            // Codes 41 to 44 are the per-executive version of the no-repair list, grouped by order
            // so each order appears once even with several matching movements in the period.
            if (tipo == 42) // SIN Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
            // Year-only form of the per-executive no-repair list.
            if (tipo == 43) // SIN Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";
            // Range form of the per-executive no-repair list.
            if (tipo == 44) // SIN Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta and m.Ejecutivo = @empleado and m.Estado = 'Sin Reparacion' group by m.Orden ORDER BY m.fecha";

            //COMISIONES
            if (tipo == 45) // Facturado
                q = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
            // Codes 45 to 48 compute commission per invoice of the executive. Sq1 yields one row
            // per invoice with t5 = d.Total, and Sq2 yields the user's Comi percentage. The cross
            // join multiplies the two, so t6 = p × t / 100; for a total of 2000 and Comi 5 that is
            // 100. If both values are stored as integers SQLite divides as integers, so 5 × 1999 /
            // 100 gives 99. With no Usuarios row named @empleado, Sq2 is empty and the whole
            // result is empty.
            if (tipo == 46) // Facturado
                q = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
            // Year-only form of the per-invoice commission. A NULL Comi becomes the text '0',
            // which multiplies as zero.
            if (tipo == 47) // Facturado
                q = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";
            // Range form of the per-invoice commission. Two Usuarios rows sharing the name would
            // return each invoice twice.
            if (tipo == 48) // Facturado
                q = "SELECT  Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM (SELECT IFNULL(d.Total,'0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, f.Nombre as nom from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and f.Ejecutivo = @empleado and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi,'0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2";

            //MANOS DE OBRA
            if (tipo == 49) // Reparados
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) = @desde ";
            // Codes 49 to 52 list repaired movements whose exit condition CondicionSal is 'G'. t5
            // is o.Estado, the order's current state, rather than the movement's state, so an
            // order already delivered shows that later state here.
            if (tipo == 50) // Reparados
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y-%m', m.Fecha) = @desde ";
            // Year-only form of the CondicionSal 'G' repairs.
            if (tipo == 51) // Reparados
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y', m.Fecha) = @desde ";
            // Range form of the CondicionSal 'G' repairs.
            if (tipo == 52) // Reparados
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta ";

            //DETALLE VENTAS
            if (tipo == 53) // Facturado
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
            // Codes 53 to 56 give one row per detail line of type 'Producto', because grouping is
            // by d.id. SUM(d.Cant) therefore equals that line's own quantity. t4 is the unit price
            // rendered by printf('%.2f') as text, and t6 is quantity × price, so 3 units at 12.5
            // give t4 '12.50' and t6 37.5. Rows are sorted by code, not by date.
            if (tipo == 54) // Facturado
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
            // Year-only form of the per-line product sales.
            if (tipo == 55) // Facturado
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4,SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
            // Range form of the per-line product sales.
            if (tipo == 56) // Facturado
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id ORDER BY d.codigo";

            //ORDENES EN ESPERA DE REPUESTO POR FECHAS
            if (tipo == 57) // Espera respuesto
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) = @desde";
            // Codes 57 to 60 list movements whose state is 'Espera Ingreso' dated in the period,
            // one row per movement.
            if (tipo == 58) // Espera respuesto
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y-%m', m.Fecha) = @desde";
            // Year-only form of the waiting-for-parts movements.
            if (tipo == 59) // Espera respuesto
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y', m.Fecha) = @desde";
            // Range form of the waiting-for-parts movements; the next code, 61, is the only one in
            // its run and binds no parameters at all.
            if (tipo == 60) // Espera respuesto
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";

            //STOCK BAJO MINIMO
            if (tipo == 61) // Stock
                q = "SELECT t1,t2,t3,t4 FROM (SELECT p.Codigo as t1, SUM(p.Cant) as t2, Descripcion as t3,  Minimo as t4, Venc as t5, Precio as t6  From Productos as p Where p.Cant < p.Minimo and p.Minimo > 0 and p.Tipo = 'Producto' GROUP BY p.Codigo) as Q1, (SELECT p.Minimo as min, p.codigo as cod From Productos as p Where p.Cant < p.Minimo and p.Tipo = 'Producto' GROUP BY p.Codigo) as Q2 WHERE Q1.t2 < Q2.min and Q1.t1 = Q2.cod";

            //ORDENES REPARADAS POSTERIOR A FECHA PACTADA
            if (tipo == 62) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
            // Codes 62 to 65 list Reparado or Sin Reparacion movements by one executive that
            // happened after the order's agreed date FechaPactada. Both sides are cut to
            // year-month-day first, so finishing on the agreed day itself is not late. An order
            // with NULL FechaPactada makes the comparison NULL and is excluded. t5 is the order's
            // current state.
            if (tipo == 63) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
            // Year-only form of the late finishes by executive.
            if (tipo == 64) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";
            // Range form of the late finishes by executive; there is no GROUP BY, so an order with
            // both a Reparado and a Sin Reparacion movement after its agreed date shows twice.
            if (tipo == 65) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) ";

            //PRODUCTOS VENDIDOS EJECUTIVO
            if (tipo == 66) // Productos
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
            // Codes 66 to 69 list each 'Producto' detail line on invoices of one executive, with
            // t4 the executive name from the invoice and t6 quantity × unit price, or '0' when
            // that product is NULL. t3 is the description stored on the detail line, not the
            // catalog description.
            if (tipo == 67) // Productos
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
            // Year-only form of the per-executive product lines.
            if (tipo == 68) // Productos
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
            // Range form of the per-executive product lines.
            if (tipo == 69) // Productos
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and p.Tipo = 'Producto' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";

            //ORDENES ESPERA INGRESO POR FECHA RESUMEN DIARIO
            if (tipo == 70) // Espera
                q = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) = @desde GROUP BY o.Estado";
            // Codes 70 to 73 select orders whose current state is 'Espera Ingreso' but filter the
            // date on their movements, m.Fecha, not on the order date that is returned in t1.
            if (tipo == 71) // Espera
                q = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y-%m', m.Fecha) = @desde GROUP BY o.Estado";
            // Year-only form of the waiting orders.
            if (tipo == 72) // Espera
                q = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y', m.Fecha) = @desde GROUP BY o.Estado";
            // Range form of the waiting orders.
            if (tipo == 73) // Espera
                q = "select  o.Fecha as t1, o.Orden as t2, o.Nombre as t3, o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden and o.Estado = 'Espera Ingreso' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta GROUP BY o.Estado";

            //SERVICIOS VENDIDOS
            if (tipo == 74) // Servicios
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
            // Codes 74 to 77 are the per-line detail of codes 53 to 56 restricted to p.Tipo =
            // 'Servicio', with the same two-decimal text in t4.
            if (tipo == 75) // Servicios
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
            // Year-only form of the per-line service sales.
            if (tipo == 76) // Servicios
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y', f.fecha)  = @desde GROUP BY d.id ORDER BY d.codigo";
            // Range form of the per-line service sales.
            if (tipo == 77) // Servicios
                q = "SELECT f.fecha as t1,p.Codigo as t2, p.Descripcion as t3, printf('%.2f',d.Importe)  as t4, SUM(d.Cant) as t5, IFNULL(SUM(d.Cant) * d.Importe,'0') as t6 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id ORDER BY d.codigo";


            //ORDENES EN TALLER EXTERNO POR FECHAS
            if (tipo == 78) // Externo
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y-%m-%d', m.Fecha) = @desde";
            // Codes 78 to 81 list movements in state 'Externo' and put m.TallerExt in t5 instead
            // of a state, so a layout reading t5 gets the external workshop value for this group.
            if (tipo == 79) // Externo
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y-%m', m.Fecha) = @desde";
            // Year-only form of the external workshop movements.
            if (tipo == 80) // Externo
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y', m.Fecha) = @desde";
            // Range form of the external workshop movements.
            if (tipo == 81) // Externo
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.TallerExt as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Externo' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";

            //PRODUCTOS VENDIDOS COSTO
            if (tipo == 82) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.Codigo ORDER BY t2 DESC ";
            // Codes 82 to 85 give one row per product code with t2 the summed quantity, and sort
            // by t2 descending so the highest quantities come first. t4 and t5 use printf(' %
            // .2f'): a literal leading space plus the space flag, which pads a positive number
            // with another blank, so 12.5 renders as two spaces followed by 12.50. t6 is margin
            // from the catalog price minus the catalog cost.
            if (tipo == 83) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.Codigo ORDER BY t2 DESC ";
            // Year-only form of the per-code product totals with cost.
            if (tipo == 84) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y', f.fecha)  = @desde GROUP BY d.Codigo ORDER BY t2 DESC ";
            // Range form of the per-code product totals with cost.
            if (tipo == 85) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', p.Precio) as t4, printf(' % .2f', d.Cant * p.Precio)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Producto' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta GROUP BY d.Codigo ORDER BY t2 DESC ";

            //ORDENES REPARADAS POR EJECUTIVO POR FECHAS Y FINALIZADAS ANTES DE LA PACTADA
            if (tipo == 86) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
            // Codes 86 to 89 mirror codes 62 to 65 with the comparison reversed: the agreed date
            // must be strictly after the finishing day. A job finished on the agreed day itself
            // fails both < and >, so it appears in neither group.
            if (tipo == 87) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
            // Year-only form of the early finishes by executive.
            if (tipo == 88) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', m.Fecha) = @desde and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";
            // Range form of the early finishes by executive.
            if (tipo == 89) // Reparados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde and @hasta and m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) > strftime('%Y-%m-%d', m.Fecha) ";


            //SERVICIOS VENDIDOS EJECUTIVO
            if (tipo == 90) // Servicios
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
            // Codes 90 to 93 are codes 66 to 69 restricted to p.Tipo = 'Servicio': one row per
            // service detail line of the executive's invoices.
            if (tipo == 91) // Servicios
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
            // Year-only form of the per-executive service lines.
            if (tipo == 92) // Servicios
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";
            // Range form of the per-executive service lines.
            if (tipo == 93) // Servicios
                q = "SELECT f.fecha as t1, d.Codigo as t2, d.Descripcion as t3,f.Ejecutivo as t4, d.Cant as t5, IFNULL(d.Cant * d.Importe,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and p.Tipo = 'Servicio' and f.Ejecutivo = @empleado GROUP BY d.id order by f.Fecha";

            //NOTAS CREDITO DEVOLUCIONES
            if (tipo == 94) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Codes 94 to 97 select only invoices titled exactly 'NOTA DE CREDITO', one row per
            // document, with d.Total from one of its detail rows in t6.
            if (tipo == 95) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Year-only form of the credit note list.
            if (tipo == 96) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Range form of the credit note list.
            if (tipo == 97) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac order by f.fecha";




            //SERVICIOS VENDIDOS COSTO
            if (tipo == 98) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha)  = @desde GROUP BY d.codigo ORDER BY t2 DESC";
            // Codes 98 to 101 follow the shape of codes 82 to 85 for p.Tipo = 'Servicio', but t4
            // and t5 use the invoiced d.importe rather than the catalog price p.Precio, while t6
            // still uses the catalog price minus cost.
            if (tipo == 99) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m', f.fecha)  = @desde GROUP BY d.codigo ORDER BY t2 DESC ";
            // Year-only form of the per-code service totals with cost.
            if (tipo == 100) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y', f.fecha)  = @desde GROUP BY d.codigo ORDER BY t2 DESC ";
            // Range form of the per-code service totals with cost.
            if (tipo == 101) // Facturado
                q = "SELECT p.Codigo as t1, SUM(d.Cant) as t2, p.Descripcion as t3, printf(' % .2f', d.importe) as t4, printf(' % .2f', d.Cant * d.importe)  as t5, d.Cant * (p.Precio - p.Costo) as t6 from DetallesFAC as d,Facturas as f,Productos as p where f.Id = d.id_fac and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and p.Tipo = 'Servicio' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta GROUP BY d.codigo ORDER BY t2 DESC ";


            /*
             * ORDENES ASOCIADAS DE GARANTIAS CUYA ORDEN ORIGINAL EN MOVIMIENTOS TIENE REPARADO/SIN REPARACION 
             * SUPONEMOS QUE YA ESTAN RESUELTOS Y DEBERIAN ENTREGARLE EL EQUIPO AL CLIENTE
             */
            if (tipo == 102) // Asociado
                q = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y-%m-%d', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
            // Codes 102 to 105 take orders in the period with Condicion 'G' and a non-empty
            // Asociado, and keep those whose associated order has a Reparado or Sin Reparacion
            // movement by @empleado. DISTINCT in Sq2 gives each such order once, so several
            // finishing movements do not duplicate rows. Asociado is returned unaliased between t2
            // and t3.
            if (tipo == 103) // Asociado
                q = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y-%m', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
            // Year-only form of the associated-order check.
            if (tipo == 104) // Asociado
                q = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y', o.Fecha) = @desde and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";
            // Range form; only the order date goes through the period test, while the movements in
            // Sq2 are matched regardless of their date.
            if (tipo == 105) // Asociado
                q = "SELECT Sq1.Fecha as t1,Sq1.Orden as t2,Sq1.Asociado, Sq1.Nombre as t3, Sq1.Modelo as t4,Sq1.Estado as t5  FROM (SELECT Fecha,Orden,Asociado, Nombre, Modelo,Estado FROM Ordenes as o WHERE strftime('%Y-%m-%d', o.Fecha) BETWEEN @desde and @hasta and o.Condicion = 'G' and o.Asociado != '') as Sq1, (SELECT DISTINCT m.Orden as mOrden From Movimientos as m WHERE m.Ejecutivo = @empleado and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado')) as Sq2 WHERE Sq1.Asociado = Sq2.mOrden";



            /*
             * NOTAS CREDITO DEVOLUCIONES EJECUTIVO
             */
            if (tipo == 106) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
            // Codes 106 to 109 add F.Ejecutivo = @empleado to the credit note list; SQLite treats
            // the upper-case alias F as the same table alias f.
            if (tipo == 107) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
            // Year-only form of the credit notes by executive.
            if (tipo == 108) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";
            // Range form of the credit notes by executive.
            if (tipo == 109) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta AND F.Ejecutivo = @empleado GROUP BY d.id_fac order by f.fecha";

            //NOTAS CREDITO DEVOLUCIONES
            if (tipo == 110) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Codes 110 to 113 return the same credit note list as codes 94 to 97, with identical
            // text for each date variant.
            if (tipo == 111) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Year-only form of the second credit note list.
            if (tipo == 112) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Range form of the second credit note list.
            if (tipo == 113) // NC
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac = 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac order by f.fecha";

            //PRODUCTOS VENDIDOS COSTO Y TOTAL;
            if (tipo == 114) // Facturado
                q = "Select f.fecha as t1,d.Codigo as t2, d.Cant as t3, d.importe as t4, p.Costo as t5, (d.Cant * Importe) - p.Costo as t6 from Facturas as f left join DetallesFAC as d on d.id_fac = f.Id left join Productos as p on d.Codigo = p.Codigo where Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde ";
            // Codes 114 to 117 start from Facturas with LEFT JOINs, so an invoice with no detail
            // lines still yields a row whose detail columns are NULL. A code missing from
            // Productos leaves p.Costo, and therefore t6, NULL. t6 subtracts the cost once from
            // the line total: 2 units at 100 with cost 60 give 200 − 60 = 140. With no GROUP BY,
            // each detail line is its own row.
            if (tipo == 115) // Facturado
                q = "Select f.fecha as t1,d.Codigo as t2, d.Cant as t3, d.importe as t4, p.Costo as t5, (d.Cant * Importe) - p.Costo as t6 from Facturas as f left join DetallesFAC as d on d.id_fac = f.Id left join Productos as p on d.Codigo = p.Codigo where Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde ";
            // Year-only form of the per-line cost listing.
            if (tipo == 116) // Facturado
                q = "Select f.fecha as t1,d.Codigo as t2, d.Cant as t3, d.importe as t4, p.Costo as t5, (d.Cant * Importe) - p.Costo as t6 from Facturas as f left join DetallesFAC as d on d.id_fac = f.Id left join Productos as p on d.Codigo = p.Codigo where Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde ";
            // Range form of the per-line cost listing.
            if (tipo == 117) // Facturado
                q = "Select f.fecha as t1,d.Codigo as t2, d.Cant as t3, d.importe as t4, p.Costo as t5, (d.Cant * Importe) - p.Costo as t6 from Facturas as f left join DetallesFAC as d on d.id_fac = f.Id left join Productos as p on d.Codigo = p.Codigo where Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta ";

            //ORDENES ENTREGADAS POR FECHA RESUMEN DIARIO
            if (tipo == 118) // Entregados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) = @desde";
            // Codes 118 to 121 list delivered movements with the date in t1 and the order number
            // in t2, the reverse of codes 25 to 28.
            if (tipo == 119) // Entregados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y-%m', m.Fecha) = @desde";
            // Year-only form of the delivered movements with the date first.
            if (tipo == 120) // Entregados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y', m.Fecha) = @desde";
            // Range form of the delivered movements with the date first.
            if (tipo == 121) // Entregados
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Movimientos as m, Ordenes as O WHERE m.Orden = o.Orden and m.Estado = 'Entregado' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta";


            //MANO DE OBRA FILTRADA POR EJECUTIVO
            if (tipo == 122) // Filtrado Ejecutivo
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) = @desde ORDER BY o.Fecha ";
            // Codes 122 to 125 are the CondicionSal 'G' repairs of codes 49 to 52 limited to
            // movements by @empleado and sorted by o.Fecha, the order's own date, rather than by
            // the movement date in t1.
            if (tipo == 123) // Filtrado Ejecutivo
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y-%m', m.Fecha) = @desde ORDER BY o.Fecha ";
            // Year-only form of the 'G' repairs by executive.
            if (tipo == 124) // Filtrado Ejecutivo
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y', m.Fecha) = @desde ORDER BY o.Fecha ";
            // Range form of the 'G' repairs by executive.
            if (tipo == 125) // Filtrado Ejecutivo
                q = "select m.Fecha as t1, m.Orden as t2,o.Nombre as t3,o.Modelo as t4, o.Estado as t5 from Movimientos as m, Ordenes as o where m.Orden = o.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Reparado') AND m.Ejecutivo = @empleado and m.CondicionSal = 'G' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta ORDER BY o.Fecha ";


            //ORDENES ASOCIADAS EJECUTIVO
            if (tipo == 126) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f ,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) = @desde and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
            // Codes 126 to 129 add f.Ejecutivo = @empleado to the associated-order invoices of
            // codes 29 to 32.
            if (tipo == 127) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', f.fecha) = @desde and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
            // Year-only form of the associated-order invoices by executive.
            if (tipo == 128) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6  from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and  d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', f.fecha) = @desde and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";
            // Range form of the associated-order invoices by executive.
            if (tipo == 129) // Asociadas
                q = "SELECT f.fecha as t1,f.OrdenesAsoc as t2, f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3, o.Nombre as t4, o.Modelo as t5, IFNULL(d.Total,'0') as t6 from DetallesFAC as d,Facturas as f,Ordenes as o where o.Orden = f.OrdenesAsoc and d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde and @hasta and f.Ejecutivo = @empleado and f.OrdenesAsoc != '' GROUP BY d.id_fac order by f.fecha";

            //FACTURADO INVENTARIO
            if (tipo == 130) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and Titulofac != 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Codes 130 to 133 compute the same per-invoice net as codes 5 to 8, the line sum
            // minus the advance, but omit the unaliased d.id column.
            if (tipo == 131) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and Titulofac != 'NOTA DE CREDITO' and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Year-only form of the per-invoice net without d.id.
            if (tipo == 132) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and Titulofac != 'NOTA DE CREDITO' and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac order by f.fecha";
            // Range form of the per-invoice net without d.id.
            if (tipo == 133) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,SUM(d.Cant * d.Importe) - IFNULL((SELECT Monto from Pagos where Forma = 'Adelanto' and f.id = id_fac),0) as t6 from DetallesFAC as d,Facturas as f where d.id_fac = f.Id and Titulofac != 'PRESUPUESTO' and Titulofac != 'NOTA DE CREDITO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac order by f.fecha";



            //INFORME IVA COMPRA
            if (tipo == 134) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y-%m-%d', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
            // Codes 134 to 137 keep invoices whose Letra is 'A' or 'B' and apply no Titulofac
            // filter, so any document with those letters is listed. The join to Productos drops
            // lines whose code is missing there, and an invoice with no remaining lines
            // disappears. t5 and t6 are d.Total and d.IVA from one detail row, or '0' when NULL,
            // and rows sort by date then by number.
            if (tipo == 135) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y-%m', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
            // Year-only form of the letter A or B listing.
            if (tipo == 136) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y', f.fecha) = @desde GROUP BY d.id_fac ORDER BY f.fecha, f.fac";
            // Range form of the letter A or B listing.
            if (tipo == 137) // Facturado
                q = "SELECT f.fecha as t1,f.TipoDoc || ' ' || f.cuit as t2,f.Tipo || ' ' || f.PtoVenta || '-' ||f.Fac as t3,f.Nombre as t4,IFNULL(d.Total,'0') as t5 ,IFNULL(d.IVA,'0') as t6 From DetallesFAC as d, Facturas as f, Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and (Letra = 'A' or Letra = 'B') and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac ORDER BY f.fecha, f.fac";

            // Codes 138 to 141 report how many days past the agreed date a job finished. JulianDay
            // turns both timestamps into fractional days, and the CAST to INTEGER truncates:
            // finishing 3.75 days after a midnight FechaPactada gives 3. The strftime check keeps
            // only jobs that finished on a later calendar day, so t5 here is never negative, and
            // GROUP BY m.Orden yields one row per order.
            if (tipo == 138) // Reparados posterior a la FECHA PACTADA
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', M.Fecha) = @desde and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
            // Year-month form of the days-late report.
            if (tipo == 139) // Reparados posterior a la FECHA PACTADA
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m', M.Fecha) = @desde and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
            // Year-only form of the days-late report.
            if (tipo == 140) // Reparados posterior a la FECHA PACTADA
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y', M.Fecha) = @desde and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";
            // Range form of the days-late report.
            if (tipo == 141) // Reparados posterior a la FECHA PACTADA
                q = "SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4, Cast ((JulianDay(m.Fecha) - JulianDay(o.FechaPactada)) As Integer) as t5 FROM Movimientos as m, Ordenes as o WHERE o.orden = m.orden and strftime('%Y-%m-%d', M.Fecha) BETWEEN @desde and @hasta and (m.Estado = 'Sin Reparacion' OR m.Estado = 'Reparado') and strftime('%Y-%m-%d', o.FechaPactada) < strftime('%Y-%m-%d', m.Fecha) GROUP BY m.Orden ORDER BY m.Fecha";


            //DETALLE DE ORDENES REPARADAS POR EJECUTIVO
            if (tipo == 142) // Detalle reparados por ejecutivo
                q = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y-%m-%d', o.Fecha) = @desde GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y-%m-%d', Fecha) = @desde GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
            // Codes 142 to 145 join two subqueries. Q1 has one row per order of @empleado whose
            // order date o.Fecha is in the period. Q2 counts movements per order whose movement
            // date is in the same period, across all executives. t5 is that count, so an order
            // with three movements in the period shows 3, and orders without movements in the
            // period drop out.
            if (tipo == 143) // Detalle reparados por ejecutivo
                q = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y-%m', o.Fecha) = @desde GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y-%m', Fecha) = @desde GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
            // Year-only form; both subqueries receive the same @desde.
            if (tipo == 144) // Detalle reparados por ejecutivo
                q = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y', o.Fecha) = @desde GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y', Fecha) = @desde GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";
            // Range form; Q1 and Q2 both test BETWEEN @desde and @hasta, on the order date and the
            // movement date respectively.
            if (tipo == 145) // Detalle reparados por ejecutivo
                q = "SELECT t1,t2,t3,t4,t5 FROM ((SELECT m.Fecha as t1,m.Orden as t2,o.Nombre as t3,o.Modelo as t4 FROM Movimientos as m, Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and strftime('%Y-%m-%d', o.Fecha) BETWEEN @desde and @hasta GROUP BY o.Orden ) as Q1, (SELECT COUNT(Orden) as t5, Orden FROM Movimientos where strftime('%Y-%m-%d', Fecha) BETWEEN @desde and @hasta GROUP BY Orden) as Q2 ) WHERE Q1.t2 = Q2.Orden ORDER BY t1";

            // MIN Y MAX PRODUCTOS VENDIDOS
            if (tipo == 146) // Productos vendidos
                q = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d',f.fecha) = @desde  GROUP BY d.Codigo ORDER BY f.fecha";
            // Codes 146 to 149 give one row per sold code with its catalog Tipo in t4, so products
            // and services appear together; t5 is d.Cant without SUM, taken from one of the
            // grouped detail rows.
            if (tipo == 147) // Productos vendidos
                q = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m',f.fecha) = @desde  GROUP BY d.Codigo ORDER BY f.fecha";
            // Year-only form of the sold-codes listing.
            if (tipo == 148) // Productos vendidos
                q = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y',f.fecha) = @desde  GROUP BY d.Codigo ORDER BY f.fecha";
            // Range form of the sold-codes listing.
            if (tipo == 149) // Productos vendidos
                q = "SELECT f.fecha as t1, p.Codigo as t2, p.Descripcion as t3,p.Tipo as t4, d.Cant as t5 from DetallesFAC as d,Facturas as f,Productos as p where d.id_fac = f.Id and d.Codigo = p.Codigo and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d',f.fecha) BETWEEN @desde AND @hasta GROUP BY d.Codigo ORDER BY f.fecha";


            // FORMAS DE PAGO RESUMEN DIARIO
            if (tipo == 150) // Formas de pago
                q = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto) - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', p.Fecha) = @desde GROUP BY Forma ORDER BY COUNT(Forma) DESC";
            // Codes 150 to 153 total payments per payment form, filtering on the payment date
            // p.Fecha rather than the invoice date. t5 counts payments and t6 is total paid minus
            // total change: payments of 500 and 300 with change 20 and 0 give t5 2 and t6 780. If
            // every Cambio in a group is NULL, SUM(Cambio) is NULL and t6 becomes NULL. Rows sort
            // by count, highest first.
            if (tipo == 151) // Formas de pago
                q = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto) - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m', p.Fecha) = @desde GROUP BY Forma ORDER BY COUNT(Forma) DESC";
            // Year-only form of the totals per payment form.
            if (tipo == 152) // Formas de pago
                q = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto)  - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y', p.Fecha) = @desde GROUP BY Forma ORDER BY COUNT(Forma) DESC";
            // Range form of the totals per payment form.
            if (tipo == 153) // Formas de pago
                q = "SELECT Forma as t4, COUNT(Forma) as t5, SUM(Monto)  - SUM(Cambio) as t6 from Pagos as p,Facturas as f where p.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', p.Fecha) BETWEEN @desde and @hasta GROUP BY Forma ORDER BY COUNT(Forma) DESC";


            //ORDENES REPARADAS NO ENTREGADAS
            if (tipo == 154) // Reparado no ent
                q = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y-%m-%d', m.Fecha) = @desde GROUP BY m.Orden ORDER BY m.fecha ) ";

            // Codes 154 to 157 list orders with a Reparado or Sin Reparacion movement in the
            // period whose current state is not 'Entregado'. The outer query replaces the inner t5
            // with whole days since that movement, measured against the local clock when the query
            // runs and appended with ' Dias'. t5 is therefore text such as '4 Dias', and it
            // changes from one run to the next.
            if (tipo == 155) // Reparado no ent
                q = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y-%m', m.Fecha) = @desde GROUP BY m.Orden ORDER BY m.fecha ) ";
            // Year-only form of the finished but undelivered orders.
            if (tipo == 156) // Reparado no ent
                q = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y', m.Fecha) = @desde GROUP BY m.Orden ORDER BY m.fecha ) ";
            // Range form; the inner ORDER BY m.fecha sets the row order the outer SELECT returns.
            if (tipo == 157) // Reparado no ent
                q = "SELECT  t1,t2,t3,t4, Cast((JulianDay('now','localtime') - JulianDay(t1)) AS INTEGER) || ' Dias' as t5 FROM (SELECT m.Fecha as t1,o.Orden as t2,o.Nombre as t3,o.Modelo as t4, m.Estado as t5 FROM Ordenes as o, Movimientos as m WHERE o.Orden = m.Orden AND (m.Estado = 'Reparado' OR m.Estado = 'Sin Reparacion') AND o.Estado != 'Entregado' AND strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta GROUP BY m.Orden ORDER BY m.fecha ) ";


            //TIEMPO ENTRE REPARADO Y RECIBIDO
            if (tipo == 158) // Tiempo entre reparado y recibido
                q = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y-%m-%d', m.Fecha) = @desde) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
            // Codes 158 to 161 measure hours from an order's 'Recibido' movement to its Reparado
            // or Sin Reparacion movement, both by @empleado, with the period applied to the
            // reception date. Days are multiplied by 24 and truncated: received at 10:00 and
            // repaired the next day at 12:00 gives 26.08, shown as '26 Horas'. Orders lacking
            // either movement by that executive drop out, and GROUP BY t2 keeps one row per order.
            if (tipo == 159) // Tiempo entre reparado y recibido
                q = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y-%m', m.Fecha) = @desde) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
            // Year-only form of the hours-to-finish report.
            if (tipo == 160) // Tiempo entre reparado y recibido
                q = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y', m.Fecha) = @desde) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";
            // Range form of the hours-to-finish report.
            if (tipo == 161) // Tiempo entre reparado y recibido
                q = "SELECT t1, t2, t3, t4, CAST((JulianDay(t1) - JulianDay(rfecha)) * 24 AS INT)  || ' Horas' as t5 FROM (SELECT Fecha as t1, Orden as t2, Estado FROM Movimientos WHERE Ejecutivo = @empleado ) as Sq1, (SELECT m.Fecha as rfecha, m.Orden, o.Nombre as t3,o.Modelo as t4  FROM Movimientos as m,Ordenes as o WHERE m.Orden = o.Orden AND Ejecutivo = @empleado and m.Estado = 'Recibido' and strftime('%Y-%m-%d', m.Fecha) BETWEEN @desde AND @hasta) as Sq2 WHERE Sq1.t2 = Sq2.Orden  and (Sq1.Estado = 'Sin Reparacion' OR Sq1.Estado = 'Reparado') GROUP BY t2";


            //INFORME COMISIONES EN FECHAS
            if (tipo == 162) // informe comisión
                q = "SELECT Sq1.fec as t1, Sq1.doc as t2, Sq1.t3, Sq1.nom as t4, Sq1.t as t5, ((Sq2.p * Sq1.t) / 100) as t6 FROM(SELECT IFNULL(d.Total, '0') as t, d.id_fac, f.fecha as fec, f.TipoDoc || ' ' || f.cuit as doc, f.OrdenesAsoc as t3, f.Nombre as nom from DetallesFAC as d, Facturas as f where d.id_fac = f.Id and Titulofac != 'NOTA DE CREDITO' and Titulofac != 'PRESUPUESTO' and strftime('%Y-%m-%d', f.fecha) BETWEEN @desde AND @hasta GROUP BY d.id_fac) as Sq1, (SELECT IFNULL(Comi, '0') as p FROM Usuarios WHERE Nombre = @empleado ) as Sq2, (SELECT o.Orden as t5 from Ordenes as o, Movimientos as m where m.Orden = o.Orden AND o.Estado = 'Entregado' and m.CondicionSal != 'G' AND m.Ejecutivo = @empleado) Sq3 where Sq1.t3 = Sq3.t5 GROUP BY Sq1.t3";

            //FORMAS DE PAGO INFORME
            if (tipo == 163) // Formas de pago
            {
                // For codes 163 to 166, every payment is joined to its invoice by id_fac, one row
                // per payment, with no Titulofac filter. DATE() first reduces the stored value to
                // year-month-day, and strftime then formats it for comparison. t6 is Monto minus
                // Cambio, which is NULL when Cambio is NULL.
                q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                    from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y-%m-%d', DATE(Q1.fecha)) = @desde";

                // The comparison with "Todas..." is ordinal and case-sensitive. That exact text
                // keeps the unfiltered query; any other text, including an empty one, replaces q
                // with a version adding Q1.Forma = that text. Reading Text touches a WinForms
                // control, so this method has to run on the thread that owns the form.
                if (cmbformadepago.Text != "Todas...")
                {
                    // Doubling each apostrophe keeps the combo text inside the SQL literal: a'b
                    // becomes 'a''b', which SQLite reads back as a'b. An empty selection produces
                    // Forma = '' and matches only payments whose form is an empty string.
                    q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                      from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y-%m-%d', DATE(Q1.fecha)) = @desde and Q1.Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                }
            }
            // Year-month variant of the payment listing, with the same optional payment-form
            // filter.
            if (tipo == 164) // Formas de pago
            {
                // Unfiltered year-month query: @desde must be year-month.
                q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                    from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y-%m', DATE(Q1.fecha)) = @desde";

                // Same "Todas..." check as for code 163.
                if (cmbformadepago.Text != "Todas...")
                {
                    // Year-month query with the payment form appended as an escaped literal.
                    q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                      from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y-%m', DATE(Q1.fecha)) = @desde and Q1.Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                }
            }
            // Year-only variant of the payment listing.
            if (tipo == 165) // Formas de pago
            {
                // Unfiltered year-only query: @desde must be a four-digit year.
                q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                    from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y', DATE(Q1.fecha)) = @desde";

                // Same "Todas..." check as for code 163.
                if (cmbformadepago.Text != "Todas...")
                {
                    // Year-only query with the payment-form literal appended.
                    q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                      from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y', DATE(Q1.fecha)) = @desde and Q1.Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                }
            }
            // Range variant of the payment listing; both @desde and @hasta must be bound as
            // year-month-day.
            if (tipo == 166) // Formas de pago
            {
                // Unfiltered range query, inclusive at both ends after DATE() strips the time.
                q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                    from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y-%m-%d', DATE(Q1.fecha)) BETWEEN @desde AND @hasta";

                // Same "Todas..." check as for code 163.
                if (cmbformadepago.Text != "Todas...")
                {
                    // Range query with the payment-form literal appended.
                    q = @"select Q1.id as t1, Q1.Fecha as t2, Q2.Tipo || ' ' || Q2.PtoVenta || '-' || Q2.Fac as t3, Q1.Forma as t4, Q1.Comprobante as t5, (Q1.Monto - Q1.Cambio) as t6
                      from (select * from pagos ) as Q1, (select * from Facturas) as Q2 where Q1.id_fac = Q2.id and 
                     strftime('%Y-%m-%d', DATE(Q1.fecha)) BETWEEN @desde AND @hasta and Q1.Forma = '" + cmbformadepago.Text.Replace("'", "''") + "'";
                }
            }

            //INFORME GASTOS
            if (tipo == 167) // Informe Gastos
                q = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y-%m-%d', DATE(Q1.Fecha)) = @desde order by Q1.fecha asc";
            // Codes 167 to 170 list expenses: rows of ingreso with tipo_comprobante 'GASTO', one
            // row per matching PagosGastos payment through id_gasto, plus Licencia.Descripcion
            // found through SerialMother. An expense with no payment rows, or with no Licencia row
            // sharing its SerialMother, drops out of the inner joins.
            if (tipo == 168) // Informe Gastos
                q = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y-%m', DATE(Q1.Fecha)) = @desde order by Q1.fecha asc";
            // Year-only form of the expense report.
            if (tipo == 169) // Informe Gastos
                q = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y', DATE(Q1.Fecha)) = @desde order by Q1.fecha asc";
            // Range form of the expense report, sorted by the expense date, oldest first.
            if (tipo == 170) // Informe Gastos
                q = "Select Q1.fecha as t1, Q1.empleado as t2, Q2.Forma as t3, Q2.Notas as t4, Q3.Descripcion as t5, Q2.Monto as t6 From (select * from ingreso where tipo_comprobante = 'GASTO') as Q1, (Select * FROM PagosGastos) as Q2, (Select * from Licencia) as Q3 where Q3.SerialMother = Q1.SerialMother and Q1.idingreso = Q2.id_gasto and strftime('%Y-%m-%d', DATE(Q1.Fecha)) BETWEEN @desde AND @hasta order by Q1.fecha asc";





            // Returns the text for the matched code, or the empty string when tipo is outside 1 to
            // 170.
            return q;

        }

    }



}
