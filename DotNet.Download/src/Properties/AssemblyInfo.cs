using System.Runtime.CompilerServices;

// 测试直接使用内部类 WindowMessaging.MessageWindow
[assembly: InternalsVisibleTo("MINOVIO.PrintMan.Tests")]
