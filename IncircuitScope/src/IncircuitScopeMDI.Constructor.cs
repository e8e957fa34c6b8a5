/*
 * Builds the scope's main MDI form: the per-channel sample buffers, default device limits, one
 * rough scope window, MainWindowCount main scope windows and two floating tool forms, and it wires
 * their events back to handlers in this class. Each channel has one List<float> that is handed by
 * ref to the rough oscilloscope and to every main oscilloscope, so all of them draw the same
 * samples. Marker moves in the rough window are scaled by UD_Rough_Sample.Value and passed on as
 * main-window position, sec/div or trigger position. Closing a floating form only hides it unless
 * _CloseForm is set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Framework.Forms;
using Framework.Utilities;

namespace IncircuitScope
{
	public partial class IncircuitScopeMDI : System.Windows.Forms.Form
	{
		private byte _availableWaveChannelCount = 8;
		private byte _availableWatchChannelCount = 0xFF;

		private DeviceCommunication.Commands.Requests.Inputs.ICommandInputFactory CommandInputFactory
			= DeviceCommunication.DeviceCommunication.GetInputCommandFactory();
		private DeviceCommunication.Commands.ICommandFactory CommandFactory
			= DeviceCommunication.DeviceCommunication.GetCommandFactory();

		private DeviceCommunication.CommunicationHandler _CommunicationHandler
			= new DeviceCommunication.CommunicationHandler();

		VariableList _VariableList = new VariableList();

		/// <summary>
		/// One sample buffer per channel. The array has an explicit size and an initializer, so C#
		/// only compiles this when MAX_CHANNELWINDOW_COUNT equals the eight lists given.
		/// </summary>
		List<float>[] _ChannelDataList = new List<float>[MAX_CHANNELWINDOW_COUNT] {
			new List<float>(), new List<float>(), new List<float>(), new List<float>(), 
			new List<float>(), new List<float>(), new List<float>(), new List<float>() };

		string[] samples = { "All", "1/2", "1/3", "1/4", "1/5" };

		System.Windows.Forms.Timer connectTimer = new System.Windows.Forms.Timer();

		AboutIncircuitScope _AboutIncircuitScope = new AboutIncircuitScope();

		uint g_Length = 50;
		uint g_Sample = 20;
		/// <summary>
		/// Per-window state is indexed by window number (0 to MainWindowCount-1). The Zoom?R
		/// handlers below read g_MainPosition as the left edge of each window.
		/// </summary>
		double[] g_MainRecordsPerDiv = new double[MainWindowCount];

		double[] g_MainPosition = new double[MainWindowCount];
		double[] g_ChannelOffset = new double[MAX_CHANNELWINDOW_COUNT];
		/// <summary>
		/// Indexed by channel, so the eight literal entries must cover every channel index up to
		/// MAX_CHANNELWINDOW_COUNT-1.
		/// </summary>
		double[] g_ChannelValPerDiv = new double[] { 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000 };


		Form ControlWindowsForm = new Form();
		DummyWindowChannelSettings SettingWindowsForm = new DummyWindowChannelSettings();

		public IncircuitScopeMDI()
		{
			Control.CheckForIllegalCrossThreadCalls = false;	// Only for test
			SplashScreen.ShowSplashScreen();

			// If the INI handler or the read throws, the error is swallowed and ProjectFile keeps
			// its previous value. The later Debug read sits in its own try for the same reason.
			try
			{
				_IniFileHandler = new IniFileHandler(Settings.ApplicationSettingsData.UserAppINIFile);
				// The current ProjectFile is passed as the default, so a missing key leaves it
				// unchanged.
				AWatcherPlusSettings.Settings.AppSettings.ProjectFile = _IniFileHandler.ReadValue("AWatcherPlusSettings", "ProjectPath", AWatcherPlusSettings.Settings.AppSettings.ProjectFile);
			}
			catch
			{
			}

			// Must run before the arrays below, which are built from designer controls and would
			// otherwise hold nulls.
			InitializeComponent();

			// Index 0 is Main1 or CH1, and so on. Code elsewhere can then reach a window's or
			// channel's control by number.
			spinMainPosition = new UpDownControl.DUDControl[MainWindowCount] { DUD_Main1_Position, DUD_Main2_Position, DUD_Main3_Position, DUD_Main4_Position };
			spinMainSecPerDiv = new UpDownControl.UpdownBox[MainWindowCount] { DUD_Main1_SecDiv, DUD_Main2_SecDiv, DUD_Main3_SecDiv, DUD_Main4_SecDiv };
			spinChannelValPerDiv = new DomainUpDown[MAX_CHANNELWINDOW_COUNT] { UD_CH1_ValDiv, UD_CH2_ValDiv, UD_CH3_ValDiv, UD_CH4_ValDiv, UD_CH5_ValDiv, UD_CH6_ValDiv, UD_CH7_ValDiv, UD_CH8_ValDiv };
			spinChannelOffset = new UpDownControl.DUDControl[MAX_CHANNELWINDOW_COUNT] { DUD_CH1_OffSet, DUD_CH2_OffSet, DUD_CH3_OffSet, DUD_CH4_OffSet, DUD_CH5_OffSet, DUD_CH6_OffSet, DUD_CH7_OffSet, DUD_CH8_OffSet };
			wsVariableDataTypes = new ComboBox[MAX_CHANNELWINDOW_COUNT] { cmb_CH1_DataType, cmb_CH2_DataType, cmb_CH3_DataType, cmb_CH4_DataType, cmb_CH5_DataType, cmb_CH6_DataType, cmb_CH7_DataType, cmb_CH8_DataType };
			wsVariableScale = new ComboBox[MAX_CHANNELWINDOW_COUNT] { cmb_CH1_Scale, cmb_CH2_Scale, cmb_CH3_Scale, cmb_CH4_Scale, cmb_CH5_Scale, cmb_CH6_Scale, cmb_CH7_Scale, cmb_CH8_Scale };
			wsVariable = new ComboBox[MAX_CHANNELWINDOW_COUNT] { cmb_CH1_Variable, cmb_CH2_Variable, cmb_CH3_Variable, cmb_CH4_Variable, cmb_CH5_Variable, cmb_CH6_Variable, cmb_CH7_Variable, cmb_CH8_Variable };
			wsDisplay = new CheckBox[MAX_CHANNELWINDOW_COUNT] { Chk_Rough_CH1_Display, Chk_Rough_CH2_Display, Chk_Rough_CH3_Display, Chk_Rough_CH4_Display, Chk_Rough_CH5_Display, Chk_Rough_CH6_Display, Chk_Rough_CH7_Display, Chk_Rough_CH8_Display };
			_MainScopeWindow = new MainScopeWindow[MainWindowCount];

			// Depends on wsVariableScale and wsVariableDataTypes having just been filled.
			SetComboBoxStyles();

			// Capability limits set locally at construction: 8 channels, samples from 2 to 1000,
			// records up to 250000.
			_CmdScopeSupport2Data = new DeviceCommunication.Commands.Responses.ResponseData.CmdScopeSupport2Data();
			_CmdScopeSupport2Data.MaxChannels = 8;
			_CmdScopeSupport2Data.MinSample = 2;
			_CmdScopeSupport2Data.MaxSample = 1000;
			_CmdScopeSupport2Data.MaxRecordLength = 250000;

			// The select buttons are hidden, but their click handlers are still assigned.
			UD_Rough_TimeDiv.SelectVisible = false;
			UD_Rough_TimeDiv.btnSelect_Click = this.RoughTimeDivSelectButton_Clicked;

			UD_Rough_Sample.SelectVisible = false;
			UD_Rough_Sample.btnSelect_Click = this.UD_Rough_SampleSelectButton_Clicked;

			// The window objects are created here, before any event wiring below touches them.
			for (int WindowNumber = 0; WindowNumber < MainWindowCount; WindowNumber++)
			{
				_MainScopeWindow[WindowNumber] = new MainScopeWindow();
				_MainScopeWindow[WindowNumber].WindowNumber = (byte)WindowNumber;
			}

			// Roughwindow
			_RoughScopeWindow = new RoughScopeWindow();
			_RoughScopeWindow.TsbChannelMain = toolStripRoughWindow;
			// Every marker in the rough window reports back here. There is a left (ZoomN) and a
			// right (ZoomNR) marker for each of the four main windows, plus trigger position and
			// level.
			_RoughScopeWindow.Oscilloscope.TriggerPositionChanged_Event += new EventHandler(this.TriggerPositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom1PositionChanged_Event += new EventHandler(this.Zoom1PositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom2PositionChanged_Event += new EventHandler(this.Zoom2PositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom3PositionChanged_Event += new EventHandler(this.Zoom3PositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom4PositionChanged_Event += new EventHandler(this.Zoom4PositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom1RPositionChanged_Event += new EventHandler(this.Zoom1RPositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom2RPositionChanged_Event += new EventHandler(this.Zoom2RPositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom3RPositionChanged_Event += new EventHandler(this.Zoom3RPositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.Zoom4RPositionChanged_Event += new EventHandler(this.Zoom4RPositionChanged_Event);
			_RoughScopeWindow.Oscilloscope.TriggerLevelChanged_Event += new EventHandler(this.TriggerLevelChanged_Event);
			_RoughScopeWindow.Oscilloscope.ResizeZoom += new OscilloscopeControl.Oscilloscope.DelResizeZoom(ResizeZoomWindow);
			_RoughScopeWindow.Oscilloscope.MoveZoomWindow += new OscilloscopeControl.Oscilloscope.DelMoveZoomWindow(MoveZoomWindow);
			// Called directly with null sender and args, so that handler must not depend on
			// either.
			_RoughScopeWindow.oscilloscopeZoomingPanel1_CheckBoxChanged(null, null);
			_RoughScopeWindow.LoadCsv1File_Event += new EventHandler(this.RoughWindowLoadFile_Event);
			_RoughScopeWindow.SaveFile_Event += new EventHandler(this.RoughWindowSaveFile_Event);
			_RoughScopeWindow.RefreshWindow_Event += new EventHandler(this.RefreshWindow_Event);
			_RoughScopeWindow.UpdateDataAcquisitionTakeSample += new RoughScopeWindow.TakeSample_Changed(this.UpdateDataAquisitionTakeSample);
			_RoughScopeWindow.ResetZoomSkipControls += new RoughScopeWindow.DelResetZoomSkipControls(this.ResetZoomSkipControl);

			// Every main window shares the rough window's trigger-level handler, so dragging the
			// level in any window updates DUD_Rough_Level.
			for (int WindowNumber = 0; WindowNumber < MainWindowCount; WindowNumber++)
			{
				// Mainwindow
				_MainScopeWindow[WindowNumber].Oscilloscope.TriggerLevelChanged_Event += new EventHandler(this.TriggerLevelChanged_Event);
			}

			_MainScopeWindow[0].TsbChannelMain = toolStripMain1;
			_MainScopeWindow[1].TsbChannelMain = toolStripMain2;
			_MainScopeWindow[2].TsbChannelMain = toolStripMain3;
			_MainScopeWindow[3].TsbChannelMain = toolStripMain4;
			// Assigned with = rather than +=, so any delegate set earlier is replaced. All four
			// windows share one handler, which finds the target window in the event args, not the
			// sender.
			_MainScopeWindow[0].NotifySkipChanged = new EventHandler(this.SkipChanged_Event);
			_MainScopeWindow[1].NotifySkipChanged = new EventHandler(this.SkipChanged_Event);
			_MainScopeWindow[2].NotifySkipChanged = new EventHandler(this.SkipChanged_Event);
			_MainScopeWindow[3].NotifySkipChanged = new EventHandler(this.SkipChanged_Event);

			_MainScopeWindow[0].SaveZoomProject += new MainScopeWindow.DelSaveZoomProject(this.SaveZoomProject);
			_MainScopeWindow[1].SaveZoomProject += new MainScopeWindow.DelSaveZoomProject(this.SaveZoomProject);
			_MainScopeWindow[2].SaveZoomProject += new MainScopeWindow.DelSaveZoomProject(this.SaveZoomProject);
			_MainScopeWindow[3].SaveZoomProject += new MainScopeWindow.DelSaveZoomProject(this.SaveZoomProject);

			_MainScopeWindow[0].LoadCSV1 += new MainScopeWindow.DelLoadCSV1(this.LoadCSV1File);
			_MainScopeWindow[1].LoadCSV1 += new MainScopeWindow.DelLoadCSV1(this.LoadCSV1File);
			_MainScopeWindow[2].LoadCSV1 += new MainScopeWindow.DelLoadCSV1(this.LoadCSV1File);
			_MainScopeWindow[3].LoadCSV1 += new MainScopeWindow.DelLoadCSV1(this.LoadCSV1File);

			try
			{
				// Only a value of 1 shows the debug menu and any other value hides it. If the read
				// throws, the designer's visibility stays.
				int DebugFlag = 0;

				DebugFlag = _IniFileHandler.ReadValue("AWatcherPlusSettings", "Debug", 0);
				debugToolStripMenuItem.Visible = DebugFlag == 1 ? true : false;
			}
			catch
			{
			}

			// Add Floating Form Windows
			SettingWindowsForm = new DummyWindowChannelSettings();
			// Adding a panel to another form's Controls removes it from its current parent. Fill
			// docking makes it resize with its new host form.
			panelControlWindow.Dock = DockStyle.Fill;
			panelChannelSettings.Dock = DockStyle.Fill;
			ControlWindowsForm.Controls.Add(panelControlWindow);
			SettingWindowsForm.Controls.Add(panelChannelSettings);

			ControlWindowsForm.Size = new Size(445, 680);
			ControlWindowsForm.ShowInTaskbar = true;
			ControlWindowsForm.ShowIcon = false;
			ControlWindowsForm.MaximizeBox = false;
			ControlWindowsForm.Text = "Control Window";
			ControlWindowsForm.FormClosing += new FormClosingEventHandler(ControlWindow_FormClosing);
			// Manual start position is required for the Location values to take effect. The
			// control form sits at 0,0 and the settings form at x=600.
			ControlWindowsForm.StartPosition = FormStartPosition.Manual;
			ControlWindowsForm.Location = new Point(0, 0);
			// The settings form is shown only after its keystroke and focus delegates are set
			// below.
			ControlWindowsForm.Show();

			SettingWindowsForm.Size = new Size(520, 680);
			SettingWindowsForm.ShowInTaskbar = true;
			SettingWindowsForm.ShowIcon = false;
			SettingWindowsForm.MaximizeBox = false;
			SettingWindowsForm.Text = "Window-Channel Settings";
			SettingWindowsForm.FormClosing += new FormClosingEventHandler(ChannelSettingsWindow_FormClosing);
			SettingWindowsForm.StartPosition = FormStartPosition.Manual;
			SettingWindowsForm.Location = new Point(600, 0);

			// Give keyboard processer to be able to really work when childs are active
			SettingWindowsForm.KeyStrokeProcessor = new DelProcessKeyStroke(ProcessKeyStroke);
			SettingWindowsForm.FocusDefault = new DelFocusDefault(FocusRunButton);

			SettingWindowsForm.Show();

			// Hooks for the connection closing and for errors. The handlers are defined elsewhere
			// in the class.
			_CommunicationHandler.CommunicationClosed_Event += new EventHandler(this.CommunicationClosed_Event);
			_CommunicationHandler.CommunicationError_Event += new EventHandler(this.CommunicationError_Event);

			// Add items to check / uncheck the windows - it would have been better if they could have been generated from the controls
			toolbarToolStripMenuControlWindow = (ToolStripMenuItem)viewMenu.DropDownItems.Add("Control Window");
			toolbarToolStripMenuControlWindow.Click += new EventHandler(this.item_MouseUp);	
			toolbarToolStripMenuControlWindow.Name = "toolbarToolStripMenuControlWindow";
			toolbarToolStripMenuControlWindow.Checked = true;
			toolbarToolStripMenuControlWindow.ShortcutKeys = Keys.Control | Keys.Q;

			toolbarToolStripMenuChannelSettings = (ToolStripMenuItem)viewMenu.DropDownItems.Add("Window Settings");
			toolbarToolStripMenuChannelSettings.Click += new EventHandler(this.channelSettingsItem_MouseUp);
			toolbarToolStripMenuChannelSettings.Checked = true;
			toolbarToolStripMenuChannelSettings.Name = "toolbarToolStripMenuChannelSettings";
			toolbarToolStripMenuChannelSettings.ShowShortcutKeys = true;
			toolbarToolStripMenuChannelSettings.ShortcutKeys = Keys.Control | Keys.W;

			for (int Channel = 0; Channel < MAX_CHANNELWINDOW_COUNT; ++Channel)
			{
				// The list for each channel is shared, so samples stored in _ChannelDataList[c]
				// show up in the rough window and in every main window.
				_RoughScopeWindow.Oscilloscope.Channels[Channel].SetChannelDataList(ref _ChannelDataList[Channel]);
			}

			for (int WindowNumber = 0; WindowNumber < MainWindowCount; ++WindowNumber)
			{
				for (int Channel = 0; Channel < MAX_CHANNELWINDOW_COUNT; ++Channel)
				{
					_MainScopeWindow[WindowNumber].Oscilloscope.Channels[Channel].SetChannelDataList(ref _ChannelDataList[Channel]);
				}

				// Set only on the main windows; the rough oscilloscope keeps its default.
				_MainScopeWindow[WindowNumber].Oscilloscope.IsSubWindow = true; // To enable to load CSV from main and zoom window
			}
			// Run last, after every control and window above exists and is wired.
			WSAssignTags();

			InitializeKeyStrokeHanders();
		}

		/// <summary>
		/// DropDownList style stops free typing, so scale and data type can only be picked from the
		/// listed items.
		/// </summary>
		private void SetComboBoxStyles()
		{
			for (int Channel = 0; Channel < MAX_CHANNELWINDOW_COUNT; ++Channel)
			{
				wsVariableScale[Channel].DropDownStyle = ComboBoxStyle.DropDownList;
				wsVariableDataTypes[Channel].DropDownStyle = ComboBoxStyle.DropDownList;
				wsVariableScale[Channel].FlatStyle = FlatStyle.Standard;
				wsVariableDataTypes[Channel].FlatStyle = FlatStyle.Standard;
			}
		}

		/// <summary>
		/// Unless _CloseForm is set, closing is cancelled and the form is only hidden. Its menu
		/// check is cleared and DisplayControlWindow is stored as false, so the hidden state is
		/// kept in the settings.
		/// </summary>
		private void ControlWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!_CloseForm)
			{
				ControlWindowsForm.Hide();
				toolbarToolStripMenuControlWindow.Checked = false;
				AWatcherPlusSettings.Settings.DataAquisitionSettings.DisplayControlWindow = false;

				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same hide-instead-of-close rule as the control window, but no setting is written.
		/// </summary>
		private void ChannelSettingsWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!_CloseForm)
			{
				SettingWindowsForm.Hide();
				toolbarToolStripMenuChannelSettings.Checked = false;

				e.Cancel = true;
			}
		}

		/// <summary>
		/// The direct cast throws if the args are not TriggerPositionArgs. Example: position 100
		/// with UD_Rough_Sample.Value 20 passes 2000.
		/// </summary>
		private void TriggerPositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.TriggerPositionArgs args = (OscilloscopeControl.TriggerPositionArgs)e;
			TriggerPositionChanged(args.TriggerPosition * UD_Rough_Sample.Value);
		}

		/// <summary>
		/// The left marker sets main window 0's position after scaling by the sample value. Refresh
		/// repaints synchronously, whereas Invalidate only queues a repaint.
		/// </summary>
		private void Zoom1PositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom1PositionArgs args = (OscilloscopeControl.Zoom1PositionArgs)e;
			MainPositionChanged(0, args.Zoom1Position * UD_Rough_Sample.Value);
			_MainScopeWindow[0].Oscilloscope.Refresh(); // Refresh for best update feeling when moving  in pixels in MainPositionChanged
		}

		private void Zoom2PositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom2PositionArgs args = (OscilloscopeControl.Zoom2PositionArgs)e;
			MainPositionChanged(1, args.Zoom2Position * UD_Rough_Sample.Value);
			_MainScopeWindow[1].Oscilloscope.Refresh();
		}

		private void Zoom3PositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom3PositionArgs args = (OscilloscopeControl.Zoom3PositionArgs)e;
			MainPositionChanged(2, args.Zoom3Position * UD_Rough_Sample.Value);
			_MainScopeWindow[2].Oscilloscope.Refresh();
		}

		private void Zoom4PositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom4PositionArgs args = (OscilloscopeControl.Zoom4PositionArgs)e;
			MainPositionChanged(3, args.Zoom4Position * UD_Rough_Sample.Value);
			_MainScopeWindow[3].Oscilloscope.Refresh();
		}

		/// <summary>
		/// Sec/div comes from the span between the right marker and the stored left position.
		/// Example: right 150, g_MainPosition[0] 50, sample 20 gives (150-50)*20/10 = 200. The
		/// trailing true is passed on to MainSecPerDivChanged.
		/// </summary>
		private void Zoom1RPositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom1RPositionArgs args = (OscilloscopeControl.Zoom1RPositionArgs)e;
			double zoom1L = g_MainPosition[0];
			MainSecPerDivChanged(0, (args.Zoom1RPosition - zoom1L) * UD_Rough_Sample.Value / 10, true);
			_MainScopeWindow[0].Oscilloscope.Refresh();
		}

		private void Zoom2RPositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom2RPositionArgs args = (OscilloscopeControl.Zoom2RPositionArgs)e;
			double zoom2L = g_MainPosition[1];
			MainSecPerDivChanged(1, (args.Zoom2RPosition - zoom2L) * UD_Rough_Sample.Value / 10, true);
			_MainScopeWindow[1].Oscilloscope.Refresh();
		}

		private void Zoom3RPositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom3RPositionArgs args = (OscilloscopeControl.Zoom3RPositionArgs)e;
			double zoom3L = g_MainPosition[2];
			MainSecPerDivChanged(2, (args.Zoom3RPosition - zoom3L) * UD_Rough_Sample.Value / 10, true);
			_MainScopeWindow[2].Oscilloscope.Refresh();
		}

		private void Zoom4RPositionChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.Zoom4RPositionArgs args = (OscilloscopeControl.Zoom4RPositionArgs)e;
			double zoom4L = g_MainPosition[3];
			MainSecPerDivChanged(3, (args.Zoom4RPosition - zoom4L) * UD_Rough_Sample.Value / 10, true);
			_MainScopeWindow[3].Oscilloscope.Refresh();
		}

		/// <summary>
		/// Uses as with a null check, so args of any other type are ignored rather than throwing as
		/// in the cast handlers above.
		/// </summary>
		private void TriggerLevelChanged_Event(object sender, EventArgs e)
		{
			OscilloscopeControl.TriggerLevelArgs args = e as OscilloscopeControl.TriggerLevelArgs;

			if (args != null )
			{
				DUD_Rough_Level.Value = args.TriggerLevel;
				TriggerLevelChanged();
			}
		}

		/// <summary>
		/// The status text "Ready" works as the connected flag, so repeated events change the
		/// toolbar only once.
		/// </summary>
		private void CommunicationEstablished_Event(object sender, EventArgs e)
		{
			if ("Ready" != toolStripStatusConnection.Text)
			{
				toolStripStatusConnection.Image = Properties.Resources.Connection_Yes;
				toolStripStatusConnection.Text = "Ready";
				toolStripButtonReadData.Enabled = true;
				toolStripButtonWrite.Enabled = true;
				toolStripButtonAutoRead.Enabled = true;
				chkRun.Enabled = true;
				toolStripComboBoxAutoReadInterval.Enabled = true;
			}
		}

		/// <summary>
		/// Each variable combo is detached from its data source before the settings for the CSV
		/// file load. Any failure, including a wrong args type, is swallowed.
		/// </summary>
		private void RoughWindowLoadFile_Event(object sender, EventArgs e)
		{
			try
			{
				cmb_CH1_Variable.DataSource = null;
				cmb_CH2_Variable.DataSource = null;
				cmb_CH3_Variable.DataSource = null;
				cmb_CH4_Variable.DataSource = null;
				cmb_CH5_Variable.DataSource = null;
				cmb_CH6_Variable.DataSource = null;
				cmb_CH7_Variable.DataSource = null;
				cmb_CH8_Variable.DataSource = null;
				RoughScopeWindow.LoadFile loadFile = (RoughScopeWindow.LoadFile)e;
				string csv1File = loadFile.FilePath;

				LoadApplicationSettingsForCsv1File(csv1File);
			}
			catch { }
		}

		private void RoughWindowSaveFile_Event(object sender, EventArgs e)
		{
			try
			{
				SaveApplicationSettings();
			}
			catch { }
		}

		/// <summary>
		/// Queues a repaint of all four main windows without forcing it now.
		/// </summary>
		private void RefreshWindow_Event(object sender, EventArgs e)
		{
			_MainScopeWindow[0].Oscilloscope.Invalidate();
			_MainScopeWindow[1].Oscilloscope.Invalidate();
			_MainScopeWindow[2].Oscilloscope.Invalidate();
			_MainScopeWindow[3].Oscilloscope.Invalidate();
		}

		/// <summary>
		/// The int is cast to byte before conversion, so values above 255 wrap. For example 2 maps
		/// to the ETakeSample member whose value is 2.
		/// </summary>
		private void UpdateDataAquisitionTakeSample(int i)
		{
			AWatcherPlusSettings.Settings.DataAquisitionSettings.ESamplePoints = (DeviceCommunication.ETakeSample)Enum.ToObject(typeof(DeviceCommunication.ETakeSample), (byte)i);
		}

		/// <summary>
		/// The window number comes from the args; a number outside 0 to 3 throws
		/// IndexOutOfRangeException.
		/// </summary>
		private void SkipChanged_Event(object sender, EventArgs e)
		{
			MainScopeWindow.SkipValue value = (MainScopeWindow.SkipValue)e;
			_MainScopeWindow[value.WindowNumber].Oscilloscope.Skip = value.Skip;
			_MainScopeWindow[value.WindowNumber].Oscilloscope.Invalidate();
		}
	}
}
