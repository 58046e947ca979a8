using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("PhoneManager")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("Sample Author")]
[assembly: AssemblyProduct("PhoneManager")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("PhoneManager.Tests")]
