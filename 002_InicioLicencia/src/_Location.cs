/*
 * Holds an address as five strings and a position as two doubles; latitude and longitude read 0
 * when unset, not null.
 */
namespace Inicio_Licencia
{
    public class _Location
    {
        public string street_number { get; set; }
        public string street_name { get; set; }
        public string city_name { get; set; }
        public string state_name { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public string reference { get; set; }
    }
}
