namespace Ralleria.Communication
{
    using System;

	/// <summary>
	/// Configurationクラスの概要の説明です
	/// </summary>
	[Serializable]
	public class Configuration
	{
		private string config = null;
		private int datalen = 0;
		private string data = null;

		private string modellId = null;		//mandatory
		private string version = null;		//mandatory
		private EnumSystemStatusSystem status = EnumSystemStatusSystem.Unknown;
		private EnumSleep sleep = EnumSleep.Unknown;
		private EnumInput input = EnumInput.Unknown;
		private EnumAudioSelect audioSelect = EnumAudioSelect.Unknown;
		private double volumeMaster = 0;
		private EnumDsp dsp = EnumDsp.Unknown;		//mandatory
		private EnumDsp surround = EnumDsp.Unknown;
		private bool powerMain = false;
		private bool powerZone2 = false;
		private bool powerZone3 = false;
		private EnumTunerNumber tunerNumber = EnumTunerNumber.TunerNumber1;
		private EnumTunerPage tunerPage = EnumTunerPage.PageA;
		private bool pureDirect = false;
		private EnumNetUsbSource netUsbSource = EnumNetUsbSource.PcMcx;

		/// <summary>
		/// Parses one status report made of hex-text fields. The layout is model id at 0-3, version
		/// at 5, data length in hex at 6-7, then data, then a two-character checksum.
		/// </summary>
		public Configuration(string cfg)
		{
			string s1 = "";

			// A leading 0x12 byte is dropped so that every offset below counts from the model id.
			if (cfg.StartsWith("\x12"))
			{ //send with messagepack, so remove 0x12
				config = cfg.Substring(1);
			}
			else
			{
				config = cfg;
			}
			modellId = config.Substring(0, 4);
			version = config.Substring(5, 1);
			s1 = "0x" + config.Substring(6, 2);
			// The data length is two hex digits, so "0A" gives 10. Only a value below 10 stops the
			// parse early, after the power fields.
			datalen = System.Convert.ToInt32(s1, 16);

			//confirm checksum
			string check1 = config.Substring(config.Length - 2);
			// The checksum covers everything except its own last two characters; any mismatch
			// throws before any field is read.
			string check2 = Serial.Port.GetChecksum(config.Substring(0, config.Length - 2));
			if (!check1.Equals(check2))
			{
				throw new Exception("Config Checksum Error");
			}

			// The data section excludes the 8-character header and the checksum, so data index 0
			// is config index 8.
			data = config.Substring(8, config.Length - 2 - 8);

			//power
			s1 = data.Substring(7, 1);
			// Any character other than "0" or "1" is taken as standby.
			if (s1 == "0")
			{ //ok
				status = EnumSystemStatusSystem.Ok;
			}
			else if (s1 == "1")
			{ //busy
				status = EnumSystemStatusSystem.Busy;
			}
			else
			{ //standby
				status = EnumSystemStatusSystem.Standby;
			}
			s1 = data.Substring(8, 1);
			// A single hex digit packs the three zone power flags. A value of 8 or more leaves all
			// three false.
			int zonePower = System.Convert.ToInt32("0x" + s1, 16);
			switch (zonePower)
			{
				case 0:
					powerMain = false;
					powerZone2 = false;
					powerZone3 = false;
					break;
				case 1:
					powerMain = true;
					powerZone2 = true;
					powerZone3 = true;
					break;
				case 2:
					powerMain = true;
					powerZone2 = false;
					powerZone3 = false;
					break;
				case 3:
					powerMain = false;
					powerZone2 = true;
					powerZone3 = true;
					break;
				case 4:
					powerMain = true;
					powerZone2 = true;
					powerZone3 = false;
					break;
				case 5:
					powerMain = true;
					powerZone2 = false;
					powerZone3 = true;
					break;
				case 6:
					powerMain = false;
					powerZone2 = true;
					powerZone3 = false;
					break;
				case 7:
					powerMain = false;
					powerZone2 = false;
					powerZone3 = true;
					break;
				default:
					break;
			}
			// Short reports end here, leaving the input, volume, DSP and tuner fields at their
			// defaults.
			if (datalen < 10)
			{
				return;
			}

			//input
			s1 = data.Substring(9, 2);
			int inputCode = System.Convert.ToInt32("0x" + s1, 16);
			// Code 12 is never produced here, and codes 11 and 15 both map to BD_HD. Any value
			// above 15 leaves input at Unknown.
			switch (inputCode)
			{
				case 0:
					input = EnumInput.PHONO;
					break;
				case 1:
					input = EnumInput.CD;
					break;
				case 2:
					input = EnumInput.TUNER;
					break;
				case 3:
					input = EnumInput.CDR;
					break;
				case 4:
					input = EnumInput.MD_TAPE;
					break;
				case 5:
					input = EnumInput.DVD;
					break;
				case 6:
					input = EnumInput.DTV_CBL;
					break;
				case 7:
					input = EnumInput.CBL_SAT;
					break;
				case 8:
					input = EnumInput.SAT;
					break;
				case 9:
					input = EnumInput.VCR1;
					break;
				case 10:
					input = EnumInput.DVR_VCR2;
					break;
				case 11:
					input = EnumInput.BD_HD;
					break;
				case 12:
					input = EnumInput.VAUX_DOCK;
					break;
				case 13:
					input = EnumInput.NET_USB;
					break;
				case 15:
					input = EnumInput.BD_HD;
					break;
				case 14:
					input = EnumInput.XM;
					break;
			}

			//audio select
			s1 = data.Substring(11, 1);
			// Codes 1, 2 and 5-7 leave audioSelect at Unknown.
			switch (s1)
			{
				case "0":
					audioSelect = EnumAudioSelect.Auto;
					break;
				case "3":
					audioSelect = EnumAudioSelect.CoaxOpt;
					break;
				case "4":
					audioSelect = EnumAudioSelect.Analog;
					break;
				case "8":
					audioSelect = EnumAudioSelect.Hdmi;
					break;
			}

			//power supply Zone2 don't care now
			//current tuner display channel label don't care now

			//audio mute
			s1 = data.Substring(12, 1);
			
			//receiver indecated audo mute?
			s1 = data.Substring(13, 1);
			
			
			//main volume value
			s1 = data.Substring(14, 1);
			s1 = (data.Substring(15, 2));
			// The volume comes from the two hex characters at 15-16 through Tools.GetVolume.
			volumeMaster = Tools.GetVolume(s1);

			//volume peak value ?? don't care now
			//maybe power amplifier up value or speker abstcable protect func
			s1 = data.Substring(17, 2);

			//surround decode mode
			s1 = data.Substring(119, 1);
			// The decoder must be read before the DSP program, because DSP code 44 copies this
			// value. Code 8 gives Unknown.
			int surroundCode = System.Convert.ToInt32("0x" + s1, 16);
			switch (surroundCode)
			{
				case 0:
					surround = EnumDsp.ProLogic;
					break;
				case 1:
					surround = EnumDsp.PLIIxMovie;
					break;
				case 2:
					surround = EnumDsp.PLIIxMusic;
					break;
				case 3:
					surround = EnumDsp.PLIIxGame;
					break;
				case 4:
					surround = EnumDsp.Neo6Cinema;
					break;
				case 5:
					surround = EnumDsp.Neo6Music;
					break;
				case 6:
					surround = EnumDsp.CSIICinema;
					break;
				case 7:
					surround = EnumDsp.CSIIMusic;
					break;
				case 9:
					surround = EnumDsp.NeuralSur;
					break;
				default:
					surround = EnumDsp.Unknown;
					break;
			}

			//dsp paramater
			s1 = data.Substring(19, 2);
			// The program code is two hex digits, so "2C" gives 44 and "80" gives 128 (Straight).
			int dspCode = System.Convert.ToInt32("0x" + s1, 16);
			switch (dspCode)
			{
				case 0:
					dsp = EnumDsp.Munich;
					break;
				case 5:
					dsp = EnumDsp.Vienna;
					break;
				case 7:
					dsp = EnumDsp.Amsterdam;
					break;
				case 9:
					dsp = EnumDsp.Freiburg;
					break;
				case 11:
					dsp = EnumDsp.Chamber;
					break;
				case 13:
					dsp = EnumDsp.VillageVanguard;
					break;
				case 14:
					dsp = EnumDsp.TheBottomLine;
					break;
				case 15:
					dsp = EnumDsp.CellarClub;
					break;
				case 16:
					dsp = EnumDsp.TheRoxyTheatre;
					break;
				case 17:
					dsp = EnumDsp.WarehouseLoft;
					break;
				case 23:
					dsp = EnumDsp.Stereo7Ch;
					break;
				case 24:
					dsp = EnumDsp.MusicVideo;
					break;
				case 28:
					dsp = EnumDsp.RecitalOpera;
					break;
				case 30:
					dsp = EnumDsp.ActionGame;
					break;
				case 31:
					dsp = EnumDsp.RoleplayingGame;
					break;
				case 32:
					dsp = EnumDsp.MonoMovie;
					break;
				case 33:
					dsp = EnumDsp.Sports;
					break;
				case 36:
					dsp = EnumDsp.Spectacle;
					break;
				case 37:
					dsp = EnumDsp.SciFi;
					break;
				case 40:
					dsp = EnumDsp.Adventure;
					break;
				case 41:
					dsp = EnumDsp.Drama;
					break;
				case 44:
					// Code 44 means the surround decoder is active, so the DSP program is the
					// decoder read above.
					dsp = this.surround;
					break;
				case 45:
					dsp = EnumDsp.Standard;
					break;
				case 52:
					dsp = EnumDsp.Stereo2Ch;
					break;
				case 68:
					dsp = EnumDsp.EnhancerStraight;
					break;
				case 69:
					dsp = EnumDsp.Enhancer7ch;
					break;
				case 128:
					dsp = EnumDsp.Straight;
					break;
				default:
					dsp = EnumDsp.Unknown;
					break;
			}

			//Docode Mode
			s1 = data.Substring(21, 1);
			
			//maybe volume parameters
			s1 = data.Substring(22, 1);
			
			//reserved for 0x30 full stereo ?
			//if set "1", enable the stereo mode ignore all sorround sound
			s1 = data.Substring(23, 1);
			
			//sleep
			s1 = data.Substring(24, 1);
			// Any character other than "0"-"4" leaves sleep at Unknown.
			switch (s1)
			{
				case "0":
					sleep = EnumSleep.Sleep120;
					break;
				case "1":
					sleep = EnumSleep.Sleep90;
					break;
				case "2":
					sleep = EnumSleep.Sleep60;
					break;
				case "3":
					sleep = EnumSleep.Sleep30;
					break;
				case "4":
					sleep = EnumSleep.SleepOFF;
					break;
			}

			//tuner page
			s1 = data.Substring(25, 1);
			int tunerPageCode = System.Convert.ToInt32("0x" + s1, 16);
			// Values above 4 keep the previous page, which is PageA for a new instance.
			switch (tunerPageCode)
			{
				case 0:
					tunerPage = EnumTunerPage.PageA;
					break;
				case 1:
					tunerPage = EnumTunerPage.PageB;
					break;
				case 2:
					tunerPage = EnumTunerPage.PageC;
					break;
				case 3:
					tunerPage = EnumTunerPage.PageD;
					break;
				case 4:
					tunerPage = EnumTunerPage.PageE;
					break;
				default:
					//not detected yet
					break;
			}

			//tuner number
			s1 = data.Substring(26, 1);
			int tunerNumberCode = System.Convert.ToInt32("0x" + s1, 16);
			// Values above 7 keep TunerNumber1.
			switch (tunerNumberCode)
			{
				case 0:
					tunerNumber = EnumTunerNumber.TunerNumber1;
					break;
				case 1:
					tunerNumber = EnumTunerNumber.TunerNumber2;
					break;
				case 2:
					tunerNumber = EnumTunerNumber.TunerNumber3;
					break;
				case 3:
					tunerNumber = EnumTunerNumber.TunerNumber4;
					break;
				case 4:
					tunerNumber = EnumTunerNumber.TunerNumber5;
					break;
				case 5:
					tunerNumber = EnumTunerNumber.TunerNumber6;
					break;
				case 6:
					tunerNumber = EnumTunerNumber.TunerNumber7;
					break;
				case 7:
					tunerNumber = EnumTunerNumber.TunerNumber8;
					break;
				default:
					//not detected yet
					break;
			}

			//HDMI
			///HDMI status
			s1 = data.Substring(31, 2);
			///HDMI output
			s1 = data.Substring(33, 2);

			//BD LOOP
			s1 = data.Substring(35, 1);

			//HDMI Monitor lipsync
			s1 = data.Substring(36, 1);

			//HDMI Highres
			s1 = data.Substring(37, 1);

			//HDMI Deep Color
			s1 = data.Substring(38, 1);

			//HDMI Sampling Freq
			//  liveconに記述なし
			s1 = data.Substring(39, 1);

			//HDMI Audo Output
			s1 = data.Substring(40, 1);

			//HDMI Zone link
			s1 = data.Substring(41, 1);

			//HDMI Monitor connect
			s1 = data.Substring(42, 1);

			//match4to3
			s1 = data.Substring(44, 1);

			//display hour
			s1 = data.Substring(45, 1);

			//sampling freq
			s1 = data.Substring(47, 1);

			//20-band EQ
			//Google Code には記述されているが該当フィールドが見当たらない

			//20-band EQ FL
			s1 = data.Substring(48, 2);

			//20-band EQ FR
			s1 = data.Substring(50, 2);

			//20-band EQ C
			s1 = data.Substring(52, 2);

			//20-band EQ SW
			s1 = data.Substring(54, 2);

			//20-band EQ SL
			s1 = data.Substring(56, 2);

			//20-band EQ SR
			s1 = data.Substring(58, 2);

			//20-band EQ SBL
			s1 = data.Substring(60, 2);

			//20-band EQ SBR
			s1 = data.Substring(62, 2);

			//20-band EQ FHL
			s1 = data.Substring(64, 2);

			//20-band EQ FHR
			s1 = data.Substring(66, 2);

			//prevent initial sw engage?
			s1 = data.Substring(71, 1);

			//detected channel FL
			//  正しくは 20-band EQ各チャンネルレベルの値？
			s1 = data.Substring(74, 2);

			//detected channel FR
			s1 = data.Substring(76, 2);

			//detected channel C
			s1 = data.Substring(78, 2);

			//detected channel SW
			s1 = data.Substring(80, 2);

			//内容不明（保存されているのは 0x80 または 0x00）
			s1 = data.Substring(82, 1);

			//DTS/DD+ TimeShift  内容不明な要素
			s1 = data.Substring(83, 1);

			//DTS Neo:6 Music mode
			s1 = data.Substring(84, 1);

			//Auto Delay
			s1 = data.Substring(85, 1);

			//Final Set Range
			//  2バイト
			s1 = data.Substring(87, 2);

			//LFE Atten
			s1 = data.Substring(89, 1);

			//	SBR Auto
			s1 = data.Substring(90, 1);

			//	SBL Auto
			s1 = data.Substring(91, 1);

			//	SW Auto
			s1 = data.Substring(92, 1);

			//	Headphone Effect
			s1 = data.Substring(93, 1);

			//	SB Channels
			s1 = data.Substring(94, 1);

			//	TV SiLENCE
			s1 = data.Substring(95, 1);

			//	Neural Surr
			//    AV Amp上選択不可能な要素
			s1 = data.Substring(96, 1);

			//.. Standing Wave   Info症状不明な要素 0xFF
			s1 = data.Substring(97, 1);

			//.. Phase Control   Info症状不明な要素  0xFF
			s1 = data.Substring(98, 1);

			//.. Phase Control Plus   Info症状不明な要素 0xFF
			s1 = data.Substring(99, 1);

			//.. Room Size   Info症状不明な要素    0xFF
			s1 = data.Substring(100, 1);

			//.. Adaptive DRC   Info症状不明な要素 0xFF
			s1 = data.Substring(101, 1);

			//.. A.D.D.   Info症状不明な要素 0xFF
			s1 = data.Substring(102, 1);

			//.. LoudnessTC奏AAC 奏Dolby Headphone Info症状不明な要素 0xFF
			s1 = data.Substring(103, 1);

			//	Headphone EQ
			s1 = data.Substring(105, 1);

			//	Other Volume
			s1 = data.Substring(106, 1);

			//	PURE DIRECT
			s1 = data.Substring(107, 1);

			//	PURE AUDIO sensor
			// 内容不明

			//	PURE AUDIO Display
			// 内容不明

			//	Quick Select nl
			s1 = data.Substring(111, 1);

			//Quick Select n^
			s1 = data.Substring(112, 1);

			//	Quick Select n_
			s1 = data.Substring(113, 1);

			//	Quick Select n`
			s1 = data.Substring(114, 1);

			//	Quick Select na
			s1 = data.Substring(115, 1);

			//	Quick Select nb
			s1 = data.Substring(116, 1);

			//  Input/SurrDecode/...?
			s1 = data.Substring(118, 1);

			//	Quick Select nc
			s1 = data.Substring(120, 1);

			//	Quick Select nd
			s1 = data.Substring(121, 1);

			//	Quick Select ne
			s1 = data.Substring(122, 1);

			//	Quick Select nf
			s1 = data.Substring(123, 1);

			//	NET/USB Select
			s1 = data.Substring(124, 1);

			//	NET/USB Select (Value)
			s1 = data.Substring(125, 1);

			//	NET/USB Select (Execute)
			s1 = data.Substring(126, 1);
			// Pure direct is taken from the PURE DIRECT field at character 107; any value other
			// than 0 or 1 leaves it false.
			int pureDirectCode = System.Convert.ToInt32("0x" + data.Substring(107, 1), 16);
			if (pureDirectCode == 0)
			{
				pureDirect = false;
			}
			else if (pureDirectCode == 1)
			{
				pureDirect = true;
			}

			//	List Position(Main)
			s1 = data.Substring(127, 1);

			//	Parts Query
			s1 = data.Substring(128, 1);

			//	Input値
			s1 = data.Substring(129, 2);

			//	搓     ? Info症状不明 0x01
			s1 = data.Substring(131, 1);

			//	Sampling ?   値範囲？ Info症状不明 0x00 or 0x05
			s1 = data.Substring(132, 1);

			//  内容不明 0x00
			s1 = data.Substring(133, 1);

			//  内容不明 0x00
			s1 = data.Substring(134, 1);

			//  内容不明 0x00
			s1 = data.Substring(135, 1);

			//  内容不明 0x00
			s1 = data.Substring(136, 1);

			//  EX?        Speaker吸収O? Info症状不明 0x00
			s1 = data.Substring(137, 1);

			//        内容不明 変動
			s1 = data.Substring(139, 2);

			//        内容不明 変動
			s1 = data.Substring(141, 2);

			//        #内容不明 変動(0x0e付近)
			s1 = data.Substring(143, 1);

			//	EX?        #内容不明 変動(0x0f付近)
			s1 = data.Substring(144, 1);

			//        #内容不明 0x03
			s1 = data.Substring(145, 2);

			//内容不明 0x00
			s1 = data.Substring(147, 2);

			//HDMI 内容不明 0x30
			s1 = data.Substring(149, 1);

			//0x2d 値自体が変動
			s1 = data.Substring(150, 1);

			//値不変
			s1 = data.Substring(151, 1);

			//値不変
			s1 = data.Substring(152, 1);

			//値不変
			s1 = data.Substring(153, 1);

			//未変化
			s1 = data.Substring(154, 1);

			//値不変
			s1 = data.Substring(155, 1);

			//値不変
			s1 = data.Substring(156, 1);

			//ここから多少データが変化
			//Network Chク?    版搭 
			s1 = data.Substring(157, 2);

			//内容不明 変動
			s1 = data.Substring(159, 2);

			//内容不明 変動
			s1 = data.Substring(161, 1);

			//内容不明 触れると変動
			s1 = data.Substring(162, 2);

			//内容不明 変動
			s1 = data.Substring(164, 1);

			//	NetUsbSourceState
			s1 = data.Substring(166, 1);
			int netUsbSourceCode = System.Convert.ToInt32("0x" + s1, 16);
			// Values above 2 keep the default, PcMcx.
			switch (netUsbSourceCode)
			{
				case 0:
					netUsbSource = EnumNetUsbSource.PcMcx;
					break;
				case 1:
					netUsbSource = EnumNetUsbSource.NetRadio;
					break;
				case 2:
					netUsbSource = EnumNetUsbSource.Usb;
					break;
				default:
					break;
			}

			//Tuner Memory Num 搓Auto Tuning 奏Band
			s1 = data.Substring(167, 1);
			
			//FM Freq. VFO       
			s1 = data.Substring(168, 2);
			
			//AM Freq. VFO      
			s1 = data.Substring(170, 2);

			//FM Freq. Memory         
			s1 = data.Substring(172, 2);
		}

