using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace RocksmithToolsLauncher
{
    public static class Extensions
    {
        // The launcher's help web page. This address is a placeholder until the page is published.
        private const string HELP_URL = "https://example.com/rocksmith-tools-launcher/help";

        /// <summary>
        /// True only while the Visual Studio designer shows the form.
        /// </summary>
        public static bool IsInDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        /// <summary>
        /// The launcher's version with all of its parts, e.g. "1.0.0.0".
        /// </summary>
        public static string GetFullAppVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Wine keeps its own settings under HKEY_CURRENT_USER\Software\Wine.
        /// </summary>
        public static bool IsWine()
        {
            using (var wineKey = Registry.CurrentUser.OpenSubKey(@"Software\Wine"))
                return wineKey != null;
        }

        public static void OpenWebpage()
        {
            // Mono on Linux cannot start a web address itself, so the desktop's opener is asked.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", HELP_URL);
            else
                Process.Start(HELP_URL);
        }

        /// <summary>
        /// Starts an exe, relative to the launcher's folder or from a full path, with its window
        /// or hidden, and returns its exit code once it ends (0 when not waiting).
        /// </summary>
        public static int RunExternalExecutable(string exeFileName, bool isRelativePath, bool runHidden, bool waitToFinish, string arguments)
        {
            var exePath = isRelativePath ? Path.Combine(GetAppDirectory(), exeFileName) : exeFileName;
            var startInfo = new ProcessStartInfo(exePath, arguments ?? String.Empty)
            {
                WorkingDirectory = Path.GetDirectoryName(exePath),
                UseShellExecute = false,
                CreateNoWindow = runHidden,
                WindowStyle = runHidden ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal
            };

            using (var process = Process.Start(startInfo))
            {
                if (!waitToFinish)
                    return 0;

                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Writes the launcher's name and full version to VersionInfo.txt beside its exe.
        /// </summary>
        public static void WriteVersionInfoTxt()
        {
            var title = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;
            File.WriteAllText(Path.Combine(GetAppDirectory(), "VersionInfo.txt"), String.Format("{0} v{1}", title, GetFullAppVersion()) + Environment.NewLine);
        }

        private static string GetAppDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
