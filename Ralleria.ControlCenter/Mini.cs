using System;
using System.Windows.Forms;
using Ralleria.Communication;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// A small window with volume up, volume down and mute.
    /// </summary>
    public partial class Mini : Form
    {
        private RXV3800 ralleria;

        public Mini(RXV3800 ralleria)
        {
            InitializeComponent();
            this.ralleria = ralleria;
        }

        private void btnVolumeUp_Click(object sender, EventArgs e)
        {
            if (this.ralleria != null)
                this.ralleria.Volume(EnumVolume.UP);
        }

        private void btnVolumeDown_Click(object sender, EventArgs e)
        {
            if (this.ralleria != null)
                this.ralleria.Volume(EnumVolume.DOWN);
        }

        /// <summary>
        /// Closing only hides the window, once the close has been handled; the main window takes it
        /// from there and disposes it.
        /// </summary>
        private void Mini_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Visible)
            {
                e.Cancel = true;
                this.BeginInvoke(new MethodInvoker(this.Hide));
            }
        }

        private void btnMute_Click(object sender, EventArgs e)
        {
            if (this.ralleria != null)
                this.ralleria.Mute(EnumMute.OnFull);
        }
    }
}
