// SAT Plus API stand-in, the AldeRa panel (client: Ver_Alderas_Cargados.cs): the company's tracking
// records already uploaded (collection "alderas", in the shape of the client's AlderasSubidos).
using System.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/aldera/subidos")]
        object AlderasSubidos(Peticion p) => Ok(Almacen.Buscar("alderas", "idempresa", Empresa(p)).Select(Vista).ToList());
    }
}
