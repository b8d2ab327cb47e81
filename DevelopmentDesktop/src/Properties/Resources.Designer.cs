namespace DevelopmentDesktop.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("DevelopmentDesktop.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Icon Ixdalin_logo_ICON
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("Ixdalin_logo_ICON"); }
        }

        internal static global::System.Drawing.Bitmap GreenLed
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GreenLed"); }
        }

        internal static global::System.Drawing.Bitmap Joystick_Bottom
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Joystick_Bottom"); }
        }

        internal static global::System.Drawing.Bitmap Joystick_Left
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Joystick_Left"); }
        }

        internal static global::System.Drawing.Bitmap Joystick_Right
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Joystick_Right"); }
        }

        internal static global::System.Drawing.Bitmap Landleft
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Landleft"); }
        }

        internal static global::System.Drawing.Bitmap Landright
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Landright"); }
        }

        internal static global::System.Drawing.Bitmap MainForm
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MainForm"); }
        }

        internal static global::System.Drawing.Bitmap MainForm1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MainForm1"); }
        }

        internal static global::System.Drawing.Bitmap bluestripe
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bluestripe"); }
        }

        internal static global::System.Drawing.Bitmap button_bg02
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_bg02"); }
        }

        internal static global::System.Drawing.Bitmap button_bg0210
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_bg0210"); }
        }

        internal static global::System.Drawing.Bitmap button_bg026
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_bg026"); }
        }

        internal static global::System.Drawing.Bitmap button_bg027
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_bg027"); }
        }

        internal static global::System.Drawing.Bitmap button_bg028
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_bg028"); }
        }

        internal static global::System.Drawing.Bitmap button_bg029
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_bg029"); }
        }

        internal static global::System.Drawing.Bitmap portdown
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("portdown"); }
        }

        internal static global::System.Drawing.Bitmap portraitup
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("portraitup"); }
        }

        internal static global::System.Drawing.Bitmap red1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("red1"); }
        }
    }
}
