using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("OneClickShip")]
[assembly: AssemblyProduct("OneClickShip")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
// The UI tests build MainForm's surroundings as Program does (UISettings, Program's handlers).
[assembly: InternalsVisibleTo("OneClickShip.Tests")]
