using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralleria.Communication;
using Ralleria.ControlCenter;
using Ralleria.Matrix;
using Ralleria.Program;
using Xunit;

namespace Ralleria.Tests
{
    /// <summary>
    /// The main window, connected by Port to a line whose far end the test plays.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Shows the main window on a new line, whose far end answers the init with a
        /// configuration report unless told not to, runs body and closes the window again. Before
        /// the window, setup is run on the line.
        /// </summary>
        private static void Run(Action<Line, Receiver> body, bool answer = true, Action<Line> setup = null)
        {
            using (Line line = new Line())
            {
                // The receiver connects while it is shown, so the port has to point at the line
                // before that.
                Global.Config.ComPort = line.Path;
                // The reply is registered before the window exists because the init goes out
                // during Show.
                if (answer)
                    line.Reply("\x11" + "000\x03", Line.ConfigurationReport());
                if (setup != null)
                    setup(line);
                Receiver receiver = new Receiver();
                try
                {
                    receiver.Show();
                    // Disabled so this timer cannot fire while the body runs.
                    Get<Timer>(receiver, "tmrProgramInfo").Enabled = false;
                    body(line, receiver);
                }
                finally
                {
                    // The connect menu item is clicked only while a connection object exists, and
                    // before the window closes and the line is disposed.
                    if (Get<RXV3800>(receiver, "ralleria") != null)
                        Get<ToolStripMenuItem>(receiver, "connectToolStripMenuItem").PerformClick();
                    // Close alone only hides a connected window (see the closing test), so the
                    // window is also disposed.
                    receiver.Hide();
                    receiver.Close();
                    receiver.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A renamed field makes GetField return null and
        /// fails the test with a NullReferenceException.
        /// </summary>
        private static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static string Shown(Receiver receiver, string matrix)
        {
            // Trimmed so any padding around the shown text does not matter.
            return Get<string>(Get<MatrixControl>(receiver, matrix), "text").Trim();
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Calls the protected On handler directly, without real mouse input.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static void Check(Receiver receiver, string radio)
        {
            Get<RadioButton>(receiver, radio).Checked = true;
        }

        private static void Click(Receiver receiver, string button)
        {
            Get<Button>(receiver, button).PerformClick();
        }

        [Fact]
        public void ConnectingShowsConnectedAndTheConfiguration()
        {
            Run((line, receiver) =>
            {
                Assert.Equal("Connected", Shown(receiver, "matrix2"));
                Assert.True(Get<TabControl>(receiver, "tabMain").Enabled);
                foreach (string radio in new[] { "rbtInputTuner", "rbtDspNeo6Cinema", "rbtTunerB3", "rbtNetUsbInputNetRadio" })
                    Assert.True(Get<RadioButton>(receiver, radio).Checked, radio);
                Assert.False(Get<GroupBox>(receiver, "grbDsp").Enabled);
                // Connecting also sends these requests after the configuration report has arrived.
                line.Expect(Line.Report("21000") + Line.Report("3  Co"));
                line.Expect(Line.Extended("004101") + Line.Extended("005101"));
                // Setting the radios from the configuration must not send this command.
                Assert.DoesNotContain(Line.Report("07A16"), line.Received);
            });
        }

        [Fact]
        public void ConnectingUnansweredShowsConnectError()
        {
            Run((line, receiver) =>
            {
                // With no reply the window shows Connect Error and keeps the tabs disabled.
                Assert.Equal("Connect Error", Shown(receiver, "matrix2"));
                Assert.False(Get<TabControl>(receiver, "tabMain").Enabled);
            }, answer: false);
        }

        [Fact]
        public void ConnectingWorksAfterAStartThatFoundNoLine()
        {
            Run((line, receiver) => Assert.Equal("Connected", Shown(receiver, "matrix2")), setup: line =>
            {
                // With the line's file moved away, the first window finds no port. Moving it back
                // lets the window in Run connect.
                File.Move(line.Path, line.Path + ".away");
                using (Receiver first = new Receiver())
                {
                    first.Show();
                    Assert.Equal("Connect Error", Shown(first, "matrix2"));
                    first.Close();
                }
                File.Move(line.Path + ".away", line.Path);
            });
        }

        [Fact]
        public void ChoicesSendTheirCommands()
        {
            Run((line, receiver) =>
            {
                line.Clear();
                Check(receiver, "rbtDspMunich");
                line.Expect(Line.Report("07EE1"));
                Check(receiver, "rbtDspPLIIxMovie");
                // One choice can send two commands, in this order.
                line.Expect(Line.Report("07EFD") + Line.Report("07E67"));
                Check(receiver, "rbtInputCd");
                line.Expect(Line.Report("07A15"));
                Check(receiver, "rbtNetUsbInputUsb");
                line.Expect(Line.Report("0F7F0138C7"));
                Check(receiver, "rbtTunerC5");
                // Each tuner preset sends two commands.
                line.Expect(Line.Report("07AE2") + Line.Report("07AE9"));
                Check(receiver, "rbtTunerE8");
                line.Expect(Line.Report("07AE4") + Line.Report("07AEC"));
            });
        }

        [Fact]
        public void ReportsMoveTheRadiosAndTheDisplay()
        {
            Run((line, receiver) =>
            {
                line.Clear();
                line.Send(Line.Report("00269F"));
                // Worked example: the report 00269F shows -20.00 here and 62 on the volume bar.
                Assert.True(Line.Until(() => Shown(receiver, "matrix2") == "-20.00"));
                Assert.Equal("MAIN VOLUME", Shown(receiver, "matrix1"));
                Assert.Equal(62, Get<ProgressBar>(receiver, "pgbVolume").Value);
                line.Send(Line.Report("002600"));
                Assert.True(Line.Until(() => Shown(receiver, "matrix2") == "MUTE"));

                line.Send(Line.Report("122101"));
                Assert.True(Line.Until(() => Shown(receiver, "matrix1") == "CD"));
                Assert.True(Get<RadioButton>(receiver, "rbtInputCd").Checked);
                line.Send(Line.Report("002805"));
                Assert.True(Line.Until(() => Shown(receiver, "matrix3") == "Hall in Vienna"));
                Assert.Equal("Classical", Shown(receiver, "matrix1"));
                Assert.True(Get<RadioButton>(receiver, "rbtDspVienna").Checked);
                line.Send(Line.Report("002900") + Line.Report("002A00"));
                Assert.True(Line.Until(() => Shown(receiver, "matrix1") == "A1:"));
                Assert.True(Get<RadioButton>(receiver, "rbtTunerA1").Checked);
                line.Send(Line.Report("009B02"));
                Assert.True(Line.Until(() => Shown(receiver, "matrix3") == "USB"));
                Assert.True(Get<RadioButton>(receiver, "rbtNetUsbInputUsb").Checked);
                line.Send(Line.Report("000803"));
                Assert.True(Line.Until(() => Shown(receiver, "matrix1") == "Access Error"));

                // Fields are fixed-width: the title is padded to 40 and the artist to 20, and the
                // album takes the rest. The labels show the fields trimmed, and matrix1 shows
                // "artist - title".
                line.Send(Line.Extended("00410" + "Song".PadRight(40) + "Singer".PadRight(20) + "Record"));
                Assert.True(Line.Until(() => Get<Label>(receiver, "lblPlayInfoTitle").Text == "Song"));
                Assert.Equal("Singer", Get<Label>(receiver, "lblPlayInfoArtist").Text);
                Assert.Equal("Record", Get<Label>(receiver, "lblPlayInfoAlbum").Text);
                Assert.Equal("Singer - Song", Shown(receiver, "matrix1"));
                // After 00510, one character picks the selected row, followed by four lines of 20
                // characters each. "1" puts the marker on lblList2, so rows count from zero.
                line.Send(Line.Extended("00510" + "1" + "One".PadRight(20) + "Two".PadRight(20) + "Three".PadRight(20) + "Four"));
                ListInfo list = Get<ListInfo>(receiver, "listInfo");
                Assert.True(Line.Until(() => Get<Label>(list, "lblList2").Text == "Two"));
                Assert.Equal("Four", Get<Label>(list, "lblList4").Text);
                Label second = Get<Label>(list, "lblList2");
                Assert.InRange(Get<PictureBox>(list, "picSelect").Location.Y, second.Top, second.Bottom);

                // reports set the radios without sending their commands back
                Assert.DoesNotContain(Line.Report("07A15"), line.Received);
                Assert.DoesNotContain(Line.Report("07EE5"), line.Received);
            });
        }

        [Fact]
        public void PureDirectClickSendsOnAndOffAndItsReportDisablesTheDsp()
        {
            Run((line, receiver) =>
            {
                PictureBox pureDirect = Get<PictureBox>(receiver, "picPureDirect");
                // The first click sends 07E82 and the second sends 07E80. The Tag follows only the
                // reported state.
                Raise(pureDirect, "OnClick", EventArgs.Empty);
                line.Expect(Line.Report("07E82"));
                Raise(pureDirect, "OnClick", EventArgs.Empty);
                line.Expect(Line.Report("07E82") + Line.Report("07E80"));
                GroupBox dsp = Get<GroupBox>(receiver, "grbDsp");
                // 008C00 enables the DSP group and sets the Tag to false. 008C01 disables it and
                // sets the Tag to true.
                line.Send(Line.Report("008C00"));
                Assert.True(Line.Until(() => dsp.Enabled));
                Assert.Equal(false, pureDirect.Tag);
                line.Send(Line.Report("008C01"));
                Assert.True(Line.Until(() => !dsp.Enabled));
                Assert.Equal(true, pureDirect.Tag);
            });
        }

        [Fact]
        public void HoldingAVolumePanelRepeatsTheStepAndARightClickMutes()
        {
            Run((line, receiver) =>
            {
                Panel up = Get<Panel>(receiver, "pnlVolumeUp");
                line.Clear();
                Raise(up, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // Holding the panel repeats the step, so two steps go out before the mouse is
                // released.
                line.Expect(Line.Report("07A1A") + Line.Report("07A1A"));
                Raise(up, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                string sent = line.Received;
                // The predicate never holds, so this waits out the full 600. Nothing is sent in
                // that time, which shows the repeat stopped at mouse up.
                Line.Until(() => false, 600);
                Assert.Equal(sent, line.Received);
                // A right click on the down panel mutes instead of stepping down.
                Raise(Get<Panel>(receiver, "pnlVolumeDown"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                line.Expect(Line.Report("07EA2"));
                Assert.DoesNotContain(Line.Report("07A1B"), line.Received);
            });
        }

        [Fact]
        public void OsdAndTransportButtonsGoToTheChosenControlSource()
        {
            Run((line, receiver) =>
            {
                // The buttons send to the control source picked by the radios. Each source has its
                // own command set, and System sends plain reports.
                Get<TabControl>(receiver, "tabMain").SelectedIndex = 1;
                line.Clear();
                Click(receiver, "btnUp");
                Click(receiver, "btnNext");
                line.Expect(Line.Report("0F7F012ED1") + Line.Report("0F7F013CC3"));
                Check(receiver, "rbtControlIPod");
                Click(receiver, "btnLeft");
                Click(receiver, "btnPlay");
                line.Expect(Line.Report("0F7F0110EF") + Line.Report("0F7F011EE1"));
                Check(receiver, "rbtControlSystem");
                Click(receiver, "btnEnter");
                Click(receiver, "btnOsdShow");
                Click(receiver, "btnStop");
                line.Expect(Line.Report("07ADE") + Line.Report("07AA0"));
                Line.Until(() => false, 300);
                // Nothing follows the stop command, even after a 300 wait.
                Assert.EndsWith(Line.Report("07AA0"), line.Received);
            });
        }

        [Fact]
        public void SettingsStoresThePort()
        {
            // Starting from a different port shows that OK writes the combo text to the
            // configuration.
            Global.Config.ComPort = "/dev/ttyS0";
            using (Settings settings = new Settings())
            {
                settings.Show();
                Get<ComboBox>(settings, "cmbComPort").Text = "/tmp/ttyRalleria";
                Get<Button>(settings, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, settings.DialogResult);
                Assert.Equal("/tmp/ttyRalleria", Global.Config.ComPort);
            }
        }

        [Fact]
        public void NetworkShowsTheAddresses()
        {
            Run((line, receiver) =>
            {
                using (ControlCenter.Network network = new ControlCenter.Network(Get<RXV3800>(receiver, "ralleria")))
                {
                    network.Show();
                    // Showing the window requests the network settings.
                    line.Expect(Line.Extended("06000"));
                    // After 01 (DHCP on) come IP, mask, gateway and DNS as eight hex digits each,
                    // two per byte. C0A80002 is 192.168.0.2.
                    line.Send(Line.Extended("0600" + "01" + "C0A80002" + "FFFFFF00" + "C0A80001" + "08080404"));
                    Assert.True(Line.Until(() => Get<Label>(network, "lblDnsValue").Text == "8.8.4.4"));
                    Assert.Equal("On", Get<Label>(network, "lblDhcpValue").Text);
                    Assert.Equal("192.168.0.2", Get<Label>(network, "lblIpValue").Text);
                    Assert.Equal("255.255.255.0", Get<Label>(network, "lblSubnetValue").Text);
                    Assert.Equal("192.168.0.1", Get<Label>(network, "lblGatewayValue").Text);
                    network.Close();
                }
            });
        }

        [Fact]
        public void CommunicationListsTheTraffic()
        {
            Run((line, receiver) =>
            {
                Get<ToolStripMenuItem>(receiver, "debugToolStripMenuItem").PerformClick();
                ListBox commands = Get<ListBox>(Get<Form>(receiver, "debugWindow"), "lstCommands");
                Check(receiver, "rbtInputCd");
                line.Send(Line.Report("122101"));
                Assert.True(Line.Until(() => commands.Items.Contains("Received Standard: 122101")), string.Join("|", commands.Items.Cast<string>()));
                // Sent entries are padded so they line up with Received entries.
                Assert.Contains("Send     Standard: 07A15", commands.Items.Cast<string>());
            });
        }

        [Fact]
        public void MiniButtonsSendAndClosingItBringsTheWindowBack()
        {
            Run((line, receiver) =>
            {
                // Mini hides the main window. Closing Mini shows the main window again and clears
                // the field.
                Get<ToolStripMenuItem>(receiver, "miniToolStripMenuItem").PerformClick();
                Mini mini = Get<Mini>(receiver, "mini");
                Assert.False(receiver.Visible);
                line.Clear();
                Get<Button>(mini, "btnVolumeUp").PerformClick();
                Get<Button>(mini, "btnVolumeDown").PerformClick();
                Get<Button>(mini, "btnMute").PerformClick();
                line.Expect(Line.Report("07A1A") + Line.Report("07A1B") + Line.Report("07EA2"));
                mini.Close();
                Assert.True(Line.Until(() => receiver.Visible));
                Assert.Null(Get<Mini>(receiver, "mini"));
            });
        }

        [Fact]
        public void FoldingKeepsTheWholeDisplayAndASecondClickUnfolds()
        {
            Run((line, receiver) =>
            {
                Panel fold = Get<Panel>(receiver, "pnlReceiver");
                Size full = receiver.Size;
                Raise(fold, "OnClick", EventArgs.Empty);
                // DoEvents lets the fold's resize apply before the panel is measured.
                Application.DoEvents();
                Rectangle shown = receiver.RectangleToClient(fold.RectangleToScreen(fold.ClientRectangle));
                // Folding shrinks the window but keeps the whole display panel inside the client
                // area.
                Assert.True(receiver.ClientRectangle.Contains(shown), shown + " outside " + receiver.ClientRectangle);
                Raise(fold, "OnClick", EventArgs.Empty);
                // Unfolding restores the exact earlier size.
                Assert.Equal(full, receiver.Size);
            });
        }

        [Fact]
        public void PowerPanelSendsTheOppositeOfTheReportedMainPower()
        {
            Run((line, receiver) =>
            {
                line.Clear();
                Raise(Get<Panel>(receiver, "pnlPower"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The configuration report used here sets the reported main power, so only the
                // opposite command, 07E7F, goes out.
                line.Expect(Line.Report("07E7F"));
                Assert.DoesNotContain(Line.Report("07E7E"), line.Received);
            });
        }

        [Fact]
        public void ClosingTheConnectedWindowHidesItAndTheTrayCloseEndsIt()
        {
            Run((line, receiver) =>
            {
                bool closed = false;
                receiver.FormClosed += (sender, e) => closed = true;
                // Closing a connected window only hides it. Only the tray Close ends it and raises
                // FormClosed.
                receiver.Close();
                Assert.False(receiver.Visible);
                Assert.False(closed);
                Get<ToolStripMenuItem>(receiver, "tsmiNotifyIconClose").PerformClick();
                Assert.True(closed);
            });
        }
    }
}
