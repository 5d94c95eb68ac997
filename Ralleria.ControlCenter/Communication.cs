using System.Windows.Forms;
using Ralleria.Serial;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// Debug window: lists every command sent to and received from the port, newest last.
    /// </summary>
    public partial class Communication : Form
    {
        private IPort port;

        public Communication(IPort port)
        {
            InitializeComponent();
            this.Port = port;
        }

        /// <summary>
        /// The port whose traffic is listed; setting it follows the new port.
        /// </summary>
        public IPort Port
        {
            get { return this.port; }
            set
            {
                if (this.port != null)
                {
                    this.port.SendingCommand -= this.port_SendingCommand;
                    this.port.ReceivedCommand -= this.port_ReceivedCommand;
                }
                this.port = value;
                if (this.port != null)
                {
                    this.port.SendingCommand += this.port_SendingCommand;
                    this.port.ReceivedCommand += this.port_ReceivedCommand;
                }
            }
        }

        private void port_SendingCommand(object sender, SendingCommandEventArgs e)
        {
            this.AddLine("Send     " + e.CommandType + ": " + e.Command);
        }

        private void port_ReceivedCommand(object sender, ReceivedCommandEventArgs e)
        {
            this.AddLine("Received " + e.CommandType + ": " + e.Command);
        }

        private void AddLine(string line)
        {
            this.lstCommands.Items.Add(line);
            this.lstCommands.TopIndex = this.lstCommands.Items.Count - 1;
        }

        private void Communication_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Port = null;
        }
    }
}
