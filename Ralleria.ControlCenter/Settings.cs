using System;
using System.IO.Ports;
using System.Windows.Forms;
using Ralleria.Program;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// Setup of the COM port the receiver is connected to.
    /// </summary>
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
            this.cmbComPort.Items.AddRange(SerialPort.GetPortNames());
            // Text rather than a list selection, so a saved name not currently listed still shows.
            this.cmbComPort.Text = Global.Config.ComPort;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whatever is typed is saved, listed or not.
            Global.Config.ComPort = this.cmbComPort.Text;
            Global.Config.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
