using System.Reflection;

[assembly: AssemblyTitle("0")]
[assembly: AssemblyProduct("0")]
[assembly: AssemblyVersion("1.1.1.1")]
[assembly: AssemblyFileVersion("0.0.0.0")]
