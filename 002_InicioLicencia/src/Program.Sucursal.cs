namespace Inicio_Licencia
{
    static partial class Program
    {
        // Its type stands in MacLibSucursal.cs; this part joins Program.cs once that file is in the build.
        public static Sucursal_typo data_sucursal_actual;
    }
}
