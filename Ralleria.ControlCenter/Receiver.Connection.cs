/*
 * Connects this form to a receiver over a serial port and turns clicks in the form into commands
 * for it. Connect takes the port name from the global config, opens the port and builds the
 * receiver object, hooks its change events to the display methods and runs an init exchange.
 * Disconnect undoes those steps in reverse. The ralleria field is the shared state: null means no
 * connection, and it decides whether closing the form exits or only hides it to the tray icon.
 * Tuner, input and transport handlers all send through that field, and the transport buttons are
 * routed by the control source that the radio buttons store. A mini window can stand in for the
 * main form: opening it hides the form, and hiding it brings the form back.
 */
namespace Ralleria.ControlCenter
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Ralleria.Communication;
    using Ralleria.Program;
    using Ralleria.Serial;

    public partial class Receiver : Form
    {
        #region TunerRadioButton
        /// <summary>
        /// CheckedChanged fires for both the radio button that loses the check and the one that
        /// gains it. Only the newly checked one sends, and isAllowSendCommand filters out changes
        /// not meant to reach the receiver.
        /// </summary>
        private void rbtTunerA6_CheckedChanged(object sender, EventArgs e)
        {
            // Each tuner handler follows the same pattern: a checked preset sends two commands in
            // order, the page first and then the number within that page. For example, rbtTunerB3
            // sends PageB and then TunerNumber3. The other handlers differ only in these two
            // values.
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageA);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber6);
            }
        }

        private void rbtTunerA7_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageA);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber7);
            }
        }

        private void rbtTunerA8_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageA);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber8);
            }
        }

        private void rbtTunerB1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber1);
            }
        }

        private void rbtTunerB2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber2);
            }
        }

        private void rbtTunerB3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber3);
            }
        }

        private void rbtTunerB4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber4);
            }
        }

        private void rbtTunerB5_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber5);
            }
        }

        private void rbtTunerB6_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber6);
            }
        }

        private void rbtTunerB7_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber7);
            }
        }

        private void rbtTunerB8_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.TunerPage(EnumTunerPage.PageB);
                this.ralleria.TunerNumber(EnumTunerNumber.TunerNumber8);
            }
        }

        /// <summary>
        /// From here the handlers call their local variable source and call ralleria without this.
        /// They behave the same as the handlers above.
        /// </summary>
        private void rbtTunerC1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber1);
            }
        }

        private void rbtTunerC2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber2);
            }
        }

        private void rbtTunerC3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber3);
            }
        }

        private void rbtTunerC4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber4);
            }
        }

        private void rbtTunerC5_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber5);
            }
        }

        private void rbtTunerC6_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber6);
            }
        }

        private void rbtTunerC7_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber7);
            }
        }

        private void rbtTunerC8_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageC);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber8);
            }
        }

        private void rbtTunerD1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber1);
            }
        }

        private void rbtTunerD2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber2);
            }
        }

        private void rbtTunerD3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber3);
            }
        }

        private void rbtTunerD4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber4);
            }
        }

        private void rbtTunerD5_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber5);
            }
        }

        private void rbtTunerD6_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber6);
            }
        }

        private void rbtTunerD7_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber7);
            }
        }

        private void rbtTunerD8_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageD);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber8);
            }
        }

        private void rbtTunerE1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber1);
            }
        }

        private void rbtTunerE2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber2);
            }
        }

        private void rbtTunerE3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber3);
            }
        }

        private void rbtTunerE4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber4);
            }
        }

        private void rbtTunerE5_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber5);
            }
        }

        private void rbtTunerE6_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber6);
            }
        }

        private void rbtTunerE7_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber7);
            }
        }

        private void rbtTunerE8_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageE);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber8);
            }
        }

        /// <summary>
        /// Each click sends one Down or Up auto-tuning command. Unlike the preset buttons, there is
        /// no isAllowSendCommand guard here.
        /// </summary>
        private void btnTunerDown_Click(object sender, EventArgs e)
        {
            this.ralleria.TunerAutoTuning(EnumTunerAutoTuning.Down);
        }

        private void btnTunerUp_Click(object sender, EventArgs e)
        {
            this.ralleria.TunerAutoTuning(EnumTunerAutoTuning.Up);
        }

        private void vTunerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address is handed to the shell's default handler. The receiver connection is not
            // involved.
            System.Diagnostics.Process.Start("http://yradio.vtuner.com");
        }
        #endregion

        #region Form, Notify
        /// <summary>
        /// Closing while the window is showing and a connection exists only hides the form and
        /// cancels the close. In every other case the close goes ahead, and the tray icon is hidden
        /// so it does not stay behind after the program exits.
        /// </summary>
        private void Receiver_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Visible)
            {
                if (this.ralleria != null)
                {
                    // Cancelling keeps the form and its connection alive. The tray icon stays
                    // visible, so a left click on it can show the window again.
                    e.Cancel = true;
                    this.Visible = false;
                }
                else
                {
                    this.notifyIcon.Visible = false;
                }
            }
            else
            {
                this.notifyIcon.Visible = false;
            }
        }

        private void tsmiNotifyIconClose_Click(object sender, EventArgs e)
        {
            // Hiding first matters: FormClosing then takes its not-visible branch, so the close is
            // not cancelled even while connected.
            this.Visible = false;
            this.Close();
        }

        private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the window. Setting Normal also restores a window that
            // was minimized when it is shown again.
            if (e.Button == MouseButtons.Left)
            {
                this.Visible = !this.Visible;
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
            }
        }

        private void pnlReceiver_Click(object sender, EventArgs e)
        {
            // An empty windowSize means the full layout is showing. Clicking saves the current
            // size and shrinks to a strip just wide and tall enough for grpRalleria with equal
            // margins on each side. For example, a group 120 high at Top 10 gives a height of 140.
            if (this.windowSize.IsEmpty)
            {
                this.windowSize = new Size(this.Width, this.Height);
                this.Size = new Size(this.grpRalleria.Width + (this.grpRalleria.Left * 2), this.grpRalleria.Height + (this.grpRalleria.Top * 2));
            }
            else
            {
                this.Size = this.windowSize;
                // Zeroing both dimensions makes windowSize.IsEmpty true again, so the next click
                // saves the size and shrinks once more.
                this.windowSize.Height = 0;
                this.windowSize.Width = 0;
            }
        }
        #endregion

        #region Connection
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item toggles. With no receiver object it connects with error boxes enabled;
            // otherwise it disconnects and writes the disconnected state to the display.
            if (this.ralleria == null)
            {
                this.Connect(false);
            }
            else
            {
                this.Disconnect(false, true);
            }
        }

        private void SetConnectStatus(bool connect, bool writeDisplay)
        {
            // Keeps the menu text and tabMain in step with the connection, and tabMain is enabled
            // only while connected. The display is written only when writeDisplay is set.
            // Connect's failure path passes false and writes its own error text instead.
            if (connect)
            {
                this.connectToolStripMenuItem.Text = "&Disconnect";
                this.tabMain.Enabled = true;
            }
            else
            {
                this.connectToolStripMenuItem.Text = "&Connect";
                this.tabMain.Enabled = false;
            }
            if (writeDisplay)
            {
                this.DisplayConnect(connect);
            }
        }

        private bool Connect(bool programmStart)
        {
            // Returns true once the port is open, the init exchange has answered and the status is
            // set. With programmStart true no message box appears, so a failed connect shows only
            // on the display. Every exception from opening the port, building the object or the
            // init exchange lands in the single catch below.
            this.DisplayConnecting();
            bool ret = false;
            Port port = null;
            try
            {
                // The port name is read from the config on each attempt, so a changed setting
                // takes effect at the next Connect.
                string comPort = Global.Config.ComPort;
                port = new Port(comPort);
                port.SynchronizingObject = this;
                port.Open();
                // Once ralleria is assigned, the port is cleaned up through Disconnect. The catch
                // disposes the port only while ralleria is still null.
                this.ralleria = new RXV3800(port);
                if (this.debugWindow != null)
                {
                    // A debug window that is open at this moment is pointed at the new port.
                    this.debugWindow.Port = port;
                }
                // Every event subscribed here has a matching unsubscribe in Disconnect. A new
                // event must be added in both places, or the dropped object keeps references to
                // this form's handlers.
                this.ralleria.ReceivedConfiguration += this.ralleria_ReceivedConfiguration;
                this.ralleria.ChangedDsp += this.ralleria_ChangedDsp;
                this.ralleria.ChangedInput += this.ralleria_ChangedInput;
                this.ralleria.ChangedVolume += this.ralleria_ChangedVolume;
                this.ralleria.ChangedPlayInformation += this.ralleria_ChangedPlayInformation;
                this.ralleria.ChangedListInformation += this.ralleria_ChangedListInformation;
                this.ralleria.ChangedPureDirect += this.ralleria_ChangedPureDirect;
                this.ralleria.ChangedTunerNumber += this.ralleria_ChangedTunerNumber;
                this.ralleria.ChangedTunerPage += this.ralleria_ChangedTunerPage;
                this.ralleria.ChangedNetUsbSource += this.ralleria_ChangedNetUsbSource;
                this.ralleria.ChangedSystemStatusNetUsb += this.ralleria_ChangedSystemStatusNetUsb;
                if (!this.ralleria.SendInit())
                {
                    // When init gets no answer, Disconnect is called with connecting set to true,
                    // so the connection status is left for the catch to set. The thrown text
                    // becomes the message-box text when the box is shown.
                    this.Disconnect(true, false);
                    throw new Exception("Send init: No response...");
                }
                // ret turns true here, before the status update and the two information requests
                // that follow.
                ret = true;
                this.SetConnectStatus(true, true);
                this.ralleria.PlayInformation(true);
                this.ralleria.ListInformation(true);
            }
            catch (Exception ex)
            {
                // A port that failed to open is let go, so that it does not go on reading the line
                // that a later Connect opens.
                if (this.ralleria == null && port != null)
                    port.Dispose();
                this.SetConnectStatus(false, false);
                this.DisplayError("Connect Error");
                if (!programmStart)
                {
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return ret;
        }

        private void ralleria_ChangedNetUsbSource(object sender, Ralleria.Communication.EventArgs<CommandInformation, EnumNetUsbSource> e)
        {
            // Value2 carries the new source, and both the radio button and the display are updated
            // from it. Value1 is not used here.
            this.SetInputNetUsbRadioButton(e.Value2);
            this.DisplayNetUsbSource(e.Value2);
        }

        private void ralleria_ChangedSystemStatusNetUsb(object sender, Ralleria.Communication.EventArgs<CommandInformation, EnumSystemStatusNetUsb> e)
        {
            // Only Value2, the new status, reaches the display. Value1 is not used here.
            this.DisplaySystemStatusNetUsb(e.Value2);
        }

        private void Disconnect(bool connecting, bool writeDisplay)
        {
            // A connecting value of true comes from Connect's failure path and skips
            // SetConnectStatus, leaving the status to the caller. Otherwise the status becomes
            // disconnected whatever happened in the try. With ralleria already null, only the
            // status is set.
            try
            {
                if (this.ralleria != null)
                {
                    this.ralleria.ReceivedConfiguration -= this.ralleria_ReceivedConfiguration;
                    this.ralleria.ChangedDsp -= this.ralleria_ChangedDsp;
                    this.ralleria.ChangedInput -= this.ralleria_ChangedInput;
                    this.ralleria.ChangedVolume -= this.ralleria_ChangedVolume;
                    this.ralleria.ChangedPlayInformation -= this.ralleria_ChangedPlayInformation;
                    this.ralleria.ChangedListInformation -= this.ralleria_ChangedListInformation;
                    this.ralleria.ChangedPureDirect -= this.ralleria_ChangedPureDirect;
                    this.ralleria.ChangedTunerNumber -= this.ralleria_ChangedTunerNumber;
                    this.ralleria.ChangedTunerPage -= this.ralleria_ChangedTunerPage;
                    this.ralleria.ChangedNetUsbSource -= this.ralleria_ChangedNetUsbSource;
                    this.ralleria.ChangedSystemStatusNetUsb -= this.ralleria_ChangedSystemStatusNetUsb;
                    // The port is closed before it is disposed, and ralleria is cleared last so a
                    // null value always means no open connection. A port that fails to close (its
                    // adapter removed, say) is disposed and let go all the same, so that Connect
                    // can open the line again.
                    try
                    {
                        this.ralleria.Port.Close();
                    }
                    finally
                    {
                        this.ralleria.Port.Dispose();
                    }
                    this.ralleria = null;
                }
            }
            catch (Exception)
            {
                // Any exception while unhooking, closing or disposing still drops the object. The
                // form then counts as disconnected, and a later Connect builds a new one.
                this.ralleria = null;
            }
            if (!connecting)
            {
                this.SetConnectStatus(false, writeDisplay);
            }
        }
        #endregion

        #region ProgramInfo
        private void tmrProgramInfo_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first means each time it is enabled, the program info is shown
            // once instead of on every interval.
            this.tmrProgramInfo.Enabled = false;
            this.DisplayProgrammInfo();
        }
        #endregion

        #region SystemControl
        private void btnOsdShow_Click(object sender, EventArgs e)
        {
            // The OSD and transport buttons act on the source stored by SwitchControlSource. A
            // source with no case sends nothing.
            switch (this.controlDevice)
            {
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOsd(EnumNetUsbOsd.Display);
                    break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOsd(EnumIPodOsd.Display);
                    break;
                case EnumControlSource.System:
                    this.ralleria.SystemOsd(EnumSystemOsd.Menu);
                    break;
                default:
                    break;
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // Pause sends a command only when IPod is the control source. The NetUsb and default
            // cases send nothing.
            switch (this.controlDevice)
            {
                case EnumControlSource.NetUsb:
                    break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOperation(EnumIPodOperation.Pause);
                    break;
                default:
                    break;
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            switch (this.controlDevice)
            {
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOperation(EnumNetUsbOperation.Play);
                    break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOperation(EnumIPodOperation.Play);
                    break;
                default:
                    break;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            switch (this.controlDevice)
            {
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOperation(EnumNetUsbOperation.Stop);
                    break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOperation(EnumIPodOperation.Stop);
                    break;
                default:
                    break;
            }
        }

        private void rbtControlNetUsb_CheckedChanged(object sender, EventArgs e)
        {
            // As in the tuner handlers, only the newly checked button acts. No isAllowSendCommand
            // check is made, because nothing is sent to the receiver here.
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked)
            {
                this.SwitchControlSource(EnumControlSource.NetUsb);
            }
        }

        private void rbtControlIPod_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked)
            {
                this.SwitchControlSource(EnumControlSource.IPod);
            }
        }

        private void rbtControlSystem_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked)
            {
                this.SwitchControlSource(EnumControlSource.System);
            }
        }

        private void SwitchControlSource(EnumControlSource device)
        {
            // Only this assignment has an effect. The button handlers read controlDevice on each
            // click.
            this.controlDevice = device;
            switch (device)
            {
                case EnumControlSource.NetUsb:
                    break;
                case EnumControlSource.IPod:
                    break;
                case EnumControlSource.System:
                    break;
            }
        }
        #endregion

        #region Mini
        private void rbtNetUsbInputPcMcx_CheckedChanged(object sender, EventArgs e)
        {
            // The NetUsb inputs pass an EnumNetUsbSource to Input, and the other inputs pass an
            // EnumInput. Both use the same checked-and-allowed guard as the tuner buttons.
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.Input(EnumNetUsbSource.PcMcx);
            }
        }

        private void rbtNetUsbInputNetRadio_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.Input(EnumNetUsbSource.NetRadio);
            }
        }

        private void rbtNetUsbInputUsb_CheckedChanged(object sender, EventArgs e)
        {
             RadioButton rbt = (RadioButton)sender;
             if (rbt.Checked && this.isAllowSendCommand(rbt))
             {
                 this.ralleria.Input(EnumNetUsbSource.Usb);
             }
        }

        private void rbtInputCblSat_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.Input(EnumInput.CBL_SAT);
            }
        }

        private void rbtInputSat_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = (RadioButton)sender;
            if (rbt.Checked && this.isAllowSendCommand(rbt))
            {
                this.ralleria.Input(EnumInput.SAT);
            }
        }

        private void mini_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding the mini window matters. The main form comes back, and the mini window
            // is unhooked, disposed and cleared, so the next menu click builds a fresh one with
            // the current ralleria.
            Mini mini = (Mini)sender;
            if (!mini.Visible)
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
                // Unhooking before Dispose keeps this handler from running again for a window that
                // is being torn down.
                this.mini.VisibleChanged -= this.mini_VisibleChanged;
                this.mini.Dispose();
                this.mini = null;
            }
        }
        #endregion

        #region Menu
        /// <summary>
        /// The mini window gets the current ralleria instance when it is created. A reused window
        /// keeps the instance it was built with.
        /// </summary>
        private void miniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.mini == null)
            {
                this.mini = new Mini(this.ralleria);
                this.mini.VisibleChanged += this.mini_VisibleChanged;
                this.mini.Show();
                // The main form stays hidden while the mini window is up. mini_VisibleChanged
                // shows it again once the mini window hides.
                this.Visible = false;
            }
            else
            {
                this.mini.Visible = true;
                this.Visible = false;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path.
            // The base form is disposed last in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
