using System.Collections.Generic;
using System.Linq;
using Ralleria.Communication;
using Ralleria.Serial;
using Xunit;

namespace Ralleria.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void CommandsReachTheLineFramed()
        {
            using (Line line = new Line())
            using (Port port = line.OpenPort())
            {
                RXV3800 receiver = new RXV3800(port);
                receiver.Input(EnumInput.CD);
                // Expect searches all bytes sent so far, so these checks prove that both frames
                // arrived, not their order.
                line.Expect(Line.Report("07A15"));
                receiver.PlayInformation(true);
                line.Expect(Line.Extended("004101"));
            }
        }

        [Fact]
        public void SendInitAnsweredGivesTrue()
        {
            using (Line line = new Line())
            using (Port port = line.OpenPort())
            {
                // The far end answers the framed init request with a configuration report, and
                // SendInit must see that answer to return true.
                line.Reply("\x11" + "000\x03", Line.ConfigurationReport());
                Assert.True(new RXV3800(port).SendInit());
            }
        }

        [Fact]
        public void ConfigurationReportIsParsedAndABadChecksumIgnored()
        {
            using (Line line = new Line())
            using (Port port = line.OpenPort())
            {
                RXV3800 receiver = new RXV3800(port);
                List<Configuration> configs = new List<Configuration>();
                receiver.ReceivedConfiguration += (s, e) => configs.Add(e.Config);
                // The bad-checksum report comes first and Single below demands exactly one
                // configuration, so the bad report must be dropped without spoiling the good one
                // after it.
                line.Send(Line.ConfigurationReport(goodChecksum: false));
                line.Send(Line.ConfigurationReport());
                Assert.True(Line.Until(() => configs.Count > 0));
                Configuration config = configs.Single();
                Assert.Equal(EnumInput.TUNER, config.Input);
                Assert.Equal(-20.0, config.VolumeMaster);
                Assert.Equal(EnumDsp.Neo6Cinema, config.Dsp);
                Assert.Equal(EnumTunerPage.PageB, config.TunerPage);
                Assert.Equal(EnumTunerNumber.TunerNumber3, config.TunerNumber);
                Assert.True(config.PureDirect);
                Assert.Equal(EnumNetUsbSource.NetRadio, config.NetUsbSource);
                Assert.Equal(new[] { true, true, false }, new[] { config.PowerMain, config.PowerZone2, config.PowerZone3 });
                // A configuration report also updates Reports.
                Assert.Equal(EnumDsp.Neo6Cinema, receiver.Reports.Dsp);
            }
        }

        [Fact]
        public void FixedLengthReportsRaiseTheirEvents()
        {
            using (Line line = new Line())
            using (Port port = line.OpenPort())
            {
                RXV3800 receiver = new RXV3800(port);
                List<object> seen = new List<object>();
                receiver.ChangedVolume += (s, e) => seen.Add(e.Value2 + " " + e.Value3);
                receiver.ChangedInput += (s, e) => seen.Add(e.Value2);
                receiver.ChangedDsp += (s, e) => seen.Add(e.Value2);
                receiver.ChangedTunerPage += (s, e) => seen.Add(e.Value2);
                receiver.ChangedTunerNumber += (s, e) => seen.Add(e.Value2);
                receiver.ChangedPureDirect += (s, e) => seen.Add(e.Value);
                receiver.ChangedNetUsbSource += (s, e) => seen.Add(e.Value2);
                receiver.ChangedSystemStatusSystem += (s, e) => seen.Add(e.Value2);
                receiver.ChangedSystemStatusWarning += (s, e) => seen.Add(e.Value2);
                receiver.ChangedSystemStatusIPod += (s, e) => seen.Add(e.Value2);
                receiver.ChangedSystemStatusNetUsb += (s, e) => seen.Add(e.Value2);
                receiver.ChangedSystemStatusXM += (s, e) => seen.Add(e.Value2);
                CommandInformation info = null;
                receiver.ChangedInput += (s, e) => info = e.Value;
                // A stray end byte ahead of the reports is passed over.
                line.Send("\x03");
                // Sixteen reports give fifteen entries: the expected list follows report order,
                // and one report adds nothing to seen.
                string[] reports = { "00269F", "002787", "00A2C7", "122101", "006E05", "00282C", "002880", "002903", "002A07", "008C01", "009B02", "000002", "000103", "000703", "000801", "000604" };
                foreach (string report in reports)
                    line.Send(Line.Report(report));
                Assert.True(Line.Until(() => seen.Count == 15));
                object[] expected = { "ZoneMain -20", "Zone2 -32", "Zone3 0", EnumInput.CD, EnumDsp.Neo6Music, EnumDsp.Straight, EnumTunerPage.PageD, EnumTunerNumber.TunerNumber8, true, EnumNetUsbSource.Usb, EnumSystemStatusSystem.Standby, EnumSystemStatusWarning.OverHeat, EnumSystemStatusIPod.iPodConnected, EnumSystemStatusNetUsb.Connected, EnumSystemStatusXM.OffAir };
                Assert.Equal(expected, seen.ToArray());
                // Control type and guard status come from the input report, read through the
                // second ChangedInput handler.
                Assert.Equal(Communication.EnumControlType.RemoteController, info.ControlType);
                Assert.Equal(Communication.EnumGuardStatus.SettingGuard, info.GuardStatus);
            }
        }

        [Fact]
        public void ExtendedReportsGivePlayListAndNetworkInformation()
        {
            using (Line line = new Line())
            using (Port port = line.OpenPort())
            {
                RXV3800 receiver = new RXV3800(port);
                List<PlayInformation> plays = new List<PlayInformation>();
                ListInformation list = null;
                NetworkInformation network = null;
                receiver.ChangedPlayInformation += (s, e) => plays.Add(e.Value);
                receiver.ChangedListInformation += (s, e) => list = e.Value;
                receiver.ReceivedNetworkInformation += (s, e) => network = e.Value;
                // Title takes 40 characters and artist 20, and the rest is the album; the trailing
                // padding must be trimmed.
                line.Send(Line.Extended("00410" + "Song".PadRight(40) + "Singer".PadRight(20) + "Record"));
                // A play information whose 60 characters are all blank counts as Empty.
                line.Send(Line.Extended("00410" + new string(' ', 60)));
                // One digit of list index, then three 20-character texts, and the rest is the
                // fourth.
                line.Send(Line.Extended("00510" + "2" + "One".PadRight(20) + "Two".PadRight(20) + "Three".PadRight(20) + "Four"));
                receiver.GetNetworkInformation();
                line.Expect(Line.Extended("06000"));
                // DHCP flag 01, then four addresses of eight hex digits each: C0A80002 is
                // 192.168.0.2.
                line.Send(Line.Extended("0600" + "01" + "C0A80002" + "FFFFFF00" + "C0A80001" + "08080404"));
                Assert.True(Line.Until(() => plays.Count == 2 && list != null && network != null));
                Assert.Equal(new[] { "Song", "Singer", "Record" }, new[] { plays[0].Title, plays[0].Artist, plays[0].Album });
                Assert.False(plays[0].Empty);
                Assert.True(plays[1].Empty);
                Assert.Equal(2, list.ListIndex);
                Assert.Equal(new[] { "One", "Two", "Three", "Four" }, new[] { list.ListText0, list.ListText1, list.ListText2, list.ListText3 });
                Assert.True(network.Dhcp);
                Assert.Equal(new[] { "192.168.0.2", "255.255.255.0", "192.168.0.1", "8.8.4.4" }, new[] { network.Ip, network.Subnet, network.Gateway, network.Dns }.Select(a => a.ToString()));
            }
        }

        [Fact]
        public void SystemMessageIsPaddedAndSentInFourChunks()
        {
            using (Line line = new Line())
            using (Port port = line.OpenPort())
            {
                new RXV3800(port).SystemMessage("HELLO");
                // HELLO is padded to 16 characters and sent as four 4-character reports after
                // 21000.
                line.Expect(Line.Report("21000") + Line.Report("3HELL") + Line.Report("3O   ") + Line.Report("3    ") + Line.Report("3    "));
            }
        }
    }
}
