namespace RocksmithToolsLauncher.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("RocksmithToolsLauncher.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap macfinder_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("macfinder_32"); }
        }

        internal static System.Drawing.Bitmap macmojave_640
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("macmojave_640"); }
        }

        internal static System.Drawing.Bitmap windows_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("windows_32"); }
        }

        internal static System.Drawing.Bitmap winxp_640
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("winxp_640"); }
        }
    }
}
