/*
 * Picks a Mac/Wine or Windows theme for the form, then looks for three tool executables under a
 * Program Files folder on the launcher's own drive and enables or greys out each icon and text
 * button pair. Both buttons of a pair route to one Run method, which disables that pair, starts
 * the executable on a background task through RunApp and pumps UI messages until the task ends,
 * then re-enables the pair. The tool paths and isOSx64 are set once in InitLauncher and read later
 * by the click and hover handlers.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RocksmithToolsLauncher
{
    public partial class frmMain : Form
    {
        #region Fields

        private const string APP_NAME = "Rocksmith Tools Launcher";
        /// <summary>
        /// These paths are relative and get joined to whichever Program Files folder InitLauncher
        /// picks.
        /// </summary>
        private const string CFSM_EXE = @"CustomsForgeSongManager\CustomsForgeSongManager.exe";
        private const string CGT_EXE = @"CustomGameToolkit\CustomGameToolkit.exe";
        private const string TOOLKIT_EXE = @"RocksmithToolkit\RocksmithToolkitGUI.exe";
        private string cfsmPath;
        private string cgtPath;
        private string toolkitPath;

        /// <summary>
        /// Placeholders are name and version, giving text such as "Custom Game Toolkit (v1.2)"; the
        /// build format adds the OS tag, as in "... (v1.0 - WINE BUILD)".
        /// </summary>
        private string versionFormat = "{0} (v{1})";
        private string versionBuildFormat = "{0} (v{1} - {2} BUILD)";
        private string txtOS = String.Empty;
        /// <summary>
        /// Set in InitLauncher and read later by the picOS tooltip, so it is only meaningful after
        /// construction.
        /// </summary>
        private bool isOSx64;

        #endregion Fields

        #region Constructor

        public frmMain()
        {
            InitializeComponent();
            Extensions.WriteVersionInfoTxt();
            // InitLauncher must come after InitializeComponent, because it overwrites the
            // designer's images, button texts and styles.
            InitLauncher();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Constructor

        #region Methods

        private void InitLauncher()
        {
            // Check to see if we are USING MAC
            if (Environment.OSVersion.Platform == PlatformID.MacOSX || Extensions.IsWine() || Extensions.IsInDesignMode)
            {
                txtOS = "MAC";
                picOS.Image = Properties.Resources.macfinder_32;
                this.BackgroundImage = Properties.Resources.macmojave_640;
                this.BackgroundImageLayout = ImageLayout.Stretch;
                ledWine.Color = Color.FromArgb(0x99, 0xFF, 0x36);
                ledWine.Blink(500);
                // Wine is checked again inside the Mac branch, so a Wine run keeps the Mac theme
                // but shows "WINE" in the title.
                if (Extensions.IsWine())
                    txtOS = "WINE";
            }
            // We are using WINDOWS and running this natively...
            else
            {
                txtOS = "PC";
                picOS.Image = Properties.Resources.windows_32;
                this.BackgroundImage = Properties.Resources.winxp_640;
                this.BackgroundImageLayout = ImageLayout.Stretch;
                ledWine.Color = Color.DarkSlateGray;
                ledWine.Blink(0);
            }

            // Set the Main Title
            this.Text = String.Format(versionBuildFormat, APP_NAME, Extensions.GetFullAppVersion(), txtOS);

            // Build our 32/64-bit Tool paths
            var drive = Path.GetPathRoot(Application.ExecutablePath);
            var pf = Path.Combine(drive, @"Program Files");
            // On 32-bit Windows the ProgramFilesX86 folder path comes back empty, so a non-empty
            // value means 64-bit; e.g. launched from "D:\" on 64-bit this gives "D:\Program Files
            // (x86)\CustomsForgeSongManager\CustomsForgeSongManager.exe".
            isOSx64 = !String.IsNullOrEmpty(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
            if (isOSx64)
                pf = Path.Combine(drive, @"Program Files (x86)");

            // Get the CFSM Button Set up
            cfsmPath = Path.Combine(pf, CFSM_EXE);
            if (File.Exists(cfsmPath))
            {
                var cfsmVersion = FileVersionInfo.GetVersionInfo(cfsmPath).ProductVersion;
                btnTextCFSM.Text = String.Format(versionFormat, "CustomForge Song Manager", cfsmVersion);
                SetButtonStyle(btnCFSM, true);
                SetButtonStyle(btnTextCFSM, true);
            }
            else
            {
                // When the file is missing the button keeps the designer's warning text and is
                // disabled, which also makes RunCFSM return at once.
                SetButtonStyle(btnCFSM, false);
                SetButtonStyle(btnTextCFSM, false);
            }

            // Get the Toolkit Button Set Up
            toolkitPath = Path.Combine(pf, TOOLKIT_EXE);
            if (File.Exists(toolkitPath))
            {
                // The Toolkit label joins FileVersion and ProductVersion with a hyphen, while the
                // other two tools show only ProductVersion.
                var toolkitVersion = FileVersionInfo.GetVersionInfo(toolkitPath).FileVersion + "-" + FileVersionInfo.GetVersionInfo(toolkitPath).ProductVersion;
                btnTextToolkit.Text = String.Format(versionFormat, "Rocksmith Toolkit", toolkitVersion);
                SetButtonStyle(btnToolkit, true);
                SetButtonStyle(btnTextToolkit, true);
            }
            else
            {
                SetButtonStyle(btnToolkit, false);
                SetButtonStyle(btnTextToolkit, false);
            }

            // Get the CGT Button Set Up
            cgtPath = Path.Combine(pf, CGT_EXE);
            if (File.Exists(cgtPath))
            {
                var cgtVersion = FileVersionInfo.GetVersionInfo(cgtPath).ProductVersion;
                btnTextCGT.Text = String.Format(versionFormat, "Custom Game Toolkit", cgtVersion);
                SetButtonStyle(btnCGT, true);
                SetButtonStyle(btnTextCGT, true);
            }
            else
            {
                SetButtonStyle(btnCGT, false);
                SetButtonStyle(btnTextCGT, false);
            }
        }

        // Runs an external exe in a Task
        private void RunApp(string appPath)
        {
            // The call does not return until the task completes, so the calling Run method
            // finishes only once the task's work is done.
            Task runTask = Task.Factory.StartNew(() =>
            {
                return Extensions.RunExternalExecutable(appPath, false, false, true, null);
            });

            while (!runTask.IsCompleted)
            {
                // DoEvents keeps the form painting and answering input during the wait, so clicks
                // on other still-enabled buttons are handled inside this loop; the 100 ms sleep
                // keeps it from spinning the CPU.
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        private void RunCFSM()
        {
            // The Enabled check matters because the text button routes here too, and InitLauncher
            // disables the pair when the executable was not found.
            if (!btnCFSM.Enabled)
                return;

            lblStatus.Text = "Please Wait ... Starting: " + Path.GetFileName(cfsmPath);
            ToggleControls(btnCFSM, false);
            ToggleControls(btnTextCFSM, false);
            RunApp(cfsmPath);
            lblStatus.Text = "";
            ToggleControls(btnCFSM, true);
            ToggleControls(btnTextCFSM, true);
        }

        private void RunCGT()
        {
            if (!btnCGT.Enabled)
                return;

            lblStatus.Text = "Please Wait ... Starting: " + Path.GetFileName(cgtPath);
            ToggleControls(btnCGT, false);
            ToggleControls(btnTextCGT, false);
            RunApp(cgtPath);
            lblStatus.Text = "";
            ToggleControls(btnCGT, true);
            ToggleControls(btnTextCGT, true);
        }

        private void RunToolkit()
        {
            if (!btnToolkit.Enabled)
                return;

            lblStatus.Text = "Please Wait ... Starting: " + Path.GetFileName(toolkitPath);
            ToggleControls(btnToolkit, false);
            ToggleControls(btnTextToolkit, false);
            RunApp(toolkitPath);
            lblStatus.Text = "";
            ToggleControls(btnToolkit, true);
            ToggleControls(btnTextToolkit, true);
        }

        /// <summary>
        /// Recurses into any child that has its own children (StatusStrip excluded) without
        /// toggling that container itself, and toggles only leaf controls of the listed types.
        /// Passing a single Button, which has no children, reaches the second block and toggles the
        /// button itself. Every call also switches TopMost to match enable and repaints.
        /// </summary>
        private void ToggleControls(Control container, bool enable)
        {
            foreach (Control ctrl in container.Controls)
            {
                if (ctrl.Controls.Count > 0)
                {
                    if (ctrl is StatusStrip == false)
                        ToggleControls(ctrl, enable);
                    continue;
                }

                if (ctrl is Button || ctrl is TextBox || ctrl is ListView || ctrl is ComboBox || ctrl is LinkLabel || ctrl is CheckBox || ctrl is Label)
                    ctrl.Enabled = enable;
            }

            if (container.Controls.Count == 0)
            {
                if (container is Button || container is TextBox || container is ListView || container is ComboBox || container is LinkLabel || container is CheckBox || container is Label)
                    container.Enabled = enable;
            }

            if (enable)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }

            this.Refresh();
        }

        /// <summary>
        /// Applied to the whole form, this reaches the buttons through the recursion into tlpMenu
        /// and pnlTaskBar.
        /// </summary>
        private void ToggleUI(bool enable)
        {
            ToggleControls(this, enable);
        }

        #endregion Methods

        #region Events

        private void btnCFSM_Click(object sender, EventArgs e)
        {
            RunCFSM();
        }

        private void btnCGT_Click(object sender, EventArgs e)
        {
            RunCGT();
        }

        private void btnToolkit_Click(object sender, EventArgs e)
        {
            RunToolkit();
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void ledWine_Click(object sender, EventArgs e)
        {
            Extensions.OpenWebpage();
        }

        private void picOS_Click(object sender, EventArgs e)
        {
            Extensions.OpenWebpage();
        }

        private void picOS_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is built lazily on the first hover and kept afterwards; its text
            // reflects which Program Files folder InitLauncher chose.
            if (String.IsNullOrEmpty(toolTip.GetToolTip(picOS)))
            {
                var helpString = (isOSx64 ? @"[Program Files (x86)]" : "[Program Files]") + Environment.NewLine + "Want to help?  Click Me!";
                toolTip.SetToolTip(picOS, helpString);
            }
        }

        /// <summary>
        /// Overrides the designer styling with one look for both states: flat, borderless,
        /// transparent, gold text. Enabled buttons then get a 1 px dark gray border and a faint
        /// fill, so missing tools stand out as borderless and disabled.
        /// </summary>
        private void SetButtonStyle(Button button, bool enable)
        {
            button.FlatStyle = FlatStyle.Flat;
            // Alpha 95 of 255 keeps the hover and press tints partly see-through over the
            // background image.
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(95, Color.LightGray);
            button.FlatAppearance.MouseDownBackColor = Color.FromArgb(95, Color.DarkGray);
            button.FlatAppearance.BorderSize = 0;
            button.BackColor = Color.Transparent;
            button.ForeColor = Color.Gold;
            button.Enabled = enable;
            if (enable)
            {
                button.FlatAppearance.BorderSize = 1;
                button.FlatAppearance.BorderColor = Color.DarkGray;
                // Alpha 35 is lighter than the hover tint, so hovering still visibly darkens an
                // enabled button.
                button.BackColor = Color.FromArgb(35, Color.LightGray);
            }
        }

        #endregion Events
    }
}
