using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The intake's dialogs that other screens open too, with orders saved as the intake saves them
    /// (SP_Recepcion.GuardarOrden).
    /// </summary>
    [Collection("Program")]
    public class RecepcionDialogosTests
    {
        static Orden_typo Guardar(string documento, string serial)
        {
            var resp = new SP_Recepcion().GuardarOrden(new Orden_typo
            {
                id_tipo_reparacion = 1, fecha_pactada = DateTime.Today, reparacion_solicitada = "No carga",
                cliente = new Clientes_Typo { tipo_doc = "DNI", documento = documento, nombre = "Cliente " + documento },
                equipo = new Equipo_Typo { serial = serial, marca = "Motorola", modelo = "G8" },
                movimientos = new List<Movimientos_Orden> { new Movimientos_Orden { estado = "Recibido", taller_externo = new Taller_Externo_Typo { documento_numero = "1", nombre = "Taller Demo" } } }
            });
            Assert.Null(resp.error);
            return resp.body;
        }

        [Fact]
        public void OrdersTakeTheBranchsNextNumberAndAWarrantyFindsTheEarlierOneBySerial()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                servidor.Servidor.Almacen.Insertar("tipo_reparaciones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla" });
                Assert.Equal(1, Guardar("28999888", "IMEI123").n_orden);
                var segunda = Guardar("28999888", "IMEI456");
                Assert.Equal(2, segunda.n_orden);
                Assert.Single(servidor.Servidor.Almacen.Buscar("clientes"));
                Assert.Equal("El tipo de reparacion de la orden no existe", new SP_Recepcion().GuardarOrden(new Orden_typo { id_tipo_reparacion = 7 }).error);

                var buscar = new Ordenes_buscar(0, DateTime.Now, DateTime.Now) { esgarantia = true };
                buscar.txtbuscar.Text = "IMEI456";
                buscar.Show();
                var grilla = (DataGridView)typeof(Ordenes_buscar).GetField("dataGridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(buscar);
                Assert.Equal(1, grilla.Rows.Count);
                typeof(Ordenes_buscar).GetMethod("btnseleccionar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(buscar, new object[] { null, null });
                Assert.Equal(DialogResult.OK, buscar.DialogResult);
                Assert.Equal("2", buscar.ordengarantia);
            }
        }

        [Fact]
        public void TheLocalizerOfAnOrderSentOutBringsItsDeviceAndSenderIntoBuscarLocalizador()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                servidor.Servidor.Almacen.Insertar("tipo_reparaciones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla" });
                var enviada = Guardar("28999888", "IMEI123");
                enviada.movimientos[0].estado = "Externo";
                enviada.movimientos[0].motivo = "Cambiar conector";
                var envio = new SP_Externos().SubirExternoZendaTia(enviada, false);
                Assert.Null(envio.error);

                var buscar = new BuscarLocalizador();
                buscar.txtlocalizador.Text = "OX-NOEXISTE";
                buscar.btnlocalizador_Click(null, null);
                Assert.Equal("No se encontro ninguna orden con el localizador: OX-NOEXISTE", d.Mensajes.Last());
                buscar.txtlocalizador.Text = "OX-" + envio.body.Last().localizador;
                buscar.btnlocalizador_Click(null, null);
                Assert.Equal("IMEI123", buscar.txtserialr.Text);
                Assert.Equal("Cambiar conector", buscar.txtreporte.Text);
                Assert.Equal(enviada.n_orden.ToString(), buscar.txtorden.Text);
                Assert.Equal("Taller Demo", buscar.razon);
                Assert.Equal("1", buscar.idempresaexterno);
            }
        }
    }
}
