-- Local SQLite database "RenraliaDB": the tables the program's SQL reads and writes.
-- Program.CrearBaseLocal runs this file once, when the database file does not exist yet.
CREATE TABLE Licencia (SerialMother TEXT, NombreEmpresa TEXT, Fecha TEXT, Instalado TEXT, VersionBD TEXT, idempresa TEXT, TipoImpresion TEXT, Descripcion TEXT, Rol TEXT, TipoLicencia TEXT, UltimaVerificacion TEXT, ImpRecep INTEGER, ImpTicket TEXT, ImpEtiquetas TEXT, tipo_etiquetas INTEGER, plntbienvenida TEXT, plntreparado TEXT, plntsinreparacion TEXT, plntautorizar TEXT, plntenvioexterno TEXT);
CREATE TABLE cajas (id INTEGER PRIMARY KEY AUTOINCREMENT, serial_mother_SAT TEXT, fecha TEXT, punto_venta INTEGER, descripcion TEXT, user_id_mp TEXT, token_mp TEXT, sucursal_mp TEXT, caja_mp TEXT, publickey_mp TEXT, caja_externalid TEXT, sucursal_external_id_mp TEXT, fecha_verificacion TEXT);
CREATE TABLE InformesContables (id INTEGER PRIMARY KEY AUTOINCREMENT, SerialMother TEXT, fecha TEXT, total REAL, numero_reporte INTEGER);
CREATE TABLE Cliente (id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, Telefono TEXT, Responiva TEXT, Direccion TEXT, Email TEXT, TipoDoc TEXT, Doc TEXT, Cpais TEXT, Plat TEXT);
CREATE TABLE Ordenes (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orden INTEGER, Fecha TEXT, FechaPactada TEXT, TipoRep TEXT, Nombre TEXT, Serial TEXT, Marca TEXT, Modelo TEXT, Color TEXT, Clave TEXT, EmailAcc TEXT, ClaveAcc TEXT, Estado TEXT, Condicion TEXT, Asociado TEXT,
 check1 TEXT, check2 TEXT, check3 TEXT, check4 TEXT, check5 TEXT, check6 TEXT, check7 TEXT, check8 TEXT, check9 TEXT, check10 TEXT, check11 TEXT, check12 TEXT, check13 TEXT, check14 TEXT, check15 TEXT, check16 TEXT, check17 TEXT, check18 TEXT, check19 TEXT, check20 TEXT,
 Rep1 TEXT, Rep2 TEXT, Rep3 TEXT, Rep4 TEXT, Rep5 TEXT, Rep6 TEXT, Rep7 TEXT, Rep8 TEXT, Rep9 TEXT, Rep10 TEXT, Rep11 TEXT, Rep12 TEXT, Rep13 TEXT, Rep14 TEXT, Rep15 TEXT, Rep16 TEXT, Rep17 TEXT, Rep18 TEXT, Rep19 TEXT, Rep20 TEXT);
CREATE TABLE Movimientos (id INTEGER PRIMARY KEY AUTOINCREMENT, Orden INTEGER, id_orden INTEGER, Fecha TEXT, Estado TEXT, Motivo TEXT, Detaut TEXT, Descripcion TEXT, CondicionSal TEXT, Ejecutivo TEXT, TipoRep TEXT, TallerExt TEXT, id_taller_ext INTEGER, idexterno TEXT, Sincro TEXT, Localizador TEXT, localizadorurl TEXT, id_mov TEXT,
 check1 TEXT, check2 TEXT, check3 TEXT, check4 TEXT, check5 TEXT, check6 TEXT, check7 TEXT, check8 TEXT, check9 TEXT, check10 TEXT, check11 TEXT, check12 TEXT, check13 TEXT, check14 TEXT, check15 TEXT, check16 TEXT, check17 TEXT, check18 TEXT, check19 TEXT, check20 TEXT,
 Rep1 TEXT, Rep2 TEXT, Rep3 TEXT, Rep4 TEXT, Rep5 TEXT, Rep6 TEXT, Rep7 TEXT, Rep8 TEXT, Rep9 TEXT, Rep10 TEXT, Rep11 TEXT, Rep12 TEXT, Rep13 TEXT, Rep14 TEXT, Rep15 TEXT, Rep16 TEXT, Rep17 TEXT, Rep18 TEXT, Rep19 TEXT, Rep20 TEXT);
