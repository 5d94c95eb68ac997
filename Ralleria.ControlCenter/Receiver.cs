/*
 * Keeps a receiver window in step with an RXV3800 object: it forwards some button presses to that
 * object and redraws radio buttons and displays when the object raises change events. On load it
 * colours three matrix displays, turns the pure-direct light off, selects the input/DSP tab, shows
 * itself, calls Connect(true) and starts the program-info timer. Each change handler turns a
 * reported enum value into a checked radio button through a Set...RadioButton method, and each of
 * those funnels into CheckRadioButton. CheckRadioButton and SetProgressbarValue re-run themselves
 * through Invoke when called off the control's thread, so handlers raised on another thread can
 * still use them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

using Ralleria.Communication;
using Ralleria.Matrix;
using Ralleria.Program;

namespace Ralleria.ControlCenter
{
	/// <summary>
	/// Main Window.
	/// </summary>
	public partial class Receiver : Form
	{
		/// <summary>
		/// Receiver object the form talks to: its events drive the handlers below, its Reports
		/// property supplies the other half of a tuner preset, and the Next and Prev buttons send
		/// operations to it.
		/// </summary>
		private RXV3800 ralleria;
		private Communication debugWindow;

		/// <summary>
		/// Main-zone power state as last reported in a ReceivedConfiguration event.
		/// </summary>
		private bool powerMain;

		// Initial Window Size
		private Size windowSize;

		// Ref. Ralleria.Program
		private EnumControlSource controlDevice;

		// Mini Form
		private Mini mini;

		/// <summary>
		/// Designer-managed container for components that need disposing together with the form.
		/// </summary>
		private IContainer components;
		private GroupControl grpRalleria;
		private Panel pnlVolumeUp;
		private Panel pnlVolumeDown;
		/// <summary>
		/// Its BackgroundImage is the picture SetPureDirectButton copies onto picPureDirect when
		/// pure direct is on.
		/// </summary>
		private PictureBox picPureDirectOn;
		private Timer tmrVolume;
		/// <summary>
		/// Colours are set in Receiver_Load, and matrix2 and matrix3 copy them from this control.
		/// </summary>
		private MatrixControl matrix1;
		private MenuStrip menuMain;
		private ToolStripMenuItem setupToolStripMenuItem;
		private ToolStripMenuItem debugToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private TabControl tabMain;
		private TabPage tabMainInputDsp;
		private GroupBox grbPanelInputDsp;
		private GroupBox grbDsp;
		private TabPage tabMainControl;
		private GroupBox groupBox1;
		private Button btnLeft;
		private Button btnUp;
		private Button btnNext;
		private Button btnPrev;
		private Button btnRight;
		private Button btnEnter;
		private Button btnDown;
		private Label lblDspClassical;
		private Label lblDspLiveClub;
		private RadioButton rbtDspMunich;
		private Label lblDspStereo;
		private Label lblDspEntertainment;
		private Label lblDspMovie;
		private Label lblDspSurDecode;
		private RadioButton rbtDspFreiburg;
		private RadioButton rbtDspAmsterdam;
		private RadioButton rbtDspVienna;
		private RadioButton rbtDspChamber;
		private RadioButton rbtDspTheRoxyTheatre;
		private RadioButton rbtDspTheBottomLine;
		private RadioButton rbtDspCellarClub;
		private RadioButton rbtDspWarehouseLoft;
		private RadioButton rbtDspVillageVanguard;
		private RadioButton rbtDspAdventure;
		private RadioButton rbtDspSciFi;
		private RadioButton rbtDspSpectacle;
		private RadioButton rbtDspStandard;
		private RadioButton rbtDspRecitalOpera;
		private RadioButton rbtDspMusicVideo;
		private RadioButton rbtDspRoleplayingGame;
		private RadioButton rbtDspActionGame;
		private RadioButton rbtDspSports;
		private RadioButton rbtDspStereo2Ch;
		private RadioButton rbtDspStereo7Ch;
		private RadioButton rbtDspMonoMovie;
		private RadioButton rbtDspDrama;
		private GroupBox grbInput;
		private RadioButton rbtInputPhono;
		private RadioButton rbtInputVcr;
		private RadioButton rbtInputDtvCbl;
		private RadioButton rbtInputDvd;
		private RadioButton rbtInputMdTape;
		private RadioButton rbtInputCdr;
		private RadioButton rbtInputTuner;
		private RadioButton rbtInputCd;
		private RadioButton rbtInputMultiCh;
		private RadioButton rbtInputVAuxDock;
		private RadioButton rbtInputDvr;
		private RadioButton rbtInputBdHdDvd;
		private RadioButton rbtInputNetUsb;
		private GroupBox groupBox5;
		private Panel pnlPower;
		private Panel panel1;
		private MatrixControl matrix3;
		private MatrixControl matrix2;
		/// <summary>
		/// Volume bar; SetProgressbarValue clamps any value into its range before assigning it.
		/// </summary>
		private ProgressBar pgbVolume;
		/// <summary>
		/// Enabled at the end of Receiver_Load, after Connect(true) has returned.
		/// </summary>
		private Timer tmrProgramInfo;
		private GroupBox groupBox2;
		private Label lblArtist;
		private Label lblAlbum;
		private Label lblTitle;
		private Label lblPlayInfoArtist;
		private Label lblPlayInfoAlbum;
		private Label lblPlayInfoTitle;
		private GroupBox grpList;
		/// <summary>
		/// Receives each ListInformation reported by ralleria_ChangedListInformation.
		/// </summary>
		private ListInfo listInfo;
		private ToolStripMenuItem configToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private RadioButton rbtDspEnhancerStraight;
		private RadioButton rbtDspEnhancer7ch;
		private Label lblDspMusicEnhancer;
		private RadioButton rbtDspStraight;
		private Label label1;
		private RadioButton rbtDspProLogic;
		private RadioButton rbtDspNeo6Cinema;
		private RadioButton rbtDspPLIIxGame;
		private RadioButton rbtDspPLIIxMusic;
		private RadioButton rbtDspPLIIxMovie;
		private RadioButton rbtDspNeo6Music;
		/// <summary>
		/// Its BackgroundImage is the picture copied onto picPureDirect when pure direct is off.
		/// </summary>
		private PictureBox picPureDirectOff;
		/// <summary>
		/// Pure-direct light on the form; its Tag holds the bool last passed to
		/// SetPureDirectButton, so the shown state can be read back from the control.
		/// </summary>
		private PictureBox picPureDirect;
		private ToolStripMenuItem networkToolStripMenuItem;
		private TabPage tabMainTuner;
		private GroupBox grpTuner;
		private GroupBox groupBox6;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private GroupBox grpTunerPreset;
		private Label lblTunerE;
		private Label lblTunerD;
		private Label lblTunerC;
		private Label lblTunerB;
		private Label lblTunerA;
		private RadioButton rbtTunerA1;
		private RadioButton rbtTunerA2;
		private RadioButton rbtTunerA8;
		private RadioButton rbtTunerA7;
		private RadioButton rbtTunerA6;
		private RadioButton rbtTunerA5;
		private RadioButton rbtTunerA4;
		private RadioButton rbtTunerA3;
		private RadioButton rbtTunerE8;
		private RadioButton rbtTunerE7;
		private RadioButton rbtTunerE6;
		private RadioButton rbtTunerE5;
		private RadioButton rbtTunerE4;
		private RadioButton rbtTunerE3;
		private RadioButton rbtTunerE2;
		private RadioButton rbtTunerE1;
		private RadioButton rbtTunerD8;
		private RadioButton rbtTunerD7;
		private RadioButton rbtTunerD6;
		private RadioButton rbtTunerD5;
		private RadioButton rbtTunerD4;
		private RadioButton rbtTunerD3;
		private RadioButton rbtTunerD2;
		private RadioButton rbtTunerD1;
		private RadioButton rbtTunerC8;
		private RadioButton rbtTunerC7;
		private RadioButton rbtTunerC6;
		private RadioButton rbtTunerC5;
		private RadioButton rbtTunerC4;
		private RadioButton rbtTunerC3;
		private RadioButton rbtTunerC2;
		private RadioButton rbtTunerC1;
		private RadioButton rbtTunerB8;
		private RadioButton rbtTunerB7;
		private RadioButton rbtTunerB6;
		private RadioButton rbtTunerB5;
		private RadioButton rbtTunerB4;
		private RadioButton rbtTunerB3;
		private RadioButton rbtTunerB2;
		private RadioButton rbtTunerB1;
		private Button btnTunerUp;
		private Button btnTunerDown;
		private Panel pnlReceiver;
		private NotifyIcon notifyIcon;
		private ToolStripMenuItem vTunerToolStripMenuItem;
		private ContextMenuStrip mnuNotifyIcon;
		private ToolStripMenuItem tsmiNotifyIconClose;
		private ToolStripMenuItem connectToolStripMenuItem;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private Button btnOsdShow;
		private Button btnPause;
		private Button btnPlay;
		private Button btnStop;
		private Button button1;
		private RadioButton rbtControlIPod;
		private RadioButton rbtControlNetUsb;
		private RadioButton rbtControlSystem;
		private GroupBox grbInputNetUsb;
		private RadioButton rbtInputXm;
		private GroupBox groupBox9;
		private GroupBox groupBox8;
		private RadioButton rbtNetUsbInputUsb;
		private RadioButton rbtNetUsbInputNetRadio;
		private RadioButton rbtNetUsbInputPcMcx;
		private RadioButton rbtInputCblSat;
		private RadioButton rbtInputSat;
		private ToolStripMenuItem miniToolStripMenuItem;

		#region Init

		/// <summary>
		/// Builds the designer controls first, so they exist before the handle is forced into
		/// being.
		/// </summary>
		public Receiver()
		{
			InitializeComponent();
			// Mono raises Load before the window handle counts as this thread's, so the Port events
			// of Connect would not be marshalled onto it; making the handle here gives it a thread.
			CreateHandle();
		}

		/// <summary>
		/// Show runs before Connect(true), so the window is already on screen while Connect runs,
		/// and the program-info timer is enabled only after Connect returns, so its ticks cannot
		/// start earlier.
		/// </summary>
		private void Receiver_Load(object sender, EventArgs e)
		{
			matrix1.SetAutoPadding(true, ' ');
			matrix1.OffColor = Color.FromArgb(40, 20, 0);		// Orange
			matrix1.OnColor = Color.FromArgb(255, 170, 0);		// Orange
			matrix1.BkColor = Color.FromArgb(0, 0, 0);
			// matrix2 and matrix3 copy matrix1's colours after they are set, so all three displays
			// share one palette; a change made to matrix1 below these lines would not reach the
			// other two.
			matrix2.OffColor = matrix1.OffColor;
			matrix2.OnColor = matrix1.OnColor;
			matrix2.BkColor = matrix1.BkColor;
			matrix3.OffColor = matrix1.OffColor;
			matrix3.OnColor = matrix1.OnColor;
			matrix3.BkColor = matrix1.BkColor;

			// Starts with the light off; a later ReceivedConfiguration or ChangedPureDirect event
			// sets the real state.
			SetPureDirectButton(false);

			tabMain.SelectTab(tabMainInputDsp);

			Show();

			Connect(true);

			tmrProgramInfo.Enabled = true;
		}

		#endregion

		#region Events

		/// <summary>
		/// The event carries only the page, so the number is taken from ralleria.Reports. For
		/// example, page C arriving while Reports holds TunerNumber4 checks rbtTunerC4 and passes
		/// the same pair to DisplayTuner.
		/// </summary>
		private void ralleria_ChangedTunerPage(object sender, EventArgs<CommandInformation, EnumTunerPage> e)
		{
			SetTunerRadioButton(e.Value2, ralleria.Reports.TunerNumber);
			DisplayTuner(e.Value2, ralleria.Reports.TunerNumber);
		}

		/// <summary>
		/// Mirror of the page handler: the new number is paired with the page held in
		/// ralleria.Reports, so both the radio button and the display get a whole preset.
		/// </summary>
		private void ralleria_ChangedTunerNumber(object sender, EventArgs<CommandInformation, EnumTunerNumber> e)
		{
			SetTunerRadioButton(ralleria.Reports.TunerPage, e.Value2);
			DisplayTuner(ralleria.Reports.TunerPage, e.Value2);
		}

		/// <summary>
		/// While pure direct is on, the DSP group is disabled so its buttons cannot be clicked;
		/// turning it off enables them again.
		/// </summary>
		private void ralleria_ChangedPureDirect(object sender, EventArgs<bool> e)
		{
			SetPureDirectButton(e.Value);
			grbDsp.Enabled = !e.Value;
		}

		private void ralleria_ChangedListInformation(object sender, EventArgs<ListInformation> e)
		{
			listInfo.ShowListInformation(e.Value);
		}

		private void ralleria_ChangedPlayInformation(object sender, EventArgs<PlayInformation> e)
		{
			DisplayPlayInformation(e.Value);
		}

		/// <summary>
		/// Value2 is the zone and Value3 the volume as a double; both go straight to DisplayVolume.
		/// </summary>
		private void ralleria_ChangedVolume(object sender, EventArgs<CommandInformation, EnumZone, double> e)
		{
			DisplayVolume(e.Value2, e.Value3);
		}

		/// <summary>
		/// The radio button is set first and the display second; both receive the same reported
		/// input.
		/// </summary>
		private void ralleria_ChangedInput(object sender, EventArgs<CommandInformation, EnumInput> e)
		{
			SetInputRadioButton(e.Value2);
			DisplayInput(e.Value2);
		}

		/// <summary>
		/// Same order as the input handler: radio button first, then the display.
		/// </summary>
		private void ralleria_ChangedDsp(object sender, EventArgs<CommandInformation, EnumDsp> e)
		{
			SetDspRadioButton(e.Value2);
			DisplayDsp(e.Value2);
		}

		/// <summary>
		/// Applies a whole snapshot at once, but only the checked radio buttons, the DSP group's
		/// enabled state and the pure-direct light change here; none of the Display methods called
		/// by the single-value handlers runs, and volume is not touched.
		/// </summary>
		private void ralleria_ReceivedConfiguration(object sender, ReceivedConfigurationEventArgs e)
		{
			Configuration config = e.Config;
			powerMain = config.PowerMain;
			SetDspRadioButton(config.Dsp);
			SetInputRadioButton(config.Input);
			// The NET/USB sub-source has its own radio group, separate from the main input buttons
			// set just above.
			SetInputNetUsbRadioButton(config.NetUsbSource);
			SetTunerRadioButton(config.TunerPage, config.TunerNumber);
			// Same rule as ralleria_ChangedPureDirect: DSP choices are locked while pure direct is
			// on.
			grbDsp.Enabled = !config.PureDirect;
			SetPureDirectButton(config.PureDirect);
		}

		/// <summary>
		/// The same button serves two sources: Next goes to NetUsbOperation or IPodOperation
		/// depending on controlDevice, and with any other value the click does nothing.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			switch (controlDevice)
			{
			case EnumControlSource.NetUsb:
				ralleria.NetUsbOperation(EnumNetUsbOperation.Next);
				break;
			case EnumControlSource.IPod:
				ralleria.IPodOperation(EnumIPodOperation.Next);
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Same dispatch as btnNext_Click with Prev; a controlDevice that is neither NetUsb nor
		/// IPod leaves the click without effect.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			switch (controlDevice)
			{
			case EnumControlSource.NetUsb:
				ralleria.NetUsbOperation(EnumNetUsbOperation.Prev);
				break;
			case EnumControlSource.IPod:
				ralleria.IPodOperation(EnumIPodOperation.Prev);
				break;
			default:
				break;
			}
		}

		#endregion

		#region Receiver Control

		/// <summary>
		/// Rewrite Light
		/// </summary>
		private void SetPureDirectButton(bool on)
		{
			// The light is switched by copying the BackgroundImage of picPureDirectOn or
			// picPureDirectOff, and Refresh repaints it at once instead of waiting for the next
			// paint message.
			if (on)
			{
				picPureDirect.BackgroundImage = picPureDirectOn.BackgroundImage;
				picPureDirect.Tag = on;
				picPureDirect.Refresh();
			}
			else
			{
				picPureDirect.BackgroundImage = picPureDirectOff.BackgroundImage;
				picPureDirect.Tag = on;
				picPureDirect.Refresh();
			}
		}

		/// <summary>
		/// Each input maps to one button; note that DVR_VCR2 maps to rbtInputDvr, VCR1 to
		/// rbtInputVcr and BD_HD to rbtInputBdHdDvd. An input with no case here leaves the buttons
		/// as they were.
		/// </summary>
		private void SetInputRadioButton(EnumInput input)
		{
			switch (input)
			{
			case EnumInput.BD_HD:
				CheckRadioButton(rbtInputBdHdDvd, true);
				break;
			case EnumInput.CD:
				CheckRadioButton(rbtInputCd, true);
				break;
			case EnumInput.CDR:
				CheckRadioButton(rbtInputCdr, true);
				break;
			case EnumInput.DTV_CBL:
				CheckRadioButton(rbtInputDtvCbl, true);
				break;
			case EnumInput.DVD:
				CheckRadioButton(rbtInputDvd, true);
				break;
			case EnumInput.DVR_VCR2:
				CheckRadioButton(rbtInputDvr, true);
				break;
			case EnumInput.MD_TAPE:
				CheckRadioButton(rbtInputMdTape, true);
				break;
			case EnumInput.MULTICH:
				CheckRadioButton(rbtInputMultiCh, true);
				break;
			case EnumInput.NET_USB:
				CheckRadioButton(rbtInputNetUsb, true);
				break;
			case EnumInput.PHONO:
				CheckRadioButton(rbtInputPhono, true);
				break;
			case EnumInput.TUNER:
				CheckRadioButton(rbtInputTuner, true);
				break;
			case EnumInput.VAUX_DOCK:
				CheckRadioButton(rbtInputVAuxDock, true);
				break;
			case EnumInput.VCR1:
				CheckRadioButton(rbtInputVcr, true);
				break;
			case EnumInput.XM:
				CheckRadioButton(rbtInputXm, true);
				break;
			case EnumInput.SAT:
				CheckRadioButton(rbtInputSat, true);
				break;
			case EnumInput.CBL_SAT:
				CheckRadioButton(rbtInputCblSat, true);
				break;
			// Unlisted inputs fall through without touching any button.
			default:
				break;
			}
		}

		/// <summary>
		/// Only NetRadio, PcMcx and Usb have buttons; any other source leaves the NET/USB group
		/// unchanged.
		/// </summary>
		private void SetInputNetUsbRadioButton(EnumNetUsbSource input)
		{
			switch (input)
			{
			case EnumNetUsbSource.NetRadio:
				CheckRadioButton(rbtNetUsbInputNetRadio, true);
				break;
			case EnumNetUsbSource.PcMcx:
				CheckRadioButton(rbtNetUsbInputPcMcx, true);
				break;
			case EnumNetUsbSource.Usb:
				CheckRadioButton(rbtNetUsbInputUsb, true);
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// The DSP programs map one to one onto radio buttons. Enhancer7ch and EnhancerStraight are the music
		/// enhancer buttons. Unknown programs leave the selection unchanged.
		/// </summary>
		private void SetDspRadioButton(EnumDsp dsp)
		{
			switch (dsp)
			{
			case EnumDsp.ActionGame:
				CheckRadioButton(rbtDspActionGame, true);
				break;
			case EnumDsp.Adventure:
				CheckRadioButton(rbtDspAdventure, true);
				break;
			case EnumDsp.Amsterdam:
				CheckRadioButton(rbtDspAmsterdam, true);
				break;
			case EnumDsp.CellarClub:
				CheckRadioButton(rbtDspCellarClub, true);
				break;
			case EnumDsp.Chamber:
				CheckRadioButton(rbtDspChamber, true);
				break;
			case EnumDsp.Drama:
				CheckRadioButton(rbtDspDrama, true);
				break;
			case EnumDsp.Freiburg:
				CheckRadioButton(rbtDspFreiburg, true);
				break;
			case EnumDsp.MonoMovie:
				CheckRadioButton(rbtDspMonoMovie, true);
				break;
			case EnumDsp.Munich:
				CheckRadioButton(rbtDspMunich, true);
				break;
			case EnumDsp.MusicVideo:
				CheckRadioButton(rbtDspMusicVideo, true);
				break;
			case EnumDsp.RecitalOpera:
				CheckRadioButton(rbtDspRecitalOpera, true);
				break;
			case EnumDsp.RoleplayingGame:
				CheckRadioButton(rbtDspRoleplayingGame, true);
				break;
			case EnumDsp.SciFi:
				CheckRadioButton(rbtDspSciFi, true);
				break;
			case EnumDsp.Spectacle:
				CheckRadioButton(rbtDspSpectacle, true);
				break;
			case EnumDsp.Sports:
				CheckRadioButton(rbtDspSports, true);
				break;
			case EnumDsp.Standard:
				CheckRadioButton(rbtDspStandard, true);
				break;
			case EnumDsp.Stereo2Ch:
				CheckRadioButton(rbtDspStereo2Ch, true);
				break;
			case EnumDsp.Stereo7Ch:
				CheckRadioButton(rbtDspStereo7Ch, true);
				break;
			case EnumDsp.TheBottomLine:
				CheckRadioButton(rbtDspTheBottomLine, true);
				break;
			case EnumDsp.TheRoxyTheatre:
				CheckRadioButton(rbtDspTheRoxyTheatre, true);
				break;
			case EnumDsp.Vienna:
				CheckRadioButton(rbtDspVienna, true);
				break;
			case EnumDsp.VillageVanguard:
				CheckRadioButton(rbtDspVillageVanguard, true);
				break;
			case EnumDsp.WarehouseLoft:
				CheckRadioButton(rbtDspWarehouseLoft, true);
				break;
			case EnumDsp.Neo6Cinema:
				CheckRadioButton(rbtDspNeo6Cinema, true);
				break;
			case EnumDsp.Neo6Music:
				CheckRadioButton(rbtDspNeo6Music, true);
				break;
			case EnumDsp.PLIIxGame:
				CheckRadioButton(rbtDspPLIIxGame, true);
				break;
			case EnumDsp.PLIIxMovie:
				CheckRadioButton(rbtDspPLIIxMovie, true);
				break;
			case EnumDsp.PLIIxMusic:
				CheckRadioButton(rbtDspPLIIxMusic, true);
				break;
			case EnumDsp.ProLogic:
				CheckRadioButton(rbtDspProLogic, true);
				break;
			// The two music-enhancer programs have their own buttons, separate from the plain
			// Straight program below.
			case EnumDsp.Enhancer7ch:
				CheckRadioButton(rbtDspEnhancer7ch, true);
				break;
			case EnumDsp.EnhancerStraight:
				CheckRadioButton(rbtDspEnhancerStraight, true);
				break;
			case EnumDsp.Straight:
				CheckRadioButton(rbtDspStraight, true);
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// A preset is chosen by page and number together: the page picks the row A to E and the
		/// number the button in it.
		/// </summary>
		private void SetTunerRadioButton(EnumTunerPage page, EnumTunerNumber number)
		{
			// The outer switch picks the row by page and the inner one the button by number, e.g.
			// PageB with TunerNumber3 checks rbtTunerB3. If either value has no case, no button is
			// checked.
			switch (page)
			{
			case EnumTunerPage.PageA:
				switch (number)
				{
				case EnumTunerNumber.TunerNumber1:
					CheckRadioButton(rbtTunerA1, true);
					break;
				case EnumTunerNumber.TunerNumber2:
					CheckRadioButton(rbtTunerA2, true);
					break;
				case EnumTunerNumber.TunerNumber3:
					CheckRadioButton(rbtTunerA3, true);
					break;
				case EnumTunerNumber.TunerNumber4:
					CheckRadioButton(rbtTunerA4, true);
					break;
				case EnumTunerNumber.TunerNumber5:
					CheckRadioButton(rbtTunerA5, true);
					break;
				case EnumTunerNumber.TunerNumber6:
					CheckRadioButton(rbtTunerA6, true);
					break;
				case EnumTunerNumber.TunerNumber7:
					CheckRadioButton(rbtTunerA7, true);
					break;
				case EnumTunerNumber.TunerNumber8:
					CheckRadioButton(rbtTunerA8, true);
					break;
				default:
					break;
				}
				break;
			case EnumTunerPage.PageB:
				switch (number)
				{
				case EnumTunerNumber.TunerNumber1:
					CheckRadioButton(rbtTunerB1, true);
					break;
				case EnumTunerNumber.TunerNumber2:
					CheckRadioButton(rbtTunerB2, true);
					break;
				case EnumTunerNumber.TunerNumber3:
					CheckRadioButton(rbtTunerB3, true);
					break;
				case EnumTunerNumber.TunerNumber4:
					CheckRadioButton(rbtTunerB4, true);
					break;
				case EnumTunerNumber.TunerNumber5:
					CheckRadioButton(rbtTunerB5, true);
					break;
				case EnumTunerNumber.TunerNumber6:
					CheckRadioButton(rbtTunerB6, true);
					break;
				case EnumTunerNumber.TunerNumber7:
					CheckRadioButton(rbtTunerB7, true);
					break;
				case EnumTunerNumber.TunerNumber8:
					CheckRadioButton(rbtTunerB8, true);
					break;
				default:
					break;
				}
				break;
			case EnumTunerPage.PageC:
				switch (number)
				{
				case EnumTunerNumber.TunerNumber1:
					CheckRadioButton(rbtTunerC1, true);
					break;
				case EnumTunerNumber.TunerNumber2:
					CheckRadioButton(rbtTunerC2, true);
					break;
				case EnumTunerNumber.TunerNumber3:
					CheckRadioButton(rbtTunerC3, true);
					break;
				case EnumTunerNumber.TunerNumber4:
					CheckRadioButton(rbtTunerC4, true);
					break;
				case EnumTunerNumber.TunerNumber5:
					CheckRadioButton(rbtTunerC5, true);
					break;
				case EnumTunerNumber.TunerNumber6:
					CheckRadioButton(rbtTunerC6, true);
					break;
				case EnumTunerNumber.TunerNumber7:
					CheckRadioButton(rbtTunerC7, true);
					break;
				case EnumTunerNumber.TunerNumber8:
					CheckRadioButton(rbtTunerC8, true);
					break;
				default:
					break;
				}
				break;
			case EnumTunerPage.PageD:
				switch (number)
				{
				case EnumTunerNumber.TunerNumber1:
					CheckRadioButton(rbtTunerD1, true);
					break;
				case EnumTunerNumber.TunerNumber2:
					CheckRadioButton(rbtTunerD2, true);
					break;
				case EnumTunerNumber.TunerNumber3:
					CheckRadioButton(rbtTunerD3, true);
					break;
				case EnumTunerNumber.TunerNumber4:
					CheckRadioButton(rbtTunerD4, true);
					break;
				case EnumTunerNumber.TunerNumber5:
					CheckRadioButton(rbtTunerD5, true);
					break;
				case EnumTunerNumber.TunerNumber6:
					CheckRadioButton(rbtTunerD6, true);
					break;
				case EnumTunerNumber.TunerNumber7:
					CheckRadioButton(rbtTunerD7, true);
					break;
				case EnumTunerNumber.TunerNumber8:
					CheckRadioButton(rbtTunerD8, true);
					break;
				default:
					break;
				}
				break;
			case EnumTunerPage.PageE:
				switch (number)
				{
				case EnumTunerNumber.TunerNumber1:
					CheckRadioButton(rbtTunerE1, true);
					break;
				case EnumTunerNumber.TunerNumber2:
					CheckRadioButton(rbtTunerE2, true);
					break;
				case EnumTunerNumber.TunerNumber3:
					CheckRadioButton(rbtTunerE3, true);
					break;
				case EnumTunerNumber.TunerNumber4:
					CheckRadioButton(rbtTunerE4, true);
					break;
				case EnumTunerNumber.TunerNumber5:
					CheckRadioButton(rbtTunerE5, true);
					break;
				case EnumTunerNumber.TunerNumber6:
					CheckRadioButton(rbtTunerE6, true);
					break;
				case EnumTunerNumber.TunerNumber7:
					CheckRadioButton(rbtTunerE7, true);
					break;
				case EnumTunerNumber.TunerNumber8:
					CheckRadioButton(rbtTunerE8, true);
					break;
				default:
					break;
				}
				break;
			// An unknown page skips the inner switches entirely, so even a valid number checks
			// nothing.
			default:
				break;
			}
		}

		/// <summary>
		/// Rewrite Check Status of Radio Button
		/// </summary>
		private void CheckRadioButton(RadioButton rbt, bool check)
		{
			// When called from a thread other than the button's, the method passes itself and its
			// arguments to the form's Invoke, which runs it on the UI thread and waits for it to
			// finish; the second pass then takes the else branch.
			if (rbt.InvokeRequired)
			{
				// The delegate type must match this method's parameters (RadioButton, bool), or
				// the call from Invoke fails.
				MethodCheckRadioButton m = CheckRadioButton;
				this.Invoke(m, new object[] { rbt, check });
			}
			else
			{
				// Tag is false only while Checked changes and true afterwards, so code that reacts
				// to the change can read Tag to tell this programmatic change from a click.
				rbt.Tag = false;
				rbt.Checked = check;
				rbt.Tag = true;
			}
		}

		/// <summary>
		/// Rewrite Progress Bar
		/// </summary>
		private void SetProgressbarValue(ProgressBar pgb, int val)
		{
			// Uses the same Invoke pattern as CheckRadioButton, so event handlers on other threads
			// can update the bar.
			if (pgb.InvokeRequired)
			{
				MethodSetProgressBarValue m = SetProgressbarValue;
				this.Invoke(m, new object[] { pgb, val });
			}
			else
			{
				// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
				// so out-of-range values are clamped first. For example, with a range of 0 to 100,
				// -5 becomes 0 and 150 becomes 100.
				if (val < pgb.Minimum)
				{
					pgb.Value = pgb.Minimum;
				}
				else if (val > pgb.Maximum)
				{
					pgb.Value = pgb.Maximum;
				}
				else
				{
					pgb.Value = val;
				}

				// Shown on the form's thread only, like the value, and on the bar that was passed in.
				pgb.Visible = true;
			}
		}

		#endregion
	}
}
