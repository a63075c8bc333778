using System.Reflection;

[assembly: AssemblyVersion(CST.Version)]
[assembly: AssemblyFileVersion(CST.Version)]
