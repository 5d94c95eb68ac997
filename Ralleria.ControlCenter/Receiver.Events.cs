/*
 * Turns the receiver form's button, panel, radio button and menu events into commands on the
 * shared `ralleria` object, and draws the receiver's state on three text matrices and a volume
 * bar. Each command handler reads form state such as `controlDevice`, `powerMain` or a control's
 * `Tag` to pick the command it sends. Volume buttons do not send a command per click: pressing one
 * starts `tmrVolume`, whose ticks repeat the step until the button is released, left or the form
 * is deactivated. The display helpers all write to the same `matrix1` to `matrix3` and
 * `pgbVolume`, so each one overwrites what the last one drew. Top, middle and bottom lines play
 * fixed roles in most of them.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

using Ralleria.Communication;
using Ralleria.Serial;
using Ralleria.Program;
using Ralleria.Matrix;

namespace Ralleria.ControlCenter
{
    public partial class Receiver : Form
    {
        #region EVENTS
        /// <summary>
        /// Routes the cursor key to whichever on-screen menu `controlDevice` selects: iPod, NET/USB
        /// or the system menu. Any other source falls to the empty default, so the click is
        /// ignored. Unlike the volume and mute handlers, this one does not check `ralleria` for
        /// null first.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // The other four cursor handlers and Enter below use this same three-way dispatch.
            // Adding a new control source means adding a case to each of them.
            switch (this.controlDevice)
            {
                default: break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOsd(EnumIPodOsd.CursorUp);
                    break;
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOsd(EnumNetUsbOsd.CursorUp);
                    break;
                case EnumControlSource.System:
                    this.ralleria.SystemOsd(EnumSystemOsd.CursorUp);
                    break;
            }
        }
        /// <summary>
        /// Same dispatch as the Up button, sending the right cursor key for the current
        /// `controlDevice`.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            switch (this.controlDevice)
            {
                default: break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOsd(EnumIPodOsd.CursorRight);
                    break;
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOsd(EnumNetUsbOsd.CursorRight);
                    break;
                case EnumControlSource.System:
                    this.ralleria.SystemOsd(EnumSystemOsd.CursorRight);
                    break;
            }
        }
        /// <summary>
        /// Same dispatch as the Up button, sending the left cursor key.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            switch (this.controlDevice)
            {
                default: break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOsd(EnumIPodOsd.CursorLeft);
                    break;
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOsd(EnumNetUsbOsd.CursorLeft);
                    break;
                case EnumControlSource.System:
                    this.ralleria.SystemOsd(EnumSystemOsd.CursorLeft);
                    break;
            }
        }
        /// <summary>
        /// Same dispatch as the Up button, sending the down cursor key.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            switch (this.controlDevice)
            {
                default: break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOsd(EnumIPodOsd.CursorDown);
                    break;
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOsd(EnumNetUsbOsd.CursorDown);
                    break;
                case EnumControlSource.System:
                    this.ralleria.SystemOsd(EnumSystemOsd.CursorDown);
                    break;
            }
        }
        /// <summary>
        /// Sends Enter to the menu of the current `controlDevice`. A source other than the three
        /// listed does nothing.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            switch (this.controlDevice)
            {
                default: break;
                case EnumControlSource.IPod:
                    this.ralleria.IPodOsd(EnumIPodOsd.Enter);
                    break;
                case EnumControlSource.NetUsb:
                    this.ralleria.NetUsbOsd(EnumNetUsbOsd.Enter);
                    break;
                case EnumControlSource.System:
                    this.ralleria.SystemOsd(EnumSystemOsd.Enter);
                    break;
            }
        }

        /// <summary>
        /// Pressing with the left button starts auto-repeat volume-up. Other buttons are ignored
        /// here so that a right click can mute through the separate `MouseClick` handler instead.
        /// </summary>
        private void pnlVolumeUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The direction goes into `Tag` before the timer starts, so the first tick already
                // reads "UP". Both panels share one timer, and the last press decides the
                // direction.
                this.tmrVolume.Tag = "UP";
                this.tmrVolume.Enabled = true;
            }
        }
        /// <summary>
        /// Releasing the mouse stops the repeat. This runs for any button, which is harmless when
        /// the timer is already stopped.
        /// </summary>
        private void pnlVolumeUp_MouseUp(object sender, MouseEventArgs e)
        {
            this.tmrVolume.Enabled = false;
        }
        /// <summary>
        /// Stops the repeat if the pointer is dragged off the panel while held. Without this, the
        /// volume would keep rising until the mouse is released somewhere the panel cannot see.
        /// </summary>
        private void pnlVolumeUp_MouseLeave(object sender, EventArgs e)
        {
            this.tmrVolume.Enabled = false;
        }
        /// <summary>
        /// Mirror of the volume-up press, setting the shared timer to step down.
        /// </summary>
        private void pnlVolumeDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.tmrVolume.Tag = "DOWN";
                this.tmrVolume.Enabled = true;
            }
        }
        /// <summary>
        /// Stops the shared repeat timer when the button is released.
        /// </summary>
        private void pnlVolumeDown_MouseUp(object sender, MouseEventArgs e)
        {
            this.tmrVolume.Enabled = false;
        }
        /// <summary>
        /// Stops the repeat when the pointer leaves the panel while the button is held.
        /// </summary>
        private void pnlVolumeDown_MouseLeave(object sender, EventArgs e)
        {
            this.tmrVolume.Enabled = false;
        }

        /// <summary>
        /// Each tick sends one volume step in the direction left in `Tag`. Holding a panel for N
        /// intervals therefore sends N steps. With no connection, the tick does nothing but the
        /// timer keeps running until a release or leave event stops it.
        /// </summary>
        private void tmrVolume_Tick(object sender, EventArgs e)
        {
            if (this.ralleria == null)
                return;

            string dir = (string)this.tmrVolume.Tag;
            // Only the exact strings "UP" and "DOWN" send anything. A null `Tag`, before any
            // press, casts to a null string and matches neither case.
            switch (dir)
            {
                case "UP":
                    this.ralleria.Volume(EnumVolume.UP);
                    break;
                case "DOWN":
                    this.ralleria.Volume(EnumVolume.DOWN);
                    break;
            }
        }

        /// <summary>
        /// Opens at most one debug window, bound to the current connection's port. A second click
        /// while one is open does nothing, and so does a click with no connection.
        /// </summary>
        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.debugWindow == null && this.ralleria != null)
            {
                this.debugWindow = new Communication(this.ralleria.Port);
                this.debugWindow.FormClosed += new FormClosedEventHandler(debugWindow_FormClosed);
                this.debugWindow.Show();
            }
        }
        /// <summary>
        /// Disposes the closed window and clears the field, so the next menu click can create a new
        /// window rather than being blocked by the old reference.
        /// </summary>
        private void debugWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.debugWindow.Dispose();
            this.debugWindow = null;
        }

        #region DSP EVENTS
        /// <summary>
        /// Each DSP radio button handler sends its program only when its button becomes checked.
        /// `CheckedChanged` also fires on the button being unchecked in the same group, and that
        /// event must not send anything. A `Tag` of false lets code check a button without a
        /// command going out.
        /// </summary>
        private void rbtDspMunich_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is wired only to radio buttons. `ralleria` is used
            // without a null check, so this relies on the button not changing while disconnected
            // unless suppressed.
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Munich);
        }
        /// <summary>
        /// Same pattern as the Munich handler: send the 7-channel stereo program on check, unless
        /// suppressed by `Tag`.
        /// </summary>
        private void rbtDspStereo7Ch_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Stereo7Ch);
        }
        private void rbtDspVienna_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Vienna);
        }
        private void rbtDspAmsterdam_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Amsterdam);
        }
        private void rbtDspFreiburg_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Freiburg);
        }
        private void rbtDspChamber_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Chamber);
        }
        private void rbtDspStereo2Ch_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Stereo2Ch);
        }
        private void rbtDspVillageVanguard_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.VillageVanguard);
        }
        private void rbtDspWarehouseLoft_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.WarehouseLoft);
        }
        private void rbtDspCellarClub_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.CellarClub);
        }
        private void rbtDspTheBottomLine_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.TheBottomLine);
        }
        private void rbtDspTheRoxyTheatre_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.TheRoxyTheatre);
        }
        private void rbtDspSports_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Sports);
        }
        private void rbtDspActionGame_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.ActionGame);
        }
        private void rbtDspRoleplayingGame_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.RoleplayingGame);
        }
        private void rbtDspMusicVideo_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.MusicVideo);
        }
        private void rbtDspRecitalOpera_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.RecitalOpera);
        }
        private void rbtDspStandard_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Standard);
        }
        private void rbtDspSpectacle_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Spectacle);
        }
        private void rbtDspSciFi_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.SciFi);
        }
        private void rbtDspAdventure_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Adventure);
        }
        private void rbtDspDrama_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Drama);
        }
        private void rbtDspMonoMovie_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.MonoMovie);
        }
        private void rbtDspProLogic_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.ProLogic);
        }
        private void rbtDspPLIIxMovie_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.PLIIxMovie);
        }
        private void rbtDspPLIIxMusic_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.PLIIxMusic);
        }
        private void rbtDspPLIIxGame_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.PLIIxGame);
        }
        private void rbtDspNeo6Cinema_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Neo6Cinema);
        }
        private void rbtDspNeo6Music_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Neo6Music);
        }
        private void rbtDspEnhancerStraight_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.EnhancerStraight);
        }
        private void rbtDspEnhancer7ch_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Enhancer7ch);
        }
        private void rbtDspStraight_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Dsp(EnumDsp.Straight);
        }

        /// <summary>
        /// Decides whether a checked radio button should send its command. A null button or null
        /// `Tag` allows sending. Otherwise `Tag` must hold a bool, which is returned as is, so
        /// false suppresses the command. Any non-bool `Tag` makes the cast throw.
        /// </summary>
        private bool isAllowSendCommand(RadioButton rbt)
        {
            if (rbt != null && rbt.Tag != null)
            {
                return (bool)rbt.Tag;
            }
            return true;
        }
        #endregion

        #region INPUT EVENTS
        /// <summary>
        /// Input selectors follow the DSP pattern: only the newly checked button sends its input,
        /// and a `Tag` of false suppresses it.
        /// </summary>
        private void rbtInputPhono_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.PHONO);
        }
        private void rbtInputCd_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.CD);
        }
        private void rbtInputTuner_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.TUNER);
        }
        private void rbtInputCdr_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.CDR);
        }
        private void rbtInputMdTape_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.MD_TAPE);
        }
        private void rbtInputDvd_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.DVD);
        }
        private void rbtInputDtvCbl_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.DTV_CBL);
        }
        /// <summary>
        /// The VCR button sends input VCR1, and the DVR button below sends DVR_VCR2. The button
        /// names do not match the enum names one to one.
        /// </summary>
        private void rbtInputVcr_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.VCR1);
        }
        private void rbtInputDvr_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.DVR_VCR2);
        }
        private void rbtInputVAuxDock_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.VAUX_DOCK);
        }
        private void rbtInputMultiCh_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.MULTICH);
        }
        /// <summary>
        /// The BD/HD DVD button sends the `BD_HD` input.
        /// </summary>
        private void rbtInputBdHdDvd_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.BD_HD);
        }
        private void rbtInputNetUsb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
                ralleria.Input(EnumInput.NET_USB);
        }
        #endregion

        #endregion

        #region UI EVENTS
        /// <summary>
        /// Toggles main-zone power based on `powerMain`, the form's last known power state, by
        /// sending the opposite value. The form is not changed here, so what the display shows
        /// depends on how `powerMain` is updated elsewhere.
        /// </summary>
        private void pnlPower_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.ralleria == null) return;

            if (powerMain == true)
                this.ralleria.Power(EnumZone.ZoneMain, false);
            else
                this.ralleria.Power(EnumZone.ZoneMain, true);
        }
        private void pgbVolume_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stops volume auto-repeat when the form loses activation. Otherwise a dialog or another
        /// window taking focus mid-press could swallow the `MouseUp`, and the volume would keep
        /// stepping.
        /// </summary>
        private void Receiver_Deactivate(object sender, EventArgs e)
        {
            this.tmrVolume.Enabled = false;
        }
        #endregion

        #region DISPLAY FUNCTIONS
        /// <summary>
        /// Shows the zone name on the top line and the volume on the middle line, and sets the bar
        /// to a percentage. All three matrices stop scrolling first so the volume text is not
        /// shifted by a running scroll. An unknown zone leaves the top line empty.
        /// </summary>
        private void DisplayVolume(EnumZone zone, double val)
        {
            matrix1.StopScroll();
            matrix2.StopScroll();
            matrix3.StopScroll();

            string zoneName = "";
            switch (zone)
            {
                // The leading spaces are padding. `SetText` is used rather than `SetCenterText`,
                // so the label's position comes from these spaces.
                case EnumZone.ZoneMain: zoneName = "       MAIN VOLUME"; break;
                case EnumZone.Zone2: zoneName = "       ZONE2 VOLUME"; break;
                case EnumZone.Zone3: zoneName = "       ZONE3 VOLUME"; break;
                case EnumZone.ZoneAll: zoneName = "        ALL VOLUME"; break;
            }

            this.matrix1.SetText(zoneName);

            string value = "";
            // A value of exactly -99.5 is shown as MUTE instead of a number.
            if (val == -99.5)
            {
                value = " MUTE";
            }
            else
            {
                // `ToString` follows the current culture, so a decimal comma is turned into a dot.
                // Half steps and whole numbers are padded to two decimals. For example, -20.5
                // becomes "-20.50" and -20 becomes "-20.00". Other fractions are left as
                // formatted.
                value = val.ToString().Replace(",", ".");
                if (value.EndsWith(".5"))
                    value = value + "0";
                if (!value.Contains("."))
                    value = value + ".00";
            }
            this.matrix2.SetText("          " + value);

            // Maps the volume onto a 0–100 bar over a range from -80 to +16.5. Both branches
            // compute 16.5 - val. For example, -80 gives 96.5 and then 0; 0 gives 16.5 and then
            // about 82.9, which rounds to 83. +16.5 gives 100. The mute value -99.5 gives about
            // -20.
            double dB;

            if (val < 0)
                dB = 16.5 + (-val);
            else
                dB = 16.5 - val;

            dB = 100 - ((dB / 96.5) * 100);

            // `Convert.ToInt32` rounds to the nearest integer, with ties going to the even number,
            // rather than truncating.
            SetProgressbarValue(pgbVolume, Convert.ToInt32(dB));
        }
        /// <summary>
        /// Shows the DSP group on the top line and the program name on the bottom line, and clears
        /// the middle line. An enum value with no `DspAttribute` blanks all three lines. The volume
        /// bar is hidden because it overlaps the matrices.
        /// </summary>
        private void DisplayDsp(EnumDsp dsp)
        {
            this.pgbVolume.Visible = false;
            string dspEffect = "";
            string dspProcessing = "";
            string dspName = "";

            DspAttribute dspAtt = DspAttribute.GetDspAttribute(dsp);
            if (dspAtt != null)
            {
                dspEffect = dspAtt.DspGroup.ToString();
                dspName = dspAtt.DspName;
            }
            this.matrix1.StopScroll();
            this.matrix1.SetCenterText(dspEffect);
            this.matrix2.SetText(dspProcessing);
            this.matrix3.SetCenterText(dspName);
        }
        /// <summary>
        /// Shows track information. A null or empty report changes nothing, so the previous display
        /// stays. The album, artist and title labels are updated before the scrolling text is
        /// built.
        /// </summary>
        private void DisplayPlayInformation(PlayInformation info)
        {
            if (info == null)
                return;
            if (info.Empty == false)
            {
                this.pgbVolume.Visible = false;
                this.lblPlayInfoAlbum.Text = info.Album;
                this.lblPlayInfoArtist.Text = info.Artist;
                this.lblPlayInfoTitle.Text = info.Title;

                string play = "";
                // With no artist and no title, only the album scrolls. Otherwise the line is
                // "Artist - Title " even when one of the two is empty, for example " - Title ".
                if (String.IsNullOrEmpty(info.Artist) && String.IsNullOrEmpty(info.Title))
                    play = info.Album;
                else
                    play = info.Artist + " - " + info.Title + " ";

                this.matrix1.SetText(play);
                // Starts the top line scrolling with this text. `StopScroll` in the other display
                // helpers ends it.
                this.matrix1.DoScroll(500, ScrollDirection.LeftToRight);
                this.matrix2.SetCenterText(String.Empty);
                // The bottom line keeps showing the current DSP program, read from the latest
                // reports rather than passed in.
                DspAttribute dspAtt = DspAttribute.GetDspAttribute(this.ralleria.Reports.Dsp);
                if (dspAtt != null)
                    this.matrix3.SetCenterText(dspAtt.DspName);
            }
        }
        /// <summary>
        /// Builds a short preset label from the last character of each enum name. For example,
        /// PageA and TunerNumber1 give "A1:". This depends on every enum member name ending in its letter
        /// or digit.
        /// </summary>
        private void DisplayTuner(EnumTunerPage page, EnumTunerNumber number)
        {
            // The top line shows the preset label, the middle line is cleared, and the bottom line
            // shows the current DSP name from the reports, as in the play information display.
            this.pgbVolume.Visible = false;
            string pg = page.ToString().Substring(page.ToString().Length - 1);
            string nm = number.ToString().Substring(number.ToString().Length - 1);

            string result = pg + nm + ":";
            this.matrix1.StopScroll();
            this.matrix1.SetCenterText(result);
            this.matrix2.SetCenterText(String.Empty);
            DspAttribute dspAtt = DspAttribute.GetDspAttribute(this.ralleria.Reports.Dsp);
            if (dspAtt != null)
                this.matrix3.SetCenterText(dspAtt.DspName);
        }
        /// <summary>
        /// Shows the raw enum name of the input on the top line, for example "MD_TAPE" with its
        /// underscore, and clears the middle and bottom lines.
        /// </summary>
        private void DisplayInput(EnumInput input)
        {
            this.pgbVolume.Visible = false;
            string inputEffect = input.ToString();
            string inputProcessing = "";
            string inputName = "";

            this.matrix1.StopScroll();
            this.matrix1.SetCenterText(inputEffect);
            this.matrix2.SetText(inputProcessing);
            this.matrix3.SetCenterText(inputName);
        }
        /// <summary>
        /// Shows the NET/USB source on the bottom line and clears the middle line. The top line and
        /// its scroll are left alone, so any scrolling track text keeps running. A source not
        /// listed shows an empty bottom line.
        /// </summary>
        private void DisplayNetUsbSource(EnumNetUsbSource source)
        {
            this.pgbVolume.Visible = false;
            string src = "";
            switch (source)
            {
                case EnumNetUsbSource.NetRadio: src = "NET RADIO"; break;
                case EnumNetUsbSource.PcMcx: src = "PC / MCX"; break;
                case EnumNetUsbSource.Usb: src = "USB"; break;
            }
            this.matrix2.SetCenterText("");
            this.matrix3.SetCenterText(src);
        }
        /// <summary>
        /// Shows the NET/USB status on the top line and clears the middle line. The bottom line is
        /// left as it was. A status not in the switch shows an empty top line.
        /// </summary>
        private void DisplaySystemStatusNetUsb(EnumSystemStatusNetUsb status)
        {
            this.pgbVolume.Visible = false;
            string state = "";
            switch (status)
            {
                case EnumSystemStatusNetUsb.Unknown: state = "Unknown"; break;
                case EnumSystemStatusNetUsb.AccessError: state = "Access Error"; break;
                case EnumSystemStatusNetUsb.BookmarkOff: state = "Bookmark OFF"; break;
                case EnumSystemStatusNetUsb.BookmarkOn: state = "Bookmark ON"; break;
                case EnumSystemStatusNetUsb.Connected: state = "Connected"; break;
                case EnumSystemStatusNetUsb.ConnectError: state = "Connect Error"; break;
                case EnumSystemStatusNetUsb.Disconnected: state = "Disconnected"; break;
                case EnumSystemStatusNetUsb.ListUpdated: state = "List updated"; break;
                case EnumSystemStatusNetUsb.NotFound: state = "Not found"; break;
                case EnumSystemStatusNetUsb.PleaseWait: state = "Please wait"; break;
                case EnumSystemStatusNetUsb.StartupServer: state = "Startup Server"; break;
                case EnumSystemStatusNetUsb.UnableToPlay: state = "Unable to play"; break;
            }

            this.matrix1.StopScroll();
            this.matrix1.SetCenterText(state);
            this.matrix2.SetText("");
        }
        /// <summary>
        /// Shows the connection state on the middle line and clears the others. Only on connect
        /// does it also send a message to the receiver itself, which requires `ralleria` to be
        /// non-null at that point.
        /// </summary>
        private void DisplayConnect(bool connect)
        {
            this.pgbVolume.Visible = false;

            if (connect)
            {
                ralleria.SystemMessage("  Connected   ");
                this.matrix1.SetText("");
                this.matrix2.SetCenterText("Connected");
                this.matrix3.SetText("");
            }
            else
            {
                this.matrix1.SetText("");
                this.matrix2.SetCenterText("Disconnected");
                this.matrix3.SetText("");
            }
        }
        /// <summary>
        /// Interim message shown while a connection is being set up, on the middle line with the
        /// other lines cleared.
        /// </summary>
        private void DisplayConnecting()
        {
            this.pgbVolume.Visible = false;
            this.matrix1.SetText("");
            this.matrix2.SetCenterText("Connect ...");
            this.matrix3.SetText("");
        }
        /// <summary>
        /// Shows the given text centered on the middle line and clears the outer lines.
        /// `SetCenterText` on the top line blanks it the same way `SetText` would.
        /// </summary>
        private void DisplayError(string errorText)
        {
            this.pgbVolume.Visible = false;
            this.matrix1.SetCenterText("");
            this.matrix2.SetCenterText(errorText);
            this.matrix3.SetText("");
        }

        /// <summary>
        /// Fills the three lines with the program name and version text. The top line's scroll is
        /// stopped so the title stays in place.
        /// </summary>
        private void DisplayProgrammInfo()
        {
            this.pgbVolume.Visible = false;
            this.matrix1.StopScroll();
            this.matrix1.SetText("  Ralleria Control Center");
            this.matrix2.SetText(" ");
            this.matrix3.SetText("      Version 2.0");
        }
        #endregion

        /// <summary>
        /// Opens the settings dialog modally and disposes it right away. The `DialogResult` is a
        /// plain value, so it is still valid afterwards. Only OK causes a disconnect followed by a
        /// reconnect; any other result leaves the connection untouched.
        /// </summary>
        private void configToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings dlg = new Settings();
            DialogResult result = dlg.ShowDialog(this);
            dlg.Dispose();

            if (result == DialogResult.OK)
            {
                this.Disconnect(true, true);
                this.Connect(false);
            }
        }

        /// <summary>
        /// A right click on either volume panel mutes. A left press is handled by the `MouseDown`
        /// auto-repeat, so the two buttons do not conflict.
        /// </summary>
        private void pnlVolumeDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                Mute();
        }

        private void pnlVolumeUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                Mute();
        }
        /// <summary>
        /// Sends the full mute setting. Calling it again sends the same value, so it does not
        /// toggle mute back off.
        /// </summary>
        private void Mute()
        {
            if (this.ralleria == null)
                return;
            this.ralleria.Mute(EnumMute.OnFull);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About dlg = new About();
            dlg.ShowDialog(this);
            dlg.Dispose();
        }

        /// <summary>
        /// Keeps the Pure Direct state in the picture's `Tag` and flips it on each click. A null
        /// `Tag` counts as off, so the first click sends on. The state is kept locally and not read
        /// back from the receiver.
        /// </summary>
        private void picPureDirect_Click(object sender, EventArgs e)
        {
            if (this.ralleria == null)
                return;

            bool isOn = false;
            if (this.picPureDirect.Tag != null)
                isOn = (bool)this.picPureDirect.Tag;
            isOn = !isOn;
            this.picPureDirect.Tag = isOn;
            this.ralleria.PureDirect(isOn);
        }

        /// <summary>
        /// Opens the network dialog modally with the current connection and disposes it when it
        /// closes. Nothing opens when there is no connection.
        /// </summary>
        private void networkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ralleria == null)
                return;
            Network dlg = new Network(this.ralleria);
            dlg.ShowDialog(this);
            dlg.Dispose();
        }

        /// <summary>
        /// Each tuner preset button sends two commands, page first and then preset number, so the
        /// number applies to the selected page. Like the other radio handlers, only the newly
        /// checked button sends, and a `Tag` of false suppresses both commands.
        /// </summary>
        private void rbtTunerA1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageA);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber1);
            }
        }

        /// <summary>
        /// Same two-command pattern as A1: page A, then preset 2.
        /// </summary>
        private void rbtTunerA2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageA);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber2);
            }
        }

        /// <summary>
        /// Same two-command pattern: page A, then preset 3.
        /// </summary>
        private void rbtTunerA3_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageA);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber3);
            }
        }

        /// <summary>
        /// Same two-command pattern: page A, then preset 4.
        /// </summary>
        private void rbtTunerA4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageA);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber4);
            }
        }

        /// <summary>
        /// Same two-command pattern: page A, then preset 5.
        /// </summary>
        private void rbtTunerA5_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton source = (RadioButton)sender;
            if (source.Checked && this.isAllowSendCommand(source))
            {
                ralleria.TunerPage(EnumTunerPage.PageA);
                ralleria.TunerNumber(EnumTunerNumber.TunerNumber5);
            }
        }
    }
}