		/// <summary>
		/// The data at 167-173 is read last, so a report shorter than 174 data characters throws
		/// before reaching it.
		/// </summary>
		public EnumNetUsbSource NetUsbSource
		{
			get { return netUsbSource; }
			set { netUsbSource = value; }
		}

		public EnumTunerNumber TunerNumber
		{
			get { return tunerNumber; }
			set { tunerNumber = value; }
		}

		public EnumTunerPage TunerPage
		{
			get { return tunerPage; }
			set { tunerPage = value; }
		}

		public string ModellId
		{
			get { return modellId; }
			set { modellId = value; }
		}

		public string Version
		{
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// The report without its leading 0x12 byte, with the checksum still included.
		/// </summary>
		public string Config
		{
			get { return config; }
		}

		public EnumSystemStatusSystem Status
		{
			get { return status; }
		}

		public EnumSleep Sleep
		{
			get { return sleep; }
		}

		public EnumInput Input
		{
			get { return input; }
		}

		/// <summary>
		/// Only visible inside this assembly; public callers see the decoder through Dsp when the
		/// program code is 44.
		/// </summary>
		internal EnumDsp SurroundDecode
		{
			get { return surround; }
		}

		public EnumAudioSelect AudioSelect
		{
			get { return audioSelect; }
		}

		public EnumDsp Dsp
		{
			get { return dsp; }
		}

		public double VolumeMaster
		{
			get { return volumeMaster; }
		}

		public bool PowerMain
		{
			get { return powerMain; }
		}

		public bool PowerZone2
		{
			get { return powerZone2; }
		}

		public bool PowerZone3
		{
			get { return powerZone3; }
		}
		public bool PureDirect
		{
			get { return pureDirect; }
		}
	}
}
