using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>Reply of api/SATPLUS/imprimir/ordenes: the data of an order print.</summary>
    public class Imprimir_Recepcion_API
    {
        public string error { get; set; }
        public Body_Imprimir_Recepcion body { get; set; }
    }

    /// <summary>Everything an order print needs: branch, order, client, device, checklist and products.</summary>
    public class Body_Imprimir_Recepcion
    {
        public Imprimir_Datos_sucursal sucursal { get; set; }
        public Orden_imprimir_typo orden { get; set; }
        public Clientes_Typo cliente { get; set; }
        public Equipo_Typo equipo { get; set; }
        public List<CheckList_typo> checklist { get; set; }
        public List<Orden_productos_typo> productos { get; set; }
    }
}
