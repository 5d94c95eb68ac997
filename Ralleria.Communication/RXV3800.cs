/*
 * Drives a receiver over an IPort in both directions. Public methods turn enum choices into fixed
 * command strings and hand them to the port. A handler attached to the port's ReceivedCommand
 * event parses each incoming message and raises typed events. Incoming traffic is routed by
 * command type to a configuration parser, an extended parser for play, list and network data, or a
 * standard parser that reads hex control, guard, property and status fields. A shared Reports
 * object caches the latest known state, written partly when commands are sent and partly when
 * messages arrive. Every receive path and every event raise sits inside a catch-all, so malformed
 * messages and throwing handlers are dropped silently.
 */
using System;
using System.Globalization;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Ralleria.Serial;

namespace Ralleria.Communication
{
    /// <summary>
    /// Object to control Ralleria RXV3800.
    /// </summary>
    [Serializable]
    public class RXV3800
    {
        /// <summary>
        /// Cached receiver state exposed through the Reports property. It is created once in the
        /// constructor and then updated in place, never replaced, by Dsp, the configuration handler
        /// and several event raisers. Callers holding the Reports reference therefore see later
        /// updates.
        /// </summary>
        Reports reports;
        EnumDsp surround;
        /// <summary>
        /// Transport for every outgoing command and the source of every incoming message. The
        /// constructor rejects null and no shown code reassigns it, so it is non-null for the life
        /// of the object.
        /// </summary>
        private IPort port;
        /// <summary>
        /// Backing delegates for the public events declared further down. The explicit add and
        /// remove accessors combine into these fields, and the On... raisers invoke them directly
        /// after a null check. A null field simply means nobody has subscribed.
        /// </summary>
        private EventHandler<ReceivedConfigurationEventArgs> ReceivedConfigurationEvent;
        private EventHandler<EventArgs<CommandInformation, EnumDsp>> ChangeDspEvent;
        private EventHandler<EventArgs<CommandInformation, EnumInput>> ChangeInputEvent;
        private EventHandler<EventArgs<CommandInformation, EnumZone, double>> ChangeVolumeEvent;
        private EventHandler<EventArgs<CommandInformation, EnumTunerPage>> ChangeTunerPageEvent;
        private EventHandler<EventArgs<CommandInformation, EnumTunerNumber>> ChangeTunerNumberEvent;
        private EventHandler<EventArgs<CommandInformation, EnumNetUsbSource>> ChangeNetUsbSourceEvent;
        private EventHandler<EventArgs<CommandInformation, EnumSystemStatusSystem>> ChangeSystemStatusSystemEvent;
        private EventHandler<EventArgs<CommandInformation, EnumSystemStatusWarning>> ChangeSystemStatusWarningEvent;
        private EventHandler<EventArgs<CommandInformation, EnumSystemStatusIPod>> ChangeSystemStatusIPodEvent;
        private EventHandler<EventArgs<CommandInformation, EnumSystemStatusNetUsb>> ChangeSystemStatusNetUsbEvent;
        private EventHandler<EventArgs<CommandInformation, EnumSystemStatusXM>> ChangeSystemStatusXMEvent;
        private EventHandler<EventArgs<PlayInformation>> ChangePlayInformationEvent;
        private EventHandler<EventArgs<ListInformation>> ChangeListInformationEvent;
        private EventHandler<EventArgs<Boolean>> ChangePureDirectEvent;
        private EventHandler<EventArgs<NetworkInformation>> ReceivedNetworkInformationEvent;
        /// <summary>
        /// Object to control Ralleria Receiver.
        /// </summary>
        /// <param name="port">Sets IPort object to communicate with receiver.</param>
        public RXV3800(IPort port)
        {
            // The handler is attached for the lifetime of this object.
            if (port == null) throw new ArgumentNullException("port");
            // Reports is created before the port handler is attached. With the opposite order, a
            // message delivered right after subscription could reach parsing code that writes into
            // a null cache.
            this.reports = new Reports();
            this.port = port;
            // Instanzierung der ReceivedCommand des Port-Events
            this.port.ReceivedCommand += new ReceivedCommandHandler(port_ReceivedCommand);
        }
        /// <summary>
        /// Gets IPort object.
        /// </summary>
        public IPort Port { get { return this.port; } }
        /// <summary>
        /// Sends command to control mute function.
        /// </summary>
        /// <param name="mute"></param>
        public void Mute(EnumMute mute)
        {
            // Each mute level maps to one fixed five-character command. An enum value without a
            // case falls through the switch and nothing is sent. Mute state is not cached in
            // Reports.
            switch (mute)
            {
                case EnumMute.Off:
                    this.port.SendCommand("07EA3");
                    break;
                case EnumMute.On20dB:
                    this.port.SendCommand("07EDF");
                    break;
                case EnumMute.OnFull:
                    this.port.SendCommand("07EA2");
                    break;
            }
        }
        /// <summary>
        /// Gets set of status to reports to current status.
        /// </summary>
        public Reports Reports { get { return this.reports; } }
        /// <summary>
        /// Sends command to control input sorce of receiver.
        /// </summary>
        /// <param name="input">Sets input sources</param>
        public void Input(EnumInput input)
        {
            // Most sources are selected with a five-character command, while NET_USB uses a
            // ten-character one; both lengths go through the same SendCommand call. Values without
            // a case send nothing. The receiver's answer, if it reports one, comes back as
            // property 33 in OnReceivedCommand and raises ChangedInput; nothing is cached locally
            // here.
            switch (input)
            {
                case EnumInput.BD_HD:
                    this.port.SendCommand("07AC8");
                    break;
                case EnumInput.CD:
                    this.port.SendCommand("07A15");
                    break;
                case EnumInput.CDR:
                    this.port.SendCommand("07A19");
                    break;
                case EnumInput.DTV_CBL:
                    this.port.SendCommand("07A54");
                    break;
                case EnumInput.DVD:
                    this.port.SendCommand("07AC1");
                    break;
                case EnumInput.DVR_VCR2:
                    this.port.SendCommand("07A13");
                    break;
                case EnumInput.MD_TAPE:
                    this.port.SendCommand("07A18");
                    break;
                case EnumInput.MULTICH:
                    this.port.SendCommand("07A87");
                    break;
                case EnumInput.PHONO:
                    this.port.SendCommand("07A14");
                    break;
                case EnumInput.TUNER:
                    this.port.SendCommand("07A16");
                    break;
                case EnumInput.NET_USB:
                    this.port.SendCommand("0F7F013FC0");
                    break;
                case EnumInput.VAUX_DOCK:
                    this.port.SendCommand("07A55");
                    break;
                case EnumInput.VCR1:
                    this.port.SendCommand("07A0F");
                    break;
                case EnumInput.CBL_SAT:
                    this.port.SendCommand("07AC0");
                    break;
                case EnumInput.SAT:
                    this.port.SendCommand("07ACA");
                    break;
                case EnumInput.XM:
                    break;
            }
        }
        /// <summary>
        /// Sends command to control Net,Usb selection.
        /// </summary>
        /// <param name="input">Gets command to control Net/Usb selection.</param>
        public void Input(EnumNetUsbSource input)
        {
            // This overload is chosen by argument type and picks the NetUsb source with a
            // ten-character command. On the receive side, property 155 maps status 0 to PcMcx, 1
            // to NetRadio and 2 to Usb and raises ChangedNetUsbSource. That mapping is kept
            // separately from the command strings here.
            switch (input)
            {
                case EnumNetUsbSource.NetRadio:
                    this.port.SendCommand("0F7F0137C8");
                    break;
                case EnumNetUsbSource.PcMcx:
                    this.port.SendCommand("0F7F0136C9");
                    break;
                case EnumNetUsbSource.Usb:
                    this.port.SendCommand("0F7F0138C7");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control current volume.
        /// </summary>
        /// <param name="vol">Sets volume to add or substract.</param>
        public void Volume(EnumVolume vol)
        {
            // Volume is only stepped up or down; this class has no absolute set. Per-zone levels
            // come back through ChangedVolume when property 38, 39 or 162 arrives. An unlisted
            // value sends nothing.
            switch (vol)
            {
                case EnumVolume.UP:
                    this.port.SendCommand("07A1A");
                    break;
                case EnumVolume.DOWN:
                    this.port.SendCommand("07A1B");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control iPod operations.
        /// </summary>
        /// <param name="operation">Sets operation of iPod.</param>
        public void IPodOperation(EnumIPodOperation operation)
        {
            // Transport controls for the iPod source, each a single ten-character command. No
            // local state changes, and iPod status reports arrive separately as property 7.
            switch (operation)
            {
                case EnumIPodOperation.Next:
                    this.port.SendCommand("0F7F011CE3");
                    break;
                case EnumIPodOperation.Play:
                    this.port.SendCommand("0F7F011EE1");
                    break;
                case EnumIPodOperation.Prev:
                    this.port.SendCommand("0F7F011BE4");
                    break;
                case EnumIPodOperation.Stop:
                    this.port.SendCommand("0F7F011DE2");
                    break;
                case EnumIPodOperation.Pause:
                    this.port.SendCommand("0F7F011AE5");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control NetUsb operations.
        /// </summary>
        /// <param name="operation">Sets operation of NetUsb.</param>
        public void NetUsbOperation(EnumNetUsbOperation operation)
        {
            // Transport controls for the NetUsb source. There is no Pause case here, unlike the
            // iPod variant, so only the four listed operations produce a command.
            switch (operation)
            {
                case EnumNetUsbOperation.Next:
                    this.port.SendCommand("0F7F013CC3");
                    break;
                case EnumNetUsbOperation.Play:
                    this.port.SendCommand("0F7F013EC1");
                    break;
                case EnumNetUsbOperation.Prev:
                    this.port.SendCommand("0F7F013BC4");
                    break;
                case EnumNetUsbOperation.Stop:
                    this.port.SendCommand("0F7F013DC2");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control osd of receiver.
        /// </summary>
        /// <param name="operation">Sets operation to control osd of receiver.</param>
        public void SystemOsd(EnumSystemOsd operation)
        {
            // On-screen menu navigation for the receiver itself, using five-character commands.
            // The iPod and NetUsb variants below drive the same kind of navigation for those
            // sources with ten-character commands.
            switch (operation)
            {
                case EnumSystemOsd.CursorDown:
                    this.port.SendCommand("07A9C");
                    break;
                case EnumSystemOsd.CursorLeft:
                    this.port.SendCommand("07A9F");
                    break;
                case EnumSystemOsd.CursorRight:
                    this.port.SendCommand("07A9E");
                    break;
                case EnumSystemOsd.CursorUp:
                    this.port.SendCommand("07A9D");
                    break;
                case EnumSystemOsd.Exit:
                    this.port.SendCommand("07AA1");
                    break;
                case EnumSystemOsd.Enter:
                    this.port.SendCommand("07ADE");
                    break;
                case EnumSystemOsd.Menu:
                    this.port.SendCommand("07AA0");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control osd of iPod.
        /// </summary>
        /// <param name="operation">Sets operation to control osd of iPod.</param>
        public void IPodOsd(EnumIPodOsd operation)
        {
            // Menu navigation for the iPod source. Each operation is one fixed command, and
            // unlisted values are ignored.
            switch (operation)
            {
                case EnumIPodOsd.CursorDown:
                    this.port.SendCommand("0F7F0114EB");
                    break;
                case EnumIPodOsd.CursorLeft:
                    this.port.SendCommand("0F7F0110EF");
                    break;
                case EnumIPodOsd.CursorRight:
                    this.port.SendCommand("0F7F0112ED");
                    break;
                case EnumIPodOsd.CursorUp:
                    this.port.SendCommand("0F7F010EF1");
                    break;
                case EnumIPodOsd.Display:
                    this.port.SendCommand("0F7F0115EA");
                    break;
                case EnumIPodOsd.Enter:
                    this.port.SendCommand("0F7F0111EE");
                    break;
                case EnumIPodOsd.Menu:
                    this.port.SendCommand("0F7F010FF0");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control osd of NetUsb.
        /// </summary>
        /// <param name="operation">Sets operation to control osd of NetUsb.</param>
        public void NetUsbOsd(EnumNetUsbOsd operation)
        {
            // Menu navigation for the NetUsb source. It has the same shape as IPodOsd but with its
            // own command table.
            switch (operation)
            {
                case EnumNetUsbOsd.CursorDown:
                    this.port.SendCommand("0F7F0134CB");
                    break;
                case EnumNetUsbOsd.CursorLeft:
                    this.port.SendCommand("0F7F0130CF");
                    break;
                case EnumNetUsbOsd.CursorRight:
                    this.port.SendCommand("0F7F0132CD");
                    break;
                case EnumNetUsbOsd.CursorUp:
                    this.port.SendCommand("0F7F012ED1");
                    break;
                case EnumNetUsbOsd.Display:
                    this.port.SendCommand("0F7F0135CA");
                    break;
                case EnumNetUsbOsd.Enter:
                    this.port.SendCommand("0F7F0131CE");
                    break;
                case EnumNetUsbOsd.Menu:
                    this.port.SendCommand("0F7F012FD0");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control response callback status.
        /// </summary>
        /// <param name="onoff"></param>
        public void ReportCommand(Boolean onoff)
        {
            // The flag picks one of two fixed commands. No local field records the choice, so
            // Reports cannot tell whether reporting is enabled.
            if (onoff)
                this.port.SendCommand("20000");
            else
                this.port.SendCommand("20001");
        }
        /// <summary>
        /// Sends command to set time to response control callback.
        /// </summary>
        /// <param name="delay"></param>
        public void ReportCommandDelay(EnumReportCommandDelay delay)
        {
            // The nine listed delays map, in order, to final digits 0 through 8 of the command.
            // For example, Delay250ms is the sixth case and sends "20105". Values outside the
            // listed cases send nothing.
            switch (delay)
            {
                case EnumReportCommandDelay.RealTime:
                    this.port.SendCommand("20100");
                    break;
                case EnumReportCommandDelay.Delay050ms:
                    this.port.SendCommand("20101");
                    break;
                case EnumReportCommandDelay.Delay100ms:
                    this.port.SendCommand("20102");
                    break;
                case EnumReportCommandDelay.Delay150ms:
                    this.port.SendCommand("20103");
                    break;
                case EnumReportCommandDelay.Delay200ms:
                    this.port.SendCommand("20104");
                    break;
                case EnumReportCommandDelay.Delay250ms:
                    this.port.SendCommand("20105");
                    break;
                case EnumReportCommandDelay.Delay300ms:
                    this.port.SendCommand("20106");
                    break;
                case EnumReportCommandDelay.Delay350ms:
                    this.port.SendCommand("20107");
                    break;
                case EnumReportCommandDelay.Delay400ms:
                    this.port.SendCommand("20108");
                    break;
            }
        }
        /// <summary>
        /// Sends command to get network informations.
        /// </summary>
        public void GetNetworkInformation()
        {
            // The answer is not returned from this call. Network details reach callers only
            // through ReceivedNetworkInformation, which the extended parser raises when a message
            // with length field 0x60 arrives.
            this.port.SendExtendedCommand("06000", false);
        }
        /// <summary>
        /// Sends command to control DSP.
        /// </summary>
        /// <param name="dsp">Sets DSP to control.</param>
        public void Dsp(EnumDsp dsp)
        {
            // Most programs are selected with one fixed command. The nine decoder modes (the CSII,
            // Neo6, NeuralSur, PLIIx and ProLogic cases) instead store the chosen value in
            // Reports.SurroundDecode and send two commands. When the receiver later reports DSP
            // status 44, OnReceivedCommand resolves it to whatever decoder is cached there.
            switch (dsp)
            {
                case EnumDsp.ActionGame:
                    this.port.SendCommand("07EF2");
                    break;
                case EnumDsp.Adventure:
                    this.port.SendCommand("07EFB");
                    break;
                case EnumDsp.Amsterdam:
                    this.port.SendCommand("07EE6");
                    break;
                case EnumDsp.CellarClub:
                    this.port.SendCommand("07ECD");
                    break;
                case EnumDsp.Chamber:
                    this.port.SendCommand("07EAF");
                    break;
                case EnumDsp.Drama:
                    this.port.SendCommand("07EFC");
                    break;
                case EnumDsp.Freiburg:
                    this.port.SendCommand("07EE8");
                    break;
                case EnumDsp.MonoMovie:
                    this.port.SendCommand("07EF7");
                    break;
                case EnumDsp.Munich:
                    this.port.SendCommand("07EE1");
                    break;
                case EnumDsp.MusicVideo:
                    this.port.SendCommand("07EF3");
                    break;
                case EnumDsp.RecitalOpera:
                    this.port.SendCommand("07EF5");
                    break;
                case EnumDsp.RoleplayingGame:
                    this.port.SendCommand("07ECE");
                    break;
                case EnumDsp.SciFi:
                    this.port.SendCommand("07EFA");
                    break;
                case EnumDsp.Spectacle:
                    this.port.SendCommand("07EF9");
                    break;
                case EnumDsp.Sports:
                    this.port.SendCommand("07EF8");
                    break;
                case EnumDsp.Standard:
                    this.port.SendCommand("07EFE");
                    break;
                case EnumDsp.Stereo2Ch:
                    this.port.SendCommand("07EC0");
                    break;
                case EnumDsp.Stereo7Ch:
                    this.port.SendCommand("07EFF");
                    break;
                case EnumDsp.TheBottomLine:
                    this.port.SendCommand("07EEC");
                    break;
                case EnumDsp.TheRoxyTheatre:
                    this.port.SendCommand("07EED");
                    break;
                case EnumDsp.Vienna:
                    this.port.SendCommand("07EE5");
                    break;
                case EnumDsp.VillageVanguard:
                    this.port.SendCommand("07EEB");
                    break;
                case EnumDsp.WarehouseLoft:
                    this.port.SendCommand("07EEE");
                    break;

                // SurroundDecode is written locally before anything is sent, so the cache changes
                // even if the receiver never answers. A later property 110 message overwrites it
                // with the decoder the receiver reports. The same first command, "07EFD", goes out
                // before the decoder-specific one in each of these nine cases.
                case EnumDsp.CSIICinema:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07ECA");
                    break;
                case EnumDsp.CSIIMusic:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07ECB");
                    break;
                case EnumDsp.Neo6Cinema:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07E69");
                    break;
                case EnumDsp.Neo6Music:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07E6A");
                    break;
                case EnumDsp.NeuralSur:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07ECC");
                    break;
                case EnumDsp.PLIIxGame:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07EC7");
                    break;
                case EnumDsp.PLIIxMovie:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07E67");
                    break;
                case EnumDsp.PLIIxMusic:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07E68");
                    break;
                case EnumDsp.ProLogic:
                    this.reports.SurroundDecode = dsp;
                    this.port.SendCommand("07EFD");
                    this.port.SendCommand("07EC9");
                    break;
                // Straight and the two Enhancer modes leave SurroundDecode untouched. Enhancer7ch
                // uses a ten-character command, while the other two use five.
                case EnumDsp.Straight:
                    this.port.SendCommand("07EE0");
                    break;
                case EnumDsp.EnhancerStraight:
                    this.port.SendCommand("07ED8");
                    break;
                case EnumDsp.Enhancer7ch:
                    this.port.SendCommand("0F7E81146B");
                    break;
            }
        }
        /// <summary>
        /// Sends command to enable/disable pure direct.
        /// </summary>
        /// <param name="onoff"></param>
        public void PureDirect(Boolean onoff)
        {
            // The flag picks between two fixed commands. The receiver's reply, if any, arrives as
            // property 140 and raises ChangedPureDirect.
            if (onoff)
                this.port.SendCommand("07E80");
            else
                this.port.SendCommand("07E82");
        }
        /// <summary>
        /// Sends command to set/reset call back status to message play information.
        /// </summary>
        /// <param name="onoff"></param>
        public void PlayInformation(Boolean onoff)
        {
            // This uses the one-argument SendExtendedCommand overload, unlike
            // GetNetworkInformation and the public SendExtendedCommand, which pass false
            // explicitly. Play updates then arrive as extended messages with length field 4.
            if (onoff)
                this.port.SendExtendedCommand("004101");
            else
                this.port.SendExtendedCommand("004100");
        }
        /// <summary>
        /// Sends command to set/reset call back status to message list information.
        /// </summary>
        /// <param name="onoff"></param>
        public void ListInformation(Boolean onoff)
        {
            // The same pattern as PlayInformation. List updates arrive as extended messages with
            // length field 5 and are parsed into four text rows.
            if (onoff)
                this.port.SendExtendedCommand("005101");
            else
                this.port.SendExtendedCommand("005100");
        }
        /// <summary>
        /// Sends sommand to select audio.
        /// </summary>
        /// <param name="audioselect">Sets audio to select</param>
        public void AudioSelect(EnumAudioSelect audioselect)
        {
            // Four input-signal choices, each one fixed command. Nothing is cached locally.
            switch (audioselect)
            {
                case EnumAudioSelect.Analog:
                    this.port.SendCommand("07EAA");
                    break;
                case EnumAudioSelect.Auto:
                    this.port.SendCommand("07EA6");
                    break;
                case EnumAudioSelect.CoaxOpt:
                    this.port.SendCommand("07EA9");
                    break;
                case EnumAudioSelect.Hdmi:
                    this.port.SendCommand("07EDA");
                    break;
            }
        }
        /// <summary>
        /// Sends command to select decoder mode.
        /// </summary>
        /// <param name="mode">Sets decoder mode.</param>
        public void DecoderMode(EnumDecoderMode mode)
        {
            // Only Auto and Dts have commands; any other value is ignored.
            switch (mode)
            {
                case EnumDecoderMode.Auto:
                    this.port.SendCommand("07EDB");
                    break;
                case EnumDecoderMode.Dts:
                    this.port.SendCommand("07EA8");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control device over system message.
        /// </summary>
        /// <param name="message"></param>
        public void SystemMessage(String message)
        {
            // Null or empty text sends nothing at all, not even the leading "21000" command.
            if (String.IsNullOrEmpty(message)) return;

            //fill message to 16 chars
            StringBuilder sb = new StringBuilder();
            sb.Append(message);
            // Short text is padded with spaces to exactly 16 characters. For example, "Hello" (5
            // characters) gets 11 spaces appended.
            if (message.Length < 16)
            {
                int padding = 16 - message.Length;
                sb.Append(' ', padding);
            }
            // ToString(0, 16) truncates longer text. A 20-character message keeps only its first
            // 16 characters, so the four slices below never run past the end.
            message = sb.ToString(0, 16);

            // One "21000" command is sent first, then the 16 characters go out as four commands of
            // "3" plus 4 characters, in text order. For example, "Hello" padded becomes "3Hell",
            // "3o   ", "3    " and "3    ".
            this.port.SendCommand("21000");
            this.port.SendCommand("3" + message.Substring(0, 4));
            this.port.SendCommand("3" + message.Substring(4, 4));
            this.port.SendCommand("3" + message.Substring(8, 4));
            this.port.SendCommand("3" + message.Substring(12, 4));
        }
        /// <summary>
        /// Sets current language to translate messages.
        /// </summary>
        /// <param name="language">Language to translate messages.</param>
        public void Language(EnumLanguage language)
        {
            // Each language is one fixed command. The final digit is not in enum declaration order
            // here (Japanese is 1, French 2), so new entries must be taken from the table, not
            // from the enum's order.
            switch (language)
            {
                case EnumLanguage.English:
                    this.port.SendCommand("2B600");
                    break;
                case EnumLanguage.French:
                    this.port.SendCommand("2B602");
                    break;
                case EnumLanguage.German:
                    this.port.SendCommand("2B603");
                    break;
                case EnumLanguage.Japanese:
                    this.port.SendCommand("2B601");
                    break;
                case EnumLanguage.Russian:
                    this.port.SendCommand("2B605");
                    break;
                case EnumLanguage.Spanish:
                    this.port.SendCommand("2B604");
                    break;
            }
        }
        /// <summary>
        /// Sends command to set preset cannel.
        /// </summary>
        /// <param name="nr"></param>
        public void TunerNumber(EnumTunerNumber nr)
        {
            // The eight preset numbers map to consecutive commands. The receive side uses property
            // 42 with statuses 0 to 7 for the same eight numbers.
            switch (nr)
            {
                case EnumTunerNumber.TunerNumber1:
                    this.port.SendCommand("07AE5");
                    break;
                case EnumTunerNumber.TunerNumber2:
                    this.port.SendCommand("07AE6");
                    break;
                case EnumTunerNumber.TunerNumber3:
                    this.port.SendCommand("07AE7");
                    break;
                case EnumTunerNumber.TunerNumber4:
                    this.port.SendCommand("07AE8");
                    break;
                case EnumTunerNumber.TunerNumber5:
                    this.port.SendCommand("07AE9");
                    break;
                case EnumTunerNumber.TunerNumber6:
                    this.port.SendCommand("07AEA");
                    break;
                case EnumTunerNumber.TunerNumber7:
                    this.port.SendCommand("07AEB");
                    break;
                case EnumTunerNumber.TunerNumber8:
                    this.port.SendCommand("07AEC");
                    break;
            }
        }
        /// <summary>
        /// Sends command to select preset channel page.
        /// </summary>
        /// <param name="page"></param>
        public void TunerPage(EnumTunerPage page)
        {
            // Five pages, A to E, each one fixed command. The receive side reports them as
            // property 41 with statuses 0 to 4.
            switch (page)
            {
                case EnumTunerPage.PageA:
                    this.port.SendCommand("07AE0");
                    break;
                case EnumTunerPage.PageB:
                    this.port.SendCommand("07AE1");
                    break;
                case EnumTunerPage.PageC:
                    this.port.SendCommand("07AE2");
                    break;
                case EnumTunerPage.PageD:
                    this.port.SendCommand("07AE3");
                    break;
                case EnumTunerPage.PageE:
                    this.port.SendCommand("07AE4");
                    break;
            }
        }
        /// <summary>
        /// Sends command to control station seek up and down.
        /// </summary>
        /// <param name="autotuning">Sets auto tuning direction.</param>
        public void TunerAutoTuning(EnumTunerAutoTuning autotuning)
        {
            // Seek direction only; the station found comes back, if reported, through the tuner
            // events. Any other value sends nothing.
            switch (autotuning)
            {
                case EnumTunerAutoTuning.Down:
                    this.port.SendCommand("07EBF");
                    break;
                case EnumTunerAutoTuning.Up:
                    this.port.SendCommand("07EBE");
                    break;
            }
        }
        /// <summary>
        /// Sends command to switch on/off test tone measuring.
        /// </summary>
        /// <param name="onoff"></param>
        public void TestTone(Boolean onoff)
        {
            // The flag picks one of two fixed commands. Nothing is cached and no receive path
            // raises an event for test tone state.
            if (onoff)
                this.port.SendCommand("28001");
            else
                this.port.SendCommand("28000");
        }
        /// <summary>
        /// Sends command to switch zone's on or off.
        /// </summary>
        /// <param name="zone"></param>
        /// <param name="onoff"></param>
        public void Power(EnumZone zone, bool onoff)
        {
            // The outer switch picks the zone and the flag picks that zone's on or off command, so
            // each zone has its own pair. An unlisted zone sends nothing. Power state is not
            // cached in Reports.
            switch (zone)
            {
                case EnumZone.Zone2:
                    if (onoff)
                        this.port.SendCommand("07EBA");
                    else
                        this.port.SendCommand("07EBB");
                    break;
                case EnumZone.Zone3:
                    if (onoff)
                        this.port.SendCommand("07AED");
                    else
                        this.port.SendCommand("07AEE");
                    break;
                case EnumZone.ZoneAll:
                    if (onoff)
                        this.port.SendCommand("07A1D");
                    else
                        this.port.SendCommand("07A1E");
                    break;
                case EnumZone.ZoneMain:
                    if (onoff)
                        this.port.SendCommand("07E7E");
                    else
                        this.port.SendCommand("07E7F");
                    break;
            }
        }
        /// <summary>
        /// Sends sommand to init receiver.
        /// </summary>
        /// <returns></returns>
        public Boolean SendInit()
        {
            // Straight pass-through: the Boolean is whatever the port returns. This class adds no
            // retry or state change around it.
            return this.port.SendInit();
        }
        /// <summary>
        /// Sends command with fix length.
        /// </summary>
        /// <param name="cmd"></param>
        public void SendCommand(String cmd)
        {
            // Raw pass-through for commands not covered by the typed methods. The string is sent
            // unchanged and no Reports field is updated.
            this.port.SendCommand(cmd);
        }
        /// <summary>
        /// Sends command with extended length.
        /// </summary>
        /// <param name="cmd"></param>
        public void SendExtendedCommand(String cmd)
        {
            // This always passes false as the second argument, as GetNetworkInformation does. The
            // one-argument overload used by PlayInformation and ListInformation is not reachable
            // through this method.
            this.port.SendExtendedCommand(cmd, false);
        }
        /// <summary>
        /// Evaluates command and send event with all changes
        /// </summary>
        /// <param name="e"></param>
        private void port_ReceivedCommand(object sender, ReceivedCommandEventArgs e)
        {
            // Runs for every message the port delivers. Null or empty commands are dropped before
            // dispatch.
            String cmd = e.Command;
            if (String.IsNullOrEmpty(cmd)) return;
            // The catch-all ends handling of this one message only. A bad Substring, hex parse or
            // length in any of the three parsers never propagates back into the port's event
            // raise.
            try
            {
                // The command type alone picks the parser. A type other than the three handled
                // here falls through, and the message is ignored.
                switch (e.CommandType)
                {
                    case EnumCommandType.Configuration:
                        OnReceivedConfiguration(cmd);
                        break;
                    case EnumCommandType.Extended:
                        OnReceivedExtendedCommand(cmd);
                        break;
                    case EnumCommandType.Standard:
                        OnReceivedCommand(cmd);
                        break;
                }
            }
            catch (Exception){}
        }
        /// <summary>
        /// Raises when configuartion message received.
        /// </summary>
        public event EventHandler<ReceivedConfigurationEventArgs> ReceivedConfiguration
        {
            // MethodImplOptions.Synchronized makes add and remove lock on this instance.
            // Concurrent subscribers therefore cannot lose each other's delegate while the backing
            // field is combined or removed. Every event below repeats this pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Subscribing here also enables the configuration step in OnReceivedConfiguration.
                // Without a subscriber, incoming configuration is discarded and Reports does not
                // receive the model, version, DSP and tuner values.
                this.ReceivedConfigurationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ReceivedConfigurationEvent -= value;
            }
        }
        /// <summary>
        /// Raises when dsp modus changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumDsp>> ChangedDsp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // A subscriber here is what lets incoming DSP reports update Reports.Dsp, because
                // OnChangedDsp writes the cache only inside its null check.
                this.ChangeDspEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeDspEvent -= value;
            }
        }
        /// <summary>
        /// Raises when input channel modus changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumInput>> ChangedInput
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Input reports reach callers only through this event; OnChangedInput stores
                // nothing in Reports.
                this.ChangeInputEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeInputEvent -= value;
            }
        }
        /// <summary>
        /// Raises when volume level changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumZone, Double>> ChangedVolume
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Volume events carry the zone and the double produced by Tools.GetVolume from the
                // two raw status characters of property 38, 39 or 162.
                this.ChangeVolumeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeVolumeEvent -= value;
            }
        }
        /// <summary>
        /// Changes preset page of station to display.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumTunerPage>> ChangedTunerPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // As with the DSP event, Reports.TunerPage is updated from incoming messages only
                // while this event has a subscriber.
                this.ChangeTunerPageEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeTunerPageEvent -= value;
            }
        }
        /// <summary>
        /// Raises when preset channel changed from a-1 to e-8
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumTunerNumber>> ChangedTunerNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Reports.TunerNumber is likewise updated from incoming messages only while this
                // event has a subscriber.
                this.ChangeTunerNumberEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeTunerNumberEvent -= value;
            }
        }
        /// <summary>
        /// Raised for property 155 with status 0, 1 or 2; other statuses raise nothing.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumNetUsbSource>> ChangedNetUsbSource
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangeNetUsbSourceEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeNetUsbSourceEvent -= value;
            }
        }
        /// <summary>
        /// Raises when Systemstatus changed to receiver.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumSystemStatusSystem>> ChangedSystemStatusSystem
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // System status events fire for every property 0 message, with Unknown when the
                // status is not 0, 1 or 2.
                this.ChangeSystemStatusSystemEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeSystemStatusSystemEvent -= value;
            }
        }
        /// <summary>
        /// Raises when System warning changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumSystemStatusWarning>> ChangedSystemStatusWarning
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Warning events fire for every property 1 message, with Unknown for statuses
                // above 3.
                this.ChangeSystemStatusWarningEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeSystemStatusWarningEvent -= value;
            }
        }
        /// <summary>
        /// Raises when Systemstatus to iPod changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumSystemStatusIPod>> ChangedSystemStatusIPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangeSystemStatusIPodEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeSystemStatusIPodEvent -= value;
            }
        }
        /// <summary>
        /// Raises when Systemstatus to NetUsb changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumSystemStatusNetUsb>> ChangedSystemStatusNetUsb
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangeSystemStatusNetUsbEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeSystemStatusNetUsbEvent -= value;
            }
        }
        /// <summary>
        /// Raises when Systemstatus to XM changed.
        /// </summary>
        public event EventHandler<EventArgs<CommandInformation, EnumSystemStatusXM>> ChangedSystemStatusXM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangeSystemStatusXMEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeSystemStatusXMEvent -= value;
            }
        }
        /// <summary>
        /// Raises when play information changed.
        /// </summary>
        public event EventHandler<EventArgs<PlayInformation>> ChangedPlayInformation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // A subscriber is also required before Reports.PlayInformation is refreshed from
                // incoming play messages.
                this.ChangePlayInformationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangePlayInformationEvent -= value;
            }
        }
        /// <summary>
        /// Raises when list information changed.
        /// </summary>
        public event EventHandler<EventArgs<ListInformation>> ChangedListInformation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // List updates are delivered only here; no list data is kept in Reports.
                this.ChangeListInformationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeListInformationEvent -= value;
            }
        }
        /// <summary>
        /// Raises when pure direct modus changed.
        /// </summary>
        public event EventHandler<EventArgs<Boolean>> ChangedPureDirect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Pure direct events carry only the Boolean, with no CommandInformation.
                this.ChangePureDirectEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangePureDirectEvent -= value;
            }
        }
        /// <summary>
        /// Raises when network information received.
        /// </summary>
        public event EventHandler<EventArgs<NetworkInformation>> ReceivedNetworkInformation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Raised from the extended parser's 0x60 branch after the DHCP flag and four
                // addresses have been decoded.
                this.ReceivedNetworkInformationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ReceivedNetworkInformationEvent -= value;
            }
        }
        #region event send subroutines
        /// <summary>
        /// Raises OnChangeNetUsbSource
        /// </summary>
        /// <param name="info"></param>
        /// <param name="source"></param>
        private void OnChangedNetUsbSource(CommandInformation info, EnumNetUsbSource source)
        {
            // Each raiser wraps the invocation in a catch-all. A throwing subscriber stops the
            // remaining subscribers of that multicast delegate for this message, but the exception
            // never reaches the parsing code or the port.
            try
            {
                if (ChangeNetUsbSourceEvent != null)
                    ChangeNetUsbSourceEvent(this, new EventArgs<CommandInformation, EnumNetUsbSource>(info, source));
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnReciveNetworkInformation
        /// </summary>
        /// <param name="netinfo"></param>
        private void OnReceivedNetworkInformation(NetworkInformation netinfo)
        {
            try
            {
                // The NetworkInformation is passed through as built by the parser, including any
                // address left null.
                if (ReceivedNetworkInformationEvent != null)
                    ReceivedNetworkInformationEvent(this, new EventArgs<NetworkInformation>(netinfo));
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangePureDirect
        /// </summary>
        /// <param name="pureDirect"></param>
        private void OnChangePureDirect(Boolean pureDirect)
        {
            try
            {
                // No Reports field holds pure direct state; the value exists only in the event
                // args.
                if (ChangePureDirectEvent != null)
                    ChangePureDirectEvent(this, new EventArgs<bool>(pureDirect));
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnReceivedConfiguration
        /// </summary>
        /// <param name="config"></param>
        private void OnReceivedConfiguration(String config)
        {
            try
            {
                // The whole configuration step, including the Reports update, runs only when
                // ReceivedConfiguration has a subscriber. Otherwise the message is dropped without
                // being parsed.
                if (ReceivedConfigurationEvent != null)
                {
                    ReceivedConfigurationEventArgs e = new ReceivedConfigurationEventArgs();
                    // changed works as a success flag. If the Configuration constructor throws on
                    // a malformed string, it stays false, so nothing in Reports is touched and no
                    // event is raised.
                    bool changed = true;
                    try
                    {
                        e.Config = new Configuration(config);
                    }
                    catch (Exception) { changed = false; }
                    if (changed)
                    {
                        // Reports is filled before the event fires, so a handler that reads the
                        // Reports property already sees the new values. Six fields are copied;
                        // anything else in Configuration is available only through the event args.
                        this.reports.ModellId = e.Config.ModellId;
                        this.reports.Version = e.Config.Version;
                        this.reports.SurroundDecode = e.Config.SurroundDecode;
                        this.reports.Dsp = e.Config.Dsp;
                        this.reports.TunerNumber = e.Config.TunerNumber;
                        this.reports.TunerPage = e.Config.TunerPage;
                        ReceivedConfigurationEvent(this, e);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnReceivedExtendedCommand
        /// </summary>
        /// <param name="cmd"></param>
        private void OnReceivedExtendedCommand(String cmd)
        {
            // Extended messages share one header layout, and the length field alone decides how
            // the body is read.
            if (String.IsNullOrEmpty(cmd)) return;
            // A single leading \x14 character is removed so every offset below counts from the
            // first header character.
            if (cmd.StartsWith("\x14")) cmd = cmd.Substring(1);
            String control = cmd.Substring(0, 1);
            String direction = cmd.Substring(1, 1);
            String attribute = cmd.Substring(2, 2);
            String length = cmd.Substring(4, 3);
            String split = cmd.Substring(7, 1);
            // The checksum is the last two characters, and the body is everything from offset 8 up
            // to them. For example, a 50-character command gives Substring(8, 40). A command
            // shorter than 10 characters makes the body length negative, and Substring throws into
            // the caller's catch.
            String checksum = cmd.Substring(cmd.Length - 2);
            String message = cmd.Substring(8, cmd.Length - 2 - 8);
            // The three length characters are read as hex, so "004" is 4, "005" is 5 and "060" is
            // 0x60, which is 96. This value, not the real body length, picks the branch. A non-hex
            // field throws FormatException, caught in port_ReceivedCommand.
            int len = Int32.Parse(length, NumberStyles.HexNumber);
            switch (len)
            {
                // Play information. Each branch has its own try, so a short or malformed body
                // drops just that update, and any length not handled raises nothing.
                case 0x04:
                    try
                    {
                        PlayInformation pi = new PlayInformation();
                        // Only the characters after the first are tested; both play and list
                        // parsing skip the first body character. A body that is blank after it
                        // still raises the event, with Empty set and no text fields filled.
                        if (message.Substring(1).Trim().Length == 0)
                        {
                            pi.Empty = true;
                        }
                        else
                        {
                            // These are fixed-width fields: title is characters 1 to 40, artist 41
                            // to 60, and album everything from 61, each trimmed. A body shorter
                            // than 61 characters throws here, and the catch below drops the update
                            // without an event.
                            pi.Title = message.Substring(1, 40).Trim();
                            pi.Artist = message.Substring(41, 20).Trim();
                            pi.Album = message.Substring(61).Trim();
                        }
                        OnChangedPlayInformation(pi);
                    }
                    catch (Exception) { }
                    break;
                case 0x05:
                    try
                    {
                        ListInformation li = new ListInformation();
                        // The list index is a single hex digit, so it can only be 0 to 15. The
                        // four rows are 20 characters each at offsets 2, 22, 42 and 62, the last
                        // running to the end. A body shorter than 62 characters throws and raises
                        // nothing.
                        li.ListIndex = Int32.Parse(message.Substring(1, 1), NumberStyles.HexNumber);
                        li.ListText0 = message.Substring(2, 20).Trim();
                        li.ListText1 = message.Substring(22, 20).Trim();
                        li.ListText2 = message.Substring(42, 20).Trim();
                        li.ListText3 = message.Substring(62).Trim();

                        OnChangedListInformation(li);
                    }
                    catch (Exception) { }
                    break;
                case 0x60:
                    try
                    {
                        NetworkInformation netinfo = new NetworkInformation();
                        // Convert.ToInt32 with base 16 accepts the "0x" prefix. Any nonzero first
                        // byte sets Dhcp, while zero leaves it as NetworkInformation's default. A
                        // body shorter than 34 characters, or a non-hex pair, throws and no
                        // network event is raised.
                        int dhcp = Convert.ToInt32("0x" + message.Substring(0, 2), 16);
                        if (dhcp > 0)
                            netinfo.Dhcp = true;

                        // Each address is four two-digit hex bytes written as a dotted quad. For
                        // example "C0A80001" becomes 192.168.0.1. The IP takes characters 2..9,
                        // the subnet 10..17, the gateway 18..25 and the DNS server 26..33.
                        String ipAddress = Convert.ToInt32("0x" + message.Substring(2, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(4, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(6, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(8, 2), 16);
                        IPAddress ip = null;
                        // TryParse sets the out value to null on failure, so an unparsable address
                        // is reported as a null Ip instead of stopping the update. The same holds
                        // for subnet, gateway and DNS below.
                        IPAddress.TryParse(ipAddress, out ip);
                        netinfo.Ip = ip;

                        String subnet = Convert.ToInt32("0x" + message.Substring(10, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(12, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(14, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(16, 2), 16);
                        IPAddress sub = null;
                        IPAddress.TryParse(subnet, out sub);
                        netinfo.Subnet = sub;

                        String gateway = Convert.ToInt32("0x" + message.Substring(18, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(20, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(22, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(24, 2), 16);
                        IPAddress gw = null;
                        IPAddress.TryParse(gateway, out gw);
                        netinfo.Gateway = gw;

                        String dns = Convert.ToInt32("0x" + message.Substring(26, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(28, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(30, 2), 16) + "." + Convert.ToInt32("0x" + message.Substring(32, 2), 16);
                        IPAddress d = null;
                        IPAddress.TryParse(dns, out d);
                        netinfo.Dns = d;

                        OnReceivedNetworkInformation(netinfo);
                    }
                    catch (Exception) { }
                    break;
            }
        }
        /// <summary>
        /// Raises OnReceivedCommand
        /// </summary>
        /// <param name="cmd"></param>
        private void OnReceivedCommand(String cmd)
        {
            // The first character is a hex digit naming the message source. Values 0 to 4 map to
            // known types, and 5 through F become Unknown. A non-hex character throws
            // FormatException, caught by port_ReceivedCommand, so the message is dropped.
            int control = Convert.ToInt32("0x" + cmd.Substring(0, 1), 16);
            EnumControlType ct;
            switch (control)
            {
                case 0:
                    ct = EnumControlType.RS232;
                    break;
                case 1:
                    ct = EnumControlType.RemoteController;
                    break;
                case 2:
                    ct = EnumControlType.Keys;
                    break;
                case 3:
                    ct = EnumControlType.System;
                    break;
                case 4:
                    ct = EnumControlType.Encoder;
                    break;
                default:
                    ct = EnumControlType.Unknown;
                    break;
            }
            // The second character is the guard state. Values 0 to 2 are named, and anything else
            // becomes Unknown but still goes on to dispatch.
            int guard = Convert.ToInt32("0x" + cmd.Substring(1, 1), 16);
            EnumGuardStatus gs;
            switch (guard)
            {
                case 0:
                    gs = EnumGuardStatus.NoGuard;
                    break;
                case 1:
                    gs = EnumGuardStatus.SystemGuard;
                    break;
                case 2:
                    gs = EnumGuardStatus.SettingGuard;
                    break;
                default:
                    gs = EnumGuardStatus.Unknown;
                    break;
            }
            // The same CommandInformation goes into every event raised from this message, except
            // pure direct, which carries none.
            CommandInformation info = new CommandInformation(ct, gs);
            // Characters 2 and 3 are the property and 4 and 5 the status, each a two-digit hex
            // byte. For example, "002603" gives control 0 (RS232), guard 0 (NoGuard), property
            // 0x26 = 38 and status 3. A command shorter than 6 characters throws here.
            int property = Convert.ToInt32("0x" + cmd.Substring(2, 2), 16);
            int status = Convert.ToInt32("0x" + cmd.Substring(4, 2), 16);
            // Case labels are decimal values of the hex property: 40 matches "28", 33 matches
            // "21", 110 "6E", 140 "8C", 155 "9B" and 162 "A2". A property not listed raises
            // nothing.
            switch (property)
            {
                case 0:
                    // Unlike the DSP, input, tuner and NetUsb source branches, the five
                    // system-status branches raise their event even for an unrecognised status,
                    // passing Unknown.
                    EnumSystemStatusSystem ss = EnumSystemStatusSystem.Unknown;
                    switch (status)
                    {
                        case 0:
                            ss = EnumSystemStatusSystem.Ok;
                            break;
                        case 1:
                            ss = EnumSystemStatusSystem.Busy;
                            break;
                        case 2:
                            ss = EnumSystemStatusSystem.Standby;
                            break;
                    }
                    OnChangeSystemStatusSystem(info, ss);
                    break;
                case 1:
                    EnumSystemStatusWarning sw = EnumSystemStatusWarning.Unknown;
                    switch (status)
                    {
                        case 0:
                            sw = EnumSystemStatusWarning.OverCurrent;
                            break;
                        case 1:
                            sw = EnumSystemStatusWarning.DcDetect;
                            break;
                        case 2:
                            sw = EnumSystemStatusWarning.PowerTrouble;
                            break;
                        case 3:
                            sw = EnumSystemStatusWarning.OverHeat;
                            break;
                    }
                    OnChangeSystemStatusWarning(info, sw);
                    break;
                case 6:
                    // XM status 0 to 5 is named, and higher values are reported as Unknown.
                    EnumSystemStatusXM ssXM = EnumSystemStatusXM.Unknown;
                    switch (status)
                    {
                        case 0:
                            ssXM = EnumSystemStatusXM.CheckAntenna;
                            break;
                        case 1:
                            ssXM = EnumSystemStatusXM.Updating;
                            break;
                        case 2:
                            ssXM = EnumSystemStatusXM.NoSignal;
                            break;
                        case 3:
                            ssXM = EnumSystemStatusXM.Loading;
                            break;
                        case 4:
                            ssXM = EnumSystemStatusXM.OffAir;
                            break;
                        case 5:
                            ssXM = EnumSystemStatusXM.Unavailable;
                            break;
                    }
                    OnChangeSystemStatusXM(info, ssXM);
                    break;
                case 7:
                    EnumSystemStatusIPod ssIPod = EnumSystemStatusIPod.Unknown;
                    switch (status)
                    {
                        case 0:
                            ssIPod = EnumSystemStatusIPod.Loading;
                            break;
                        case 1:
                            ssIPod = EnumSystemStatusIPod.ConnectError;
                            break;
                        case 2:
                            ssIPod = EnumSystemStatusIPod.UnknowniPod;
                            break;
                        case 3:
                            ssIPod = EnumSystemStatusIPod.iPodConnected;
                            break;
                        case 4:
                            ssIPod = EnumSystemStatusIPod.Disconnected;
                            break;
                        case 5:
                            ssIPod = EnumSystemStatusIPod.UnableToPlay;
                            break;
                    }
                    OnChangeSystemStatusIPod(info, ssIPod);
                    break;
                case 8:
                    // NetUsb status uses eleven named values, 0 through 10. Anything above 10 is
                    // reported as Unknown.
                    EnumSystemStatusNetUsb ssNetUsb = EnumSystemStatusNetUsb.Unknown;
                    switch (status)
                    {
                        case 0:
                            ssNetUsb = EnumSystemStatusNetUsb.PleaseWait;
                            break;
                        case 1:
                            ssNetUsb = EnumSystemStatusNetUsb.Connected;
                            break;
                        case 2:
                            ssNetUsb = EnumSystemStatusNetUsb.Disconnected;
                            break;
                        case 3:
                            ssNetUsb = EnumSystemStatusNetUsb.AccessError;
                            break;
                        case 4:
                            ssNetUsb = EnumSystemStatusNetUsb.ListUpdated;
                            break;
                        case 5:
                            ssNetUsb = EnumSystemStatusNetUsb.StartupServer;
                            break;
                        case 6:
                            ssNetUsb = EnumSystemStatusNetUsb.UnableToPlay;
                            break;
                        case 7:
                            ssNetUsb = EnumSystemStatusNetUsb.ConnectError;
                            break;
                        case 8:
                            ssNetUsb = EnumSystemStatusNetUsb.BookmarkOn;
                            break;
                        case 9:
                            ssNetUsb = EnumSystemStatusNetUsb.BookmarkOff;
                            break;
                        case 10:
                            ssNetUsb = EnumSystemStatusNetUsb.NotFound;
                            break;
                    }
                    OnChangeSystemStatusNetUsb(info, ssNetUsb);
                    break;
                // Property 110 raises no event. It only records the surround decoder in Reports so
                // that a later DSP status 44 can name it. Status 8 and any value above 9 store
                // Unknown.
                case 110:
                    switch (status)
                    {
                        case 0:
                            reports.SurroundDecode = EnumDsp.ProLogic;
                            break;
                        case 1:
                            reports.SurroundDecode = EnumDsp.PLIIxMovie;
                            break;
                        case 2:
                            reports.SurroundDecode = EnumDsp.PLIIxMusic;
                            break;
                        case 3:
                            reports.SurroundDecode = EnumDsp.PLIIxGame;
                            break;
                        case 4:
                            reports.SurroundDecode = EnumDsp.Neo6Cinema;
                            break;
                        case 5:
                            reports.SurroundDecode = EnumDsp.Neo6Music;
                            break;
                        case 6:
                            reports.SurroundDecode = EnumDsp.CSIICinema;
                            break;
                        case 7:
                            reports.SurroundDecode = EnumDsp.CSIIMusic;
                            break;
                        case 9:
                            reports.SurroundDecode = EnumDsp.NeuralSur;
                            break;
                        default:
                            reports.SurroundDecode = EnumDsp.Unknown;
                            break;
                    }
                    break;
                // Only the listed statuses raise ChangedDsp. Any other value is ignored, and
                // Reports.Dsp keeps its previous value.
                case 40:
                    switch (status)
                    {
                        case 0:
                            OnChangedDsp(info, EnumDsp.Munich);
                            break;
                        case 5:
                            OnChangedDsp(info, EnumDsp.Vienna);
                            break;
                        case 7:
                            OnChangedDsp(info, EnumDsp.Amsterdam);
                            break;
                        case 9:
                            OnChangedDsp(info, EnumDsp.Freiburg);
                            break;
                        case 11:
                            OnChangedDsp(info, EnumDsp.Chamber);
                            break;
                        case 13:
                            OnChangedDsp(info, EnumDsp.VillageVanguard);
                            break;
                        case 14:
                            OnChangedDsp(info, EnumDsp.TheBottomLine);
                            break;
                        case 15:
                            OnChangedDsp(info, EnumDsp.CellarClub);
                            break;
                        case 16:
                            OnChangedDsp(info, EnumDsp.TheRoxyTheatre);
                            break;
                        case 17:
                            OnChangedDsp(info, EnumDsp.WarehouseLoft);
                            break;
                        case 23:
                            OnChangedDsp(info, EnumDsp.Stereo7Ch);
                            break;
                        case 24:
                            OnChangedDsp(info, EnumDsp.MusicVideo);
                            break;
                        case 28:
                            OnChangedDsp(info, EnumDsp.RecitalOpera);
                            break;
                        case 30:
                            OnChangedDsp(info, EnumDsp.ActionGame);
                            break;
                        case 31:
                            OnChangedDsp(info, EnumDsp.RoleplayingGame);
                            break;
                        case 32:
                            OnChangedDsp(info, EnumDsp.MonoMovie);
                            break;
                        case 33:
                            OnChangedDsp(info, EnumDsp.Sports);
                            break;
                        case 36:
                            OnChangedDsp(info, EnumDsp.Spectacle);
                            break;
                        case 37:
                            OnChangedDsp(info, EnumDsp.SciFi);
                            break;
                        case 40:
                            OnChangedDsp(info, EnumDsp.Adventure);
                            break;
                        case 41:
                            OnChangedDsp(info, EnumDsp.Drama);
                            break;
                        // Status 44 carries no decoder of its own. It forwards whatever
                        // SurroundDecode holds, whether set by property 110, by Dsp() or by
                        // configuration; the order in which those arrive decides what is reported.
                        case 44:
                            OnChangedDsp(info, reports.SurroundDecode);
                            break;
                        case 45:
                            OnChangedDsp(info, EnumDsp.Standard); // DSP/Surround
                            break;
                        case 52:
                            OnChangedDsp(info, EnumDsp.Stereo2Ch);
                            break;
                        case 68:
                            OnChangedDsp(info, EnumDsp.EnhancerStraight);
                            break;
                        case 69:
                            OnChangedDsp(info, EnumDsp.Enhancer7ch);
                            break;
                        case 128:
                            OnChangedDsp(info, EnumDsp.Straight);
                            break;
                    }
                    break;
                // Status values are not in enum order. For example, 0x11 (17) is BD_HD and 0x0D is
                // NET_USB. Statuses with no case, such as 0x07, 0x08, 0x0B, 0x0F or anything above
                // 0x11, raise nothing.
                case 33:
                    switch (status)
                    {
                        case 17:
                            OnChangedInput(info, EnumInput.BD_HD);
                            break;
                        case 0x01:
                            OnChangedInput(info, EnumInput.CD);
                            break;
                        case 0x03:
                            OnChangedInput(info, EnumInput.CDR);
                            break;
                        case 0x06:
                            OnChangedInput(info, EnumInput.DTV_CBL);
                            break;
                        case 0x05:
                            OnChangedInput(info, EnumInput.DVD);
                            break;
                        case 0x0A:
                            OnChangedInput(info, EnumInput.DVR_VCR2);
                            break;
                        case 0x04:
                            OnChangedInput(info, EnumInput.MD_TAPE);
                            break;
                        case 0x10:
                            OnChangedInput(info, EnumInput.MULTICH);
                            break;
                        case 0x0D:
                            OnChangedInput(info, EnumInput.NET_USB);
                            break;
                        case 0x00:
                            OnChangedInput(info, EnumInput.PHONO);
                            break;
                        case 0x02:
                            OnChangedInput(info, EnumInput.TUNER);
                            break;
                        case 0x0C:
                            OnChangedInput(info, EnumInput.VAUX_DOCK);
                            break;
                        case 0x09:
                            OnChangedInput(info, EnumInput.VCR1);
                            break;
                        case 0x0E:
                            OnChangedInput(info, EnumInput.XM);
                            break;
                    }
                    break;
                // The volume branches pass the two raw status characters, not the parsed integer,
                // to Tools.GetVolume. Zone 2 (39) and Zone 3 (162) use the same layout.
                case 38:
                    OnChangedVolume(info, EnumZone.ZoneMain, Tools.GetVolume(cmd.Substring(4, 2)));
                    break;
                case 39:
                    OnChangedVolume(info, EnumZone.Zone2, Tools.GetVolume(cmd.Substring(4, 2)));
                    break;
                case 162:
                    OnChangedVolume(info, EnumZone.Zone3, Tools.GetVolume(cmd.Substring(4, 2)));
                    break;
                case 140:
                    // Status 1 is the only value that gives true. Status 0 and every other value
                    // report false.
                    Boolean pureDirect = false;
                    if (status == 00)
                        pureDirect = false;
                    else if (status == 01)
                        pureDirect = true;
                    OnChangePureDirect(pureDirect);
                    break;
                // Only statuses 0 to 2 raise ChangedNetUsbSource; other values are ignored.
                case 155:
                    switch (status)
                    {
                        case 0:
                            OnChangedNetUsbSource(info, EnumNetUsbSource.PcMcx);
                            break;
                        case 1:
                            OnChangedNetUsbSource(info, EnumNetUsbSource.NetRadio);
                            break;
                        case 2:
                            OnChangedNetUsbSource(info, EnumNetUsbSource.Usb);
                            break;
                    }
                    break;
                // Statuses 0 to 4 map to pages A to E; other values raise nothing.
                // OnChangedTunerPage also caches the page, but only when it has a subscriber.
                case 41:
                    switch (status)
                    {
                        case 0:
                            OnChangedTunerPage(info, EnumTunerPage.PageA);
                            break;
                        case 1:
                            OnChangedTunerPage(info, EnumTunerPage.PageB);
                            break;
                        case 2:
                            OnChangedTunerPage(info, EnumTunerPage.PageC);
                            break;
                        case 3:
                            OnChangedTunerPage(info, EnumTunerPage.PageD);
                            break;
                        case 4:
                            OnChangedTunerPage(info, EnumTunerPage.PageE);
                            break;
                    }
                    break;
                // Statuses 0 to 7 map to presets 1 to 8; other values raise nothing. The cache
                // write in OnChangedTunerNumber depends on a subscriber.
                case 42:
                    switch (status)
                    {
                        case 0:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber1);
                            break;
                        case 1:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber2);
                            break;
                        case 2:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber3);
                            break;
                        case 3:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber4);
                            break;
                        case 4:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber5);
                            break;
                        case 5:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber6);
                            break;
                        case 6:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber7);
                            break;
                        case 7:
                            OnChangedTunerNumber(info, EnumTunerNumber.TunerNumber8);
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Raises OnChangeSystemStatusSystem
        /// </summary>
        /// <param name="info"></param>
        /// <param name="status"></param>
        private void OnChangeSystemStatusSystem(CommandInformation info, EnumSystemStatusSystem status)
        {
            try
            {
                // The system-status raisers below follow one pattern: build the args only when a
                // subscriber exists, and update no Reports field.
                if (ChangeSystemStatusSystemEvent != null)
                {
                    EventArgs<CommandInformation, EnumSystemStatusSystem> args = new EventArgs<CommandInformation, EnumSystemStatusSystem>(info, status);
                    ChangeSystemStatusSystemEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangeSystemStatusIPod
        /// </summary>
        /// <param name="info"></param>
        /// <param name="status"></param>
        private void OnChangeSystemStatusIPod(CommandInformation info, EnumSystemStatusIPod status)
        {
            try
            {
                if (ChangeSystemStatusIPodEvent != null)
                {
                    EventArgs<CommandInformation, EnumSystemStatusIPod> args = new EventArgs<CommandInformation, EnumSystemStatusIPod>(info, status);
                    ChangeSystemStatusIPodEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangeSystemStatusNetUsb
        /// </summary>
        /// <param name="info"></param>
        /// <param name="status"></param>
        private void OnChangeSystemStatusNetUsb(CommandInformation info, EnumSystemStatusNetUsb status)
        {
            try
            {
                if (ChangeSystemStatusNetUsbEvent != null)
                {
                    EventArgs<CommandInformation, EnumSystemStatusNetUsb> args = new EventArgs<CommandInformation, EnumSystemStatusNetUsb>(info, status);
                    ChangeSystemStatusNetUsbEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangeSystemStatusXM
        /// </summary>
        /// <param name="info"></param>
        /// <param name="status"></param>
        private void OnChangeSystemStatusXM(CommandInformation info, EnumSystemStatusXM status)
        {
            try
            {
                if (ChangeSystemStatusXMEvent != null)
                {
                    EventArgs<CommandInformation, EnumSystemStatusXM> args = new EventArgs<CommandInformation, EnumSystemStatusXM>(info, status);
                    ChangeSystemStatusXMEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangeSystemStatusWarning
        /// </summary>
        /// <param name="info"></param>
        /// <param name="status"></param>
        private void OnChangeSystemStatusWarning(CommandInformation info, EnumSystemStatusWarning status)
        {
            try
            {
                if (ChangeSystemStatusWarningEvent != null)
                {
                    EventArgs<CommandInformation, EnumSystemStatusWarning> args = new EventArgs<CommandInformation, EnumSystemStatusWarning>(info, status);
                    ChangeSystemStatusWarningEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangedDsp
        /// </summary>
        /// <param name="info"></param>
        /// <param name="dsp"></param>
        private void OnChangedDsp(CommandInformation info, EnumDsp dsp)
        {
            try
            {
                if (ChangeDspEvent != null)
                {
                    // The cache is written inside the subscriber check. With no ChangedDsp handler
                    // attached, incoming DSP reports leave Reports.Dsp as it was, while Dsp() and
                    // configuration still write their own fields.
                    this.reports.Dsp = dsp;
                    EventArgs<CommandInformation, EnumDsp> args = new EventArgs<CommandInformation, EnumDsp>(info, dsp);
                    ChangeDspEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangedInput
        /// </summary>
        /// <param name="cmdInfo"></param>
        /// <param name="input"></param>
        private void OnChangedInput(CommandInformation cmdInfo, EnumInput input)
        {
            try
            {
                if (ChangeInputEvent != null)
                {
                    // Inputs are only forwarded; Reports has no input field written anywhere in
                    // this class.
                    EventArgs<CommandInformation, EnumInput> args = new EventArgs<CommandInformation, EnumInput>(cmdInfo, input);
                    ChangeInputEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangedVolume
        /// </summary>
        /// <param name="cmdInfo"></param>
        /// <param name="zone"></param>
        /// <param name="volume"></param>
        private void OnChangedVolume(CommandInformation cmdInfo, EnumZone zone, double volume)
        {
            try
            {
                // Only the event carries the volume; Reports holds no volume value.
                if (ChangeVolumeEvent != null)
                {
                    EventArgs<CommandInformation, EnumZone, double> args = new EventArgs<CommandInformation, EnumZone, double>(cmdInfo, zone, volume);
                    ChangeVolumeEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangedTunerPage
        /// </summary>
        /// <param name="cmdInfo"></param>
        /// <param name="page"></param>
        private void OnChangedTunerPage(CommandInformation cmdInfo, EnumTunerPage page)
        {
            try
            {
                if (ChangeTunerPageEvent != null)
                {
                    // Reports.TunerPage is refreshed before handlers run, so a handler reading
                    // Reports sees the new page.
                    this.reports.TunerPage = page;
                    EventArgs<CommandInformation, EnumTunerPage> args = new EventArgs<CommandInformation, EnumTunerPage>(cmdInfo, page);
                    ChangeTunerPageEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangedTunerNumber
        /// </summary>
        /// <param name="cmdInfo"></param>
        /// <param name="number"></param>
        private void OnChangedTunerNumber(CommandInformation cmdInfo, EnumTunerNumber number)
        {
            try
            {
                if (ChangeTunerNumberEvent != null)
                {
                    // Reports.TunerNumber is written before the event, as with the tuner page.
                    this.reports.TunerNumber = number;
                    EventArgs<CommandInformation, EnumTunerNumber> args = new EventArgs<CommandInformation, EnumTunerNumber>(cmdInfo, number);
                    ChangeTunerNumberEvent(this, args);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises OnChangedPlayInformation
        /// </summary>
        /// <param name="info"></param>
        private void OnChangedPlayInformation(PlayInformation info)
        {
            try
            {
                // Both a subscriber and a non-null info are required. Reports.PlayInformation is
                // set to the same instance passed to handlers, so a handler that changes it also
                // changes the cached copy.
                if (this.ChangePlayInformationEvent != null && info != null)
                {
                    EventArgs<PlayInformation> args = new EventArgs<PlayInformation>(info);
                    this.reports.PlayInformation = info;
                    ChangePlayInformationEvent(this, args);
                }
            }
            catch (Exception) { ; }
        }
        /// <summary>
        /// Raises OnChangedListInformation
        /// </summary>
        /// <param name="info"></param>
        private void OnChangedListInformation(ListInformation info)
        {
            try
            {
                // List information needs a subscriber and a non-null value. Unlike play
                // information, it is never stored in Reports.
                if (this.ChangeListInformationEvent != null && info != null)
                {
                    EventArgs<ListInformation> args = new EventArgs<ListInformation>(info);
                    ChangeListInformationEvent(this, args);
                }
            }
            catch (Exception) { ; }
        }
        #endregion
    }
}
