/*
 * Reply shape for the branch preventa listing that SP_Preventa.BuscarPreventas fetches: an error
 * string plus one row per order with its number, name, brand, model, status and total.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;


namespace Inicio_Licencia
{
    public class Preventas_Sucursal_body
    {
        public int id { get; set; }
        public int id_orden { get; set; }
        public int n_orden { get; set; }
        public string nombre { get; set; }

        public string marca { get; set; }
        public string modelo { get; set; }

        public string estado { get; set; }
        public double total { get; set; }



    }
    public class Preventas_Sucursal_API
    {
        public string error { get; set; }
        public List<Preventas_Sucursal_body> body { get; set; }
    }
}
