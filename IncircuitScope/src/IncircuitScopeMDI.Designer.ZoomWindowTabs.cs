/*
 * Lays out the zoom-window settings tabs of the main form. It finishes the eight channel rows of
 * the first zoom tab, then builds the "Zoom 2", "Zoom 3" and "Zoom 4" pages with the same layout.
 * Each page has a group box with Sec/Div and Position up-down boxes, a colour swatch with its
 * caption, a header row, and eight rows of channel label, variable-name label and Display
 * checkbox. Every Display checkbox on every page uses one CheckedChanged handler, and Click and
 * Enter on every up-down box use one shared handler. Each Sec/Div box sends all three of its
 * gestures to one per-tab handler, while each Position box has a separate handler per gesture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UpDownControl;
using OscilloscopeControl;
using DeviceCommunication;


namespace IncircuitScope
{
    /// <summary>
    /// Main Window.
    /// </summary>
    public partial class IncircuitScopeMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// This method only assigns properties, adds children and attaches handlers; it never
        /// creates a control. Every field it touches must therefore already hold an instance when
        /// it runs, or the first access to a null field throws NullReferenceException. It opens
        /// part-way through the first zoom tab's channel rows and then builds the Zoom 2, Zoom 3
        /// and Zoom 4 pages one after another, each as a block of identical coordinates under
        /// different field names.
        /// </summary>
        private void InitializeComponentZoomWindowTabs() {
            // Variable-name labels sit in a column at X 93, just right of the "Channel Variable"
            // header at X 91. The CH1 row is at Y 137, one pixel below its "Ch #1" label at 136,
            // so the two texts share a baseline row.
            this.lbl_Main1_CH1_Var.Location = new System.Drawing.Point(93, 137);
            this.lbl_Main1_CH1_Var.Name = "lbl_Main1_CH1_Var";
            this.lbl_Main1_CH1_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main1_CH1_Var.TabIndex = 15;
            // The placeholder shows until something assigns Text at run time. Because AutoSize is
            // on, a longer name widens the label past the stored 96 px instead of clipping it.
            this.lbl_Main1_CH1_Var.Text = "(Variable Name)";
            // 
            // Chk_Main1_CH7_Display
            // 
            this.Chk_Main1_CH7_Display.AutoSize = true;
            // Display checkboxes share the column at X 308 on every tab. The CH7 row at Y 310
            // follows the 28-pixel row pitch: 142 for CH1, plus 6 × 28, gives 310.
            this.Chk_Main1_CH7_Display.Location = new System.Drawing.Point(308, 310);
            this.Chk_Main1_CH7_Display.Name = "Chk_Main1_CH7_Display";
            this.Chk_Main1_CH7_Display.Size = new System.Drawing.Size(15, 14);
            // On the first zoom tab the checkbox TabIndex equals the channel number (CH7 → 7).
            // Labels cannot take focus, so pressing Tab walks the Display boxes from CH1 to CH8 in
            // row order.
            this.Chk_Main1_CH7_Display.TabIndex = 7;
            this.Chk_Main1_CH7_Display.UseVisualStyleBackColor = true;
            // Every Display checkbox on all four zoom tabs is attached to this one method. Its
            // EventHandler signature passes only the sender and EventArgs, so the sender is the
            // only thing that tells channels and tabs apart. CheckedChanged also fires when code
            // sets Checked, not only when the user clicks.
            this.Chk_Main1_CH7_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            // The "Ch #8" label sits at Y 331, 27 px below "Ch #7" at 304. That matches the
            // 27-pixel step its checkbox takes between rows 7 and 8.
            this.label16.Location = new System.Drawing.Point(28, 331);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 14);
            this.label16.TabIndex = 28;
            // The channel captions are fixed literals. The row a label sits in is fixed only by
            // its Location, so moving a row means changing the label, the variable label and the
            // checkbox Y values together.
            this.label16.Text = "Ch #8";
            // 
            // Chk_Main1_CH8_Display
            // 
            this.Chk_Main1_CH8_Display.AutoSize = true;
            // CH8's checkbox is at Y 337, which is 310 + 27. The last gap is one pixel shorter
            // than the 28 px used between the other rows.
            this.Chk_Main1_CH8_Display.Location = new System.Drawing.Point(308, 337);
            this.Chk_Main1_CH8_Display.Name = "Chk_Main1_CH8_Display";
            this.Chk_Main1_CH8_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH8_Display.TabIndex = 8;
            this.Chk_Main1_CH8_Display.UseVisualStyleBackColor = true;
            // Same shared handler as the other rows, so CH8 on this tab can only be recognised by
            // comparing the sender with Chk_Main1_CH8_Display.
            this.Chk_Main1_CH8_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            // Each header label gets its own Font object: Calibri 9 pt bold, character set 0.
            // Because the unit is Point, at 96 DPI the text renders 9 × 96 / 72 = 12 px tall.
            this.label34.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The header row is at Y 108, 28 px above the first channel row at 136, which keeps
            // the header and channel rows on the same pitch.
            this.label34.Location = new System.Drawing.Point(91, 108);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 14);
            this.label34.TabIndex = 13;
            this.label34.Text = "Channel Variable";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            // "Ch #7" sits at Y 304, which is 136 + 6 × 28. The CH7 checkbox at 310 keeps the same
            // 6-pixel offset seen in every other row.
            this.label36.Location = new System.Drawing.Point(28, 304);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 14);
            this.label36.TabIndex = 26;
            this.label36.Text = "Ch #7";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The "Display" header spans X 294 to 338 (width 44), so its centre is at 316. The
            // checkboxes at X 308 with width 15 are centred at 315.5, which puts the column under
            // its header.
            this.label37.Location = new System.Drawing.Point(294, 108);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(44, 14);
            // TabIndex 0 on a label does not put it first in keyboard order, because labels never
            // take focus. Only the checkboxes and up-down boxes are reached by Tab.
            this.label37.TabIndex = 0;
            this.label37.Text = "Display";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The "Channel" header runs from X 21 to 67 with its centre at 44. The "Ch #n" labels
            // run from X 28 to 63 with their centre at 45.5, so the caption column is centred
            // under its header.
            this.label40.Location = new System.Drawing.Point(21, 108);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(46, 14);
            this.label40.TabIndex = 12;
            this.label40.Text = "Channel";
            // 
            // Chk_Main1_CH5_Display
            // 
            this.Chk_Main1_CH5_Display.AutoSize = true;
            // CH5's checkbox at Y 254 is 142 + 4 × 28. It shares the same handler as the rest.
            this.Chk_Main1_CH5_Display.Location = new System.Drawing.Point(308, 254);
            this.Chk_Main1_CH5_Display.Name = "Chk_Main1_CH5_Display";
            this.Chk_Main1_CH5_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH5_Display.TabIndex = 5;
            this.Chk_Main1_CH5_Display.UseVisualStyleBackColor = true;
            this.Chk_Main1_CH5_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            // "Ch #1" opens the channel rows at Y 136. Every later row label is placed at roughly
            // 136 + (n − 1) × 28, with the last row one pixel short.
            this.label41.Location = new System.Drawing.Point(28, 136);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(35, 14);
            this.label41.TabIndex = 14;
            this.label41.Text = "Ch #1";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(28, 275);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(35, 14);
            this.label42.TabIndex = 24;
            this.label42.Text = "Ch #6";
            // 
            // Chk_Main1_CH1_Display
            // 
            this.Chk_Main1_CH1_Display.AutoSize = true;
            // The CH1 checkbox top at Y 142 is 6 px below its label at 136. A 14-px box then spans
            // Y 142 to 156, lining it up with the 14-px label text.
            this.Chk_Main1_CH1_Display.Location = new System.Drawing.Point(308, 142);
            this.Chk_Main1_CH1_Display.Name = "Chk_Main1_CH1_Display";
            this.Chk_Main1_CH1_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH1_Display.TabIndex = 1;
            this.Chk_Main1_CH1_Display.UseVisualStyleBackColor = true;
            // CH1's own box uses the same method as all others, so the handler name does not mean
            // it handles only channel 1.
            this.Chk_Main1_CH1_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main1_CH4_Display
            // 
            this.Chk_Main1_CH4_Display.AutoSize = true;
            // CH4's checkbox at Y 226 is 142 + 3 × 28. Its TabIndex 4 keeps the first tab's
            // keyboard order equal to channel order.
            this.Chk_Main1_CH4_Display.Location = new System.Drawing.Point(308, 226);
            this.Chk_Main1_CH4_Display.Name = "Chk_Main1_CH4_Display";
            this.Chk_Main1_CH4_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH4_Display.TabIndex = 4;
            this.Chk_Main1_CH4_Display.UseVisualStyleBackColor = true;
            this.Chk_Main1_CH4_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            // "Ch #2" at Y 164 is 136 + 28, the second row.
            this.label45.Location = new System.Drawing.Point(28, 164);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 14);
            this.label45.TabIndex = 16;
            this.label45.Text = "Ch #2";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            // "Ch #5" at Y 247 is one pixel above 136 + 4 × 28 = 248. Its checkbox at 254 still
            // sits 7 px lower, within the row.
            this.label46.Location = new System.Drawing.Point(28, 247);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 14);
            this.label46.TabIndex = 22;
            this.label46.Text = "Ch #5";
            // 
            // Chk_Main1_CH2_Display
            // 
            this.Chk_Main1_CH2_Display.AutoSize = true;
            // CH2's checkbox at Y 170 is 142 + 28.
            this.Chk_Main1_CH2_Display.Location = new System.Drawing.Point(308, 170);
            this.Chk_Main1_CH2_Display.Name = "Chk_Main1_CH2_Display";
            this.Chk_Main1_CH2_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH2_Display.TabIndex = 2;
            this.Chk_Main1_CH2_Display.UseVisualStyleBackColor = true;
            this.Chk_Main1_CH2_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main1_CH6_Display
            // 
            this.Chk_Main1_CH6_Display.AutoSize = true;
            // CH6's checkbox at Y 282 is 142 + 5 × 28.
            this.Chk_Main1_CH6_Display.Location = new System.Drawing.Point(308, 282);
            this.Chk_Main1_CH6_Display.Name = "Chk_Main1_CH6_Display";
            this.Chk_Main1_CH6_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH6_Display.TabIndex = 6;
            this.Chk_Main1_CH6_Display.UseVisualStyleBackColor = true;
            this.Chk_Main1_CH6_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            // "Ch #3" at Y 192 is 136 + 2 × 28.
            this.label49.Location = new System.Drawing.Point(28, 192);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 14);
            this.label49.TabIndex = 18;
            this.label49.Text = "Ch #3";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            // "Ch #4" at Y 220 is 136 + 3 × 28.
            this.label50.Location = new System.Drawing.Point(28, 220);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 14);
            this.label50.TabIndex = 20;
            this.label50.Text = "Ch #4";
            // 
            // Chk_Main1_CH3_Display
            // 
            this.Chk_Main1_CH3_Display.AutoSize = true;
            // CH3's checkbox at Y 198 is 142 + 2 × 28. It is the last Display box configured for
            // the first zoom tab in this method.
            this.Chk_Main1_CH3_Display.Location = new System.Drawing.Point(308, 198);
            this.Chk_Main1_CH3_Display.Name = "Chk_Main1_CH3_Display";
            this.Chk_Main1_CH3_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main1_CH3_Display.TabIndex = 3;
            this.Chk_Main1_CH3_Display.UseVisualStyleBackColor = true;
            this.Chk_Main1_CH3_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // tabPageMainWindow2
            // 
            this.tabPageMainWindow2.AutoScroll = true;
            // The order of these Add calls sets the z-order: the first control added is drawn on
            // top. Reordering them changes which control shows where bounds overlap. Adding before
            // or after configuring a child makes no difference, since only property values are set
            // afterwards.
            this.tabPageMainWindow2.Controls.Add(this.label28);
            this.tabPageMainWindow2.Controls.Add(this.label30);
            this.tabPageMainWindow2.Controls.Add(this.groupBox7);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH8_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH7_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH6_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH5_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH4_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH3_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH2_Var);
            this.tabPageMainWindow2.Controls.Add(this.lbl_Main2_CH1_Var);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH8_Display);
            this.tabPageMainWindow2.Controls.Add(this.label63);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH7_Display);
            this.tabPageMainWindow2.Controls.Add(this.label64);
            this.tabPageMainWindow2.Controls.Add(this.label65);
            this.tabPageMainWindow2.Controls.Add(this.label66);
            this.tabPageMainWindow2.Controls.Add(this.label68);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH6_Display);
            this.tabPageMainWindow2.Controls.Add(this.label69);
            this.tabPageMainWindow2.Controls.Add(this.label70);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH1_Display);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH5_Display);
            this.tabPageMainWindow2.Controls.Add(this.label71);
            this.tabPageMainWindow2.Controls.Add(this.label72);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH2_Display);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH4_Display);
            this.tabPageMainWindow2.Controls.Add(this.label73);
            this.tabPageMainWindow2.Controls.Add(this.label74);
            this.tabPageMainWindow2.Controls.Add(this.Chk_Main2_CH3_Display);
            // A TabControl positions and sizes its pages itself, so these stored bounds are the
            // designer's snapshot of the page area. The 23-px top offset leaves room for the tab
            // headers.
            this.tabPageMainWindow2.Location = new System.Drawing.Point(4, 23);
            this.tabPageMainWindow2.Name = "tabPageMainWindow2";
            // Padding only moves docked children. Every child here uses an absolute Location, so
            // the 3-px padding does not shift them.
            this.tabPageMainWindow2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainWindow2.Size = new System.Drawing.Size(483, 495);
            // A TabPage's TabIndex does not choose its position among the tabs; the order of the
            // parent's TabPages collection does. The values 2, 3 and 4 on the Zoom pages are not
            // what places them.
            this.tabPageMainWindow2.TabIndex = 2;
            // This text is what the user sees on the tab header. It is the only visible difference
            // in the header between the Zoom 2, 3 and 4 pages.
            this.tabPageMainWindow2.Text = "Zoom 2";
            this.tabPageMainWindow2.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Cyan;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(331, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 45);
            this.label28.TabIndex = 156;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(269, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 51);
            this.label30.TabIndex = 155;
            this.label30.Text = "Position Rectangle Color";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.DUD_Main2_SecDiv);
            this.groupBox7.Controls.Add(this.DUD_Main2_Position);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label6);
            // The group spans Y 8 to 93, ending 15 px above the header row at 108. TabStop false
            // leaves focus to pass straight into its children.
            this.groupBox7.Location = new System.Drawing.Point(29, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 85);
            this.groupBox7.TabIndex = 154;
            this.groupBox7.TabStop = false;
            // 
            // DUD_Main2_SecDiv
            // 
            this.DUD_Main2_SecDiv.Location = new System.Drawing.Point(65, 12);
            // The range is 0 to 1 with Value 0. Value is assigned after Maximum and Minimum, so it
            // is set against the final range rather than against the control's defaults.
            this.DUD_Main2_SecDiv.Maximum = 1D;
            this.DUD_Main2_SecDiv.Minimum = 0D;
            this.DUD_Main2_SecDiv.Name = "DUD_Main2_SecDiv";
            // SelectVisible is set to false only on the Sec/Div boxes; the Position boxes leave it
            // at its default.
            this.DUD_Main2_SecDiv.SelectVisible = false;
            this.DUD_Main2_SecDiv.Size = new System.Drawing.Size(124, 24);
            this.DUD_Main2_SecDiv.TabIndex = 119;
            this.DUD_Main2_SecDiv.Value = 0D;
            // Leaving the text box, the up button and the down button all call the same per-tab
            // method. From its wiring that method cannot tell which of the three gestures fired
            // it.
            this.DUD_Main2_SecDiv.TextBoxTextLeave += new UpDownControl.UpdownBox.leave(this.DUD_Main2_SecDiv_DownButtonclick);
            this.DUD_Main2_SecDiv.UpButtonclick += new UpDownControl.UpdownBox.Upclick(this.DUD_Main2_SecDiv_DownButtonclick);
            this.DUD_Main2_SecDiv.DownButtonclick += new UpDownControl.UpdownBox.Downclick(this.DUD_Main2_SecDiv_DownButtonclick);
            // Click and Enter on every Sec/Div and Position box on all Zoom tabs go to one shared
            // method. Enter also fires when focus arrives by keyboard, so the method runs on Tab
            // navigation as well as on mouse clicks.
            this.DUD_Main2_SecDiv.Click += new System.EventHandler(this.DUD_Main1_Position_Click);
            this.DUD_Main2_SecDiv.Enter += new System.EventHandler(this.DUD_Main1_Position_Click);
            // 
            // DUD_Main2_Position
            // 
            this.DUD_Main2_Position.Increment = 1D;
            this.DUD_Main2_Position.Location = new System.Drawing.Point(68, 42);
            this.DUD_Main2_Position.Maximum = 1D;
            this.DUD_Main2_Position.Minimum = 0D;
            this.DUD_Main2_Position.Name = "DUD_Main2_Position";
            this.DUD_Main2_Position.Size = new System.Drawing.Size(120, 27);
            this.DUD_Main2_Position.TabIndex = 118;
            this.DUD_Main2_Position.Value = 0D;
            // Unlike Sec/Div, each Position gesture has its own handler. These delegate types are
            // declared in DUDControl, while the Sec/Div events use those in UpdownBox, so a
            // handler written for one box's events cannot be assumed to fit the other's.
            this.DUD_Main2_Position.UpButtonclick += new UpDownControl.DUDControl.Upclick(this.DUD_Main2_Position_UpButtonclick);
            this.DUD_Main2_Position.DownButtonclick += new UpDownControl.DUDControl.Downclick(this.DUD_Main2_Position_DownButtonclick);
            this.DUD_Main2_Position.TextBoxTextLeave += new UpDownControl.DUDControl.leave(this.DUD_Main2_Position_TextBoxTextLeave);
            this.DUD_Main2_Position.Click += new System.EventHandler(this.DUD_Main1_Position_Click);
            // Position boxes also share the Click/Enter method named for the first zoom tab, so
            // that method sees Position and Sec/Div boxes from every tab.
            this.DUD_Main2_Position.Enter += new System.EventHandler(this.DUD_Main1_Position_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            // At 11.25 pt the unit label renders 11.25 × 96 / 72 = 15 px tall at 96 DPI, larger
            // than the 12-px 9 pt headers.
            this.label18.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The "µs" label at group X 126, Y 18 lies inside the Sec/Div box's bounds (X 65 to
            // 189, Y 12 to 36). Since the box was added first, z-order decides which of the two is
            // drawn where they overlap.
            this.label18.Location = new System.Drawing.Point(126, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 18);
            this.label18.TabIndex = 117;
            this.label18.Text = "µs";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            // The "Position" caption at Y 48 sits 6 px below the Position box's top at 42. This
            // roughly centres the 14-px text on the 27-px-high box.
            this.label4.Location = new System.Drawing.Point(11, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 115;
            this.label4.Text = "Position";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // The "Sec / Div" caption at Y 19 sits 7 px below its box's top at 12, the same
            // centring used for the Position row.
            this.label6.Location = new System.Drawing.Point(9, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 14);
            this.label6.TabIndex = 112;
            this.label6.Text = "Sec / Div";
            // 
            // lbl_Main2_CH8_Var
            // 
            this.lbl_Main2_CH8_Var.AutoSize = true;
            // The variable-name labels on this page carry TabIndex 146 to 153 in no channel order
            // (CH1 is 150, CH5 is 152). That has no effect on keyboard navigation, since labels
            // never take focus.
            this.lbl_Main2_CH8_Var.Location = new System.Drawing.Point(93, 332);
            this.lbl_Main2_CH8_Var.Name = "lbl_Main2_CH8_Var";
            this.lbl_Main2_CH8_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH8_Var.TabIndex = 146;
            // Same placeholder as on the first tab. Each Zoom page has its own eight labels, so a
            // name shown on one tab is not copied to the others by anything in this method.
            this.lbl_Main2_CH8_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH7_Var
            // 
            this.lbl_Main2_CH7_Var.AutoSize = true;
            // The row Y values are the same as the first tab's (137, 165, … 332), so all four
            // pages line up when the user switches tabs.
            this.lbl_Main2_CH7_Var.Location = new System.Drawing.Point(93, 305);
            this.lbl_Main2_CH7_Var.Name = "lbl_Main2_CH7_Var";
            this.lbl_Main2_CH7_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH7_Var.TabIndex = 147;
            this.lbl_Main2_CH7_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH6_Var
            // 
            this.lbl_Main2_CH6_Var.AutoSize = true;
            this.lbl_Main2_CH6_Var.Location = new System.Drawing.Point(93, 277);
            this.lbl_Main2_CH6_Var.Name = "lbl_Main2_CH6_Var";
            this.lbl_Main2_CH6_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH6_Var.TabIndex = 148;
            this.lbl_Main2_CH6_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH5_Var
            // 
            this.lbl_Main2_CH5_Var.AutoSize = true;
            this.lbl_Main2_CH5_Var.Location = new System.Drawing.Point(93, 249);
            this.lbl_Main2_CH5_Var.Name = "lbl_Main2_CH5_Var";
            this.lbl_Main2_CH5_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH5_Var.TabIndex = 152;
            this.lbl_Main2_CH5_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH4_Var
            // 
            this.lbl_Main2_CH4_Var.AutoSize = true;
            this.lbl_Main2_CH4_Var.Location = new System.Drawing.Point(93, 221);
            this.lbl_Main2_CH4_Var.Name = "lbl_Main2_CH4_Var";
            this.lbl_Main2_CH4_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH4_Var.TabIndex = 153;
            this.lbl_Main2_CH4_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH3_Var
            // 
            this.lbl_Main2_CH3_Var.AutoSize = true;
            this.lbl_Main2_CH3_Var.Location = new System.Drawing.Point(93, 193);
            this.lbl_Main2_CH3_Var.Name = "lbl_Main2_CH3_Var";
            this.lbl_Main2_CH3_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH3_Var.TabIndex = 151;
            this.lbl_Main2_CH3_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH2_Var
            // 
            this.lbl_Main2_CH2_Var.AutoSize = true;
            this.lbl_Main2_CH2_Var.Location = new System.Drawing.Point(93, 165);
            this.lbl_Main2_CH2_Var.Name = "lbl_Main2_CH2_Var";
            this.lbl_Main2_CH2_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH2_Var.TabIndex = 149;
            this.lbl_Main2_CH2_Var.Text = "(Variable Name)";
            // 
            // lbl_Main2_CH1_Var
            // 
            this.lbl_Main2_CH1_Var.AutoSize = true;
            this.lbl_Main2_CH1_Var.Location = new System.Drawing.Point(93, 137);
            this.lbl_Main2_CH1_Var.Name = "lbl_Main2_CH1_Var";
            this.lbl_Main2_CH1_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main2_CH1_Var.TabIndex = 150;
            this.lbl_Main2_CH1_Var.Text = "(Variable Name)";
            // 
            // Chk_Main2_CH8_Display
            // 
            this.Chk_Main2_CH8_Display.AutoSize = true;
            // The Zoom 2 checkboxes use TabIndex 119 + 3 × (n − 1): CH1 is 119, CH4 is 128, CH8 is
            // 140. Tab therefore still visits them in channel order. The group box at 154 follows
            // after CH8, and inside it the Position box (118) comes before Sec/Div (119).
            this.Chk_Main2_CH8_Display.Location = new System.Drawing.Point(308, 337);
            this.Chk_Main2_CH8_Display.Name = "Chk_Main2_CH8_Display";
            this.Chk_Main2_CH8_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH8_Display.TabIndex = 140;
            this.Chk_Main2_CH8_Display.UseVisualStyleBackColor = true;
            // This is the same method as the first tab's checkboxes. Zoom 2's CH8 and the first
            // tab's CH8 raise identical EventArgs, and only the sender reference separates them.
            this.Chk_Main2_CH8_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            // "Ch #8" on Zoom 2 uses the same Y 331 as on the first tab. Only the field name and
            // TabIndex differ.
            this.label63.Location = new System.Drawing.Point(28, 331);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(35, 14);
            this.label63.TabIndex = 138;
            this.label63.Text = "Ch #8";
            // 
            // Chk_Main2_CH7_Display
            // 
            this.Chk_Main2_CH7_Display.AutoSize = true;
            this.Chk_Main2_CH7_Display.Location = new System.Drawing.Point(308, 310);
            this.Chk_Main2_CH7_Display.Name = "Chk_Main2_CH7_Display";
            this.Chk_Main2_CH7_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH7_Display.TabIndex = 137;
            this.Chk_Main2_CH7_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH7_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            // Each page builds its own header Font instances rather than sharing one, so changing
            // the header style means editing every header label on every page.
            this.label64.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(91, 108);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(89, 14);
            this.label64.TabIndex = 113;
            this.label64.Text = "Channel Variable";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            // "Ch #7" at Y 304 keeps the same 27/28-pixel row pitch as the first tab.
            this.label65.Location = new System.Drawing.Point(28, 304);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(35, 14);
            this.label65.TabIndex = 135;
            this.label65.Text = "Ch #7";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Same 294-pixel "Display" header position, centred over the checkbox column at X 308.
            this.label66.Location = new System.Drawing.Point(294, 108);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(44, 14);
            this.label66.TabIndex = 114;
            this.label66.Text = "Display";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            // "Channel" header again at X 21, centred over the caption column.
            this.label68.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(21, 108);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(46, 14);
            this.label68.TabIndex = 116;
            this.label68.Text = "Channel";
            // 
            // Chk_Main2_CH6_Display
            // 
            this.Chk_Main2_CH6_Display.AutoSize = true;
            // CH6 at Y 282 on Zoom 2 matches CH6 on the first tab.
            this.Chk_Main2_CH6_Display.Location = new System.Drawing.Point(308, 282);
            this.Chk_Main2_CH6_Display.Name = "Chk_Main2_CH6_Display";
            this.Chk_Main2_CH6_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH6_Display.TabIndex = 134;
            this.Chk_Main2_CH6_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH6_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            // "Ch #1" at Y 136 starts Zoom 2's channel rows.
            this.label69.Location = new System.Drawing.Point(28, 136);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(35, 14);
            this.label69.TabIndex = 117;
            this.label69.Text = "Ch #1";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(28, 275);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(35, 14);
            this.label70.TabIndex = 132;
            this.label70.Text = "Ch #6";
            // 
            // Chk_Main2_CH1_Display
            // 
            this.Chk_Main2_CH1_Display.AutoSize = true;
            // CH1 on Zoom 2 has TabIndex 119, the lowest checkbox index on this page, so it is the
            // first Display box reached by Tab.
            this.Chk_Main2_CH1_Display.Location = new System.Drawing.Point(308, 142);
            this.Chk_Main2_CH1_Display.Name = "Chk_Main2_CH1_Display";
            this.Chk_Main2_CH1_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH1_Display.TabIndex = 119;
            this.Chk_Main2_CH1_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH1_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main2_CH5_Display
            // 
            this.Chk_Main2_CH5_Display.AutoSize = true;
            // CH5 on Zoom 2: TabIndex 131 = 119 + 4 × 3.
            this.Chk_Main2_CH5_Display.Location = new System.Drawing.Point(308, 254);
            this.Chk_Main2_CH5_Display.Name = "Chk_Main2_CH5_Display";
            this.Chk_Main2_CH5_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH5_Display.TabIndex = 131;
            this.Chk_Main2_CH5_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH5_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            // "Ch #2" at Y 164, one row pitch below "Ch #1".
            this.label71.Location = new System.Drawing.Point(28, 164);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(35, 14);
            this.label71.TabIndex = 120;
            this.label71.Text = "Ch #2";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(28, 247);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(35, 14);
            this.label72.TabIndex = 129;
            this.label72.Text = "Ch #5";
            // 
            // Chk_Main2_CH2_Display
            // 
            this.Chk_Main2_CH2_Display.AutoSize = true;
            // CH2 on Zoom 2: TabIndex 122 = 119 + 3.
            this.Chk_Main2_CH2_Display.Location = new System.Drawing.Point(308, 170);
            this.Chk_Main2_CH2_Display.Name = "Chk_Main2_CH2_Display";
            this.Chk_Main2_CH2_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH2_Display.TabIndex = 122;
            this.Chk_Main2_CH2_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH2_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main2_CH4_Display
            // 
            this.Chk_Main2_CH4_Display.AutoSize = true;
            // CH4 on Zoom 2: TabIndex 128 = 119 + 3 × 3.
            this.Chk_Main2_CH4_Display.Location = new System.Drawing.Point(308, 226);
            this.Chk_Main2_CH4_Display.Name = "Chk_Main2_CH4_Display";
            this.Chk_Main2_CH4_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH4_Display.TabIndex = 128;
            this.Chk_Main2_CH4_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH4_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            // "Ch #3" at Y 192 for Zoom 2.
            this.label73.Location = new System.Drawing.Point(28, 192);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(35, 14);
            this.label73.TabIndex = 123;
            this.label73.Text = "Ch #3";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            // "Ch #4" at Y 220 for Zoom 2.
            this.label74.Location = new System.Drawing.Point(28, 220);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(35, 14);
            this.label74.TabIndex = 126;
            this.label74.Text = "Ch #4";
            // 
            // Chk_Main2_CH3_Display
            // 
            this.Chk_Main2_CH3_Display.AutoSize = true;
            // CH3 on Zoom 2: TabIndex 125 = 119 + 2 × 3. It is the last Zoom 2 control configured
            // before Zoom 3 starts.
            this.Chk_Main2_CH3_Display.Location = new System.Drawing.Point(308, 198);
            this.Chk_Main2_CH3_Display.Name = "Chk_Main2_CH3_Display";
            this.Chk_Main2_CH3_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main2_CH3_Display.TabIndex = 125;
            this.Chk_Main2_CH3_Display.UseVisualStyleBackColor = true;
            this.Chk_Main2_CH3_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // tabPageMainWindow3
            // 
            this.tabPageMainWindow3.AutoScroll = true;
            // The same z-order rule applies: the swatch is added first and so is drawn above the
            // caption that is added after it.
            this.tabPageMainWindow3.Controls.Add(this.label32);
            this.tabPageMainWindow3.Controls.Add(this.label35);
            this.tabPageMainWindow3.Controls.Add(this.groupBox8);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH8_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH7_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH6_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH5_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH4_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH3_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH2_Var);
            this.tabPageMainWindow3.Controls.Add(this.lbl_Main3_CH1_Var);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH8_Display);
            this.tabPageMainWindow3.Controls.Add(this.label85);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH7_Display);
            this.tabPageMainWindow3.Controls.Add(this.label86);
            this.tabPageMainWindow3.Controls.Add(this.label87);
            this.tabPageMainWindow3.Controls.Add(this.label88);
            this.tabPageMainWindow3.Controls.Add(this.label90);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH6_Display);
            this.tabPageMainWindow3.Controls.Add(this.label91);
            this.tabPageMainWindow3.Controls.Add(this.label92);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH1_Display);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH5_Display);
            this.tabPageMainWindow3.Controls.Add(this.label93);
            this.tabPageMainWindow3.Controls.Add(this.label94);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH2_Display);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH4_Display);
            this.tabPageMainWindow3.Controls.Add(this.label95);
            this.tabPageMainWindow3.Controls.Add(this.label96);
            this.tabPageMainWindow3.Controls.Add(this.Chk_Main3_CH3_Display);
            // As on Zoom 2, the TabControl manages this stored position and size.
            this.tabPageMainWindow3.Location = new System.Drawing.Point(4, 23);
            this.tabPageMainWindow3.Name = "tabPageMainWindow3";
            this.tabPageMainWindow3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainWindow3.Size = new System.Drawing.Size(483, 495);
            // TabIndex 3 does not set this page's place among the tabs; the TabPages collection
            // order does.
            this.tabPageMainWindow3.TabIndex = 3;
            this.tabPageMainWindow3.Text = "Zoom 3";
            this.tabPageMainWindow3.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Lime;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Location = new System.Drawing.Point(331, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 45);
            this.label32.TabIndex = 156;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(269, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 51);
            this.label35.TabIndex = 155;
            this.label35.Text = "Position Rectangle Color";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.DUD_Main3_SecDiv);
            this.groupBox8.Controls.Add(this.DUD_Main3_Position);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.label61);
            // The group box has the same 29,8 position and 200 × 85 size as Zoom 2's, keeping the
            // controls in place when switching tabs.
            this.groupBox8.Location = new System.Drawing.Point(29, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 85);
            this.groupBox8.TabIndex = 154;
            this.groupBox8.TabStop = false;
            // 
            // DUD_Main3_SecDiv
            // 
            this.DUD_Main3_SecDiv.Location = new System.Drawing.Point(65, 12);
            this.DUD_Main3_SecDiv.Maximum = 1D;
            this.DUD_Main3_SecDiv.Minimum = 0D;
            this.DUD_Main3_SecDiv.Name = "DUD_Main3_SecDiv";
            // As on the other pages, SelectVisible is false only for the Sec/Div box.
            this.DUD_Main3_SecDiv.SelectVisible = false;
            this.DUD_Main3_SecDiv.Size = new System.Drawing.Size(124, 26);
            this.DUD_Main3_SecDiv.TabIndex = 119;
            this.DUD_Main3_SecDiv.Value = 0D;
            // All three Sec/Div gestures on Zoom 3 go to its own per-tab method, not to Zoom 2's.
            // The method names, not the event names, decide which tab's handler runs.
            this.DUD_Main3_SecDiv.TextBoxTextLeave += new UpDownControl.UpdownBox.leave(this.DUD_Main3_SecDiv_DownButtonclick);
            this.DUD_Main3_SecDiv.UpButtonclick += new UpDownControl.UpdownBox.Upclick(this.DUD_Main3_SecDiv_DownButtonclick);
            this.DUD_Main3_SecDiv.DownButtonclick += new UpDownControl.UpdownBox.Downclick(this.DUD_Main3_SecDiv_DownButtonclick);
            // The Click/Enter method is still the one named for the first zoom tab, shared with
            // every other tab's boxes.
            this.DUD_Main3_SecDiv.Click += new System.EventHandler(this.DUD_Main1_Position_Click);
            this.DUD_Main3_SecDiv.Enter += new System.EventHandler(this.DUD_Main1_Position_Click);
            // 
            // DUD_Main3_Position
            // 
            this.DUD_Main3_Position.Increment = 1D;
            this.DUD_Main3_Position.Location = new System.Drawing.Point(68, 42);
            this.DUD_Main3_Position.Maximum = 1D;
            this.DUD_Main3_Position.Minimum = 0D;
            this.DUD_Main3_Position.Name = "DUD_Main3_Position";
            this.DUD_Main3_Position.Size = new System.Drawing.Size(120, 27);
            this.DUD_Main3_Position.TabIndex = 118;
            this.DUD_Main3_Position.Value = 0D;
            // Zoom 3's Position box has three handlers of its own, one per gesture, matching Zoom
            // 2's pattern under Zoom 3 names.
            this.DUD_Main3_Position.UpButtonclick += new UpDownControl.DUDControl.Upclick(this.DUD_Main3_Position_UpButtonclick);
            this.DUD_Main3_Position.DownButtonclick += new UpDownControl.DUDControl.Downclick(this.DUD_Main3_Position_DownButtonclick);
            this.DUD_Main3_Position.TextBoxTextLeave += new UpDownControl.DUDControl.leave(this.DUD_Main3_Position_TextBoxTextLeave);
            this.DUD_Main3_Position.Click += new System.EventHandler(this.DUD_Main1_Position_Click);
            this.DUD_Main3_Position.Enter += new System.EventHandler(this.DUD_Main1_Position_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            // Same 11.25 pt unit font as Zoom 2, placed at the same group-relative point.
            this.label20.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(126, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 18);
            this.label20.TabIndex = 117;
            this.label20.Text = "µs";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            // The "Position" caption is in the same place as on Zoom 2.
            this.label7.Location = new System.Drawing.Point(11, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 14);
            this.label7.TabIndex = 115;
            this.label7.Text = "Position";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            // The "Sec / Div" caption is in the same place as on Zoom 2.
            this.label61.Location = new System.Drawing.Point(9, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(53, 14);
            this.label61.TabIndex = 112;
            this.label61.Text = "Sec / Div";
            // 
            // lbl_Main3_CH8_Var
            // 
            this.lbl_Main3_CH8_Var.AutoSize = true;
            // The Zoom 3 variable-name labels reuse Zoom 2's coordinates and TabIndex values (146
            // to 153). That is harmless because labels never take focus.
            this.lbl_Main3_CH8_Var.Location = new System.Drawing.Point(93, 332);
            this.lbl_Main3_CH8_Var.Name = "lbl_Main3_CH8_Var";
            this.lbl_Main3_CH8_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH8_Var.TabIndex = 146;
            this.lbl_Main3_CH8_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH7_Var
            // 
            this.lbl_Main3_CH7_Var.AutoSize = true;
            // CH7's variable label at Y 305, one pixel below its "Ch #7" caption at 304.
            this.lbl_Main3_CH7_Var.Location = new System.Drawing.Point(93, 305);
            this.lbl_Main3_CH7_Var.Name = "lbl_Main3_CH7_Var";
            this.lbl_Main3_CH7_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH7_Var.TabIndex = 147;
            this.lbl_Main3_CH7_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH6_Var
            // 
            this.lbl_Main3_CH6_Var.AutoSize = true;
            // CH6's variable label at Y 277 on Zoom 3.
            this.lbl_Main3_CH6_Var.Location = new System.Drawing.Point(93, 277);
            this.lbl_Main3_CH6_Var.Name = "lbl_Main3_CH6_Var";
            this.lbl_Main3_CH6_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH6_Var.TabIndex = 148;
            this.lbl_Main3_CH6_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH5_Var
            // 
            this.lbl_Main3_CH5_Var.AutoSize = true;
            // CH5's variable label at Y 249 on Zoom 3.
            this.lbl_Main3_CH5_Var.Location = new System.Drawing.Point(93, 249);
            this.lbl_Main3_CH5_Var.Name = "lbl_Main3_CH5_Var";
            this.lbl_Main3_CH5_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH5_Var.TabIndex = 152;
            this.lbl_Main3_CH5_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH4_Var
            // 
            this.lbl_Main3_CH4_Var.AutoSize = true;
            // CH4's variable label at Y 221 on Zoom 3.
            this.lbl_Main3_CH4_Var.Location = new System.Drawing.Point(93, 221);
            this.lbl_Main3_CH4_Var.Name = "lbl_Main3_CH4_Var";
            this.lbl_Main3_CH4_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH4_Var.TabIndex = 153;
            this.lbl_Main3_CH4_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH3_Var
            // 
            this.lbl_Main3_CH3_Var.AutoSize = true;
            // CH3's variable label at Y 193 on Zoom 3.
            this.lbl_Main3_CH3_Var.Location = new System.Drawing.Point(93, 193);
            this.lbl_Main3_CH3_Var.Name = "lbl_Main3_CH3_Var";
            this.lbl_Main3_CH3_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH3_Var.TabIndex = 151;
            this.lbl_Main3_CH3_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH2_Var
            // 
            this.lbl_Main3_CH2_Var.AutoSize = true;
            // CH2's variable label at Y 165 on Zoom 3.
            this.lbl_Main3_CH2_Var.Location = new System.Drawing.Point(93, 165);
            this.lbl_Main3_CH2_Var.Name = "lbl_Main3_CH2_Var";
            this.lbl_Main3_CH2_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH2_Var.TabIndex = 149;
            this.lbl_Main3_CH2_Var.Text = "(Variable Name)";
            // 
            // lbl_Main3_CH1_Var
            // 
            this.lbl_Main3_CH1_Var.AutoSize = true;
            // CH1's variable label at Y 137 on Zoom 3.
            this.lbl_Main3_CH1_Var.Location = new System.Drawing.Point(93, 137);
            this.lbl_Main3_CH1_Var.Name = "lbl_Main3_CH1_Var";
            this.lbl_Main3_CH1_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main3_CH1_Var.TabIndex = 150;
            this.lbl_Main3_CH1_Var.Text = "(Variable Name)";
            // 
            // Chk_Main3_CH8_Display
            // 
            this.Chk_Main3_CH8_Display.AutoSize = true;
            // The Zoom 3 checkboxes reuse Zoom 2's TabIndex series (119 to 140 in steps of 3).
            // Each page is its own focus container, so equal indexes on different pages do not
            // collide.
            this.Chk_Main3_CH8_Display.Location = new System.Drawing.Point(308, 337);
            this.Chk_Main3_CH8_Display.Name = "Chk_Main3_CH8_Display";
            this.Chk_Main3_CH8_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH8_Display.TabIndex = 140;
            this.Chk_Main3_CH8_Display.UseVisualStyleBackColor = true;
            // Zoom 3's checkboxes also feed the one shared CheckedChanged method.
            this.Chk_Main3_CH8_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(28, 331);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(35, 14);
            this.label85.TabIndex = 138;
            this.label85.Text = "Ch #8";
            // 
            // Chk_Main3_CH7_Display
            // 
            this.Chk_Main3_CH7_Display.AutoSize = true;
            this.Chk_Main3_CH7_Display.Location = new System.Drawing.Point(308, 310);
            this.Chk_Main3_CH7_Display.Name = "Chk_Main3_CH7_Display";
            this.Chk_Main3_CH7_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH7_Display.TabIndex = 137;
            this.Chk_Main3_CH7_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH7_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            // Another separate Font instance for a Zoom 3 header.
            this.label86.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(91, 108);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(89, 14);
            this.label86.TabIndex = 113;
            this.label86.Text = "Channel Variable";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(28, 304);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(35, 14);
            this.label87.TabIndex = 135;
            this.label87.Text = "Ch #7";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The Display header keeps the same 294 position on Zoom 3.
            this.label88.Location = new System.Drawing.Point(294, 108);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(44, 14);
            this.label88.TabIndex = 114;
            this.label88.Text = "Display";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            // The Channel header keeps the same 21 position on Zoom 3.
            this.label90.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(21, 108);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(46, 14);
            this.label90.TabIndex = 116;
            this.label90.Text = "Channel";
            // 
            // Chk_Main3_CH6_Display
            // 
            this.Chk_Main3_CH6_Display.AutoSize = true;
            // CH6 on Zoom 3: TabIndex 134 = 119 + 5 × 3.
            this.Chk_Main3_CH6_Display.Location = new System.Drawing.Point(308, 282);
            this.Chk_Main3_CH6_Display.Name = "Chk_Main3_CH6_Display";
            this.Chk_Main3_CH6_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH6_Display.TabIndex = 134;
            this.Chk_Main3_CH6_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH6_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(28, 136);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(35, 14);
            this.label91.TabIndex = 117;
            this.label91.Text = "Ch #1";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(28, 275);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(35, 14);
            this.label92.TabIndex = 132;
            this.label92.Text = "Ch #6";
            // 
            // Chk_Main3_CH1_Display
            // 
            this.Chk_Main3_CH1_Display.AutoSize = true;
            // CH1 on Zoom 3 has TabIndex 119, so it is reached first among the page's checkboxes.
            this.Chk_Main3_CH1_Display.Location = new System.Drawing.Point(308, 142);
            this.Chk_Main3_CH1_Display.Name = "Chk_Main3_CH1_Display";
            this.Chk_Main3_CH1_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH1_Display.TabIndex = 119;
            this.Chk_Main3_CH1_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH1_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main3_CH5_Display
            // 
            this.Chk_Main3_CH5_Display.AutoSize = true;
            // CH5 on Zoom 3 at Y 254, TabIndex 131.
            this.Chk_Main3_CH5_Display.Location = new System.Drawing.Point(308, 254);
            this.Chk_Main3_CH5_Display.Name = "Chk_Main3_CH5_Display";
            this.Chk_Main3_CH5_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH5_Display.TabIndex = 131;
            this.Chk_Main3_CH5_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH5_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(28, 164);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(35, 14);
            this.label93.TabIndex = 120;
            this.label93.Text = "Ch #2";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(28, 247);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(35, 14);
            this.label94.TabIndex = 129;
            this.label94.Text = "Ch #5";
            // 
            // Chk_Main3_CH2_Display
            // 
            this.Chk_Main3_CH2_Display.AutoSize = true;
            // CH2 on Zoom 3 at Y 170, TabIndex 122.
            this.Chk_Main3_CH2_Display.Location = new System.Drawing.Point(308, 170);
            this.Chk_Main3_CH2_Display.Name = "Chk_Main3_CH2_Display";
            this.Chk_Main3_CH2_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH2_Display.TabIndex = 122;
            this.Chk_Main3_CH2_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH2_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main3_CH4_Display
            // 
            this.Chk_Main3_CH4_Display.AutoSize = true;
            // CH4 on Zoom 3 at Y 226, TabIndex 128.
            this.Chk_Main3_CH4_Display.Location = new System.Drawing.Point(308, 226);
            this.Chk_Main3_CH4_Display.Name = "Chk_Main3_CH4_Display";
            this.Chk_Main3_CH4_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH4_Display.TabIndex = 128;
            this.Chk_Main3_CH4_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH4_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(28, 192);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(35, 14);
            this.label95.TabIndex = 123;
            this.label95.Text = "Ch #3";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(28, 220);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(35, 14);
            this.label96.TabIndex = 126;
            this.label96.Text = "Ch #4";
            // 
            // Chk_Main3_CH3_Display
            // 
            this.Chk_Main3_CH3_Display.AutoSize = true;
            // CH3 on Zoom 3 at Y 198, TabIndex 125. It is the last Zoom 3 control configured
            // before Zoom 4.
            this.Chk_Main3_CH3_Display.Location = new System.Drawing.Point(308, 198);
            this.Chk_Main3_CH3_Display.Name = "Chk_Main3_CH3_Display";
            this.Chk_Main3_CH3_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main3_CH3_Display.TabIndex = 125;
            this.Chk_Main3_CH3_Display.UseVisualStyleBackColor = true;
            this.Chk_Main3_CH3_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // tabPageMainWindow4
            // 
            this.tabPageMainWindow4.AutoScroll = true;
            this.tabPageMainWindow4.Controls.Add(this.label39);
            this.tabPageMainWindow4.Controls.Add(this.label43);
            this.tabPageMainWindow4.Controls.Add(this.groupBox9);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH8_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH7_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH6_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH5_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH4_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH3_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH2_Var);
            this.tabPageMainWindow4.Controls.Add(this.lbl_Main4_CH1_Var);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH8_Display);
            this.tabPageMainWindow4.Controls.Add(this.label107);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH7_Display);
            this.tabPageMainWindow4.Controls.Add(this.label108);
            this.tabPageMainWindow4.Controls.Add(this.label109);
            this.tabPageMainWindow4.Controls.Add(this.label110);
            this.tabPageMainWindow4.Controls.Add(this.label112);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH6_Display);
            this.tabPageMainWindow4.Controls.Add(this.label113);
            this.tabPageMainWindow4.Controls.Add(this.label114);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH1_Display);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH5_Display);
            this.tabPageMainWindow4.Controls.Add(this.label115);
            this.tabPageMainWindow4.Controls.Add(this.label116);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH2_Display);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH4_Display);
            this.tabPageMainWindow4.Controls.Add(this.label117);
            this.tabPageMainWindow4.Controls.Add(this.label118);
            this.tabPageMainWindow4.Controls.Add(this.Chk_Main4_CH3_Display);
            // As on the other Zoom pages, the TabControl manages this stored position and size.
            this.tabPageMainWindow4.Location = new System.Drawing.Point(4, 23);
            this.tabPageMainWindow4.Name = "tabPageMainWindow4";
            this.tabPageMainWindow4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainWindow4.Size = new System.Drawing.Size(483, 495);
            // TabIndex 4 follows the series on the other Zoom pages but, like theirs, does not fix
            // the tab's order.
            this.tabPageMainWindow4.TabIndex = 4;
            this.tabPageMainWindow4.Text = "Zoom 4";
            this.tabPageMainWindow4.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Yellow;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Location = new System.Drawing.Point(331, 25);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(51, 45);
            this.label39.TabIndex = 157;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(269, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(67, 51);
            this.label43.TabIndex = 156;
            this.label43.Text = "Position Rectangle Color";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.DUD_Main4_SecDiv);
            this.groupBox9.Controls.Add(this.DUD_Main4_Position);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.label62);
            this.groupBox9.Controls.Add(this.label83);
            this.groupBox9.Location = new System.Drawing.Point(29, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(200, 85);
            // Even at TabIndex 155, the group still comes after every checkbox (highest 140), so
            // Tab reaches the Position and Sec/Div boxes last on this page too.
            this.groupBox9.TabIndex = 155;
            this.groupBox9.TabStop = false;
            // 
            // DUD_Main4_SecDiv
            // 
            this.DUD_Main4_SecDiv.Location = new System.Drawing.Point(65, 12);
            this.DUD_Main4_SecDiv.Maximum = 1D;
            this.DUD_Main4_SecDiv.Minimum = 0D;
            this.DUD_Main4_SecDiv.Name = "DUD_Main4_SecDiv";
            this.DUD_Main4_SecDiv.SelectVisible = false;
            this.DUD_Main4_SecDiv.Size = new System.Drawing.Size(124, 24);
            this.DUD_Main4_SecDiv.TabIndex = 119;
            this.DUD_Main4_SecDiv.Value = 0D;
            // Zoom 4's three Sec/Div gestures all go to its own per-tab method.
            this.DUD_Main4_SecDiv.TextBoxTextLeave += new UpDownControl.UpdownBox.leave(this.DUD_Main4_SecDiv_DownButtonclick);
            this.DUD_Main4_SecDiv.UpButtonclick += new UpDownControl.UpdownBox.Upclick(this.DUD_Main4_SecDiv_DownButtonclick);
            this.DUD_Main4_SecDiv.DownButtonclick += new UpDownControl.UpdownBox.Downclick(this.DUD_Main4_SecDiv_DownButtonclick);
            // Zoom 4's boxes also use the shared Click/Enter method, so that one method receives
            // events from the up-down boxes of every Zoom tab shown here.
            this.DUD_Main4_SecDiv.Click += new System.EventHandler(this.DUD_Main1_Position_Click);
            this.DUD_Main4_SecDiv.Enter += new System.EventHandler(this.DUD_Main1_Position_Click);
            // 
            // DUD_Main4_Position
            // 
            this.DUD_Main4_Position.Increment = 1D;
            this.DUD_Main4_Position.Location = new System.Drawing.Point(68, 42);
            this.DUD_Main4_Position.Maximum = 1D;
            this.DUD_Main4_Position.Minimum = 0D;
            this.DUD_Main4_Position.Name = "DUD_Main4_Position";
            this.DUD_Main4_Position.Size = new System.Drawing.Size(120, 27);
            this.DUD_Main4_Position.TabIndex = 118;
            this.DUD_Main4_Position.Value = 0D;
            // Zoom 4's Position handlers follow the same one-per-gesture pattern under Zoom 4
            // names.
            this.DUD_Main4_Position.UpButtonclick += new UpDownControl.DUDControl.Upclick(this.DUD_Main4_Position_UpButtonclick);
            this.DUD_Main4_Position.DownButtonclick += new UpDownControl.DUDControl.Downclick(this.DUD_Main4_Position_DownButtonclick);
            this.DUD_Main4_Position.TextBoxTextLeave += new UpDownControl.DUDControl.leave(this.DUD_Main4_Position_TextBoxTextLeave);
            this.DUD_Main4_Position.Click += new System.EventHandler(this.DUD_Main1_Position_Click);
            this.DUD_Main4_Position.Enter += new System.EventHandler(this.DUD_Main1_Position_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            // Same 15-px (at 96 DPI) unit font as on the other pages.
            this.label22.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(126, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 18);
            this.label22.TabIndex = 117;
            this.label22.Text = "µs";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            // The "Position" caption is in the same place as on the other pages.
            this.label62.Location = new System.Drawing.Point(11, 48);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(51, 14);
            this.label62.TabIndex = 115;
            this.label62.Text = "Position";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            // The "Sec / Div" caption is in the same place as on the other pages.
            this.label83.Location = new System.Drawing.Point(9, 19);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(53, 14);
            this.label83.TabIndex = 112;
            this.label83.Text = "Sec / Div";
            // 
            // lbl_Main4_CH8_Var
            // 
            this.lbl_Main4_CH8_Var.AutoSize = true;
            // The Zoom 4 variable-name labels reuse the same rows and TabIndex values as Zoom 2
            // and Zoom 3.
            this.lbl_Main4_CH8_Var.Location = new System.Drawing.Point(93, 332);
            this.lbl_Main4_CH8_Var.Name = "lbl_Main4_CH8_Var";
            this.lbl_Main4_CH8_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH8_Var.TabIndex = 146;
            this.lbl_Main4_CH8_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH7_Var
            // 
            this.lbl_Main4_CH7_Var.AutoSize = true;
            // CH7's variable label at Y 305 on Zoom 4.
            this.lbl_Main4_CH7_Var.Location = new System.Drawing.Point(93, 305);
            this.lbl_Main4_CH7_Var.Name = "lbl_Main4_CH7_Var";
            this.lbl_Main4_CH7_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH7_Var.TabIndex = 147;
            this.lbl_Main4_CH7_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH6_Var
            // 
            this.lbl_Main4_CH6_Var.AutoSize = true;
            // CH6's variable label at Y 277 on Zoom 4.
            this.lbl_Main4_CH6_Var.Location = new System.Drawing.Point(93, 277);
            this.lbl_Main4_CH6_Var.Name = "lbl_Main4_CH6_Var";
            this.lbl_Main4_CH6_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH6_Var.TabIndex = 148;
            this.lbl_Main4_CH6_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH5_Var
            // 
            this.lbl_Main4_CH5_Var.AutoSize = true;
            // CH5's variable label at Y 249 on Zoom 4.
            this.lbl_Main4_CH5_Var.Location = new System.Drawing.Point(93, 249);
            this.lbl_Main4_CH5_Var.Name = "lbl_Main4_CH5_Var";
            this.lbl_Main4_CH5_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH5_Var.TabIndex = 152;
            this.lbl_Main4_CH5_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH4_Var
            // 
            this.lbl_Main4_CH4_Var.AutoSize = true;
            // CH4's variable label at Y 221 on Zoom 4.
            this.lbl_Main4_CH4_Var.Location = new System.Drawing.Point(93, 221);
            this.lbl_Main4_CH4_Var.Name = "lbl_Main4_CH4_Var";
            this.lbl_Main4_CH4_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH4_Var.TabIndex = 153;
            this.lbl_Main4_CH4_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH3_Var
            // 
            this.lbl_Main4_CH3_Var.AutoSize = true;
            // CH3's variable label at Y 193 on Zoom 4.
            this.lbl_Main4_CH3_Var.Location = new System.Drawing.Point(93, 193);
            this.lbl_Main4_CH3_Var.Name = "lbl_Main4_CH3_Var";
            this.lbl_Main4_CH3_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH3_Var.TabIndex = 151;
            this.lbl_Main4_CH3_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH2_Var
            // 
            this.lbl_Main4_CH2_Var.AutoSize = true;
            // CH2's variable label at Y 165 on Zoom 4.
            this.lbl_Main4_CH2_Var.Location = new System.Drawing.Point(93, 165);
            this.lbl_Main4_CH2_Var.Name = "lbl_Main4_CH2_Var";
            this.lbl_Main4_CH2_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH2_Var.TabIndex = 149;
            this.lbl_Main4_CH2_Var.Text = "(Variable Name)";
            // 
            // lbl_Main4_CH1_Var
            // 
            this.lbl_Main4_CH1_Var.AutoSize = true;
            // CH1's variable label at Y 137 on Zoom 4.
            this.lbl_Main4_CH1_Var.Location = new System.Drawing.Point(93, 137);
            this.lbl_Main4_CH1_Var.Name = "lbl_Main4_CH1_Var";
            this.lbl_Main4_CH1_Var.Size = new System.Drawing.Size(96, 14);
            this.lbl_Main4_CH1_Var.TabIndex = 150;
            this.lbl_Main4_CH1_Var.Text = "(Variable Name)";
            // 
            // Chk_Main4_CH8_Display
            // 
            this.Chk_Main4_CH8_Display.AutoSize = true;
            // CH8 on Zoom 4: TabIndex 140 = 119 + 7 × 3, the last checkbox in this page's keyboard
            // order.
            this.Chk_Main4_CH8_Display.Location = new System.Drawing.Point(308, 337);
            this.Chk_Main4_CH8_Display.Name = "Chk_Main4_CH8_Display";
            this.Chk_Main4_CH8_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH8_Display.TabIndex = 140;
            this.Chk_Main4_CH8_Display.UseVisualStyleBackColor = true;
            // Zoom 4's checkboxes join the same single CheckedChanged method as all other tabs.
            this.Chk_Main4_CH8_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            // "Ch #8" at Y 331 on Zoom 4, matching the other pages.
            this.label107.Location = new System.Drawing.Point(28, 331);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(35, 14);
            this.label107.TabIndex = 138;
            this.label107.Text = "Ch #8";
            // 
            // Chk_Main4_CH7_Display
            // 
            this.Chk_Main4_CH7_Display.AutoSize = true;
            // CH7 on Zoom 4 at Y 310, TabIndex 137.
            this.Chk_Main4_CH7_Display.Location = new System.Drawing.Point(308, 310);
            this.Chk_Main4_CH7_Display.Name = "Chk_Main4_CH7_Display";
            this.Chk_Main4_CH7_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH7_Display.TabIndex = 137;
            this.Chk_Main4_CH7_Display.UseVisualStyleBackColor = true;
            this.Chk_Main4_CH7_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            // A separate Font instance for Zoom 4's "Channel Variable" header.
            this.label108.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(91, 108);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(89, 14);
            this.label108.TabIndex = 113;
            this.label108.Text = "Channel Variable";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            // "Ch #7" at Y 304 on Zoom 4.
            this.label109.Location = new System.Drawing.Point(28, 304);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(35, 14);
            this.label109.TabIndex = 135;
            this.label109.Text = "Ch #7";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            // Zoom 4's "Display" header, centred over the checkbox column like the others.
            this.label110.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(294, 108);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(44, 14);
            this.label110.TabIndex = 114;
            this.label110.Text = "Display";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            // Zoom 4's "Channel" header, centred over the caption column.
            this.label112.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(21, 108);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(46, 14);
            this.label112.TabIndex = 116;
            this.label112.Text = "Channel";
            // 
            // Chk_Main4_CH6_Display
            // 
            this.Chk_Main4_CH6_Display.AutoSize = true;
            // CH6 on Zoom 4 at Y 282, TabIndex 134.
            this.Chk_Main4_CH6_Display.Location = new System.Drawing.Point(308, 282);
            this.Chk_Main4_CH6_Display.Name = "Chk_Main4_CH6_Display";
            this.Chk_Main4_CH6_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH6_Display.TabIndex = 134;
            this.Chk_Main4_CH6_Display.UseVisualStyleBackColor = true;
            this.Chk_Main4_CH6_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            // "Ch #1" at Y 136 starts Zoom 4's rows.
            this.label113.Location = new System.Drawing.Point(28, 136);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(35, 14);
            this.label113.TabIndex = 117;
            this.label113.Text = "Ch #1";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            // "Ch #6" at Y 275 on Zoom 4.
            this.label114.Location = new System.Drawing.Point(28, 275);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(35, 14);
            this.label114.TabIndex = 132;
            this.label114.Text = "Ch #6";
            // 
            // Chk_Main4_CH1_Display
            // 
            this.Chk_Main4_CH1_Display.AutoSize = true;
            // CH1 on Zoom 4, TabIndex 119, first in this page's checkbox order.
            this.Chk_Main4_CH1_Display.Location = new System.Drawing.Point(308, 142);
            this.Chk_Main4_CH1_Display.Name = "Chk_Main4_CH1_Display";
            this.Chk_Main4_CH1_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH1_Display.TabIndex = 119;
            this.Chk_Main4_CH1_Display.UseVisualStyleBackColor = true;
            this.Chk_Main4_CH1_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main4_CH5_Display
            // 
            this.Chk_Main4_CH5_Display.AutoSize = true;
            // CH5 on Zoom 4 at Y 254, TabIndex 131.
            this.Chk_Main4_CH5_Display.Location = new System.Drawing.Point(308, 254);
            this.Chk_Main4_CH5_Display.Name = "Chk_Main4_CH5_Display";
            this.Chk_Main4_CH5_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH5_Display.TabIndex = 131;
            this.Chk_Main4_CH5_Display.UseVisualStyleBackColor = true;
            this.Chk_Main4_CH5_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            // "Ch #2" at Y 164 on Zoom 4.
            this.label115.Location = new System.Drawing.Point(28, 164);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(35, 14);
            this.label115.TabIndex = 120;
            this.label115.Text = "Ch #2";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            // "Ch #5" at Y 247 on Zoom 4.
            this.label116.Location = new System.Drawing.Point(28, 247);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(35, 14);
            this.label116.TabIndex = 129;
            this.label116.Text = "Ch #5";
            // 
            // Chk_Main4_CH2_Display
            // 
            this.Chk_Main4_CH2_Display.AutoSize = true;
            // CH2 on Zoom 4 at Y 170, TabIndex 122.
            this.Chk_Main4_CH2_Display.Location = new System.Drawing.Point(308, 170);
            this.Chk_Main4_CH2_Display.Name = "Chk_Main4_CH2_Display";
            this.Chk_Main4_CH2_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH2_Display.TabIndex = 122;
            this.Chk_Main4_CH2_Display.UseVisualStyleBackColor = true;
            this.Chk_Main4_CH2_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // Chk_Main4_CH4_Display
            // 
            this.Chk_Main4_CH4_Display.AutoSize = true;
            // CH4 on Zoom 4 at Y 226, TabIndex 128.
            this.Chk_Main4_CH4_Display.Location = new System.Drawing.Point(308, 226);
            this.Chk_Main4_CH4_Display.Name = "Chk_Main4_CH4_Display";
            this.Chk_Main4_CH4_Display.Size = new System.Drawing.Size(15, 14);
            this.Chk_Main4_CH4_Display.TabIndex = 128;
            this.Chk_Main4_CH4_Display.UseVisualStyleBackColor = true;
            this.Chk_Main4_CH4_Display.CheckedChanged += new System.EventHandler(this.Chk_Main1_CH1_Display_CheckedChanged);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            // "Ch #3" at Y 192 on Zoom 4. After this the method sets only AutoSize on label118
            // before returning.
            this.label117.Location = new System.Drawing.Point(28, 192);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(35, 14);
            this.label117.TabIndex = 123;
            this.label117.Text = "Ch #3";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
        }
    }
}
