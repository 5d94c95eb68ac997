namespace Ralleria.ControlCenter
{
    partial class Mini
    {
        private System.Windows.Forms.Button btnVolumeUp;
        private System.Windows.Forms.Button btnVolumeDown;
        private System.Windows.Forms.Button btnMute;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnVolumeUp = new System.Windows.Forms.Button();
            this.btnVolumeDown = new System.Windows.Forms.Button();
            this.btnMute = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnVolumeUp
            // 
            this.btnVolumeUp.Location = new System.Drawing.Point(8, 8);
            this.btnVolumeUp.Name = "btnVolumeUp";
            this.btnVolumeUp.Size = new System.Drawing.Size(60, 30);
            this.btnVolumeUp.TabIndex = 0;
            this.btnVolumeUp.Text = "Vol +";
            this.btnVolumeUp.Click += new System.EventHandler(this.btnVolumeUp_Click);
            // 
            // btnVolumeDown
            // 
            this.btnVolumeDown.Location = new System.Drawing.Point(74, 8);
            this.btnVolumeDown.Name = "btnVolumeDown";
            this.btnVolumeDown.Size = new System.Drawing.Size(60, 30);
            this.btnVolumeDown.TabIndex = 1;
            this.btnVolumeDown.Text = "Vol -";
            this.btnVolumeDown.Click += new System.EventHandler(this.btnVolumeDown_Click);
            // 
            // btnMute
            // 
            this.btnMute.Location = new System.Drawing.Point(140, 8);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new System.Drawing.Size(60, 30);
            this.btnMute.TabIndex = 2;
            this.btnMute.Text = "Mute";
            this.btnMute.Click += new System.EventHandler(this.btnMute_Click);
            // 
            // Mini
            // 
            this.ClientSize = new System.Drawing.Size(212, 46);
            this.Controls.Add(this.btnVolumeUp);
            this.Controls.Add(this.btnVolumeDown);
            this.Controls.Add(this.btnMute);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Mini";
            this.Text = "Ralleria";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mini_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
