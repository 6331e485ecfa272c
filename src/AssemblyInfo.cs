using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("DiskAnalyzerPro")]
[assembly: AssemblyCompany("DiskAnalyzerPro")]
[assembly: AssemblyProduct("DiskAnalyzerPro")]
[assembly: AssemblyCopyright("Copyright (c)")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
