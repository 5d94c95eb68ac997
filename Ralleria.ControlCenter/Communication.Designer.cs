namespace Ralleria.ControlCenter
{
    partial class Communication
    {
        private System.Windows.Forms.ListBox lstCommands;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstCommands = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstCommands
            // 
            this.lstCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCommands.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lstCommands.IntegralHeight = false;
            this.lstCommands.Name = "lstCommands";
            this.lstCommands.TabIndex = 0;
            // 
            // Communication
            // 
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.lstCommands);
            this.Name = "Communication";
            this.Text = "Communication";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Communication_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
