/*
 * Uploads one local file to a fixed image endpoint as the multipart field image and returns the
 * decoded reply, whose body carries a message, image_url and filename. Unlike the API services, it
 * uses neither Program.APIURL nor the session id, and it leaves msgsplash alone.
 */
using Newtonsoft.Json;
using RestSharp;
using System;

namespace Inicio_Licencia
{
    public class SubirImagen_API
    {
        public SubirImagen_body body { get; set; }
        public string error { get; set; }
    }
    public class SubirImagen_body
    {
        public string message { get; set; }
        public string image_url { get; set; }
        public string filename { get; set; }
    }
    class SP_Imagenes
    {
        internal SubirImagen_API SubirImagenProductos(string ruta)
        {
            SubirImagen_API resultado = new SubirImagen_API();
            resultado.body = new SubirImagen_body();
            try
            {
                var client = new RestClient("https://uploads.example/upload/image/productos");
                var request = new RestRequest(Method.POST);
                request.AddFile("image", ruta);
                IRestResponse response = client.Execute(request);
                var respuesta = response.Content;
                var datos = JsonConvert.DeserializeObject<SubirImagen_API>(respuesta);
                // Null comes back for empty content, such as when no reply arrived. The pre-filled
                // result then carries the error text plus RestSharp's ErrorMessage.
                if (datos == null)
                    resultado.error = "Error subiendo imagen de productos: respuesta vacía " + response.ErrorMessage;
                else
                    resultado = datos;
            }
            catch (Exception ex)
            {
                resultado.error = "Error subiendo imagen de productos: " + ex.Message;
            }
            return resultado;
        }
    }
}
