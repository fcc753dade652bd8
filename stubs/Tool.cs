// Stand-in for the three tools the launcher starts (song manager, toolkit, game toolkit): it is
// built under each of their exe names. When run it stays open for a second, as a tool stays open
// until it is closed, then prints, and appends to tool-runs.log beside its exe, one line naming
// the tool that ran, and exits 0.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

[assembly: AssemblyFileVersion("2.1.0.0")]
[assembly: AssemblyInformationalVersion("2.1-stand-in")]

static class Tool
{
    static void Main()
    {
        Thread.Sleep(1000);
        var exe = Assembly.GetEntryAssembly().Location;
        var line = "ran " + Path.GetFileName(exe);
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "tool-runs.log"), line + Environment.NewLine);
    }
}
