/*
 * Shows the receiver's network settings in a dialog. The constructor subscribes to the answer
 * event and sends the request, the handler fills five labels on the UI thread, and closing the
 * form unsubscribes again.
 */
using System;
using System.Windows.Forms;
using Ralleria.Communication;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// Asks the receiver for its network settings and shows them.
    /// </summary>
    public partial class Network : Form
    {
        private RXV3800 ralleria;

        public Network(RXV3800 ralleria)
        {
            InitializeComponent();
            this.ralleria = ralleria;
            // Subscribing before the request means an answer that comes back at once still reaches
            // the form.
            this.ralleria.ReceivedNetworkInformation += this.ralleria_ReceivedNetworkInformation;
            this.ralleria.GetNetworkInformation();
        }

        private void ralleria_ReceivedNetworkInformation(object sender, EventArgs<NetworkInformation> e)
        {
            // An answer arriving off the UI thread is queued onto it with the same arguments, and
            // the return keeps the labels from being touched from another thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EventArgs<NetworkInformation>>(ralleria_ReceivedNetworkInformation), sender, e);
                return;
            }
            NetworkInformation info = e.Value;
            this.lblDhcpValue.Text = info.Dhcp ? "On" : "Off";
            this.lblIpValue.Text = Convert.ToString(info.Ip);
            this.lblSubnetValue.Text = Convert.ToString(info.Subnet);
            this.lblGatewayValue.Text = Convert.ToString(info.Gateway);
            this.lblDnsValue.Text = Convert.ToString(info.Dns);
        }

        private void Network_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.ralleria.ReceivedNetworkInformation -= this.ralleria_ReceivedNetworkInformation;
        }
    }
}
