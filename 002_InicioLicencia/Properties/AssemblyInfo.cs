using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Inicio_Licencia")]
[assembly: AssemblyProduct("Inicio_Licencia")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Tests")]
