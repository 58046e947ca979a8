using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("PhoneManager")]
[assembly: AssemblyCompany("Sample Author")]
[assembly: AssemblyProduct("PhoneManager")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("PhoneManager.Tests")]
