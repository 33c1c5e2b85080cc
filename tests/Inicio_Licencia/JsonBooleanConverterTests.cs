using Inicio_Licencia;
using Newtonsoft.Json;
using Xunit;

namespace Tests.Inicio_Licencia
{
    public class JsonBooleanConverterTests
    {
        [Theory]
        [InlineData("true", true)]
        [InlineData("1", true)]
        [InlineData("\"1\"", true)]
        [InlineData("\"true\"", true)]
        [InlineData("\"si\"", true)]
        [InlineData("false", false)]
        [InlineData("0", false)]
        [InlineData("\"0\"", false)]
        [InlineData("\"no\"", false)]
        [InlineData("null", false)]
        public void ReadsTheBooleansTheServerSends(string valor, bool esperado)
        {
            // The flag sits in body.critica next to an int field, so each case also checks that
            // the converter leaves ver untouched.
            string json = "{\"error\":\"\",\"body\":{\"ver\":3,\"critica\":" + valor + "}}";

            var respuesta = JsonConvert.DeserializeObject<DetalleVersionAPI>(json, new Program.JsonBooleanConverter());

            Assert.Equal(esperado, respuesta.body.critica);
            Assert.Equal(3, respuesta.body.ver);
        }
    }
}
