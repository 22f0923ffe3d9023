using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("MINOVIO.PrintMan")]
[assembly: AssemblyDescription("示例打印专家")]
[assembly: AssemblyProduct("MINOVIO.PrintMan")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
