using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Company and Title name the data folder %APPDATA%\<Company>\<Title>\ (FolderPathHelper).
[assembly: AssemblyTitle("AnnualReport")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("AnnualReport")]
[assembly: AssemblyProduct("AnnualReport")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Tests")]
