#pragma warning disable 1591
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IncircuitScope {
	/// <summary>
	/// Summary description for IncircuitScopeMDI.
	/// </summary>
	public partial class IncircuitScopeMDI : System.Windows.Forms.Form {

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncircuitScopeMDI));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectAsToolStripMeniItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.loadVariablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearVariableListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemFullScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.channelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RoughChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.Mainwidow1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Mainwidow2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Mainwidow3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Mainwidow4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showCommandLoggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideCommandLoggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsbLoadProject = new System.Windows.Forms.ToolStripButton();
			this.tsbSaveProject = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonLoadCSV = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonClearVariableDataList = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsComboSerialPorts = new System.Windows.Forms.ToolStripComboBox();
			this.tsButtonCheckConnection = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusConnection = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripCPUName = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.UD_Rough_Length = new System.Windows.Forms.NumericUpDown();
			this.dsAwatcherPlus = new System.Data.DataSet();
			this.dtVariableList = new System.Data.DataTable();
			this.dtVLColAddressDisp = new System.Data.DataColumn();
			this.dtVLColVarName = new System.Data.DataColumn();
			this.dtVLColDataTypeValue = new System.Data.DataColumn();
			this.dtVLColDataTypeDisp = new System.Data.DataColumn();
			this.dtVLColAddressValue = new System.Data.DataColumn();
			this.dtVariableData = new System.Data.DataTable();
			this.dtColVDVariableAddress = new System.Data.DataColumn();
			this.dtColVDDataType = new System.Data.DataColumn();
			this.dtColVDScale = new System.Data.DataColumn();
			this.dtColVDIsRead = new System.Data.DataColumn();
			this.dtColVDRead = new System.Data.DataColumn();
			this.dtColVDIsWrite = new System.Data.DataColumn();
			this.dtColVDWrite = new System.Data.DataColumn();
			this.dtColVDDataTypeValue = new System.Data.DataColumn();
			this.dtScale = new System.Data.DataTable();
			this.dtSCID = new System.Data.DataColumn();
			this.dtSCScale = new System.Data.DataColumn();
			this.dtDatatypes = new System.Data.DataTable();
			this.dtDatatypesColID = new System.Data.DataColumn();
			this.dtDatatypesColName = new System.Data.DataColumn();
			this.dtTakeSample = new System.Data.DataTable();
			this.dcID = new System.Data.DataColumn();
			this.dcTake = new System.Data.DataColumn();
			this.cms_ControlWindowVarData = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
			this.dlgCSVOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.panelChannelSettings = new System.Windows.Forms.Panel();
			this.tabControlChannelWindowSettings = new System.Windows.Forms.TabControl();
			this.tabPageWindowSettings = new System.Windows.Forms.TabPage();
			this.tabPageRoughScopeWindow = new System.Windows.Forms.TabControl();
			this.tabPageRoughScope = new System.Windows.Forms.TabPage();
			this.chkRun = new System.Windows.Forms.CheckBox();
			this.lbl_CH8_Clr = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.RB_Rough_Normal = new System.Windows.Forms.RadioButton();
			this.RB_Rough_Single = new System.Windows.Forms.RadioButton();
			this.RB_Rough_Auto = new System.Windows.Forms.RadioButton();
			this.Chk_Rough_CH8_Display = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.RB_Rough_Both = new System.Windows.Forms.RadioButton();
			this.RB_Rough_Fall = new System.Windows.Forms.RadioButton();
			this.RB_Rough_Rise = new System.Windows.Forms.RadioButton();
			this.label33 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DUD_Rough_Level = new UpDownControl.DUDControl();
			this.spinTriggerPosition = new UpDownControl.DUDControl();
			this.label44 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.cmb_R_Source = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmb_CH8_Variable = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label47 = new System.Windows.Forms.Label();
			this.UD_Rough_TimeDiv = new UpDownControl.UpdownBox();
			this.UD_Rough_Sample = new UpDownControl.UpdownBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lbl_CH7_Clr = new System.Windows.Forms.Label();
			this.cmb_CH7_Variable = new System.Windows.Forms.ComboBox();
			this.Chk_Rough_CH7_Display = new System.Windows.Forms.CheckBox();
			this.lblWindowSettingsScale = new System.Windows.Forms.Label();
			this.lblWindowSettingsDataType = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lbl_CH6_Clr = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Chk_Rough_CH6_Display = new System.Windows.Forms.CheckBox();
			this.cmb_CH8_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH8_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH7_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH7_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH6_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH6_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH5_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH5_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH4_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH4_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH3_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH3_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH2_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH2_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH1_Scale = new System.Windows.Forms.ComboBox();
			this.cmb_CH1_DataType = new System.Windows.Forms.ComboBox();
			this.cmb_CH1_Variable = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.cmb_CH6_Variable = new System.Windows.Forms.ComboBox();
			this.Chk_Rough_CH1_Display = new System.Windows.Forms.CheckBox();
			this.lbl_CH5_Clr = new System.Windows.Forms.Label();
			this.lbl_CH1_Clr = new System.Windows.Forms.Label();
			this.Chk_Rough_CH5_Display = new System.Windows.Forms.CheckBox();
			this.cmb_CH2_Variable = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.cmb_CH5_Variable = new System.Windows.Forms.ComboBox();
			this.Chk_Rough_CH2_Display = new System.Windows.Forms.CheckBox();
			this.lbl_CH4_Clr = new System.Windows.Forms.Label();
			this.lbl_CH2_Clr = new System.Windows.Forms.Label();
			this.Chk_Rough_CH4_Display = new System.Windows.Forms.CheckBox();
			this.cmb_CH3_Variable = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.cmb_CH4_Variable = new System.Windows.Forms.ComboBox();
			this.Chk_Rough_CH3_Display = new System.Windows.Forms.CheckBox();
			this.lbl_CH3_Clr = new System.Windows.Forms.Label();
			this.tabPageMainWindow1 = new System.Windows.Forms.TabPage();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.DUD_Main1_SecDiv = new UpDownControl.UpdownBox();
			this.DUD_Main1_Position = new UpDownControl.DUDControl();
			this.label17 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.lbl_Main1_CH8_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH7_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH6_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH5_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH4_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH3_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH2_Var = new System.Windows.Forms.Label();
			this.lbl_Main1_CH1_Var = new System.Windows.Forms.Label();
			this.Chk_Main1_CH7_Display = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.Chk_Main1_CH8_Display = new System.Windows.Forms.CheckBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.Chk_Main1_CH5_Display = new System.Windows.Forms.CheckBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.Chk_Main1_CH1_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main1_CH4_Display = new System.Windows.Forms.CheckBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.Chk_Main1_CH2_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main1_CH6_Display = new System.Windows.Forms.CheckBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.Chk_Main1_CH3_Display = new System.Windows.Forms.CheckBox();
			this.tabPageMainWindow2 = new System.Windows.Forms.TabPage();
			this.label28 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.DUD_Main2_SecDiv = new UpDownControl.UpdownBox();
			this.DUD_Main2_Position = new UpDownControl.DUDControl();
			this.label18 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lbl_Main2_CH8_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH7_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH6_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH5_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH4_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH3_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH2_Var = new System.Windows.Forms.Label();
			this.lbl_Main2_CH1_Var = new System.Windows.Forms.Label();
			this.Chk_Main2_CH8_Display = new System.Windows.Forms.CheckBox();
			this.label63 = new System.Windows.Forms.Label();
			this.Chk_Main2_CH7_Display = new System.Windows.Forms.CheckBox();
			this.label64 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.Chk_Main2_CH6_Display = new System.Windows.Forms.CheckBox();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.Chk_Main2_CH1_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main2_CH5_Display = new System.Windows.Forms.CheckBox();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.Chk_Main2_CH2_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main2_CH4_Display = new System.Windows.Forms.CheckBox();
			this.label73 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.Chk_Main2_CH3_Display = new System.Windows.Forms.CheckBox();
			this.tabPageMainWindow3 = new System.Windows.Forms.TabPage();
			this.label32 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.DUD_Main3_SecDiv = new UpDownControl.UpdownBox();
			this.DUD_Main3_Position = new UpDownControl.DUDControl();
			this.label20 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.lbl_Main3_CH8_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH7_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH6_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH5_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH4_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH3_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH2_Var = new System.Windows.Forms.Label();
			this.lbl_Main3_CH1_Var = new System.Windows.Forms.Label();
			this.Chk_Main3_CH8_Display = new System.Windows.Forms.CheckBox();
			this.label85 = new System.Windows.Forms.Label();
			this.Chk_Main3_CH7_Display = new System.Windows.Forms.CheckBox();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.Chk_Main3_CH6_Display = new System.Windows.Forms.CheckBox();
			this.label91 = new System.Windows.Forms.Label();
			this.label92 = new System.Windows.Forms.Label();
			this.Chk_Main3_CH1_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main3_CH5_Display = new System.Windows.Forms.CheckBox();
			this.label93 = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.Chk_Main3_CH2_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main3_CH4_Display = new System.Windows.Forms.CheckBox();
			this.label95 = new System.Windows.Forms.Label();
			this.label96 = new System.Windows.Forms.Label();
			this.Chk_Main3_CH3_Display = new System.Windows.Forms.CheckBox();
			this.tabPageMainWindow4 = new System.Windows.Forms.TabPage();
			this.label39 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.DUD_Main4_SecDiv = new UpDownControl.UpdownBox();
			this.DUD_Main4_Position = new UpDownControl.DUDControl();
			this.label22 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.lbl_Main4_CH8_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH7_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH6_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH5_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH4_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH3_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH2_Var = new System.Windows.Forms.Label();
			this.lbl_Main4_CH1_Var = new System.Windows.Forms.Label();
			this.Chk_Main4_CH8_Display = new System.Windows.Forms.CheckBox();
			this.label107 = new System.Windows.Forms.Label();
			this.Chk_Main4_CH7_Display = new System.Windows.Forms.CheckBox();
			this.label108 = new System.Windows.Forms.Label();
			this.label109 = new System.Windows.Forms.Label();
			this.label110 = new System.Windows.Forms.Label();
			this.label112 = new System.Windows.Forms.Label();
			this.Chk_Main4_CH6_Display = new System.Windows.Forms.CheckBox();
			this.label113 = new System.Windows.Forms.Label();
			this.label114 = new System.Windows.Forms.Label();
			this.Chk_Main4_CH1_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main4_CH5_Display = new System.Windows.Forms.CheckBox();
			this.label115 = new System.Windows.Forms.Label();
			this.label116 = new System.Windows.Forms.Label();
			this.Chk_Main4_CH2_Display = new System.Windows.Forms.CheckBox();
			this.Chk_Main4_CH4_Display = new System.Windows.Forms.CheckBox();
			this.label117 = new System.Windows.Forms.Label();
			this.label118 = new System.Windows.Forms.Label();
			this.Chk_Main4_CH3_Display = new System.Windows.Forms.CheckBox();
			this.tabPageChannelSettings = new System.Windows.Forms.TabPage();
			this.tabControlChannelSettings1 = new System.Windows.Forms.TabControl();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.lbl_CH2_Name = new System.Windows.Forms.Label();
			this.lbl_CH1_Name = new System.Windows.Forms.Label();
			this.lbl_CS_Ch2Clr = new System.Windows.Forms.Label();
			this.lbl_CS_Ch1Clr = new System.Windows.Forms.Label();
			this.label161 = new System.Windows.Forms.Label();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.DUD_CH2_OffSet = new UpDownControl.DUDControl();
			this.UD_CH2_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label162 = new System.Windows.Forms.Label();
			this.label163 = new System.Windows.Forms.Label();
			this.label164 = new System.Windows.Forms.Label();
			this.Chk_Ch2_MW4 = new System.Windows.Forms.CheckBox();
			this.label165 = new System.Windows.Forms.Label();
			this.Chk_Ch2_MW3 = new System.Windows.Forms.CheckBox();
			this.label166 = new System.Windows.Forms.Label();
			this.Chk_Ch2_MW2 = new System.Windows.Forms.CheckBox();
			this.label167 = new System.Windows.Forms.Label();
			this.label168 = new System.Windows.Forms.Label();
			this.Chk_Ch2_MW1 = new System.Windows.Forms.CheckBox();
			this.label160 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UD_CH1_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.DUD_CH1_OffSet = new UpDownControl.DUDControl();
			this.label122 = new System.Windows.Forms.Label();
			this.label123 = new System.Windows.Forms.Label();
			this.label121 = new System.Windows.Forms.Label();
			this.Chk_Ch1_MW4 = new System.Windows.Forms.CheckBox();
			this.label120 = new System.Windows.Forms.Label();
			this.Chk_Ch1_MW3 = new System.Windows.Forms.CheckBox();
			this.label119 = new System.Windows.Forms.Label();
			this.Chk_Ch1_MW2 = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Chk_Ch1_MW1 = new System.Windows.Forms.CheckBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.lbl_CH4_Name = new System.Windows.Forms.Label();
			this.lbl_CH3_Name = new System.Windows.Forms.Label();
			this.lbl_CS_Ch4Clr = new System.Windows.Forms.Label();
			this.lbl_CS_Ch3Clr = new System.Windows.Forms.Label();
			this.label170 = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.DUD_CH4_OffSet = new UpDownControl.DUDControl();
			this.UD_CH4_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label171 = new System.Windows.Forms.Label();
			this.label172 = new System.Windows.Forms.Label();
			this.label173 = new System.Windows.Forms.Label();
			this.Chk_Ch4_MW4 = new System.Windows.Forms.CheckBox();
			this.label174 = new System.Windows.Forms.Label();
			this.Chk_Ch4_MW3 = new System.Windows.Forms.CheckBox();
			this.label175 = new System.Windows.Forms.Label();
			this.Chk_Ch4_MW2 = new System.Windows.Forms.CheckBox();
			this.label176 = new System.Windows.Forms.Label();
			this.label177 = new System.Windows.Forms.Label();
			this.Chk_Ch4_MW1 = new System.Windows.Forms.CheckBox();
			this.label169 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.DUD_CH3_OffSet = new UpDownControl.DUDControl();
			this.UD_CH3_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label84 = new System.Windows.Forms.Label();
			this.label105 = new System.Windows.Forms.Label();
			this.label106 = new System.Windows.Forms.Label();
			this.Chk_Ch3_MW4 = new System.Windows.Forms.CheckBox();
			this.label124 = new System.Windows.Forms.Label();
			this.Chk_Ch3_MW3 = new System.Windows.Forms.CheckBox();
			this.label125 = new System.Windows.Forms.Label();
			this.Chk_Ch3_MW2 = new System.Windows.Forms.CheckBox();
			this.label126 = new System.Windows.Forms.Label();
			this.label127 = new System.Windows.Forms.Label();
			this.Chk_Ch3_MW1 = new System.Windows.Forms.CheckBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lbl_CH6_Name = new System.Windows.Forms.Label();
			this.lbl_CH5_Name = new System.Windows.Forms.Label();
			this.lbl_CS_Ch6Clr = new System.Windows.Forms.Label();
			this.lbl_CS_Ch5Clr = new System.Windows.Forms.Label();
			this.label152 = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.DUD_CH6_OffSet = new UpDownControl.DUDControl();
			this.UD_CH6_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label153 = new System.Windows.Forms.Label();
			this.label154 = new System.Windows.Forms.Label();
			this.label155 = new System.Windows.Forms.Label();
			this.Chk_Ch6_MW4 = new System.Windows.Forms.CheckBox();
			this.label156 = new System.Windows.Forms.Label();
			this.Chk_Ch6_MW3 = new System.Windows.Forms.CheckBox();
			this.label157 = new System.Windows.Forms.Label();
			this.Chk_Ch6_MW2 = new System.Windows.Forms.CheckBox();
			this.label158 = new System.Windows.Forms.Label();
			this.label159 = new System.Windows.Forms.Label();
			this.Chk_Ch6_MW1 = new System.Windows.Forms.CheckBox();
			this.label151 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.DUD_CH5_OffSet = new UpDownControl.DUDControl();
			this.UD_CH5_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label128 = new System.Windows.Forms.Label();
			this.label129 = new System.Windows.Forms.Label();
			this.label130 = new System.Windows.Forms.Label();
			this.Chk_Ch5_MW4 = new System.Windows.Forms.CheckBox();
			this.label131 = new System.Windows.Forms.Label();
			this.Chk_Ch5_MW3 = new System.Windows.Forms.CheckBox();
			this.label132 = new System.Windows.Forms.Label();
			this.Chk_Ch5_MW2 = new System.Windows.Forms.CheckBox();
			this.label133 = new System.Windows.Forms.Label();
			this.label134 = new System.Windows.Forms.Label();
			this.Chk_Ch5_MW1 = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lbl_CH8_Name = new System.Windows.Forms.Label();
			this.lbl_CH7_Name = new System.Windows.Forms.Label();
			this.lbl_CS_Ch8Clr = new System.Windows.Forms.Label();
			this.lbl_CS_Ch7Clr = new System.Windows.Forms.Label();
			this.label143 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.DUD_CH8_OffSet = new UpDownControl.DUDControl();
			this.UD_CH8_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label144 = new System.Windows.Forms.Label();
			this.label145 = new System.Windows.Forms.Label();
			this.label146 = new System.Windows.Forms.Label();
			this.Chk_Ch8_MW4 = new System.Windows.Forms.CheckBox();
			this.label147 = new System.Windows.Forms.Label();
			this.Chk_Ch8_MW3 = new System.Windows.Forms.CheckBox();
			this.label148 = new System.Windows.Forms.Label();
			this.Chk_Ch8_MW2 = new System.Windows.Forms.CheckBox();
			this.label149 = new System.Windows.Forms.Label();
			this.label150 = new System.Windows.Forms.Label();
			this.Chk_Ch8_MW1 = new System.Windows.Forms.CheckBox();
			this.label142 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.DUD_CH7_OffSet = new UpDownControl.DUDControl();
			this.UD_CH7_ValDiv = new System.Windows.Forms.DomainUpDown();
			this.label135 = new System.Windows.Forms.Label();
			this.label136 = new System.Windows.Forms.Label();
			this.label137 = new System.Windows.Forms.Label();
			this.Chk_Ch7_MW4 = new System.Windows.Forms.CheckBox();
			this.label138 = new System.Windows.Forms.Label();
			this.Chk_Ch7_MW3 = new System.Windows.Forms.CheckBox();
			this.label139 = new System.Windows.Forms.Label();
			this.Chk_Ch7_MW2 = new System.Windows.Forms.CheckBox();
			this.label140 = new System.Windows.Forms.Label();
			this.label141 = new System.Windows.Forms.Label();
			this.Chk_Ch7_MW1 = new System.Windows.Forms.CheckBox();
			this.btnChannelSettings = new System.Windows.Forms.Button();
			this.lblChannelSettings = new System.Windows.Forms.Label();
			this.toolStripScopeWindows = new System.Windows.Forms.ToolStrip();
			this.toolStripRoughWindow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMain1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMain2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMain3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMain4 = new System.Windows.Forms.ToolStripButton();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.panelControlWindow = new System.Windows.Forms.Panel();
			this.tabControlVariableWindow = new System.Windows.Forms.TabControl();
			this.tabPageVariableData = new System.Windows.Forms.TabPage();
			this.datagridControlVariable = new System.Windows.Forms.DataGridView();
			this.variableNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dataTypeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.scaleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.rDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.readDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.writeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPageVariableList = new System.Windows.Forms.TabPage();
			this.datagridControlVariableDetails = new System.Windows.Forms.DataGridView();
			this.variableAddressValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.variableAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.variableNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataTypeValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStripControlWindow = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonReadData = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonWrite = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonAutoRead = new System.Windows.Forms.ToolStripButton();
			this.toolStripComboBoxAutoReadInterval = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.btnControlWindowClose = new System.Windows.Forms.Button();
			this.lblControlWindowHeader = new System.Windows.Forms.Label();
			this.clrPicker = new System.Windows.Forms.ColorDialog();
			this.dataTypeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.variableNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._AutoReadTimer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UD_Rough_Length)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsAwatcherPlus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtVariableList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtVariableData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDatatypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTakeSample)).BeginInit();
			this.cms_ControlWindowVarData.SuspendLayout();
			this.panelChannelSettings.SuspendLayout();
			this.tabControlChannelWindowSettings.SuspendLayout();
			this.tabPageWindowSettings.SuspendLayout();
			this.tabPageRoughScopeWindow.SuspendLayout();
			this.tabPageRoughScope.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPageMainWindow1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabPageMainWindow2.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPageMainWindow3.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPageMainWindow4.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.tabPageChannelSettings.SuspendLayout();
			this.tabControlChannelSettings1.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.toolStripScopeWindows.SuspendLayout();
			this.panelControlWindow.SuspendLayout();
			this.tabControlVariableWindow.SuspendLayout();
			this.tabPageVariableData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datagridControlVariable)).BeginInit();
			this.tabPageVariableList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datagridControlVariableDetails)).BeginInit();
			this.toolStripControlWindow.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenu,
			this.viewMenu,
			this.channelsToolStripMenuItem,
			this.toolsToolStripMenuItem,
			this.debugToolStripMenuItem,
			this.helpMenu});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(893, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "MenuStrip";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openProjectToolStripMenuItem,
			this.saveProjectToolStripMenuItem,
			this.saveProjectAsToolStripMeniItem,
			this.toolStripSeparator15,
			this.loadVariablesToolStripMenuItem,
			this.clearVariableListToolStripMenuItem,
			this.toolStripSeparator5,
			this.exitToolStripMenuItem});
			this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(40, 20);
			this.fileMenu.Text = "&File";
			// 
			// openProjectToolStripMenuItem
			// 
			this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
			this.openProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.openProjectToolStripMenuItem.Text = "&Open Project";
			this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
			// 
			// saveProjectToolStripMenuItem
			// 
			this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
			this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.saveProjectToolStripMenuItem.Text = "&Save Project";
			this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// saveProjectAsToolStripMeniItem
			// 
			this.saveProjectAsToolStripMeniItem.Name = "saveProjectAsToolStripMeniItem";
			this.saveProjectAsToolStripMeniItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.saveProjectAsToolStripMeniItem.Size = new System.Drawing.Size(193, 22);
			this.saveProjectAsToolStripMeniItem.Text = "Save Project &As";
			this.saveProjectAsToolStripMeniItem.Click += new System.EventHandler(this.saveProjectAsToolStripMeniItem_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(190, 6);
			// 
			// loadVariablesToolStripMenuItem
			// 
			this.loadVariablesToolStripMenuItem.Name = "loadVariablesToolStripMenuItem";
			this.loadVariablesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.loadVariablesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.loadVariablesToolStripMenuItem.Text = "Load Variables";
			this.loadVariablesToolStripMenuItem.Click += new System.EventHandler(this.loadVariablesToolStripMenuItem_Click);
			// 
			// clearVariableListToolStripMenuItem
			// 
			this.clearVariableListToolStripMenuItem.Name = "clearVariableListToolStripMenuItem";
			this.clearVariableListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.clearVariableListToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.clearVariableListToolStripMenuItem.Text = "Clear Variable ";
			this.clearVariableListToolStripMenuItem.Click += new System.EventHandler(this.clearVariableListToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(190, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolBarToolStripMenuItem,
			this.statusBarToolStripMenuItem,
			this.toolStripSeparator1,
			this.toolStripMenuItemFullScreen,
			this.toolStripSeparator7});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Size = new System.Drawing.Size(46, 20);
			this.viewMenu.Text = "&View";
			// 
			// toolBarToolStripMenuItem
			// 
			this.toolBarToolStripMenuItem.Checked = true;
			this.toolBarToolStripMenuItem.CheckOnClick = true;
			this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
			this.toolBarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.toolBarToolStripMenuItem.Text = "&Toolbar";
			this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
			// 
			// statusBarToolStripMenuItem
			// 
			this.statusBarToolStripMenuItem.Checked = true;
			this.statusBarToolStripMenuItem.CheckOnClick = true;
			this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
			this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.statusBarToolStripMenuItem.Text = "&Status Bar";
			this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
			// 
			// toolStripMenuItemFullScreen
			// 
			this.toolStripMenuItemFullScreen.Name = "toolStripMenuItemFullScreen";
			this.toolStripMenuItemFullScreen.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItemFullScreen.Text = "F&ull Screen";
			this.toolStripMenuItemFullScreen.Visible = false;
			this.toolStripMenuItemFullScreen.Click += new System.EventHandler(this.toolStripMenuItemFullScreen_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(149, 6);
			this.toolStripSeparator7.Visible = false;
			// 
			// channelsToolStripMenuItem
			// 
			this.channelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.RoughChannelToolStripMenuItem,
			this.toolStripSeparator4,
			this.Mainwidow1ToolStripMenuItem,
			this.Mainwidow2ToolStripMenuItem,
			this.Mainwidow3ToolStripMenuItem,
			this.Mainwidow4ToolStripMenuItem,
			this.toolStripSeparator6,
			this.showAllToolStripMenuItem,
			this.hideAllToolStripMenuItem});
			this.channelsToolStripMenuItem.Name = "channelsToolStripMenuItem";
			this.channelsToolStripMenuItem.Size = new System.Drawing.Size(124, 20);
			this.channelsToolStripMenuItem.Text = "&Channels Windows";
			// 
			// RoughChannelToolStripMenuItem
			// 
			this.RoughChannelToolStripMenuItem.Name = "RoughChannelToolStripMenuItem";
			this.RoughChannelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.RoughChannelToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.RoughChannelToolStripMenuItem.Text = "&Main Window";
			this.RoughChannelToolStripMenuItem.Click += new System.EventHandler(this.RoughChannelToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
			// 
			// Mainwidow1ToolStripMenuItem
			// 
			this.Mainwidow1ToolStripMenuItem.Name = "Mainwidow1ToolStripMenuItem";
			this.Mainwidow1ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
			| System.Windows.Forms.Keys.Space)
			| System.Windows.Forms.Keys.LButton)));
			this.Mainwidow1ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.Mainwidow1ToolStripMenuItem.Text = "Zoom Window &1";
			this.Mainwidow1ToolStripMenuItem.Click += new System.EventHandler(this.Mainwidow1ToolStripMenuItem_Click);
			// 
			// Mainwidow2ToolStripMenuItem
			// 
			this.Mainwidow2ToolStripMenuItem.Name = "Mainwidow2ToolStripMenuItem";
			this.Mainwidow2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
			| System.Windows.Forms.Keys.Space)
			| System.Windows.Forms.Keys.RButton)));
			this.Mainwidow2ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.Mainwidow2ToolStripMenuItem.Text = "Zoom Window &2";
			this.Mainwidow2ToolStripMenuItem.Click += new System.EventHandler(this.Mainwidow2ToolStripMenuItem_Click);
			// 
			// Mainwidow3ToolStripMenuItem
			// 
			this.Mainwidow3ToolStripMenuItem.Name = "Mainwidow3ToolStripMenuItem";
			this.Mainwidow3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
			| System.Windows.Forms.Keys.Space)
			| System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.LButton)));
			this.Mainwidow3ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.Mainwidow3ToolStripMenuItem.Text = "Zoom Window &3";
			this.Mainwidow3ToolStripMenuItem.Click += new System.EventHandler(this.Mainwidow3ToolStripMenuItem_Click);
			// 
			// Mainwidow4ToolStripMenuItem
			// 
			this.Mainwidow4ToolStripMenuItem.Name = "Mainwidow4ToolStripMenuItem";
			this.Mainwidow4ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
			| System.Windows.Forms.Keys.Space)
			| System.Windows.Forms.Keys.MButton)));
			this.Mainwidow4ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.Mainwidow4ToolStripMenuItem.Text = "Zoom Window &4";
			this.Mainwidow4ToolStripMenuItem.Click += new System.EventHandler(this.Mainwidow4ToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(239, 6);
			// 
			// showAllToolStripMenuItem
			// 
			this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
			this.showAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
			| System.Windows.Forms.Keys.S)));
			this.showAllToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.showAllToolStripMenuItem.Text = "&Show All Channels";
			this.showAllToolStripMenuItem.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
			// 
			// hideAllToolStripMenuItem
			// 
			this.hideAllToolStripMenuItem.Name = "hideAllToolStripMenuItem";
			this.hideAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
			| System.Windows.Forms.Keys.C)));
			this.hideAllToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.hideAllToolStripMenuItem.Text = "&Hide All Channels";
			this.hideAllToolStripMenuItem.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.optionsToolStripMenuItem,
			this.colorToolStripMenuItem,
			this.alignToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "&Tools";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Checked = true;
			this.optionsToolStripMenuItem.CheckOnClick = true;
			this.optionsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.optionsToolStripMenuItem.Text = "Graph Smoothing";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// colorToolStripMenuItem
			// 
			this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
			this.colorToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.colorToolStripMenuItem.Text = "Set Color";
			this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
			// 
			// alignToolStripMenuItem
			// 
			this.alignToolStripMenuItem.CheckOnClick = true;
			this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
			this.alignToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.alignToolStripMenuItem.Text = "Graph Alignment";
			this.alignToolStripMenuItem.Click += new System.EventHandler(this.alignToolStripMenuItem_Click);
			// 
			// debugToolStripMenuItem
			// 
			this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.showCommandLoggerToolStripMenuItem,
			this.hideCommandLoggerToolStripMenuItem});
			this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
			this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.debugToolStripMenuItem.Text = "&Debug";
			this.debugToolStripMenuItem.Visible = false;
			// 
			// showCommandLoggerToolStripMenuItem
			// 
			this.showCommandLoggerToolStripMenuItem.Name = "showCommandLoggerToolStripMenuItem";
			this.showCommandLoggerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
			| System.Windows.Forms.Keys.C)));
			this.showCommandLoggerToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
			this.showCommandLoggerToolStripMenuItem.Text = "&Show Command Logger";
			this.showCommandLoggerToolStripMenuItem.Click += new System.EventHandler(this.showCommandLoggerToolStripMenuItem_Click);
			// 
			// hideCommandLoggerToolStripMenuItem
			// 
			this.hideCommandLoggerToolStripMenuItem.Name = "hideCommandLoggerToolStripMenuItem";
			this.hideCommandLoggerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
			| System.Windows.Forms.Keys.H)));
			this.hideCommandLoggerToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
			this.hideCommandLoggerToolStripMenuItem.Text = "&Hide Command Logger";
			this.hideCommandLoggerToolStripMenuItem.Click += new System.EventHandler(this.hideCommandLoggerToolStripMenuItem_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(45, 20);
			this.helpMenu.Text = "&Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.aboutToolStripMenuItem.Text = "&About ... ...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStrip
			// 
			this.toolStrip.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbLoadProject,
			this.tsbSaveProject,
			this.toolStripSeparator16,
			this.toolStripButtonLoadCSV,
			this.toolStripButtonClearVariableDataList,
			this.toolStripSeparator3,
			this.tsComboSerialPorts,
			this.tsButtonCheckConnection,
			this.toolStripSeparator17});
			this.toolStrip.Location = new System.Drawing.Point(0, 24);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(893, 25);
			this.toolStrip.TabIndex = 1;
			this.toolStrip.Text = "ToolStrip";
			// 
			// tsbLoadProject
			// 
			this.tsbLoadProject.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoadProject.Image")));
			this.tsbLoadProject.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbLoadProject.Name = "tsbLoadProject";
			this.tsbLoadProject.Size = new System.Drawing.Size(98, 22);
			this.tsbLoadProject.Text = "Open Project";
			this.tsbLoadProject.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
			// 
			// tsbSaveProject
			// 
			this.tsbSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveProject.Image")));
			this.tsbSaveProject.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSaveProject.Name = "tsbSaveProject";
			this.tsbSaveProject.Size = new System.Drawing.Size(94, 22);
			this.tsbSaveProject.Text = "Save Project";
			this.tsbSaveProject.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonLoadCSV
			// 
			this.toolStripButtonLoadCSV.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadCSV.Image")));
			this.toolStripButtonLoadCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonLoadCSV.Name = "toolStripButtonLoadCSV";
			this.toolStripButtonLoadCSV.Size = new System.Drawing.Size(108, 22);
			this.toolStripButtonLoadCSV.Text = "Load Variables";
			this.toolStripButtonLoadCSV.ToolTipText = "Load Variable Data";
			this.toolStripButtonLoadCSV.Click += new System.EventHandler(this.loadVariablesToolStripMenuItem_Click);
			// 
			// toolStripButtonClearVariableDataList
			// 
			this.toolStripButtonClearVariableDataList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClearVariableDataList.Image")));
			this.toolStripButtonClearVariableDataList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonClearVariableDataList.Name = "toolStripButtonClearVariableDataList";
			this.toolStripButtonClearVariableDataList.Size = new System.Drawing.Size(111, 22);
			this.toolStripButtonClearVariableDataList.Text = "Clear Variables";
			this.toolStripButtonClearVariableDataList.Click += new System.EventHandler(this.clearVariableListToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// tsComboSerialPorts
			// 
			this.tsComboSerialPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsComboSerialPorts.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tsComboSerialPorts.Name = "tsComboSerialPorts";
			this.tsComboSerialPorts.Size = new System.Drawing.Size(100, 25);
			this.tsComboSerialPorts.DropDown += new System.EventHandler(this.tsComboSerialPorts_DropDown);
			this.tsComboSerialPorts.SelectedIndexChanged += new System.EventHandler(this.tsComboSerialPorts_SelectedIndexChanged);
			this.tsComboSerialPorts.TextChanged += new System.EventHandler(this.tsComboSerialPorts_TextChanged);
			// 
			// tsButtonCheckConnection
			// 
			this.tsButtonCheckConnection.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonCheckConnection.Image")));
			this.tsButtonCheckConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsButtonCheckConnection.Name = "tsButtonCheckConnection";
			this.tsButtonCheckConnection.Size = new System.Drawing.Size(123, 22);
			this.tsButtonCheckConnection.Text = "Check Connection";
			this.tsButtonCheckConnection.Visible = false;
			this.tsButtonCheckConnection.Click += new System.EventHandler(this.tsButtonCheckConnection_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusConnection,
			this.toolStripStatusLabel2,
			this.toolStripStatusLabel1,
			this.toolStripCPUName,
			this.toolStripStatusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 48);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip.Size = new System.Drawing.Size(893, 22);
			this.statusStrip.TabIndex = 2;
			this.statusStrip.Text = "StatusStrip";
			// 
			// toolStripStatusConnection
			// 
			this.toolStripStatusConnection.Image = global::IncircuitScope.Properties.Resources.Connection_Not;
			this.toolStripStatusConnection.Name = "toolStripStatusConnection";
			this.toolStripStatusConnection.Size = new System.Drawing.Size(104, 17);
			this.toolStripStatusConnection.Text = "No Connection";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(13, 17);
			this.toolStripStatusLabel2.Text = "||";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(13, 17);
			this.toolStripStatusLabel1.Text = "||";
			// 
			// toolStripCPUName
			// 
			this.toolStripCPUName.Name = "toolStripCPUName";
			this.toolStripCPUName.Size = new System.Drawing.Size(41, 17);
			this.toolStripCPUName.Text = "CPU: -";
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
			this.toolStripStatusLabel.Text = "Status";
			// 
			// UD_Rough_Length
			// 
			this.UD_Rough_Length.Enabled = false;
			this.UD_Rough_Length.Location = new System.Drawing.Point(60, 15);
			this.UD_Rough_Length.Maximum = new decimal(new int[] {
			250000,
			0,
			0,
			0});
			this.UD_Rough_Length.Minimum = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.UD_Rough_Length.Name = "UD_Rough_Length";
			this.UD_Rough_Length.ReadOnly = true;
			this.UD_Rough_Length.Size = new System.Drawing.Size(122, 22);
			this.UD_Rough_Length.TabIndex = 1;
			this.UD_Rough_Length.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip.SetToolTip(this.UD_Rough_Length, "Record Length");
			this.UD_Rough_Length.Value = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			// 
			// dsAwatcherPlus
			// 
			this.dsAwatcherPlus.DataSetName = "NewDataSet";
			this.dsAwatcherPlus.Tables.AddRange(new System.Data.DataTable[] {
			this.dtVariableList,
			this.dtVariableData,
			this.dtScale,
			this.dtDatatypes,
			this.dtTakeSample});
			// 
			// dtVariableList
			// 
			this.dtVariableList.Columns.AddRange(new System.Data.DataColumn[] {
			this.dtVLColAddressDisp,
			this.dtVLColVarName,
			this.dtVLColDataTypeValue,
			this.dtVLColDataTypeDisp,
			this.dtVLColAddressValue});
			this.dtVariableList.TableName = "VariableList";
			// 
			// dtVLColAddressDisp
			// 
			this.dtVLColAddressDisp.AllowDBNull = false;
			this.dtVLColAddressDisp.ColumnName = "Variable Address";
			this.dtVLColAddressDisp.DefaultValue = "";
			this.dtVLColAddressDisp.ReadOnly = true;
			// 
			// dtVLColVarName
			// 
			this.dtVLColVarName.ColumnName = "Variable Name";
			this.dtVLColVarName.DefaultValue = "";
			this.dtVLColVarName.ReadOnly = true;
			// 
			// dtVLColDataTypeValue
			// 
			this.dtVLColDataTypeValue.Caption = "Data Type Value";
			this.dtVLColDataTypeValue.ColumnName = "Data Type Value";
			this.dtVLColDataTypeValue.DataType = typeof(byte);
			this.dtVLColDataTypeValue.ReadOnly = true;
			// 
			// dtVLColDataTypeDisp
			// 
			this.dtVLColDataTypeDisp.ColumnName = "Data Type";
			this.dtVLColDataTypeDisp.DefaultValue = "";
			this.dtVLColDataTypeDisp.ReadOnly = true;
			// 
			// dtVLColAddressValue
			// 
			this.dtVLColAddressValue.AllowDBNull = false;
			this.dtVLColAddressValue.ColumnName = "Variable Address Value";
			this.dtVLColAddressValue.DataType = typeof(uint);
			this.dtVLColAddressValue.ReadOnly = true;
			// 
			// dtVariableData
			// 
			this.dtVariableData.Columns.AddRange(new System.Data.DataColumn[] {
			this.dtColVDVariableAddress,
			this.dtColVDDataType,
			this.dtColVDScale,
			this.dtColVDIsRead,
			this.dtColVDRead,
			this.dtColVDIsWrite,
			this.dtColVDWrite,
			this.dtColVDDataTypeValue});
			this.dtVariableData.TableName = "VariableData";
			// 
			// dtColVDVariableAddress
			// 
			this.dtColVDVariableAddress.ColumnName = "Variable Name";
			this.dtColVDVariableAddress.DataType = typeof(uint);
			// 
			// dtColVDDataType
			// 
			this.dtColVDDataType.ColumnName = "Data Type";
			this.dtColVDDataType.DefaultValue = "0";
			// 
			// dtColVDScale
			// 
			this.dtColVDScale.ColumnName = "Scale";
			this.dtColVDScale.DataType = typeof(sbyte);
			this.dtColVDScale.DefaultValue = ((sbyte)(0));
			// 
			// dtColVDIsRead
			// 
			this.dtColVDIsRead.ColumnName = "R?";
			this.dtColVDIsRead.DataType = typeof(bool);
			this.dtColVDIsRead.DefaultValue = false;
			// 
			// dtColVDRead
			// 
			this.dtColVDRead.ColumnName = "Read";
			this.dtColVDRead.DefaultValue = "";
			// 
			// dtColVDIsWrite
			// 
			this.dtColVDIsWrite.ColumnName = "W?";
			this.dtColVDIsWrite.DataType = typeof(bool);
			this.dtColVDIsWrite.DefaultValue = false;
			// 
			// dtColVDWrite
			// 
			this.dtColVDWrite.ColumnName = "Write";
			this.dtColVDWrite.DataType = typeof(double);
			this.dtColVDWrite.DefaultValue = 0D;
			// 
			// dtColVDDataTypeValue
			// 
			this.dtColVDDataTypeValue.ColumnName = "Data Type Value";
			this.dtColVDDataTypeValue.DataType = typeof(sbyte);
			this.dtColVDDataTypeValue.DefaultValue = ((sbyte)(0));
			// 
			// dtScale
			// 
			this.dtScale.Columns.AddRange(new System.Data.DataColumn[] {
			this.dtSCID,
			this.dtSCScale});
			this.dtScale.TableName = "Scale";
			// 
			// dtSCID
			// 
			this.dtSCID.AllowDBNull = false;
			this.dtSCID.ColumnName = "ID";
			this.dtSCID.DataType = typeof(sbyte);
			this.dtSCID.DefaultValue = ((sbyte)(0));
			// 
			// dtSCScale
			// 
			this.dtSCScale.ColumnName = "Scale";
			// 
			// dtDatatypes
			// 
			this.dtDatatypes.Columns.AddRange(new System.Data.DataColumn[] {
			this.dtDatatypesColID,
			this.dtDatatypesColName});
			this.dtDatatypes.TableName = "Datatypes";
			// 
			// dtDatatypesColID
			// 
			this.dtDatatypesColID.Caption = "ID";
			this.dtDatatypesColID.ColumnName = "ID";
			this.dtDatatypesColID.DataType = typeof(sbyte);
			this.dtDatatypesColID.DefaultValue = ((sbyte)(0));
			// 
			// dtDatatypesColName
			// 
			this.dtDatatypesColName.Caption = "DataType";
			this.dtDatatypesColName.ColumnName = "DataType";
			this.dtDatatypesColName.DefaultValue = "";
			// 
			// dtTakeSample
			// 
			this.dtTakeSample.Columns.AddRange(new System.Data.DataColumn[] {
			this.dcID,
			this.dcTake});
			this.dtTakeSample.TableName = "TakeSample";
			// 
			// dcID
			// 
			this.dcID.Caption = "ID";
			this.dcID.ColumnName = "ID";
			this.dcID.DataType = typeof(byte);
			
			this.InitializeComponentRoughScopeTab();
			this.InitializeComponentZoomWindowTabs();
			this.InitializeComponentChannelSettingsTabs();
			this.InitializeComponentControlWindow();
		}
	}
}
#pragma warning restore 1591
