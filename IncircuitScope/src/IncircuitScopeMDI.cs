/*
 * Declares the state of the IncircuitScope MDI form: references to its menus, tool strips, tabs
 * and input controls, in-memory ADO.NET tables with their column objects, and a few flags and
 * values for scope state. The controls come in regular sets: eight channels on the rough-scope tab
 * and on the channel settings, four main windows each with eight channel check boxes and labels,
 * and a check-box grid of eight channels by four windows. Typed arrays can gather such sets so
 * that code can index controls by number rather than by field name. Every reference field here
 * starts as null, and every bool and number starts at its default, until assigned.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

using DeviceCommunication.Commands.Responses.ResponseData;
using DeviceCommunication;

using Framework.Utilities;
using UpDownControl;


namespace IncircuitScope
{
    public partial class IncircuitScopeMDI : Form
    {
        #region Private Variables
        #region Constant
        /// <summary>
        /// Upper bound tied to the channel count: the channel controls below run from CH1 to CH8.
        /// As a const it is fixed when compiled, so changing it only helps where loops and array
        /// sizes use this name rather than a literal 8.
        /// </summary>
        private const int MAX_CHANNELWINDOW_COUNT = 8;

        #endregion

        #region Private Variables

        /// <summary>
        /// Response-data objects from the imported ResponseData namespace. They are null until
        /// assigned, so any read before assignment must handle null.
        /// </summary>
        private CmdScopeSupport1Data _CmdScopeSupport1Data;
        private CmdScopeSupport2Data _CmdScopeSupport2Data;
        /// <summary>
        /// Handler type from the Framework.Utilities namespace. Like the fields around it, it is
        /// null until assigned.
        /// </summary>
        private IniFileHandler _IniFileHandler;
        /// <summary>
        /// The explicit false matches the bool default; field initializers run before any
        /// constructor body, so the flag is false whenever the form's code first sees it.
        /// </summary>
        private bool _CloseForm = false;
        /// <summary>
        /// These two flags have no initializer and so start false.
        /// </summary>
        private bool _ChangePosition;
        private bool _Changelevel;
        /// <summary>
        /// Menu items declared next to the private state rather than with the other menu fields;
        /// they behave like any other ToolStripMenuItem reference and are null until created.
        /// </summary>
        private ToolStripMenuItem toolbarToolStripMenuControlWindow;
        private ToolStripMenuItem toolbarToolStripMenuChannelSettings;
        /// <summary>
        /// One MainScopeWindow per slot. The form has four sets of main-window controls (Main1 to
        /// Main4), but the array length is set wherever the array is created; indexing past it
        /// throws IndexOutOfRangeException.
        /// </summary>
        private MainScopeWindow[] _MainScopeWindow;
        private RoughScopeWindow _RoughScopeWindow;
        /// <summary>
        /// DataGridView.HitTestInfo is what DataGridView.HitTest returns for a point: the row and
        /// column indexes and the kind of area under it. Keeping it in a field lets one handler's
        /// result be read later. A hit outside any cell reports index -1, which must not be used as
        /// a row index.
        /// </summary>
        private DataGridView.HitTestInfo hitTestInfo;
        /// <summary>
        /// The types of these arrays match sets of named controls further down: DUDControl for the
        /// four DUD_MainN_Position and eight DUD_CHN_OffSet fields, UpdownBox for the four
        /// DUD_MainN_SecDiv fields, and DomainUpDown for the eight UD_CHN_ValDiv fields. Each array
        /// is null until allocated.
        /// </summary>
        private DUDControl[] spinMainPosition;
        private UpdownBox[] spinMainSecPerDiv;
        private DUDControl[] spinChannelOffset;
        private DomainUpDown[] spinChannelValPerDiv;
        /// <summary>
        /// ComboBox and CheckBox arrays matching the eight-per-channel cmb_CHN_Variable,
        /// cmb_CHN_DataType and cmb_CHN_Scale boxes and the per-channel display check boxes. Index
        /// 0 would hold channel 1 if filled in channel order.
        /// </summary>
        private ComboBox[] wsVariable;
        private ComboBox[] wsVariableDataTypes;
        private ComboBox[] wsVariableScale;
        private CheckBox[] wsDisplay;
        #endregion
        #endregion private Variables

        /// <summary>
        /// Starts false, as the bool default would anyway.
        /// </summary>
        private bool _RunStarted = false;
        /// <summary>
        /// An int that starts at 0 and has no range enforced at this point.
        /// </summary>
        private int currentPixelNumber;
        /// <summary>
        /// Unsigned, so arithmetic that drops below zero wraps in an unchecked context: 0u minus 1
        /// gives 4294967295, not -1. Compare before subtracting if a difference can be negative.
        /// </summary>
        private uint g_TrgPosition;

        /// <summary>
        /// Two separate references of the same interface type; either may be null, and nothing here
        /// requires that they point to different objects.
        /// </summary>
        private IKeyBoardInput keyStrokeHandler;
        private IKeyBoardInput keyStrokeProcessor;

        /// <summary>
        /// Container for non-visual components. Windows Forms components such as ToolTip and Timer
        /// have constructors that take an IContainer, and disposing the container disposes the
        /// components added to it.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem viewMenu;
        private ToolStripMenuItem toolBarToolStripMenuItem;
        private ToolStripMenuItem statusBarToolStripMenuItem;
        private ToolStripMenuItem helpMenu;
        private ToolTip toolTip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem loadVariablesToolStripMenuItem;
        private ToolStripMenuItem clearVariableListToolStripMenuItem;
        /// <summary>
        /// Standard file-open dialog; ShowDialog returns DialogResult.OK only when the user
        /// confirms a file, and FileName is meaningful only in that case.
        /// </summary>
        private OpenFileDialog dlgCSVOpenFile;
        private ToolStripButton toolStripButtonLoadCSV;
        private ToolStripButton toolStripButtonClearVariableDataList;
        private ToolStripSeparator toolStripSeparator3;
        private Panel panelChannelSettings;
        private Button btnChannelSettings;
        private Label lblChannelSettings;
        private ToolStripMenuItem channelsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem showAllToolStripMenuItem;
        private ToolStripMenuItem hideAllToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemFullScreen;
        private ToolStripSeparator toolStripSeparator7;
        private ContextMenuStrip cms_ControlWindowVarData;
        private ToolStripMenuItem toolStripMenuItemDeleteRow;
        /// <summary>
        /// A DataSet groups the DataTable fields below. The DataColumn fields let code read a row
        /// with row[column] instead of a name string, so renaming a column does not break lookups
        /// done that way.
        /// </summary>
        private DataSet dsAwatcherPlus;
        /// <summary>
        /// The columns come in pairs: address and data type each have a Disp column (392, 393, 90)
        /// and a Value column (92). The two forms are kept side by side in the same row.
        /// </summary>
        private DataTable dtVariableList;
        private DataColumn dtVLColAddressDisp;
        private DataColumn dtVLColVarName;
        private DataColumn dtVLColDataTypeValue;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private ToolStripButton tsbLoadProject;
        private ToolStripButton tsbSaveProject;
        private TabControl tabControlChannelSettings1;
        private TabPage tabPage5;
        /// <summary>
        /// The Chk_ChN_MWk boxes form a grid of eight channels (Ch1 to Ch8) by four windows (MW1 to
        /// MW4), 32 boxes in all, declared in mixed channel order.
        /// </summary>
        private CheckBox Chk_Ch1_MW1;
        private TabPage tabPage6;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label8;
        private Label label5;
        private Label label121;
        private CheckBox Chk_Ch1_MW4;
        private Label label120;
        private CheckBox Chk_Ch1_MW3;
        private Label label119;
        private CheckBox Chk_Ch1_MW2;
        private GroupBox groupBox5;
        private Label label122;
        private Label label123;
        private GroupBox groupBox10;
        private Label label84;
        private Label label105;
        private Label label106;
        private CheckBox Chk_Ch3_MW4;
        private Label label124;
        private CheckBox Chk_Ch3_MW3;
        private Label label125;
        private CheckBox Chk_Ch3_MW2;
        private Label label126;
        private Label label127;
        private CheckBox Chk_Ch3_MW1;
        private GroupBox groupBox11;
        private Label label128;
        private Label label129;
        private Label label130;
        private CheckBox Chk_Ch5_MW4;
        private Label label131;
        private CheckBox Chk_Ch5_MW3;
        private Label label132;
        private CheckBox Chk_Ch5_MW2;
        private Label label133;
        private Label label134;
        private CheckBox Chk_Ch5_MW1;
        private GroupBox groupBox12;
        private Label label135;
        private Label label136;
        private Label label137;
        private CheckBox Chk_Ch7_MW4;
        private Label label138;
        private CheckBox Chk_Ch7_MW3;
        private Label label139;
        private CheckBox Chk_Ch7_MW2;
        private Label label140;
        private Label label141;
        private CheckBox Chk_Ch7_MW1;
        private Label label142;
        private Label label143;
        private GroupBox groupBox13;
        private Label label144;
        private Label label145;
        private Label label146;
        private CheckBox Chk_Ch8_MW4;
        private Label label147;
        private CheckBox Chk_Ch8_MW3;
        private Label label148;
        private CheckBox Chk_Ch8_MW2;
        private Label label149;
        private Label label150;
        private CheckBox Chk_Ch8_MW1;
        private Label label151;
        private Label label152;
        private GroupBox groupBox14;
        private Label label153;
        private Label label154;
        private Label label155;
        private CheckBox Chk_Ch6_MW4;
        private Label label156;
        private CheckBox Chk_Ch6_MW3;
        private Label label157;
        private CheckBox Chk_Ch6_MW2;
        private Label label158;
        private Label label159;
        private CheckBox Chk_Ch6_MW1;
        private Label label160;
        private Label label161;
        private GroupBox groupBox15;
        private Label label162;
        private Label label163;
        private Label label164;
        private CheckBox Chk_Ch2_MW4;
        private Label label165;
        private CheckBox Chk_Ch2_MW3;
        private Label label166;
        private CheckBox Chk_Ch2_MW2;
        private Label label167;
        private Label label168;
        private CheckBox Chk_Ch2_MW1;
        private Label label169;
        private Label label170;
        private GroupBox groupBox16;
        private Label label171;
        private Label label172;
        private Label label173;
        private CheckBox Chk_Ch4_MW4;
        private Label label174;
        private CheckBox Chk_Ch4_MW3;
        private Label label175;
        private CheckBox Chk_Ch4_MW2;
        private Label label176;
        private Label label177;
        private CheckBox Chk_Ch4_MW1;
        /// <summary>
        /// The eight lbl_CS_ChNClr labels, one per channel, sit alongside the lbl_CHN_Clr labels on
        /// the rough tab. The two sets are separate controls, so changing one label does not change
        /// its counterpart unless code copies the value.
        /// </summary>
        private Label lbl_CS_Ch2Clr;
        private Label lbl_CS_Ch1Clr;
        private Label lbl_CS_Ch4Clr;
        private Label lbl_CS_Ch3Clr;
        private Label lbl_CS_Ch6Clr;
        private Label lbl_CS_Ch5Clr;
        private Label lbl_CS_Ch8Clr;
        private Label lbl_CS_Ch7Clr;
        private ToolStrip toolStripScopeWindows;
        private ToolStripButton toolStripRoughWindow;
        private TabControl tabPageRoughScopeWindow;
        private TabPage tabPageRoughScope;
        private Label lbl_CH8_Clr;
        private GroupBox groupBox3;
        /// <summary>
        /// RadioButtons that share a parent container uncheck each other automatically while
        /// AutoCheck is true, its default. Buttons in different containers do not affect each
        /// other.
        /// </summary>
        private RadioButton RB_Rough_Normal;
        private RadioButton RB_Rough_Single;
        private RadioButton RB_Rough_Auto;
        private CheckBox Chk_Rough_CH8_Display;
        private GroupBox groupBox2;
        private RadioButton RB_Rough_Both;
        private RadioButton RB_Rough_Fall;
        private RadioButton RB_Rough_Rise;
        private Label label33;
        private GroupBox groupBox1;
        private ComboBox cmb_R_Source;
        private Label label2;
        private Label label1;
        private ComboBox cmb_CH8_Variable;
        private GroupBox groupBox4;
        private Label label10;
        /// <summary>
        /// NumericUpDown works in decimal and keeps Value between Minimum and Maximum; setting
        /// Value outside that range from code throws ArgumentOutOfRangeException instead of
        /// clamping.
        /// </summary>
        private NumericUpDown UD_Rough_Length;
        private Label label3;
        private Label lbl_CH7_Clr;
        private ComboBox cmb_CH7_Variable;
        private CheckBox Chk_Rough_CH7_Display;
        private Label label11;
        private Label label12;
        private Label label31;
        private Label label13;
        private Label lbl_CH6_Clr;
        private Label label9;
        private CheckBox Chk_Rough_CH6_Display;
        private ComboBox cmb_CH1_Variable;
        private Label label21;
        private Label label19;
        private ComboBox cmb_CH6_Variable;
        private CheckBox Chk_Rough_CH1_Display;
        private Label lbl_CH5_Clr;
        private Label lbl_CH1_Clr;
        private CheckBox Chk_Rough_CH5_Display;
        private ComboBox cmb_CH2_Variable;
        private Label label23;
        private Label label29;
        private ComboBox cmb_CH5_Variable;
        private CheckBox Chk_Rough_CH2_Display;
        private Label lbl_CH4_Clr;
        private Label lbl_CH2_Clr;
        private CheckBox Chk_Rough_CH4_Display;
        private ComboBox cmb_CH3_Variable;
        private Label label25;
        private Label label27;
        private ComboBox cmb_CH4_Variable;
        private CheckBox Chk_Rough_CH3_Display;
        private Label lbl_CH3_Clr;
        private TabPage tabPageMainWindow1;
        private GroupBox groupBox6;
        private Label label52;
        private Label label53;
        /// <summary>
        /// lbl_MainN_CHk_Var labels and Chk_MainN_CHk_Display boxes repeat for each of the four
        /// main windows, eight of each per window, so window 1 has 16 such controls and all four
        /// windows have 64.
        /// </summary>
        private Label lbl_Main1_CH8_Var;
        private Label lbl_Main1_CH7_Var;
        private Label lbl_Main1_CH6_Var;
        private Label lbl_Main1_CH5_Var;
        private Label lbl_Main1_CH4_Var;
        private Label lbl_Main1_CH3_Var;
        private Label lbl_Main1_CH2_Var;
        private Label lbl_Main1_CH1_Var;
        private CheckBox Chk_Main1_CH7_Display;
        private Label label16;
        private CheckBox Chk_Main1_CH8_Display;
        private Label label34;
        private Label label36;
        private Label label37;
        private Label label40;
        private CheckBox Chk_Main1_CH5_Display;
        private Label label41;
        private Label label42;
        private CheckBox Chk_Main1_CH1_Display;
        private CheckBox Chk_Main1_CH4_Display;
        private Label label45;
        private Label label46;
        private CheckBox Chk_Main1_CH2_Display;
        private CheckBox Chk_Main1_CH6_Display;
        private Label label49;
        private Label label50;
        private CheckBox Chk_Main1_CH3_Display;
        private TabPage tabPageMainWindow2;
        private GroupBox groupBox7;
        private Label label4;
        private Label label6;
        private Label lbl_Main2_CH8_Var;
        private Label lbl_Main2_CH7_Var;
        private Label lbl_Main2_CH6_Var;
        private Label lbl_Main2_CH5_Var;
        private Label lbl_Main2_CH4_Var;
        private Label lbl_Main2_CH3_Var;
        private Label lbl_Main2_CH2_Var;
        private Label lbl_Main2_CH1_Var;
        private CheckBox Chk_Main2_CH8_Display;
        private Label label63;
        private CheckBox Chk_Main2_CH7_Display;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label68;
        private CheckBox Chk_Main2_CH6_Display;
        private Label label69;
        private Label label70;
        private CheckBox Chk_Main2_CH1_Display;
        private CheckBox Chk_Main2_CH5_Display;
        private Label label71;
        private Label label72;
        private CheckBox Chk_Main2_CH2_Display;
        private CheckBox Chk_Main2_CH4_Display;
        private Label label73;
        private Label label74;
        private CheckBox Chk_Main2_CH3_Display;
        private TabPage tabPageMainWindow3;
        private GroupBox groupBox8;
        private Label label7;
        private Label label61;
        private Label lbl_Main3_CH8_Var;
        private Label lbl_Main3_CH7_Var;
        private Label lbl_Main3_CH6_Var;
        private Label lbl_Main3_CH5_Var;
        private Label lbl_Main3_CH4_Var;
        private Label lbl_Main3_CH3_Var;
        private Label lbl_Main3_CH2_Var;
        private Label lbl_Main3_CH1_Var;
        private CheckBox Chk_Main3_CH8_Display;
        private Label label85;
        private CheckBox Chk_Main3_CH7_Display;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label90;
        private CheckBox Chk_Main3_CH6_Display;
        private Label label91;
        private Label label92;
        private CheckBox Chk_Main3_CH1_Display;
        private CheckBox Chk_Main3_CH5_Display;
        private Label label93;
        private Label label94;
        private CheckBox Chk_Main3_CH2_Display;
        private CheckBox Chk_Main3_CH4_Display;
        private Label label95;
        private Label label96;
        private CheckBox Chk_Main3_CH3_Display;
        /// <summary>
        /// Each of the four main windows has a tool-strip button here, a menu item (423 to 426) and
        /// a tab page (270, 301, 332, 450), so any window-related change must be carried through
        /// all three sets.
        /// </summary>
        private ToolStripButton toolStripMain1;
        private ToolStripButton toolStripMain2;
        private ToolStripButton toolStripMain3;
        private ToolStripButton toolStripMain4;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private Panel panelControlWindow;
        private ToolStrip toolStripControlWindow;
        private ToolStripButton toolStripButtonReadData;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButtonWrite;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButtonAutoRead;
        /// <summary>
        /// A ToolStripComboBox's selection arrives as an object or as text, so any interval chosen
        /// here must be converted to a number before use.
        /// </summary>
        private ToolStripComboBox toolStripComboBoxAutoReadInterval;
        private ToolStripSeparator toolStripSeparator11;
        private TabControl tabControlVariableWindow;
        private TabPage tabPageVariableData;
        private DataGridView datagridControlVariable;
        private Button btnControlWindowClose;
        private Label lblControlWindowHeader;
        private TabPage tabPageVariableList;
        private DataGridView datagridControlVariableDetails;
        private ToolStripMenuItem saveProjectToolStripMenuItem;
        private ToolStripMenuItem openProjectToolStripMenuItem;
        /// <summary>
        /// ColorDialog returns its choice in Color only when ShowDialog returns DialogResult.OK.
        /// </summary>
        private ColorDialog clrPicker;
        private DataGridViewTextBoxColumn dataTypeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn variableNameDataGridViewTextBoxColumn1;
        private DataColumn dtVLColDataTypeDisp;
        private DataColumn dtVLColAddressValue;
        private DataGridViewTextBoxColumn variableAddressValueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn variableAddressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn variableNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataTypeValueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataTypeDataGridViewTextBoxColumn;
        /// <summary>
        /// Tool-strip combo box hosted directly in the strip; its Items list holds whatever entries
        /// are added at run time.
        /// </summary>
        private ToolStripComboBox tsComboSerialPorts;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem saveProjectAsToolStripMeniItem;
        private TabControl tabControlChannelWindowSettings;
        private TabPage tabPageWindowSettings;
        private TabPage tabPageChannelSettings;
        private ToolStripButton tsButtonCheckConnection;
        private ToolStripSeparator toolStripSeparator17;
        /// <summary>
        /// Second table with its own column fields, including paired data-type columns (410 and
        /// 416) and read and write columns, each paired with an Is flag column (412 to 415).
        /// </summary>
        private DataTable dtVariableData;
        private DataColumn dtColVDVariableAddress;
        private DataColumn dtColVDDataType;
        private DataColumn dtColVDScale;
        private DataColumn dtColVDIsRead;
        private DataColumn dtColVDRead;
        private DataColumn dtColVDIsWrite;
        private DataColumn dtColVDWrite;
        private DataColumn dtColVDDataTypeValue;
        /// <summary>
        /// Small table of ID and scale columns. Data-bound combo boxes such as the grid's scale
        /// column can take such a table as their item source.
        /// </summary>
        private DataTable dtScale;
        private DataColumn dtSCID;
        private DataColumn dtSCScale;
        /// <summary>
        /// Fully qualified because System.Threading, imported above, also defines a Timer; the bare
        /// name would not compile as ambiguous. This Windows Forms timer raises Tick on the UI
        /// thread, so its handler can touch controls directly but blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer _AutoReadTimer;
        private ToolStripMenuItem RoughChannelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem Mainwidow1ToolStripMenuItem;
        private ToolStripMenuItem Mainwidow2ToolStripMenuItem;
        private ToolStripMenuItem Mainwidow3ToolStripMenuItem;
        private ToolStripMenuItem Mainwidow4ToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusConnection;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem showCommandLoggerToolStripMenuItem;
        private ToolStripMenuItem hideCommandLoggerToolStripMenuItem;
        private CheckBox chkRun;
        /// <summary>
        /// DomainUpDown steps through a list of string items, so per-division values read from it
        /// are text and need parsing. A Text that matches no item is allowed while ReadOnly is
        /// false.
        /// </summary>
        private DomainUpDown UD_CH1_ValDiv;
        private Label label17;
        private Label label18;
        private Label label20;
        private DomainUpDown UD_CH2_ValDiv;
        private DomainUpDown UD_CH4_ValDiv;
        private DomainUpDown UD_CH3_ValDiv;
        private DomainUpDown UD_CH6_ValDiv;
        private DomainUpDown UD_CH5_ValDiv;
        private DomainUpDown UD_CH8_ValDiv;
        private DomainUpDown UD_CH7_ValDiv;
        private Label label26;
        private Label label24;
        private Label label28;
        private Label label30;
        private Label label32;
        private Label label35;
        private TabPage tabPageMainWindow4;
        private Label label39;
        private Label label43;
        private GroupBox groupBox9;
        private Label label22;
        private Label label62;
        private Label label83;
        private Label lbl_Main4_CH8_Var;
        private Label lbl_Main4_CH7_Var;
        private Label lbl_Main4_CH6_Var;
        private Label lbl_Main4_CH5_Var;
        private Label lbl_Main4_CH4_Var;
        private Label lbl_Main4_CH3_Var;
        private Label lbl_Main4_CH2_Var;
        private Label lbl_Main4_CH1_Var;
        private CheckBox Chk_Main4_CH8_Display;
        private Label label107;
        private CheckBox Chk_Main4_CH7_Display;
        private Label label108;
        private Label label109;
        private Label label110;
        private Label label112;
        private CheckBox Chk_Main4_CH6_Display;
        private Label label113;
        private Label label114;
        private CheckBox Chk_Main4_CH1_Display;
        private CheckBox Chk_Main4_CH5_Display;
        private Label label115;
        private Label label116;
        private CheckBox Chk_Main4_CH2_Display;
        private CheckBox Chk_Main4_CH4_Display;
        private Label label117;
        private Label label118;
        private CheckBox Chk_Main4_CH3_Display;
        /// <summary>
        /// Table of data-type IDs and names, with its two column fields kept for direct row access.
        /// </summary>
        private DataTable dtDatatypes;
        private DataColumn dtDatatypesColID;
        private DataColumn dtDatatypesColName;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripCPUName;
        private Label label38;
        private Label label44;
        /// <summary>
        /// UpdownBox controls from the imported UpDownControl namespace, used here for the rough
        /// time division and sample fields and the four main-window sec-per-div fields.
        /// </summary>
        private UpdownBox UD_Rough_TimeDiv;
        private UpdownBox UD_Rough_Sample;
        private Label label47;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem colorToolStripMenuItem;
        private ToolStripMenuItem alignToolStripMenuItem;
        private Label lbl_CH1_Name;
        private Label lbl_CH2_Name;
        private Label lbl_CH3_Name;
        private Label lbl_CH4_Name;
        private Label lbl_CH6_Name;
        private Label lbl_CH5_Name;
        private Label lbl_CH8_Name;
        private Label lbl_CH7_Name;
        /// <summary>
        /// DUDControl fields cover the trigger position, the rough trigger level, the four
        /// main-window positions and the eight channel offsets: 14 in total.
        /// </summary>
        private DUDControl spinTriggerPosition;
        private DUDControl DUD_Rough_Level;
        private DUDControl DUD_Main1_Position;
        private DUDControl DUD_Main2_Position;
        private DUDControl DUD_Main3_Position;
        private DUDControl DUD_Main4_Position;
        private DUDControl DUD_CH2_OffSet;
        private DUDControl DUD_CH1_OffSet;
        private DUDControl DUD_CH4_OffSet;
        private DUDControl DUD_CH3_OffSet;
        private DUDControl DUD_CH6_OffSet;
        private DUDControl DUD_CH5_OffSet;
        private DUDControl DUD_CH8_OffSet;
        private DUDControl DUD_CH7_OffSet;
        private UpdownBox DUD_Main1_SecDiv;
        private UpdownBox DUD_Main2_SecDiv;
        private UpdownBox DUD_Main3_SecDiv;
        private UpdownBox DUD_Main4_SecDiv;
        /// <summary>
        /// A DataGridViewComboBoxColumn raises the grid's DataError event when a cell value is not
        /// among the column's items, so bound values must match the item source.
        /// </summary>
        private DataGridViewComboBoxColumn variableNameDataGridViewTextBoxColumn2;
        private DataGridViewComboBoxColumn dataTypeDataGridViewTextBoxColumn2;
        private DataGridViewComboBoxColumn scaleDataGridViewTextBoxColumn;
        /// <summary>
        /// Check-box columns pair with text columns (rData with readData, wData with writeData),
        /// the same pattern as the Is/value column pairs in the variable data table.
        /// </summary>
        private DataGridViewCheckBoxColumn rDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn readDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn wDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn writeDataGridViewTextBoxColumn;
        /// <summary>
        /// Per-channel data-type and scale combo boxes, eight of each, declared from CH8 down to
        /// CH1.
        /// </summary>
        private ComboBox cmb_CH8_DataType;
        private ComboBox cmb_CH7_DataType;
        private ComboBox cmb_CH6_DataType;
        private ComboBox cmb_CH5_DataType;
        private ComboBox cmb_CH4_DataType;
        private ComboBox cmb_CH3_DataType;
        private ComboBox cmb_CH2_DataType;
        private ComboBox cmb_CH1_DataType;
        private ComboBox cmb_CH8_Scale;
        private ComboBox cmb_CH7_Scale;
        private ComboBox cmb_CH6_Scale;
        private ComboBox cmb_CH5_Scale;
        private ComboBox cmb_CH4_Scale;
        private ComboBox cmb_CH3_Scale;
        private ComboBox cmb_CH2_Scale;
        private ComboBox cmb_CH1_Scale;
        private Label lblWindowSettingsScale;
        private Label lblWindowSettingsDataType;
        /// <summary>
        /// Table with an ID column and a take column, each kept as a field for direct row access
        /// like the other tables.
        /// </summary>
        private DataTable dtTakeSample;
        private DataColumn dcID;
        private DataColumn dcTake;
    }
}
