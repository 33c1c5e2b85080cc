using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Inicio_Licencia;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>The rules of Herramientas the screens rely on, and the error path of an SP_* class.</summary>
    [Collection("Program")]
    public class HerramientasTests
    {
        [Theory]
        [InlineData("Propietario", null, "clientes-editar", true)]
        [InlineData("Administrador", null, "facturacion-crear-cuentas-corrientes", true)]
        [InlineData("Ventas", null, "facturacion-crear-cuentas-corrientes", false)]
        [InlineData("Personalizado", "clientes-crear, clientes-editar", "clientes-editar", true)]
        [InlineData("Personalizado", "clientes-crear,clientes-editar", "facturacion-notas-credito", false)]
        public void ValidarPermisoFollowsRoleAndCustomPermissions(string cargo, string permisos, string permiso, bool esperado)
        {
            Program.Cargo = cargo;
            // Split keeps the blank in " clientes-editar", so the first custom case expects a
            // match despite it. A null list leaves Permisos null, and the fixed roles are decided
            // without it.
            Program.Permisos = permisos?.Split(',');

            Assert.Equal(esperado, new Herramientas().ValidarPermiso(permiso));
        }

        [Theory]
        [InlineData("1500", true)]
        [InlineData("-3", true)]
        [InlineData("12a", false)]
        [InlineData("", false)]
        public void EsNumero(string texto, bool esperado)
        {
            Assert.Equal(esperado, new Herramientas().esNumero(texto));
        }

        [Theory]
        [InlineData("cliente@correo.com.ar", true)]
        [InlineData("nombre.apellido@empresa.com", true)]
        [InlineData("cliente@", false)]
        [InlineData("cliente@correo.com y mas", false)]
        public void ValidarEmail(string email, bool esperado)
        {
            Assert.Equal(esperado, new Herramientas().ValidarEmail(email));
        }

        [Fact]
        public void CodigoPaisGivesFlagChannelsAndDocumentType()
        {
            var uruguay = new Herramientas().CodigoPais("+598");
            Assert.Equal("CI", uruguay.cmb_Tipo_Doc);
            Assert.False(uruguay._chksmsvisible);
            Assert.True(uruguay._chkwhat);
            Assert.NotNull(uruguay.pb_pais);

            Program.Pais = "AR";
            // With a null code the country comes from Program.Pais, so "AR" gives +54, DNI and
            // SMS.
            var nuevo = new Herramientas().CodigoPais(null);
            Assert.Equal("+54", nuevo.codigo);
            Assert.Equal("DNI", nuevo.cmb_Tipo_Doc);
            Assert.True(nuevo._chksms);
        }

        [Fact]
        public void ReportDataSourcesHaveOneColumnPerPropertyAndOneRowPerItem()
        {
            var pagos = new List<Detalle_Pagos>
            {
                new Detalle_Pagos { id = 1, nombre = "Efectivo", monto = 100.5 },
                new Detalle_Pagos { id = 2, nombre = "Tarjeta", monto = 20 }
            };

            var tabla = Herramientas.ToDataTable(pagos);
            Assert.Equal(typeof(Detalle_Pagos).GetProperties().Length, tabla.Columns.Count);
            Assert.Equal(typeof(double), tabla.Columns["monto"].DataType);
            Assert.Equal(2, tabla.Rows.Count);
            Assert.Equal("Tarjeta", tabla.Rows[1]["nombre"]);

            var una = Herramientas.ObjectToData(new Reporte_Detalles_encabezado { empresa = "Taller", desde = new DateTime(2024, 3, 1) });
            Assert.Single(una.Rows);
            Assert.Equal("Taller", una.Rows[0]["empresa"]);
            // A property left unset becomes DBNull in the row, not null.
            Assert.Equal(DBNull.Value, una.Rows[0]["nombre_sucursal"]);

            Assert.Equal(2, Herramientas.ObjectToData(pagos).Rows.Count);
            // A null object gives an empty table rather than an exception.
            Assert.Empty(Herramientas.ObjectToData(null).Rows);
        }

        [Fact]
        public void EncontrarEnlacesFindsEveryLinkOfANote()
        {
            var enlaces = Herramientas.EncontrarEnlaces("Repuesto en https://tienda.example/p/123, ver también www.foro.example/hilo. Sin más.");

            // The comma and the period after each link are not part of it.
            Assert.Equal(new[] { "https://tienda.example/p/123", "www.foro.example/hilo" }, enlaces);
            Assert.Empty(Herramientas.EncontrarEnlaces("sin enlaces"));
        }

        [Fact]
        public void ServerDownGivesTheErrorText()
        {
            // Port 0 lets the system pick a free port. Stopping the listener at once leaves that
            // port closed, so the call fails fast with a refused connection.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            string anterior = Program.APIURL;
            Program.APIURL = "http://127.0.0.1:" + puerto + "/";
            try
            {
                var resp = new SP_Usuarios().CargarUsuarios();

                Assert.StartsWith("Error Obteniendo Usuarios: ", resp.error);
                // The splash text is reset even when the request fails.
                Assert.Equal("Listo...", Program.msgsplash);
            }
            finally
            {
                // APIURL is shared static state across the "Program" collection, so it is put back
                // whatever the outcome.
                Program.APIURL = anterior;
            }
        }
    }
}
