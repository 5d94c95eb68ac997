namespace Ralleria.ControlCenter
{
    partial class Network
    {
        private System.Windows.Forms.Label lblDhcp;
        private System.Windows.Forms.Label lblDhcpValue;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.Label lblIpValue;
        private System.Windows.Forms.Label lblSubnet;
        private System.Windows.Forms.Label lblSubnetValue;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblGatewayValue;
        private System.Windows.Forms.Label lblDns;
        private System.Windows.Forms.Label lblDnsValue;
        private System.Windows.Forms.Button btnOk;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblDhcp = new System.Windows.Forms.Label();
            this.lblDhcpValue = new System.Windows.Forms.Label();
            this.lblIp = new System.Windows.Forms.Label();
            this.lblIpValue = new System.Windows.Forms.Label();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.lblSubnetValue = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblGatewayValue = new System.Windows.Forms.Label();
            this.lblDns = new System.Windows.Forms.Label();
            this.lblDnsValue = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDhcp
            // 
            this.lblDhcp.Location = new System.Drawing.Point(12, 12);
            this.lblDhcp.Name = "lblDhcp";
            this.lblDhcp.Size = new System.Drawing.Size(90, 16);
            this.lblDhcp.Text = "DHCP:";
            // 
            // lblDhcpValue
            // 
            this.lblDhcpValue.Location = new System.Drawing.Point(108, 12);
            this.lblDhcpValue.Name = "lblDhcpValue";
            this.lblDhcpValue.Size = new System.Drawing.Size(160, 16);
            // 
            // lblIp
            // 
            this.lblIp.Location = new System.Drawing.Point(12, 36);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(90, 16);
            this.lblIp.Text = "IP address:";
            // 
            // lblIpValue
            // 
            this.lblIpValue.Location = new System.Drawing.Point(108, 36);
            this.lblIpValue.Name = "lblIpValue";
            this.lblIpValue.Size = new System.Drawing.Size(160, 16);
            // 
            // lblSubnet
            // 
            this.lblSubnet.Location = new System.Drawing.Point(12, 60);
            this.lblSubnet.Name = "lblSubnet";
            this.lblSubnet.Size = new System.Drawing.Size(90, 16);
            this.lblSubnet.Text = "Subnet mask:";
            // 
            // lblSubnetValue
            // 
            this.lblSubnetValue.Location = new System.Drawing.Point(108, 60);
            this.lblSubnetValue.Name = "lblSubnetValue";
            this.lblSubnetValue.Size = new System.Drawing.Size(160, 16);
            // 
            // lblGateway
            // 
            this.lblGateway.Location = new System.Drawing.Point(12, 84);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(90, 16);
            this.lblGateway.Text = "Gateway:";
            // 
            // lblGatewayValue
            // 
            this.lblGatewayValue.Location = new System.Drawing.Point(108, 84);
            this.lblGatewayValue.Name = "lblGatewayValue";
            this.lblGatewayValue.Size = new System.Drawing.Size(160, 16);
            // 
            // lblDns
            // 
            this.lblDns.Location = new System.Drawing.Point(12, 108);
            this.lblDns.Name = "lblDns";
            this.lblDns.Size = new System.Drawing.Size(90, 16);
            this.lblDns.Text = "DNS server:";
            // 
            // lblDnsValue
            // 
            this.lblDnsValue.Location = new System.Drawing.Point(108, 108);
            this.lblDnsValue.Name = "lblDnsValue";
            this.lblDnsValue.Size = new System.Drawing.Size(160, 16);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(193, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // Network
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(280, 171);
            this.Controls.Add(this.lblDhcp);
            this.Controls.Add(this.lblDhcpValue);
            this.Controls.Add(this.lblIp);
            this.Controls.Add(this.lblIpValue);
            this.Controls.Add(this.lblSubnet);
            this.Controls.Add(this.lblSubnetValue);
            this.Controls.Add(this.lblGateway);
            this.Controls.Add(this.lblGatewayValue);
            this.Controls.Add(this.lblDns);
            this.Controls.Add(this.lblDnsValue);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Network";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Network_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
