using System.Runtime.CompilerServices;

// 测试直接使用内部类 AutoStart.StartupRegistry
[assembly: InternalsVisibleTo("MINOVIO.PrintMan.Tests")]
