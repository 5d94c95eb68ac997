using System;
using System.Windows.Forms;

namespace Ralleria.ControlCenter
{
    internal static class Start
    {
        /// <summary>
        /// The entry point: runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Receiver());
        }
    }
}
