/*
 * Lays out part of the main form: the group with channel 7's value-per-division and offset
 * controls, the zoom-window display check boxes for channel 7, the scope window tool strip, the
 * control window panel with its two variable grids and read/write tool strip, and the form's own
 * properties. Most controls are only positioned and wired to handlers. Several controls share one
 * handler that later tells them apart by Name, so the Name strings set here carry meaning. The
 * grids bind to tables of dsAwatcherPlus by name strings, so table and column names must match
 * that DataSet. The method ends by resuming layout and ending initialization of the containers,
 * grids and data tables, so their SuspendLayout and BeginInit calls must come first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using IncircuitScope.Properties;

namespace IncircuitScope
{
public partial class IncircuitScopeMDI : System.Windows.Forms.Form
{
        #region Scope window toolstrip and control window
        /// <summary>
        /// Initialize Components during Loading of the main window
        /// </summary>
        private void InitializeComponentControlWindow()
        {
            // Images and the icon are read from the form's resource file by key, such as
            // toolStripMain1.Image, so each key used below must exist there.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncircuitScopeMDI));
            // Styles 1 and 2 are the header and cell styles of the Variable Data grid, and styles
            // 3 and 4 the same for the Variable List grid; both pairs are set to identical values.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            #region Scope Windows

            // groupBox12 holds channel 7's value-per-division selector and offset control, each
            // with a label to its left.
            this.groupBox12.Controls.Add(this.DUD_CH7_OffSet);
            this.groupBox12.Controls.Add(this.UD_CH7_ValDiv);
            this.groupBox12.Controls.Add(this.label135);
            this.groupBox12.Controls.Add(this.label136);
            this.groupBox12.Location = new System.Drawing.Point(40, 180);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(187, 86);
            this.groupBox12.TabIndex = 28;
            this.groupBox12.TabStop = false;
            // DUD_CH7_OffSet
            // 
            this.DUD_CH7_OffSet.Increment = 1;
            // With Minimum 0, Maximum 1 and Increment 1, the buttons step the offset control only
            // between 0 and 1.
            this.DUD_CH7_OffSet.Location = new System.Drawing.Point(54, 49);
            this.DUD_CH7_OffSet.Maximum = ((double)(1));
            this.DUD_CH7_OffSet.Minimum = ((double)(0));
            this.DUD_CH7_OffSet.Name = "DUD_CH7_OffSet";
            this.DUD_CH7_OffSet.Size = new System.Drawing.Size(120, 25);
            this.DUD_CH7_OffSet.TabIndex = 52;
            this.DUD_CH7_OffSet.Value = 0;
            // Up click, down click and leaving the text box all call
            // DUD_CH7_OffSet_DownButtonclick, so that one handler receives every change made
            // through this control.
            this.DUD_CH7_OffSet.UpButtonclick += new UpDownControl.DUDControl.Upclick(DUD_CH7_OffSet_DownButtonclick);
            this.DUD_CH7_OffSet.DownButtonclick += new UpDownControl.DUDControl.Downclick(DUD_CH7_OffSet_DownButtonclick);
            this.DUD_CH7_OffSet.TextBoxTextLeave += new UpDownControl.DUDControl.leave(DUD_CH7_OffSet_DownButtonclick);
            // 
            // UD_CH7_ValDiv
            // 
            this.UD_CH7_ValDiv.Location = new System.Drawing.Point(54, 22);
            this.UD_CH7_ValDiv.Name = "UD_CH7_ValDiv";
            // ReadOnly stops typing, so the value can change only by stepping through the items.
            this.UD_CH7_ValDiv.ReadOnly = true;
            this.UD_CH7_ValDiv.Size = new System.Drawing.Size(104, 22);
            this.UD_CH7_ValDiv.TabIndex = 51;
            this.UD_CH7_ValDiv.Text = "2k";
            this.UD_CH7_ValDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Routed to the shared UD_CH1_ValDiv_SelectedItemChanged handler, where the name
            // UD_CH7_ValDiv maps to channel 6.
            this.UD_CH7_ValDiv.SelectedItemChanged += new EventHandler(UD_CH1_ValDiv_SelectedItemChanged);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            // Offset sits level with the offset control (y 57 against 49), and Val/Div with the
            // selector (23 against 22).
            this.label135.Location = new System.Drawing.Point(6, 57);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(39, 14);
            this.label135.TabIndex = 3;
            this.label135.Text = "Offset";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(6, 23);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(46, 14);
            this.label136.TabIndex = 0;
            this.label136.Text = "Val/Div";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            // The four Zoom Window labels and the Chk_Ch7_MWn boxes form rows at y 66, 95, 128 and
            // 158, each box one pixel lower at x 149, under the Display heading at (130, 46).
            this.label137.Location = new System.Drawing.Point(36, 158);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(94, 14);
            this.label137.TabIndex = 27;
            this.label137.Text = "Zoom Window 4";
            // 
            // Chk_Ch7_MW4
            // 
            this.Chk_Ch7_MW4.AutoSize = true;
            this.Chk_Ch7_MW4.Location = new System.Drawing.Point(149, 159);
            this.Chk_Ch7_MW4.Name = "Chk_Ch7_MW4";
            this.Chk_Ch7_MW4.Size = new System.Drawing.Size(15, 14);
            this.Chk_Ch7_MW4.TabIndex = 26;
            this.Chk_Ch7_MW4.UseVisualStyleBackColor = true;
            // All zoom-window boxes share Chk_Main1_CH1_Display_CheckedChanged and reach it only
            // as sender. ChannelSettingCheckBox identifies them by Name, so Chk_Ch7_MW4 (channel
            // 6, window 3) must keep matching its case label there.
            this.Chk_Ch7_MW4.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(36, 128);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(94, 14);
            this.label138.TabIndex = 25;
            this.label138.Text = "Zoom Window 3";
            // 
            // Chk_Ch7_MW3
            // 
            this.Chk_Ch7_MW3.AutoSize = true;
            this.Chk_Ch7_MW3.Location = new System.Drawing.Point(149, 129);
            this.Chk_Ch7_MW3.Name = "Chk_Ch7_MW3";
            this.Chk_Ch7_MW3.Size = new System.Drawing.Size(15, 14);
            this.Chk_Ch7_MW3.TabIndex = 24;
            this.Chk_Ch7_MW3.UseVisualStyleBackColor = true;
            // Chk_Ch7_MW3 stands for channel 6 of window 2 and mirrors onto Chk_Main3_CH7_Display.
            this.Chk_Ch7_MW3.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(36, 95);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(94, 14);
            this.label139.TabIndex = 23;
            this.label139.Text = "Zoom Window 2";
            // 
            // Chk_Ch7_MW2
            // 
            this.Chk_Ch7_MW2.AutoSize = true;
            this.Chk_Ch7_MW2.Location = new System.Drawing.Point(149, 96);
            this.Chk_Ch7_MW2.Name = "Chk_Ch7_MW2";
            this.Chk_Ch7_MW2.Size = new System.Drawing.Size(15, 14);
            this.Chk_Ch7_MW2.TabIndex = 22;
            this.Chk_Ch7_MW2.UseVisualStyleBackColor = true;
            // Chk_Ch7_MW2 stands for channel 6 of window 1 and mirrors onto Chk_Main2_CH7_Display.
            this.Chk_Ch7_MW2.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(130, 46);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(48, 14);
            this.label140.TabIndex = 21;
            this.label140.Text = "Display";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(36, 66);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(94, 14);
            this.label141.TabIndex = 20;
            this.label141.Text = "Zoom Window 1";
            // 
            // Chk_Ch7_MW1
            // 
            this.Chk_Ch7_MW1.AutoSize = true;
            this.Chk_Ch7_MW1.Location = new System.Drawing.Point(149, 67);
            this.Chk_Ch7_MW1.Name = "Chk_Ch7_MW1";
            this.Chk_Ch7_MW1.Size = new System.Drawing.Size(15, 14);
            this.Chk_Ch7_MW1.TabIndex = 19;
            this.Chk_Ch7_MW1.UseVisualStyleBackColor = true;
            // Chk_Ch7_MW1 stands for channel 6 of window 0 and mirrors onto Chk_Main1_CH7_Display.
            this.Chk_Ch7_MW1.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            //
            // Channel Settings Panel
            //
            this.btnChannelSettings.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // Anchored top and right, the button keeps its distance from its parent's right edge
            // when the parent resizes. Its text color equals its back color, so only the stretched
            // Btn_Close image shows.
            this.btnChannelSettings.BackColor = SystemColors.GradientInactiveCaption;
            this.btnChannelSettings.BackgroundImage = IncircuitScope.Properties.Resources.Btn_Close;
            this.btnChannelSettings.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnChannelSettings.FlatStyle = FlatStyle.Flat;
            this.btnChannelSettings.Font = new Font("Calibri", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnChannelSettings.ForeColor = SystemColors.GradientInactiveCaption;
            this.btnChannelSettings.Location = new Point(473, 4);
            this.btnChannelSettings.Name = "btnChannelSettings";
            this.btnChannelSettings.Size = new Size(26, 23);
            this.btnChannelSettings.TabIndex = 0;
            this.btnChannelSettings.UseVisualStyleBackColor = false;
            this.btnChannelSettings.Visible = false;
            // A hidden button receives no clicks, so btnChannelSettings_Click runs only after the
            // button is made visible.
            this.btnChannelSettings.Click += new EventHandler(this.btnChannelSettings_Click);
           
            this.lblChannelSettings.BackColor = SystemColors.GradientInactiveCaption;
            // Docked to the top as a 30-pixel header bar; docking stretches its width to the
            // parent's, so the 420 given below only applies undocked.
            this.lblChannelSettings.Dock = DockStyle.Top;
            this.lblChannelSettings.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelSettings.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblChannelSettings.Location = new Point(0, 0);
            this.lblChannelSettings.Name = "lblChannelSettings";
            this.lblChannelSettings.Size = new Size(420, 30);
            this.lblChannelSettings.TabIndex = 0;
            this.lblChannelSettings.Text = "Window-Channel Settings";
            this.lblChannelSettings.TextAlign = ContentAlignment.MiddleLeft;
            // With Dock None, the scope window strip keeps the explicit location (563, 24) and
            // size given here. HorizontalStackWithOverflow moves buttons that do not fit into the
            // overflow drop-down.
            this.toolStripScopeWindows.Dock = DockStyle.None;
            this.toolStripScopeWindows.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Main Window first, then Zoom 1 to 4, each followed by a separator except the last.
            this.toolStripScopeWindows.Items.AddRange(new ToolStripItem[] { 
            this.toolStripRoughWindow, 
            this.toolStripSeparator14, 
            this.toolStripMain1, 
            this.toolStripSeparator2, 
            this.toolStripMain2, 
            this.toolStripSeparator12, 
            this.toolStripMain3, 
            this.toolStripSeparator13, 
            this.toolStripMain4});
            this.toolStripScopeWindows.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripScopeWindows.Location = new Point(563, 24);
            this.toolStripScopeWindows.Name = "toolStripScopeWindows";
            this.toolStripScopeWindows.Size = new Size(329, 25);
            this.toolStripScopeWindows.Stretch = true;
            this.toolStripScopeWindows.TabIndex = 2;
            this.toolStripScopeWindows.Text = "toolStrip1";
            // CheckOnClick toggles Checked before Click is raised, so the button's Click handler
            // already sees the new state.
            this.toolStripRoughWindow.CheckOnClick = true;
            // With DisplayStyle Text, the image loaded from resources is kept but never drawn;
            // only the text shows.
            this.toolStripRoughWindow.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripRoughWindow.Image = ((Image)(resources.GetObject("toolStripRoughWindow.Image")));
            this.toolStripRoughWindow.ImageTransparentColor = Color.Magenta;
            this.toolStripRoughWindow.Name = "toolStripRoughWindow";
            this.toolStripRoughWindow.Size = new Size(89, 22);
            this.toolStripRoughWindow.Text = "Main Window";
            this.toolStripRoughWindow.Click += new EventHandler(this.RoughChannelToolStripMenuItem_Click);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(6, 25);

            this.toolStripMain1.CheckOnClick = true;
            this.toolStripMain1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMain1.Image = ((Image)(resources.GetObject("toolStripMain1.Image")));
            this.toolStripMain1.ImageTransparentColor = Color.Magenta;
            this.toolStripMain1.Name = "toolStripMain1";
            this.toolStripMain1.Size = new Size(51, 22);
            this.toolStripMain1.Text = "Zoom 1";
            // Each window button has its own Click handler, unlike the check boxes, which share
            // one.
            this.toolStripMain1.Click += new EventHandler(this.Mainwidow1ToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);

            this.toolStripMain2.CheckOnClick = true;
            this.toolStripMain2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMain2.Image = ((Image)(resources.GetObject("toolStripMain2.Image")));
            this.toolStripMain2.ImageTransparentColor = Color.Magenta;
            this.toolStripMain2.Name = "toolStripMain2";
            this.toolStripMain2.Size = new Size(51, 22);
            this.toolStripMain2.Text = "Zoom 2";
            this.toolStripMain2.Click += new EventHandler(this.Mainwidow2ToolStripMenuItem_Click);
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 25);

            this.toolStripMain3.CheckOnClick = true;
            this.toolStripMain3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMain3.Image = ((Image)(resources.GetObject("toolStripMain3.Image")));
            this.toolStripMain3.ImageTransparentColor = Color.Magenta;
            this.toolStripMain3.Name = "toolStripMain3";
            this.toolStripMain3.Size = new Size(51, 22);
            this.toolStripMain3.Text = "Zoom 3";
            this.toolStripMain3.Click += new EventHandler(this.Mainwidow3ToolStripMenuItem_Click);
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(6, 25);

            this.toolStripMain4.CheckOnClick = true;
            this.toolStripMain4.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMain4.Image = ((Image)(resources.GetObject("toolStripMain4.Image")));
            this.toolStripMain4.ImageTransparentColor = Color.Magenta;
            this.toolStripMain4.Name = "toolStripMain4";
            this.toolStripMain4.Size = new Size(51, 22);
            this.toolStripMain4.Text = "Zoom 4";
            this.toolStripMain4.Click += new EventHandler(this.Mainwidow4ToolStripMenuItem_Click);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(619, 134);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "tabPage1";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 73);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage2";
            this.tabPage4.UseVisualStyleBackColor = true;

            // The control window panel holds the variable tabs, their tool strip and a hidden
            // close button on a light gray background, at (0, 101) with size 420 by 349.
            this.panelControlWindow.BackColor = System.Drawing.Color.LightGray;
            // Docking runs from the last control in the collection to the first. The tool strip,
            // added after the tab control and docked top by default, therefore claims the top 25
            // pixels before the Fill-docked tab control takes the rest. The reverse order would
            // let the tab control lie under the strip.
            this.panelControlWindow.Controls.Add(this.tabControlVariableWindow);
            this.panelControlWindow.Controls.Add(this.toolStripControlWindow);
            this.panelControlWindow.Controls.Add(this.btnControlWindowClose);
            this.panelControlWindow.Location = new System.Drawing.Point(0, 101);
            this.panelControlWindow.Name = "panelControlWindow";
            this.panelControlWindow.Size = new System.Drawing.Size(420, 349);
            this.panelControlWindow.TabIndex = 31;
            // 
            // tabControlVariableWindow
            // 
            this.tabControlVariableWindow.Controls.Add(this.tabPageVariableData);
            // Two tabs: Variable Data with the editable grid, and Variable List with the read-only
            // list that the variable combo picks from.
            this.tabControlVariableWindow.Controls.Add(this.tabPageVariableList);
            this.tabControlVariableWindow.Dock = DockStyle.Fill;
            // (0, 25) lies just below the 25-pixel tool strip, though Fill docking sets the final
            // bounds.
            this.tabControlVariableWindow.Location = new Point(0, 25);
            this.tabControlVariableWindow.Margin = new Padding(5);
            this.tabControlVariableWindow.Name = "tabControlVariableWindow";
            this.tabControlVariableWindow.SelectedIndex = 0;
            this.tabControlVariableWindow.Size = new Size(420, 324);
            this.tabControlVariableWindow.TabIndex = 1;
            // 
            // tabPageVariableData
            // 
            this.tabPageVariableData.Controls.Add(this.datagridControlVariable);
            this.tabPageVariableData.Location = new Point(4, 23);
            this.tabPageVariableData.Name = "tabPageVariableData";
            this.tabPageVariableData.Padding = new Padding(3);
            this.tabPageVariableData.Size = new Size(412, 297);
            this.tabPageVariableData.TabIndex = 0;
            this.tabPageVariableData.Text = "Variable Data";
            this.tabPageVariableData.UseVisualStyleBackColor = true;
            // 
            // datagridControlVariable
            // 
            this.datagridControlVariable.AllowUserToAddRows = false;
            this.datagridControlVariableDetails.AllowUserToDeleteRows = false;
            // Rows of the Variable Data grid come only from the VariableData table; users can
            // neither add rows nor resize them.
            this.datagridControlVariable.AllowUserToResizeRows = false;
            // With AutoGenerateColumns off, only the seven columns added below appear, whatever
            // other columns VariableData has.
            this.datagridControlVariable.AutoGenerateColumns = false;
            this.datagridControlVariable.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(5, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.datagridControlVariable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridControlVariable.ColumnHeadersHeight = 30;
            // Each column's DataPropertyName must be a VariableData column name: the binding needs
            // it, and CellValueChanged looks up the table column's type under that name.
            this.datagridControlVariable.Columns.AddRange(new DataGridViewColumn[] {
            this.variableNameDataGridViewTextBoxColumn2,
            this.dataTypeDataGridViewTextBoxColumn2,
            this.scaleDataGridViewTextBoxColumn,
            this.rDataGridViewCheckBoxColumn,
            this.readDataGridViewTextBoxColumn,
            this.wDataGridViewCheckBoxColumn,
            this.writeDataGridViewTextBoxColumn});
            // The grid is bound by name to the VariableData table of dsAwatcherPlus. The delete
            // handlers use a grid row's index as the table row index.
            this.datagridControlVariable.DataMember = "VariableData";
            this.datagridControlVariable.DataSource = this.dsAwatcherPlus;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.datagridControlVariable.DefaultCellStyle = dataGridViewCellStyle2;
            this.datagridControlVariable.Dock = DockStyle.Fill;
            this.datagridControlVariable.GridColor = Color.Gainsboro;
            this.datagridControlVariable.Location = new Point(3, 3);
            this.datagridControlVariable.Name = "datagridControlVariable";
            this.datagridControlVariable.RowHeadersVisible = false;
            // A header click in ColumnHeaderSelect mode selects the whole column. This mode cannot
            // coexist with a column whose SortMode is Automatic, the default for text columns,
            // which is why Read and Write are set to NotSortable below.
            this.datagridControlVariable.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            this.datagridControlVariable.Size = new Size(406, 291);
            this.datagridControlVariable.TabIndex = 0;
            // The handlers wired here commit check box edits on mouse up, link variable and data
            // type, suppress the error dialog, set up the variable combo, clear rows, open the
            // context menu and convert BOOL and LOGIC values both ways.
            this.datagridControlVariable.CellMouseUp += new DataGridViewCellMouseEventHandler(datagridControlVariable_CellMouseUp);
            this.datagridControlVariable.CellValueChanged += new DataGridViewCellEventHandler(datagridControlVariable_CellValueChanged);
            this.datagridControlVariable.DataError += new DataGridViewDataErrorEventHandler(datagridControlVariable_DataError);
            this.datagridControlVariable.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(datagridControlVariable_EditingControlShowing);
            this.datagridControlVariable.MouseUp += new MouseEventHandler(datagridControlVariable_MouseUp);
            this.datagridControlVariable.KeyDown += new KeyEventHandler(datagridControlVariable_KeyDown);
            this.datagridControlVariable.CellFormatting += new DataGridViewCellFormattingEventHandler(datagridControlVariable_CellFormatting);
            this.datagridControlVariable.CellParsing += new DataGridViewCellParsingEventHandler(datagridControlVariable_CellParsing);
            // 
            // variableNameDataGridViewTextBoxColumn2
            // 
            this.variableNameDataGridViewTextBoxColumn2.DataPropertyName = "Variable Name";
            // Despite its name, this is a combo column. It lists Variable Name from VariableList
            // and stores that row's Variable Address Value in VariableData's Variable Name column,
            // so the stored cell value is an address, not text.
            this.variableNameDataGridViewTextBoxColumn2.CellTemplate = new ListComboBoxCell();
            this.variableNameDataGridViewTextBoxColumn2.DataSource = this.dsAwatcherPlus;
            this.variableNameDataGridViewTextBoxColumn2.DisplayMember = "VariableList.Variable Name";
            this.variableNameDataGridViewTextBoxColumn2.DropDownWidth = 5;
            this.variableNameDataGridViewTextBoxColumn2.FlatStyle = FlatStyle.Popup;
            // Every column is frozen, so none of them moves during horizontal scrolling.
            this.variableNameDataGridViewTextBoxColumn2.Frozen = true;
            this.variableNameDataGridViewTextBoxColumn2.HeaderText = "Variable Name";
            this.variableNameDataGridViewTextBoxColumn2.Name = "variableNameDataGridViewTextBoxColumn2";
            this.variableNameDataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.True;
            this.variableNameDataGridViewTextBoxColumn2.ValueMember = "VariableList.Variable Address Value";
            // 
            // dataTypeDataGridViewTextBoxColumn2
            // 
            this.dataTypeDataGridViewTextBoxColumn2.DataPropertyName = "Data Type Value";
            // Shows the DataType text from the Datatypes table and stores its ID. The formatting
            // and parsing handlers unbox this stored value as sbyte before turning it into
            // EDataTypes.
            this.dataTypeDataGridViewTextBoxColumn2.CellTemplate = new ListComboBoxCell();
            this.dataTypeDataGridViewTextBoxColumn2.DataSource = this.dsAwatcherPlus;
            this.dataTypeDataGridViewTextBoxColumn2.DisplayMember = "Datatypes.DataType";
            this.dataTypeDataGridViewTextBoxColumn2.FlatStyle = FlatStyle.Popup;
            this.dataTypeDataGridViewTextBoxColumn2.Frozen = true;
            this.dataTypeDataGridViewTextBoxColumn2.HeaderText = "Data Type";
            this.dataTypeDataGridViewTextBoxColumn2.Name = "dataTypeDataGridViewTextBoxColumn2";
            this.dataTypeDataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.True;
            this.dataTypeDataGridViewTextBoxColumn2.ValueMember = "Datatypes.ID";
            this.dataTypeDataGridViewTextBoxColumn2.Width = 72;
            // 
            // scaleDataGridViewTextBoxColumn
            // 
            this.scaleDataGridViewTextBoxColumn.DataPropertyName = "Scale";
            // Scale works the same way: the Scale table supplies the shown text (Scale.Scale) and
            // the stored key (Scale.ID).
            this.scaleDataGridViewTextBoxColumn.CellTemplate = new ListComboBoxCell();
            this.scaleDataGridViewTextBoxColumn.DataSource = this.dsAwatcherPlus;
            this.scaleDataGridViewTextBoxColumn.DisplayMember = "Scale.Scale";
            this.scaleDataGridViewTextBoxColumn.FlatStyle = FlatStyle.Popup;
            this.scaleDataGridViewTextBoxColumn.Frozen = true;
            this.scaleDataGridViewTextBoxColumn.HeaderText = "Scale";
            this.scaleDataGridViewTextBoxColumn.Name = "scaleDataGridViewTextBoxColumn";
            this.scaleDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.scaleDataGridViewTextBoxColumn.ValueMember = "Scale.ID";
            this.scaleDataGridViewTextBoxColumn.Width = 47;
            // 
            // rDataGridViewCheckBoxColumn
            // 
            this.rDataGridViewCheckBoxColumn.DataPropertyName = "R?";
            // R? is a check box column. CellMouseUp commits its edits at once, and a data type
            // change sets it to true.
            this.rDataGridViewCheckBoxColumn.FlatStyle = FlatStyle.System;
            this.rDataGridViewCheckBoxColumn.Frozen = true;
            this.rDataGridViewCheckBoxColumn.HeaderText = "R?";
            this.rDataGridViewCheckBoxColumn.Name = "rDataGridViewCheckBoxColumn";
            this.rDataGridViewCheckBoxColumn.Width = 31;
            // 
            // readDataGridViewTextBoxColumn
            // 
            this.readDataGridViewTextBoxColumn.DataPropertyName = "Read";
            // Read is ReadOnly, so users cannot edit it. It holds text, which CellFormatting shows
            // as true/false or eight binary digits for BOOL and LOGIC rows.
            this.readDataGridViewTextBoxColumn.Frozen = true;
            this.readDataGridViewTextBoxColumn.HeaderText = "Read";
            this.readDataGridViewTextBoxColumn.Name = "readDataGridViewTextBoxColumn";
            this.readDataGridViewTextBoxColumn.ReadOnly = true;
            this.readDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.readDataGridViewTextBoxColumn.Width = 55;
            // 
            // wDataGridViewCheckBoxColumn
            // 
            this.wDataGridViewCheckBoxColumn.DataPropertyName = "W?";
            this.wDataGridViewCheckBoxColumn.Frozen = true;
            this.wDataGridViewCheckBoxColumn.HeaderText = "W?";
            this.wDataGridViewCheckBoxColumn.Name = "wDataGridViewCheckBoxColumn";
            this.wDataGridViewCheckBoxColumn.Width = 35;
            // 
            // writeDataGridViewTextBoxColumn
            // 
            this.writeDataGridViewTextBoxColumn.DataPropertyName = "Write";
            // Write holds a double the user can type. CellParsing turns BOOL text such as false
            // into 0 and LOGIC text such as 00000101 into 5, and CellFormatting shows such values
            // back as text.
            this.writeDataGridViewTextBoxColumn.Frozen = true;
            this.writeDataGridViewTextBoxColumn.HeaderText = "Write";
            this.writeDataGridViewTextBoxColumn.Name = "writeDataGridViewTextBoxColumn";
            this.writeDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.writeDataGridViewTextBoxColumn.Width = 55;
            // The cell template receives the same parsing method that the grid's CellParsing event
            // is wired to above.
            this.writeDataGridViewTextBoxColumn.CellTemplate = new ParsingTextBoxCell(datagridControlVariable_CellParsing);
            // 
            // tabPageVariableList
            // 
            this.tabPageVariableList.Controls.Add(this.datagridControlVariableDetails);
            // The Variable List tab shows the VariableList table read-only and selects whole rows.
            this.tabPageVariableList.Location = new Point(4, 23);
            this.tabPageVariableList.Name = "tabPageVariableList";
            this.tabPageVariableList.Padding = new Padding(3);
            this.tabPageVariableList.Size = new Size(412, 297);
            this.tabPageVariableList.TabIndex = 1;
            this.tabPageVariableList.Text = "Variable List";
            this.tabPageVariableList.UseVisualStyleBackColor = true;
            // 
            // datagridControlVariableDetails
            //

            this.datagridControlVariableDetails.AllowUserToAddRows = false;
            // Rows come only from the VariableList table; users cannot add, delete or resize them,
            // and every column below is ReadOnly.
            this.datagridControlVariableDetails.AllowUserToDeleteRows = false;
            this.datagridControlVariableDetails.AllowUserToResizeRows = false;
            this.datagridControlVariableDetails.AutoGenerateColumns = false;
            this.datagridControlVariableDetails.BackgroundColor = Color.White;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new Padding(5, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.datagridControlVariableDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.datagridControlVariableDetails.ColumnHeadersHeight = 30;
            this.datagridControlVariableDetails.Columns.AddRange(new DataGridViewColumn[] {
            this.variableAddressValueDataGridViewTextBoxColumn,
            this.variableAddressDataGridViewTextBoxColumn,
            this.variableNameDataGridViewTextBoxColumn,
            this.dataTypeValueDataGridViewTextBoxColumn,
            this.dataTypeDataGridViewTextBoxColumn});
            // Bound by name to the VariableList table, the same table the Variable Name combo
            // takes its names and address values from.
            this.datagridControlVariableDetails.DataMember = "VariableList";
            this.datagridControlVariableDetails.DataSource = this.dsAwatcherPlus;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.datagridControlVariableDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.datagridControlVariableDetails.Dock = DockStyle.Fill;
            this.datagridControlVariableDetails.GridColor = Color.Gainsboro;
            this.datagridControlVariableDetails.Location = new Point(3, 3);
            this.datagridControlVariableDetails.Name = "datagridControlVariableDetails";
            this.datagridControlVariableDetails.RowHeadersVisible = false;
            this.datagridControlVariableDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.datagridControlVariableDetails.Size = new Size(406, 291);
            this.datagridControlVariableDetails.TabIndex = 1;
            // 
            // variableAddressValueDataGridViewTextBoxColumn
            // 
            this.variableAddressValueDataGridViewTextBoxColumn.DataPropertyName = "Variable Address Value";
            // Variable Address Value is hidden; it is the key the Variable Name combo stores,
            // while the visible Address, Variable Name and Data Type columns are for reading.
            this.variableAddressValueDataGridViewTextBoxColumn.HeaderText = "Variable Address Value";
            this.variableAddressValueDataGridViewTextBoxColumn.Name = "variableAddressValueDataGridViewTextBoxColumn";
            this.variableAddressValueDataGridViewTextBoxColumn.ReadOnly = true;
            this.variableAddressValueDataGridViewTextBoxColumn.Visible = false;
            this.variableAddressValueDataGridViewTextBoxColumn.Width = 164;
            // 
            // variableAddressDataGridViewTextBoxColumn
            // 
            this.variableAddressDataGridViewTextBoxColumn.DataPropertyName = "Variable Address";
            this.variableAddressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.variableAddressDataGridViewTextBoxColumn.Name = "variableAddressDataGridViewTextBoxColumn";
            this.variableAddressDataGridViewTextBoxColumn.ReadOnly = true;
            this.variableAddressDataGridViewTextBoxColumn.Width = 81;
            // 
            // variableNameDataGridViewTextBoxColumn
            // 
            this.variableNameDataGridViewTextBoxColumn.DataPropertyName = "Variable Name";
            this.variableNameDataGridViewTextBoxColumn.HeaderText = "Variable Name";
            this.variableNameDataGridViewTextBoxColumn.Name = "variableNameDataGridViewTextBoxColumn";
            this.variableNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.variableNameDataGridViewTextBoxColumn.Width = 119;
            // 
            // dataTypeValueDataGridViewTextBoxColumn
            // 
            this.dataTypeValueDataGridViewTextBoxColumn.DataPropertyName = "Data Type Value";
            this.dataTypeValueDataGridViewTextBoxColumn.HeaderText = "Data Type Value";
            this.dataTypeValueDataGridViewTextBoxColumn.Name = "dataTypeValueDataGridViewTextBoxColumn";
            this.dataTypeValueDataGridViewTextBoxColumn.ReadOnly = true;
            // Data Type Value is kept in the grid but hidden, next to the visible Data Type text.
            this.dataTypeValueDataGridViewTextBoxColumn.Visible = false;
            this.dataTypeValueDataGridViewTextBoxColumn.Width = 124;
            // 
            // dataTypeDataGridViewTextBoxColumn
            // 
            this.dataTypeDataGridViewTextBoxColumn.DataPropertyName = "Data Type";
            this.dataTypeDataGridViewTextBoxColumn.HeaderText = "Data Type";
            this.dataTypeDataGridViewTextBoxColumn.Name = "dataTypeDataGridViewTextBoxColumn";
            this.dataTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataTypeDataGridViewTextBoxColumn.Width = 91;

            // Read, Write, then Auto Read with its interval selector, separated by separators.
            this.toolStripControlWindow.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonReadData,
            this.toolStripSeparator10,
            this.toolStripButtonWrite,
            this.toolStripSeparator9,
            this.toolStripButtonAutoRead,
            this.toolStripComboBoxAutoReadInterval,
            this.toolStripSeparator11});
            this.toolStripControlWindow.Location = new Point(0, 0);
            this.toolStripControlWindow.Name = "toolStripControlWindow";
            this.toolStripControlWindow.Size = new Size(420, 25);
            this.toolStripControlWindow.TabIndex = 2;
            this.toolStripControlWindow.Text = "toolStrip1";
            // 
            // toolStripButtonReadData
            // 
            this.toolStripButtonReadData.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonReadData.Image = ((Image)(resources.GetObject("toolStripButtonReadData.Image")));
            this.toolStripButtonReadData.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonReadData.Name = "toolStripButtonReadData";
            this.toolStripButtonReadData.Size = new Size(55, 22);
            this.toolStripButtonReadData.Text = "Read";
            // Read and Write are plain buttons, each with its own Click handler.
            this.toolStripButtonReadData.Click += new EventHandler(toolStripButtonReadData_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 25);
            // 
            // toolStripButtonWrite
            // 
            this.toolStripButtonWrite.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonWrite.Image = ((Image)(resources.GetObject("toolStripButtonWrite.Image")));
            this.toolStripButtonWrite.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonWrite.Name = "toolStripButtonWrite";
            this.toolStripButtonWrite.Size = new Size(57, 22);
            this.toolStripButtonWrite.Text = "Write";
            this.toolStripButtonWrite.Click += new EventHandler(toolStripButtonWrite_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // toolStripButtonAutoRead
            // 
            this.toolStripButtonAutoRead.CheckOnClick = true;
            // With CheckOnClick, a user click first flips the check state, raising
            // CheckStateChanged, and then raises Click. Changing Checked from code raises only
            // CheckStateChanged.
            this.toolStripButtonAutoRead.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonAutoRead.Image = ((Image)(resources.GetObject("toolStripButtonAutoRead.Image")));
            this.toolStripButtonAutoRead.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAutoRead.Name = "toolStripButtonAutoRead";
            this.toolStripButtonAutoRead.Size = new Size(83, 22);
            this.toolStripButtonAutoRead.Text = "Auto Read";
            this.toolStripButtonAutoRead.CheckStateChanged += new EventHandler(toolStripButtonAutoRead_CheckStateChanged);
            this.toolStripButtonAutoRead.Click += new EventHandler(toolStripButtonAutoRead_Click);
            // 
            // toolStripComboBoxAutoReadInterval
            // 
            this.toolStripComboBoxAutoReadInterval.BackColor = SystemColors.Window;
            // DropDownList allows only the eight listed intervals. No item is selected here, so
            // SelectedIndex stays -1 until code or the user picks one.
            this.toolStripComboBoxAutoReadInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBoxAutoReadInterval.FlatStyle = FlatStyle.Standard;
            this.toolStripComboBoxAutoReadInterval.Items.AddRange(new object[] {
            "100 msec",
            "200 msec",
            "500 msec",
            "1000 msec",
            "2000 msec",
            "5000 msec",
            "7000 msec",
            "10000 msec"});
            this.toolStripComboBoxAutoReadInterval.Name = "toolStripComboBoxAutoReadInterval";
            this.toolStripComboBoxAutoReadInterval.Size = new Size(121, 25);
            this.toolStripComboBoxAutoReadInterval.ToolTipText = "Auto Read Interval";
            // SelectedIndexChanged is raised both when the user picks an interval and when code
            // sets SelectedIndex.
            this.toolStripComboBoxAutoReadInterval.SelectedIndexChanged += new EventHandler(toolStripComboBoxAutoReadInterval_SelectedIndexChanged);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 25);
            // 
            // btnControlWindowClose
            // 
            this.btnControlWindowClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // Set up like btnChannelSettings: anchored top-right, hidden, with only its stretched
            // Btn_Close image visible. At x 388 with width 26 it ends 6 pixels inside the panel's
            // 420-pixel width.
            this.btnControlWindowClose.BackColor = SystemColors.GradientInactiveCaption;
            this.btnControlWindowClose.BackgroundImage = IncircuitScope.Properties.Resources.Btn_Close;
            this.btnControlWindowClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnControlWindowClose.FlatStyle = FlatStyle.Flat;
            this.btnControlWindowClose.Font = new Font("Calibri", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnControlWindowClose.ForeColor = SystemColors.GradientInactiveCaption;
            this.btnControlWindowClose.Location = new Point(388, 4);
            this.btnControlWindowClose.Name = "btnControlWindowClose";
            this.btnControlWindowClose.Size = new Size(26, 23);
            this.btnControlWindowClose.TabIndex = 0;
            this.btnControlWindowClose.UseVisualStyleBackColor = false;
            this.btnControlWindowClose.Visible = false;
            this.btnControlWindowClose.Click += new EventHandler(this.btnControlWindowClose_Click);
            // 
            // lblControlWindowHeader
            // 
            this.lblControlWindowHeader.BackColor = SystemColors.GradientInactiveCaption;
            // A 30-pixel header docked to the top, with the same font and colors as the channel
            // settings header; docking overrides its 489 width.
            this.lblControlWindowHeader.Dock = DockStyle.Top;
            this.lblControlWindowHeader.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblControlWindowHeader.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblControlWindowHeader.Location = new Point(0, 0);
            this.lblControlWindowHeader.Name = "lblControlWindowHeader";
            this.lblControlWindowHeader.Size = new Size(489, 30);
            this.lblControlWindowHeader.TabIndex = 0;
            this.lblControlWindowHeader.Text = "Control Window";
            this.lblControlWindowHeader.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // dataTypeDataGridViewTextBoxColumn1
            // 
            this.dataTypeDataGridViewTextBoxColumn1.DataPropertyName = "Variable Address";
            this.dataTypeDataGridViewTextBoxColumn1.HeaderText = "Address";
            this.dataTypeDataGridViewTextBoxColumn1.Name = "dataTypeDataGridViewTextBoxColumn1";
            this.dataTypeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataTypeDataGridViewTextBoxColumn1.Width = 91;
            // 
            // variableNameDataGridViewTextBoxColumn1
            // 
            this.variableNameDataGridViewTextBoxColumn1.DataPropertyName = "Variable Name";
            this.variableNameDataGridViewTextBoxColumn1.HeaderText = "Variable Name";
            this.variableNameDataGridViewTextBoxColumn1.Name = "variableNameDataGridViewTextBoxColumn1";
            this.variableNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.variableNameDataGridViewTextBoxColumn1.Width = 119;

            // Tick is an EventHandler event raised on the UI thread, so the tick handler runs on
            // the same thread as the grid.
            this._AutoReadTimer.Tick += new EventHandler(this._AutoReadTimer_Tick);

            #endregion

            // Scaling is font based: 6 by 14 is the font size the layout was designed for, and
            // controls scale when the system font measures differently.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(893, 70);
            // Docked controls are laid out from the last in this collection to the first, so
            // menuStrip, added after toolStrip, is docked before it. The undocked scope window
            // strip keeps its own location.
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStripScopeWindows);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.panelControlWindow);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(panelChannelSettings);
            // Painting goes through an off-screen buffer, which avoids flicker when the form
            // redraws.
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // $this.Icon is the form's own icon entry in the resource file.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // Makes menuStrip the form's main menu for keyboard menu activation.
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "IncircuitScopeMDI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Incircuit Scope Software";
            // Closing, loading and form-level key handling are wired last, once every control
            // exists.
            this.FormClosing += new FormClosingEventHandler(IncircuitScopeMDI_FormClosing);
            this.Load += new System.EventHandler(this.IncircuitScopeMDI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(IncircuitScopeMDI_KeyDown);

            // ResumeLayout(false) ends a container's suspended layout without an immediate pass;
            // the PerformLayout that follows lays that container out once, with all the positions
            // set above.
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();

            #region Scope Windows

            ((ISupportInitialize)(this.UD_Rough_Length)).EndInit();
            ((ISupportInitialize)(this.dsAwatcherPlus)).EndInit();
            ((ISupportInitialize)(this.dtVariableList)).EndInit();
            ((ISupportInitialize)(this.dtVariableData)).EndInit();
            ((ISupportInitialize)(this.dtScale)).EndInit();
            ((ISupportInitialize)(this.dtDatatypes)).EndInit();
            ((ISupportInitialize)(this.dtTakeSample)).EndInit();

            // The EndInit calls just above complete the DataSet and its tables, so they are whole
            // before the grids end their own initialization further down.
            this.cms_ControlWindowVarData.ResumeLayout(false);

            // Nested tab pages and group boxes resume one by one; the ones followed by
            // PerformLayout are laid out right away.
            panelChannelSettings.ResumeLayout(false);
            this.tabControlChannelWindowSettings.ResumeLayout(false);
            this.tabPageWindowSettings.ResumeLayout(false);
            this.tabPageRoughScopeWindow.ResumeLayout(false);
            this.tabPageRoughScope.ResumeLayout(false);
            this.tabPageRoughScope.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageMainWindow1.ResumeLayout(false);
            this.tabPageMainWindow1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPageMainWindow2.ResumeLayout(false);
            this.tabPageMainWindow2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPageMainWindow3.ResumeLayout(false);
            this.tabPageMainWindow3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPageMainWindow4.ResumeLayout(false);
            this.tabPageMainWindow4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPageChannelSettings.ResumeLayout(false);
            this.tabControlChannelSettings1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.toolStripScopeWindows.ResumeLayout(false);
            this.toolStripScopeWindows.PerformLayout();

            this.panelControlWindow.ResumeLayout(false);
            this.panelControlWindow.PerformLayout();
            // The control window containers resume last. The two grids end initialization after
            // the DataSet, so their DataSource and DataMember resolve against complete tables.
            this.tabControlVariableWindow.ResumeLayout(false);
            this.tabPageVariableData.ResumeLayout(false);
            ((ISupportInitialize)(this.datagridControlVariable)).EndInit();
            this.tabPageVariableList.ResumeLayout(false);
            ((ISupportInitialize)(this.datagridControlVariableDetails)).EndInit();
            this.toolStripControlWindow.ResumeLayout(false);
            this.toolStripControlWindow.PerformLayout();
            #endregion
            // Finally the form itself resumes layout and performs one pass over its direct
            // children.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


}
}
