/*
 * Drives the launcher form end to end: each test shows a fresh frmMain through ShowLauncher, reads
 * its private controls by field name through reflection, and TearDown disposes it. Protected event
 * methods are also raised through reflection, and Pump runs the message loop by hand so timers,
 * repaints and started processes can act between checks. Machine state the form reads at start,
 * such as the Wine registry key or a tool's exe, is changed before showing and restored in a
 * finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace RocksmithToolsLauncher.Tests
{
    // Runs under Xvfb with MONO_IOMAP=all, stubs/ first on PATH and the tool stand-ins under
    // /Program Files, as run.sh sets them up.
    [TestFixture]
    public class LauncherTests
    {
        private const string PROGRAM_FILES = "/Program Files";
        /// <summary>
        /// ShowLauncher sets this and TearDown clears it, so a test that fails midway still gets
        /// its form disposed.
        /// </summary>
        private frmMain form;

        [TearDown]
        public void CloseLauncher()
        {
            if (form != null)
                form.Dispose();
            form = null;
        }

        [Test]
        public void StartShowsPcLook()
        {
            ShowLauncher();

            Assert.AreEqual("Rocksmith Tools Launcher (v" + Extensions.GetFullAppVersion() + " - PC BUILD)", form.Text);
            Assert.AreEqual(Color.DarkSlateGray, Field<LedBulb>("ledWine").Color);
        }

        [Test]
        public void WineShowsMacLookWithBlinkingLed()
        {
            // The key only has to exist, and Close releases the handle that CreateSubKey returns.
            Registry.CurrentUser.CreateSubKey(@"Software\Wine").Close();
            try
            {
                ShowLauncher();
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKey(@"Software\Wine");
            }

            StringAssert.EndsWith("- WINE BUILD)", form.Text);
            Assert.IsTrue(Toggles(Field<LedBulb>("ledWine"), 1500));
        }

        [Test]
        public void FoundToolsShowTheirVersions()
        {
            ShowLauncher();

            Assert.AreEqual("CustomForge Song Manager (v2.1-stand-in)", Field<Button>("btnTextCFSM").Text);
            // The toolkit text joins its file version and informational version with a hyphen,
            // while the song manager shows only the informational one.
            StringAssert.EndsWith("(v2.1.0.0-2.1-stand-in)", Field<Button>("btnTextToolkit").Text);
            Assert.IsTrue(Field<Button>("btnCFSM").Enabled);
            Assert.IsTrue(Field<Button>("btnTextCFSM").Enabled);
        }

        [Test]
        public void MissingToolKeepsWarningAndDisablesItsButtons()
        {
            var cgtExe = Path.Combine(PROGRAM_FILES, "CustomGameToolkit", "CustomGameToolkit.exe");
            File.Move(cgtExe, cgtExe + ".away");
            try
            {
                ShowLauncher();
            }
            finally
            {
                File.Move(cgtExe + ".away", cgtExe);
            }

            StringAssert.StartsWith("<WARNING> Did not find", Field<Button>("btnTextCGT").Text);
            Assert.IsFalse(Field<Button>("btnCGT").Enabled);
            Assert.IsFalse(Field<Button>("btnTextCGT").Enabled);
        }

        [Test]
        public void ClickStartsToolAndWaitsForIt()
        {
            var log = Path.Combine(PROGRAM_FILES, "CustomsForgeSongManager", "tool-runs.log");
            // Deleting the log first makes the exact-match check below count only the run this
            // click starts.
            File.Delete(log);
            ShowLauncher();

            Field<Button>("btnTextCFSM").PerformClick();

            // PerformClick runs the handler synchronously, and the tool sleeps a second before
            // writing, so a complete log here shows that the handler waited for the process to
            // exit.
            Assert.AreEqual("ran CustomsForgeSongManager.exe" + Environment.NewLine, File.ReadAllText(log));
            Assert.AreEqual("", Field<Label>("lblStatus").Text);
            Assert.IsTrue(Field<Button>("btnCFSM").Enabled);
            Assert.IsTrue(Field<Button>("btnTextCFSM").Enabled);
            Assert.IsTrue(form.TopMost);

            // Toggling the whole form reaches the status label inside the task bar panel.
            typeof(frmMain).GetMethod("ToggleUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { false });
            Assert.IsFalse(Field<Label>("lblStatus").Enabled);
        }

        [Test]
        public void LedClickOpensHelpPage()
        {
            // The opener found first on PATH writes its argument to this log; Process.Start
            // returns without waiting, so the loop polls for up to five seconds.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/xdg-open.log");
            File.Delete(log);
            ShowLauncher();

            Raise(Field<LedBulb>("ledWine"), "OnClick");

            var watch = Stopwatch.StartNew();
            while (!File.Exists(log) && watch.ElapsedMilliseconds < 5000)
                Pump(100);
            StringAssert.StartsWith("https://", File.ReadAllText(log));
        }

        [Test]
        public void FirstHoverOnOsIconSetsTooltip()
        {
            ShowLauncher();
            var picOS = Field<PictureBox>("picOS");

            Raise(picOS, "OnMouseEnter");

            Assert.AreEqual("[Program Files]" + Environment.NewLine + "Want to help?  Click Me!", Field<ToolTip>("toolTip").GetToolTip(picOS));
        }

        [Test]
        public void LedBlinksUntilBlinkZero()
        {
            using (var led = new LedBulb())
            {
                led.Blink(50);
                // A 50 ms interval should flip On many times within a second; Toggles needs only
                // one change.
                Assert.IsTrue(Toggles(led, 1000));

                led.Blink(0);
                Assert.IsTrue(led.On);
                // Blink(0) must both stop the timer and leave the bulb lit.
                Assert.IsFalse(Toggles(led, 300));
            }
        }

        [Test]
        public void StartWritesVersionInfo()
        {
            var versionInfo = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "VersionInfo.txt");
            File.Delete(versionInfo);

            ShowLauncher();

            var text = File.ReadAllText(versionInfo);
            StringAssert.Contains("Rocksmith Tools Launcher", text);
            StringAssert.Contains(Extensions.GetFullAppVersion(), text);
            StringAssert.Contains(Extensions.GetFullAppVersion(), form.Text);
        }

        private void ShowLauncher()
        {
            form = new frmMain();
            form.Show();
            Pump(100);
        }

        private T Field<T>(string name)
        {
            // GetField returns null for a name with no matching instance field, so a renamed
            // control ends the test with a NullReferenceException.
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Raise(Control control, string onEvent)
        {
            // Only On methods that take a single EventArgs fit here, such as OnClick and
            // OnMouseEnter.
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static bool Toggles(LedBulb led, int milliseconds)
        {
            var wasOn = led.On;
            var watch = Stopwatch.StartNew();
            // The Windows Forms timer ticks through the message loop, so pumping is what lets a
            // blinking LED change here.
            while (led.On == wasOn && watch.ElapsedMilliseconds < milliseconds)
                Pump(10);
            return led.On != wasOn;
        }

        private static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents handles pending messages, and the short sleep keeps the loop from
                // spinning a core.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }
}
