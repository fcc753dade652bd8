using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Rocksmith Tools Launcher")]
[assembly: AssemblyDescription("Starts the song and game tools installed under Program Files")]
[assembly: AssemblyProduct("Rocksmith Tools Launcher")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
