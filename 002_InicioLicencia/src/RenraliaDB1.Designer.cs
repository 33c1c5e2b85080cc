namespace Inicio_Licencia {
    public partial class RenraliaDB : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableProFacturas = ((ProFacturasDataTable)(base.Tables["ProFacturas"]));
            if ((initTable == true)) {
                if ((this.tableProFacturas != null)) {
                    this.tableProFacturas.InitVars();
                }
            }
            this.tableDSEncabezado = ((DSEncabezadoDataTable)(base.Tables["DSEncabezado"]));
            if ((initTable == true)) {
                if ((this.tableDSEncabezado != null)) {
                    this.tableDSEncabezado.InitVars();
                }
            }
            this.tableFacturas = ((FacturasDataTable)(base.Tables["Facturas"]));
            if ((initTable == true)) {
                if ((this.tableFacturas != null)) {
                    this.tableFacturas.InitVars();
                }
            }
            this.tablePagos = ((PagosDataTable)(base.Tables["Pagos"]));
            if ((initTable == true)) {
                if ((this.tablePagos != null)) {
                    this.tablePagos.InitVars();
                }
            }
            this.tableDataTable1 = ((DataTable1DataTable)(base.Tables["DataTable1"]));
            if ((initTable == true)) {
                if ((this.tableDataTable1 != null)) {
                    this.tableDataTable1.InitVars();
                }
            }
            this.tableExterno = ((ExternoDataTable)(base.Tables["Externo"]));
            if ((initTable == true)) {
                if ((this.tableExterno != null)) {
                    this.tableExterno.InitVars();
                }
            }
            this.tableDSIngresos = ((DSIngresosDataTable)(base.Tables["DSIngresos"]));
            if ((initTable == true)) {
                if ((this.tableDSIngresos != null)) {
                    this.tableDSIngresos.InitVars();
                }
            }
            this.tableDSPreventa = ((DSPreventaDataTable)(base.Tables["DSPreventa"]));
            if ((initTable == true)) {
                if ((this.tableDSPreventa != null)) {
                    this.tableDSPreventa.InitVars();
                }
            }
            this.tableDTReporteMovimientosInventario = ((DTReporteMovimientosInventarioDataTable)(base.Tables["DTReporteMovimientosInventario"]));
            if ((initTable == true)) {
                if ((this.tableDTReporteMovimientosInventario != null)) {
                    this.tableDTReporteMovimientosInventario.InitVars();
                }
            }
            this.tableDTQR = ((DTQRDataTable)(base.Tables["DTQR"]));
            if ((initTable == true)) {
                if ((this.tableDTQR != null)) {
                    this.tableDTQR.InitVars();
                }
            }
            this.tableDS0Caja = ((DS0CajaDataTable)(base.Tables["DS0Caja"]));
            if ((initTable == true)) {
                if ((this.tableDS0Caja != null)) {
                    this.tableDS0Caja.InitVars();
                }
            }
            this.tableDSReporteGeneralEncabezado = ((DSReporteGeneralEncabezadoDataTable)(base.Tables["DSReporteGeneralEncabezado"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteGeneralEncabezado != null)) {
                    this.tableDSReporteGeneralEncabezado.InitVars();
                }
            }
            this.tableDSTablaReporte = ((DSTablaReporteDataTable)(base.Tables["DSTablaReporte"]));
            if ((initTable == true)) {
                if ((this.tableDSTablaReporte != null)) {
                    this.tableDSTablaReporte.InitVars();
                }
            }
            this.tableDTBarraProdA4 = ((DTBarraProdA4DataTable)(base.Tables["DTBarraProdA4"]));
            if ((initTable == true)) {
                if ((this.tableDTBarraProdA4 != null)) {
                    this.tableDTBarraProdA4.InitVars();
                }
            }
            this.tableDS2 = ((DS2DataTable)(base.Tables["DS2"]));
            if ((initTable == true)) {
                if ((this.tableDS2 != null)) {
                    this.tableDS2.InitVars();
                }
            }
            this.tableDSCajaEncabezado = ((DSCajaEncabezadoDataTable)(base.Tables["DSCajaEncabezado"]));
            if ((initTable == true)) {
                if ((this.tableDSCajaEncabezado != null)) {
                    this.tableDSCajaEncabezado.InitVars();
                }
            }
            this.tableDS1 = ((DS1DataTable)(base.Tables["DS1"]));
            if ((initTable == true)) {
                if ((this.tableDS1 != null)) {
                    this.tableDS1.InitVars();
                }
            }
            this.tableDSsucursal = ((DSsucursalDataTable)(base.Tables["DSsucursal"]));
            if ((initTable == true)) {
                if ((this.tableDSsucursal != null)) {
                    this.tableDSsucursal.InitVars();
                }
            }
            this.tableDSorden = ((DSordenDataTable)(base.Tables["DSorden"]));
            if ((initTable == true)) {
                if ((this.tableDSorden != null)) {
                    this.tableDSorden.InitVars();
                }
            }
            this.tableDSequipo = ((DSequipoDataTable)(base.Tables["DSequipo"]));
            if ((initTable == true)) {
                if ((this.tableDSequipo != null)) {
                    this.tableDSequipo.InitVars();
                }
            }
            this.tableDScliente = ((DSclienteDataTable)(base.Tables["DScliente"]));
            if ((initTable == true)) {
                if ((this.tableDScliente != null)) {
                    this.tableDScliente.InitVars();
                }
            }
            this.tableDSchecklist = ((DSchecklistDataTable)(base.Tables["DSchecklist"]));
            if ((initTable == true)) {
                if ((this.tableDSchecklist != null)) {
                    this.tableDSchecklist.InitVars();
                }
            }
            this.tableDSEtiquetasRecepcion3090 = ((DSEtiquetasRecepcion3090DataTable)(base.Tables["DSEtiquetasRecepcion3090"]));
            if ((initTable == true)) {
                if ((this.tableDSEtiquetasRecepcion3090 != null)) {
                    this.tableDSEtiquetasRecepcion3090.InitVars();
                }
            }
            this.tableDSProductos = ((DSProductosDataTable)(base.Tables["DSProductos"]));
            if ((initTable == true)) {
                if ((this.tableDSProductos != null)) {
                    this.tableDSProductos.InitVars();
                }
            }
            this.tableDSEncabezadoIngresoCompra = ((DSEncabezadoIngresoCompraDataTable)(base.Tables["DSEncabezadoIngresoCompra"]));
            if ((initTable == true)) {
                if ((this.tableDSEncabezadoIngresoCompra != null)) {
                    this.tableDSEncabezadoIngresoCompra.InitVars();
                }
            }
            this.tableDSProveedor = ((DSProveedorDataTable)(base.Tables["DSProveedor"]));
            if ((initTable == true)) {
                if ((this.tableDSProveedor != null)) {
                    this.tableDSProveedor.InitVars();
                }
            }
            this.tableDSProductosTypo = ((DSProductosTypoDataTable)(base.Tables["DSProductosTypo"]));
            if ((initTable == true)) {
                if ((this.tableDSProductosTypo != null)) {
                    this.tableDSProductosTypo.InitVars();
                }
            }
            this.tableDSEncabezadoMovimietoInventario = ((DSEncabezadoMovimietoInventarioDataTable)(base.Tables["DSEncabezadoMovimietoInventario"]));
            if ((initTable == true)) {
                if ((this.tableDSEncabezadoMovimietoInventario != null)) {
                    this.tableDSEncabezadoMovimietoInventario.InitVars();
                }
            }
            this.tableDSSucursalComprobante = ((DSSucursalComprobanteDataTable)(base.Tables["DSSucursalComprobante"]));
            if ((initTable == true)) {
                if ((this.tableDSSucursalComprobante != null)) {
                    this.tableDSSucursalComprobante.InitVars();
                }
            }
            this.tableDSComprobante = ((DSComprobanteDataTable)(base.Tables["DSComprobante"]));
            if ((initTable == true)) {
                if ((this.tableDSComprobante != null)) {
                    this.tableDSComprobante.InitVars();
                }
            }
            this.tableDSComprobanteAsociado = ((DSComprobanteAsociadoDataTable)(base.Tables["DSComprobanteAsociado"]));
            if ((initTable == true)) {
                if ((this.tableDSComprobanteAsociado != null)) {
                    this.tableDSComprobanteAsociado.InitVars();
                }
            }
            this.tableDSPagos = ((DSPagosDataTable)(base.Tables["DSPagos"]));
            if ((initTable == true)) {
                if ((this.tableDSPagos != null)) {
                    this.tableDSPagos.InitVars();
                }
            }
            this.tableDSProductosComprobante = ((DSProductosComprobanteDataTable)(base.Tables["DSProductosComprobante"]));
            if ((initTable == true)) {
                if ((this.tableDSProductosComprobante != null)) {
                    this.tableDSProductosComprobante.InitVars();
                }
            }
            this.tableDSAfip = ((DSAfipDataTable)(base.Tables["DSAfip"]));
            if ((initTable == true)) {
                if ((this.tableDSAfip != null)) {
                    this.tableDSAfip.InitVars();
                }
            }
            this.tableDSEncabezadoReporte = ((DSEncabezadoReporteDataTable)(base.Tables["DSEncabezadoReporte"]));
            if ((initTable == true)) {
                if ((this.tableDSEncabezadoReporte != null)) {
                    this.tableDSEncabezadoReporte.InitVars();
                }
            }
            this.tableDSReporteRaparaciones1 = ((DSReporteRaparaciones1DataTable)(base.Tables["DSReporteRaparaciones1"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteRaparaciones1 != null)) {
                    this.tableDSReporteRaparaciones1.InitVars();
                }
            }
            this.tableDSReporteRaparaciones2 = ((DSReporteRaparaciones2DataTable)(base.Tables["DSReporteRaparaciones2"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteRaparaciones2 != null)) {
                    this.tableDSReporteRaparaciones2.InitVars();
                }
            }
            this.tableDSReporteRaparaciones3 = ((DSReporteRaparaciones3DataTable)(base.Tables["DSReporteRaparaciones3"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteRaparaciones3 != null)) {
                    this.tableDSReporteRaparaciones3.InitVars();
                }
            }
            this.tableDSReporteVentas1 = ((DSReporteVentas1DataTable)(base.Tables["DSReporteVentas1"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas1 != null)) {
                    this.tableDSReporteVentas1.InitVars();
                }
            }
            this.tableDSReporteStock1 = ((DSReporteStock1DataTable)(base.Tables["DSReporteStock1"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteStock1 != null)) {
                    this.tableDSReporteStock1.InitVars();
                }
            }
            this.tableDSReporteVentas2 = ((DSReporteVentas2DataTable)(base.Tables["DSReporteVentas2"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas2 != null)) {
                    this.tableDSReporteVentas2.InitVars();
                }
            }
            this.tableDSReporteVentas3 = ((DSReporteVentas3DataTable)(base.Tables["DSReporteVentas3"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas3 != null)) {
                    this.tableDSReporteVentas3.InitVars();
                }
            }
            this.tableDSReporteVentas4 = ((DSReporteVentas4DataTable)(base.Tables["DSReporteVentas4"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas4 != null)) {
                    this.tableDSReporteVentas4.InitVars();
                }
            }
            this.tableDSReporteVentas5 = ((DSReporteVentas5DataTable)(base.Tables["DSReporteVentas5"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas5 != null)) {
                    this.tableDSReporteVentas5.InitVars();
                }
            }
            this.tableDSReporteVentas6 = ((DSReporteVentas6DataTable)(base.Tables["DSReporteVentas6"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas6 != null)) {
                    this.tableDSReporteVentas6.InitVars();
                }
            }
            this.tableDSReporteVentas7 = ((DSReporteVentas7DataTable)(base.Tables["DSReporteVentas7"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteVentas7 != null)) {
                    this.tableDSReporteVentas7.InitVars();
                }
            }
            this.tableDSReporteRaparaciones4 = ((DSReporteRaparaciones4DataTable)(base.Tables["DSReporteRaparaciones4"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteRaparaciones4 != null)) {
                    this.tableDSReporteRaparaciones4.InitVars();
                }
            }
            this.tableDSReporteStock2 = ((DSReporteStock2DataTable)(base.Tables["DSReporteStock2"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteStock2 != null)) {
                    this.tableDSReporteStock2.InitVars();
                }
            }
            this.tableDSReporteStock3 = ((DSReporteStock3DataTable)(base.Tables["DSReporteStock3"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteStock3 != null)) {
                    this.tableDSReporteStock3.InitVars();
                }
            }
            this.tableDSReporteStock4 = ((DSReporteStock4DataTable)(base.Tables["DSReporteStock4"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteStock4 != null)) {
                    this.tableDSReporteStock4.InitVars();
                }
            }
            this.tableDSReporteTecnico1 = ((DSReporteTecnico1DataTable)(base.Tables["DSReporteTecnico1"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteTecnico1 != null)) {
                    this.tableDSReporteTecnico1.InitVars();
                }
            }
            this.tableDSReporteTecnico2 = ((DSReporteTecnico2DataTable)(base.Tables["DSReporteTecnico2"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteTecnico2 != null)) {
                    this.tableDSReporteTecnico2.InitVars();
                }
            }
            this.tableDSReporteTecnico3 = ((DSReporteTecnico3DataTable)(base.Tables["DSReporteTecnico3"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteTecnico3 != null)) {
                    this.tableDSReporteTecnico3.InitVars();
                }
            }
            this.tableDSReporteTecnico4 = ((DSReporteTecnico4DataTable)(base.Tables["DSReporteTecnico4"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteTecnico4 != null)) {
                    this.tableDSReporteTecnico4.InitVars();
                }
            }
            this.tableDSReporteEjecutivo1 = ((DSReporteEjecutivo1DataTable)(base.Tables["DSReporteEjecutivo1"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteEjecutivo1 != null)) {
                    this.tableDSReporteEjecutivo1.InitVars();
                }
            }
            this.tableDSReporteCompras1 = ((DSReporteCompras1DataTable)(base.Tables["DSReporteCompras1"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteCompras1 != null)) {
                    this.tableDSReporteCompras1.InitVars();
                }
            }
            this.tableDSReporteCompras2 = ((DSReporteCompras2DataTable)(base.Tables["DSReporteCompras2"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteCompras2 != null)) {
                    this.tableDSReporteCompras2.InitVars();
                }
            }
            this.tableDSReporteCompras3 = ((DSReporteCompras3DataTable)(base.Tables["DSReporteCompras3"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteCompras3 != null)) {
                    this.tableDSReporteCompras3.InitVars();
                }
            }
            this.tableDSReporteCompras4 = ((DSReporteCompras4DataTable)(base.Tables["DSReporteCompras4"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteCompras4 != null)) {
                    this.tableDSReporteCompras4.InitVars();
                }
            }
            this.tableReporte_DGV_Clientes = ((Reporte_DGV_ClientesDataTable)(base.Tables["Reporte_DGV_Clientes"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Clientes != null)) {
                    this.tableReporte_DGV_Clientes.InitVars();
                }
            }
            this.tableReporte_DGV_Carga_Diaria_1 = ((Reporte_DGV_Carga_Diaria_1DataTable)(base.Tables["Reporte_DGV_Carga_Diaria_1"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Carga_Diaria_1 != null)) {
                    this.tableReporte_DGV_Carga_Diaria_1.InitVars();
                }
            }
            this.tableReporte_DGV_Movimientos_Orden = ((Reporte_DGV_Movimientos_OrdenDataTable)(base.Tables["Reporte_DGV_Movimientos_Orden"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Movimientos_Orden != null)) {
                    this.tableReporte_DGV_Movimientos_Orden.InitVars();
                }
            }
            this.tableReporte_DGV_Preventas = ((Reporte_DGV_PreventasDataTable)(base.Tables["Reporte_DGV_Preventas"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Preventas != null)) {
                    this.tableReporte_DGV_Preventas.InitVars();
                }
            }
            this.tableReporte_DGV_Detalle_Preventa = ((Reporte_DGV_Detalle_PreventaDataTable)(base.Tables["Reporte_DGV_Detalle_Preventa"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Detalle_Preventa != null)) {
                    this.tableReporte_DGV_Detalle_Preventa.InitVars();
                }
            }
            this.tableReporte_DGV_Buscar_Ordenes = ((Reporte_DGV_Buscar_OrdenesDataTable)(base.Tables["Reporte_DGV_Buscar_Ordenes"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Buscar_Ordenes != null)) {
                    this.tableReporte_DGV_Buscar_Ordenes.InitVars();
                }
            }
            this.tableReporte_DGV_Movimientos_Inventario = ((Reporte_DGV_Movimientos_InventarioDataTable)(base.Tables["Reporte_DGV_Movimientos_Inventario"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Movimientos_Inventario != null)) {
                    this.tableReporte_DGV_Movimientos_Inventario.InitVars();
                }
            }
            this.tableReporte_DGV_Compras = ((Reporte_DGV_ComprasDataTable)(base.Tables["Reporte_DGV_Compras"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Compras != null)) {
                    this.tableReporte_DGV_Compras.InitVars();
                }
            }
            this.tableReporte_DGV_CC_Ventas = ((Reporte_DGV_CC_VentasDataTable)(base.Tables["Reporte_DGV_CC_Ventas"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_CC_Ventas != null)) {
                    this.tableReporte_DGV_CC_Ventas.InitVars();
                }
            }
            this.tableReporte_DGV_Comprobantes_Facturacion = ((Reporte_DGV_Comprobantes_FacturacionDataTable)(base.Tables["Reporte_DGV_Comprobantes_Facturacion"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Comprobantes_Facturacion != null)) {
                    this.tableReporte_DGV_Comprobantes_Facturacion.InitVars();
                }
            }
            this.tableDSReporteClientes2 = ((DSReporteClientes2DataTable)(base.Tables["DSReporteClientes2"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteClientes2 != null)) {
                    this.tableDSReporteClientes2.InitVars();
                }
            }
            this.tableDSReporteClientes3 = ((DSReporteClientes3DataTable)(base.Tables["DSReporteClientes3"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteClientes3 != null)) {
                    this.tableDSReporteClientes3.InitVars();
                }
            }
            this.tableDSReciboSueldoDetalles = ((DSReciboSueldoDetallesDataTable)(base.Tables["DSReciboSueldoDetalles"]));
            if ((initTable == true)) {
                if ((this.tableDSReciboSueldoDetalles != null)) {
                    this.tableDSReciboSueldoDetalles.InitVars();
                }
            }
            this.tableDSReciboSueldoEmpresa = ((DSReciboSueldoEmpresaDataTable)(base.Tables["DSReciboSueldoEmpresa"]));
            if ((initTable == true)) {
                if ((this.tableDSReciboSueldoEmpresa != null)) {
                    this.tableDSReciboSueldoEmpresa.InitVars();
                }
            }
            this.tableDSReciboSueldoData = ((DSReciboSueldoDataDataTable)(base.Tables["DSReciboSueldoData"]));
            if ((initTable == true)) {
                if ((this.tableDSReciboSueldoData != null)) {
                    this.tableDSReciboSueldoData.InitVars();
                }
            }
            this.tableDSReciboSueldoBeneficiario = ((DSReciboSueldoBeneficiarioDataTable)(base.Tables["DSReciboSueldoBeneficiario"]));
            if ((initTable == true)) {
                if ((this.tableDSReciboSueldoBeneficiario != null)) {
                    this.tableDSReciboSueldoBeneficiario.InitVars();
                }
            }
            this.tableDSReciboSueldoGenerador = ((DSReciboSueldoGeneradorDataTable)(base.Tables["DSReciboSueldoGenerador"]));
            if ((initTable == true)) {
                if ((this.tableDSReciboSueldoGenerador != null)) {
                    this.tableDSReciboSueldoGenerador.InitVars();
                }
            }
            this.tableReporte_DGV_Equipos = ((Reporte_DGV_EquiposDataTable)(base.Tables["Reporte_DGV_Equipos"]));
            if ((initTable == true)) {
                if ((this.tableReporte_DGV_Equipos != null)) {
                    this.tableReporte_DGV_Equipos.InitVars();
                }
            }
            this.tableDSTransferenciasEncabezado = ((DSTransferenciasEncabezadoDataTable)(base.Tables["DSTransferenciasEncabezado"]));
            if ((initTable == true)) {
                if ((this.tableDSTransferenciasEncabezado != null)) {
                    this.tableDSTransferenciasEncabezado.InitVars();
                }
            }
            this.tableDSTransferenciasProductos = ((DSTransferenciasProductosDataTable)(base.Tables["DSTransferenciasProductos"]));
            if ((initTable == true)) {
                if ((this.tableDSTransferenciasProductos != null)) {
                    this.tableDSTransferenciasProductos.InitVars();
                }
            }
            this.tableDSReporteTransferenciaInventario = ((DSReporteTransferenciaInventarioDataTable)(base.Tables["DSReporteTransferenciaInventario"]));
            if ((initTable == true)) {
                if ((this.tableDSReporteTransferenciaInventario != null)) {
                    this.tableDSReporteTransferenciaInventario.InitVars();
                }
            }
        }
    }
}
