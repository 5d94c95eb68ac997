using System.Drawing;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// The window's pictures, embedded from Resources: plain placeholders for the pure-direct lamp
    /// (on and off) and the tray icon.
    /// </summary>
    internal static class Art
    {
        public static Image PureDirectOn
        {
            get { return new Bitmap(typeof(Art).Assembly.GetManifestResourceStream("PureDirectOn.png")); }
        }

        public static Image PureDirectOff
        {
            get { return new Bitmap(typeof(Art).Assembly.GetManifestResourceStream("PureDirectOff.png")); }
        }

        public static Icon TrayIcon
        {
            get { return new Icon(typeof(Art).Assembly.GetManifestResourceStream("TrayIcon.ico")); }
        }
    }
}
