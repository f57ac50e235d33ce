using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("GraphViewer")]
[assembly: AssemblyProduct("GraphViewer")]
[assembly: AssemblyVersion("1.19.0.0")]
[assembly: InternalsVisibleTo("GraphViewer.Tests")]
