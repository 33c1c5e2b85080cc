/*
 * Data holder for a time band; desde and hasta are unchecked strings.
 */
namespace Inicio_Licencia
{
    class MG_BandaHoraria
    {
        public string dia { get; set; }
        public string desde { get; set; }
        public string hasta { get; set; }
        public int tiempo { get; set; }
    }
}