CREATE TABLE Preventa (id INTEGER PRIMARY KEY AUTOINCREMENT, preOrden INTEGER, id_orden INTEGER, Codigo TEXT, preSerial TEXT, preDescripcion TEXT, Precio REAL, Cant INTEGER, Total REAL, IVA REAL);
CREATE TABLE Checklist (Id INTEGER PRIMARY KEY AUTOINCREMENT, TipoReparacion TEXT, _Check TEXT, Rep1 TEXT, Rep2 TEXT, Rep3 TEXT);
CREATE TABLE Tiposdereparacion (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, terminos_condiciones TEXT);
CREATE TABLE BandaHoraria (Dia TEXT, Desde TEXT, Hasta TEXT, Tiempo INTEGER);
CREATE TABLE Horarios (Lunes INTEGER, Martes INTEGER, Miercoles INTEGER, Jueves INTEGER, Viernes INTEGER, Sabado INTEGER, Domingo INTEGER);
CREATE TABLE Productos (id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT, Costo REAL, Precio REAL, Precio2 REAL, Precio3 REAL, Iva REAL, Minimo INTEGER, Tipo TEXT, Color TEXT, Categ TEXT, Venc INTEGER, Cant INTEGER, Barras TEXT, ult_cotizacion TEXT, cotizacion REAL, server_cotizacion INTEGER);
CREATE TABLE CategoriasProd (id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT);
CREATE TABLE ActPrecios (id INTEGER PRIMARY KEY AUTOINCREMENT, Fecha TEXT, Descripcion TEXT, id_empleado INTEGER, tipo TEXT, monto REAL);
CREATE TABLE Usuarios (id_usu INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, dni TEXT, "contraseña" TEXT, Comi REAL, cargo TEXT, email TEXT, telefono TEXT, sueldo REAL, permisos TEXT);
CREATE TABLE Facturas (Id INTEGER PRIMARY KEY AUTOINCREMENT, fecha TEXT, Tipo TEXT, PtoVenta INTEGER, Fac INTEGER, Letra TEXT, Titulofac TEXT, TipoDoc TEXT, cuit TEXT, Nombre TEXT, OrdenesAsoc TEXT, Ejecutivo TEXT, SerialMother TEXT, cae TEXT, cae_vencimiento TEXT, afip_codigo_comprobante TEXT);
CREATE TABLE DetallesFAC (id INTEGER PRIMARY KEY AUTOINCREMENT, id_fac INTEGER, Codigo TEXT, Descripcion TEXT, Cant INTEGER, Importe REAL, Total REAL, IVA REAL);
CREATE TABLE Pagos (id INTEGER PRIMARY KEY AUTOINCREMENT, id_fac INTEGER, Forma TEXT, Comprobante TEXT, Monto REAL, Cambio REAL, external_id_mp TEXT, fecha TEXT);
CREATE TABLE PagosGastos (id INTEGER PRIMARY KEY AUTOINCREMENT, id_gasto INTEGER, Forma TEXT, Notas TEXT, Monto REAL, origen TEXT, id_caja INTEGER, id_empleado INTEGER, eliminado INTEGER);
CREATE TABLE ingreso (idingreso INTEGER PRIMARY KEY AUTOINCREMENT, ningreso INTEGER, proveedor INTEGER, tipo_comprobante TEXT, num_comprobante TEXT, fecha TEXT, total REAL, id_empleado INTEGER, empleado TEXT, pago_vencimiento TEXT, SerialMother TEXT);
CREATE TABLE detalleingreso (id INTEGER PRIMARY KEY AUTOINCREMENT, idingreso INTEGER, codigo TEXT, precio REAL, stock_inicial INTEGER, Venc INTEGER, descripcion TEXT, iva REAL, color TEXT, categ TEXT, id_producto INTEGER);
CREATE TABLE proveedor (idproveedor INTEGER PRIMARY KEY AUTOINCREMENT, id INTEGER, razon_social TEXT, tipo_documento TEXT, num_documento TEXT, email TEXT, telefono TEXT, direccion TEXT, responsable_iva TEXT, codigo_pais TEXT, eliminado TEXT);
CREATE TABLE inv_mov (id INTEGER PRIMARY KEY AUTOINCREMENT, nromovimiento INTEGER, fecha TEXT, Titulo TEXT, motivo TEXT, id_empleado INTEGER);
CREATE TABLE inv_mov_detalle (id INTEGER PRIMARY KEY AUTOINCREMENT, id_inv_mov INTEGER, codigo TEXT, id_producto INTEGER, precio REAL, stock INTEGER);
CREATE TABLE CuentasCorrientes (id INTEGER PRIMARY KEY AUTOINCREMENT, cobrado REAL, fecha_venc TEXT, observaciones TEXT, id_cliente INTEGER, id_proveedor INTEGER, id_factura INTEGER, fecha TEXT, venta REAL, nombre TEXT);
CREATE TABLE Talleres (id INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, Cuit TEXT, Cpais TEXT, Telefono TEXT, Direccion TEXT, Email TEXT, Habilitado TEXT, Aldera TEXT, Plat TEXT, eliminado INTEGER, Fecha TEXT);
CREATE TABLE FormaPago (id INTEGER PRIMARY KEY AUTOINCREMENT, nombre TEXT, habilitado TEXT, comprobante TEXT, tasa REAL, QR_MP TEXT, eliminado INTEGER);
CREATE TABLE Reproceso (id INTEGER PRIMARY KEY AUTOINCREMENT, n_orden INTEGER, empleado TEXT);
CREATE TABLE Email (id INTEGER PRIMARY KEY AUTOINCREMENT, Cliente TEXT, Email TEXT, Asunto TEXT, Remitente TEXT, Mensaje TEXT, Adjunto TEXT, SerialMother TEXT);
CREATE TABLE SMS (id INTEGER PRIMARY KEY AUTOINCREMENT, Mensaje TEXT, Dest TEXT, Fecha TEXT, SerialMother TEXT, plat TEXT);
CREATE TABLE Notificaciones (id INTEGER PRIMARY KEY AUTOINCREMENT, SerialMother TEXT);
CREATE TABLE Reportes (id INTEGER PRIMARY KEY AUTOINCREMENT, SerialMother TEXT);
CREATE TABLE Respaldos (id INTEGER PRIMARY KEY AUTOINCREMENT, SerialMother TEXT);
