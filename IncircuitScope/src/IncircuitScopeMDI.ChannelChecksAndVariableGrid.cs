/*
 * Handles the per-channel display check boxes, the channel offset and value-per-division
 * selectors, and the editable variable grid bound to the VariableData table of dsAwatcherPlus.
 * Check boxes come in pairs, one in a main window group and one in the control panel for each
 * window and channel; a change to either box mirrors onto its partner and enables or disables that
 * channel on the scope window. The grid handlers keep each row consistent: choosing a variable
 * fills in its data type, a new data type resets the read and write values, and BOOL and LOGIC
 * values are shown and parsed as text. The selector handlers map a control's Name to a channel
 * index and pass its value on.
 */
namespace IncircuitScope {
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevComp = DeviceCommunication;
    using DeviceCommunication;

    public partial class IncircuitScopeMDI : Form {
        /// <summary>
        /// Only the check box's Name selects the partner to mirror and the zero-based channel and
        /// window. Two patterns exist: Chk_MainW_CHn_Display and Chk_Chn_MWW both mean channel n-1
        /// of window W-1. For example, Chk_Ch3_MW2 mirrors onto Chk_Main2_CH3_Display and gives
        /// channel 2, window 1.
        /// </summary>
        private void ChannelSettingCheckBox(System.Windows.Forms.CheckBox chkboxname) {
            // -1 means no match; a box whose name fits no case leaves both values at -1, and the
            // method then changes nothing.
            int channel = -1;
            int window = -1;

            // MainWindow 1 checkboxes
            switch(chkboxname.Name) {
                case "Chk_Main1_CH1_Display":
                    // CheckBox raises CheckedChanged only when its state actually changes, so when
                    // the partner already matches, this assignment raises nothing. That is what
                    // stops two mirrored boxes from re-triggering each other.
                    Chk_Ch1_MW1.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 0;
                    break;
                case "Chk_Main1_CH2_Display":
                    Chk_Ch2_MW1.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 0;
                    break;
                case "Chk_Main1_CH3_Display":
                    Chk_Ch3_MW1.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 0;
                    break;
                case "Chk_Main1_CH4_Display":
                    Chk_Ch4_MW1.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 0;
                    break;
                case "Chk_Main1_CH5_Display":
                    Chk_Ch5_MW1.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 0;
                    break;
                case "Chk_Main1_CH6_Display":
                    Chk_Ch6_MW1.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 0;
                    break;
                case "Chk_Main1_CH7_Display":
                    Chk_Ch7_MW1.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 0;
                    break;
                case "Chk_Main1_CH8_Display":
                    Chk_Ch8_MW1.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 0;
                    break;

                // Main Window 2 checkboxes
                case "Chk_Main2_CH1_Display":
                    Chk_Ch1_MW2.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 1;
                    break;
                case "Chk_Main2_CH2_Display":
                    Chk_Ch2_MW2.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 1;
                    break;
                case "Chk_Main2_CH3_Display":
                    Chk_Ch3_MW2.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 1;
                    break;
                case "Chk_Main2_CH4_Display":
                    Chk_Ch4_MW2.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 1;
                    break;
                case "Chk_Main2_CH5_Display":
                    Chk_Ch5_MW2.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 1;
                    break;
                case "Chk_Main2_CH6_Display":
                    Chk_Ch6_MW2.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 1;
                    break;
                case "Chk_Main2_CH7_Display":
                    Chk_Ch7_MW2.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 1;
                    break;
                case "Chk_Main2_CH8_Display":
                    Chk_Ch8_MW2.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 1;
                    break;

                // Main Window 3 checkboxes
                case "Chk_Main3_CH1_Display":
                    Chk_Ch1_MW3.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 2;
                    break;
                case "Chk_Main3_CH2_Display":
                    Chk_Ch2_MW3.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 2;
                    break;
                case "Chk_Main3_CH3_Display":
                    Chk_Ch3_MW3.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 2;
                    break;
                case "Chk_Main3_CH4_Display":
                    Chk_Ch4_MW3.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 2;
                    break;
                case "Chk_Main3_CH5_Display":
                    Chk_Ch5_MW3.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 2;
                    break;
                case "Chk_Main3_CH6_Display":
                    Chk_Ch6_MW3.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 2;
                    break;
                case "Chk_Main3_CH7_Display":
                    Chk_Ch7_MW3.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 2;
                    break;
                case "Chk_Main3_CH8_Display":
                    Chk_Ch8_MW3.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 2;
                    break;

                // Main Window 4 checkboxes
                case "Chk_Main4_CH1_Display":
                    Chk_Ch1_MW4.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 3;
                    break;
                case "Chk_Main4_CH2_Display":
                    Chk_Ch2_MW4.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 3;
                    break;
                case "Chk_Main4_CH3_Display":
                    Chk_Ch3_MW4.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 3;
                    break;
                case "Chk_Main4_CH4_Display":
                    Chk_Ch4_MW4.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 3;
                    break;
                case "Chk_Main4_CH5_Display":
                    Chk_Ch5_MW4.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 3;
                    break;
                case "Chk_Main4_CH6_Display":
                    Chk_Ch6_MW4.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 3;
                    break;
                case "Chk_Main4_CH7_Display":
                    Chk_Ch7_MW4.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 3;
                    break;
                case "Chk_Main4_CH8_Display":
                    Chk_Ch8_MW4.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 3;
                    break;

                // ControlWindow 1 Checkboxes
                case "Chk_Ch1_MW1":
                    // The control panel boxes mirror the other way, onto the display boxes in the
                    // main window groups; both directions yield the same channel and window
                    // indexes.
                    Chk_Main1_CH1_Display.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 0;
                    break;
                case "Chk_Ch2_MW1":
                    Chk_Main1_CH2_Display.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 0;
                    break;
                case "Chk_Ch3_MW1":
                    Chk_Main1_CH3_Display.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 0;
                    break;
                case "Chk_Ch4_MW1":
                    Chk_Main1_CH4_Display.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 0;
                    break;
                case "Chk_Ch5_MW1":
                    Chk_Main1_CH5_Display.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 0;
                    break;
                case "Chk_Ch6_MW1":
                    Chk_Main1_CH6_Display.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 0;
                    break;
                case "Chk_Ch7_MW1":
                    Chk_Main1_CH7_Display.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 0;
                    break;
                case "Chk_Ch8_MW1":
                    Chk_Main1_CH8_Display.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 0;
                    break;

                // ControlWindow 2 Checkboxes
                case "Chk_Ch1_MW2":
                    Chk_Main2_CH1_Display.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 1;
                    break;
                case "Chk_Ch2_MW2":
                    Chk_Main2_CH2_Display.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 1;
                    break;
                case "Chk_Ch3_MW2":
                    Chk_Main2_CH3_Display.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 1;
                    break;
                case "Chk_Ch4_MW2":
                    Chk_Main2_CH4_Display.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 1;
                    break;
                case "Chk_Ch5_MW2":
                    Chk_Main2_CH5_Display.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 1;
                    break;
                case "Chk_Ch6_MW2":
                    Chk_Main2_CH6_Display.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 1;
                    break;
                case "Chk_Ch7_MW2":
                    Chk_Main2_CH7_Display.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 1;
                    break;
                case "Chk_Ch8_MW2":
                    Chk_Main2_CH8_Display.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 1;
                    break;

                // ControlWindow 3 Checkboxes
                case "Chk_Ch1_MW3":
                    Chk_Main3_CH1_Display.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 2;
                    break;
                case "Chk_Ch2_MW3":
                    Chk_Main3_CH2_Display.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 2;
                    break;
                case "Chk_Ch3_MW3":
                    Chk_Main3_CH3_Display.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 2;
                    break;
                case "Chk_Ch4_MW3":
                    Chk_Main3_CH4_Display.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 2;
                    break;
                case "Chk_Ch5_MW3":
                    Chk_Main3_CH5_Display.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 2;
                    break;
                case "Chk_Ch6_MW3":
                    Chk_Main3_CH6_Display.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 2;
                    break;
                case "Chk_Ch7_MW3":
                    Chk_Main3_CH7_Display.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 2;
                    break;
                case "Chk_Ch8_MW3":
                    Chk_Main3_CH8_Display.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 2;
                    break;

                // ControlWindow 4 Checkboxes
                case "Chk_Ch1_MW4":
                    Chk_Main4_CH1_Display.Checked = chkboxname.Checked;
                    channel = 0;
                    window = 3;
                    break;
                case "Chk_Ch2_MW4":
                    Chk_Main4_CH2_Display.Checked = chkboxname.Checked;
                    channel = 1;
                    window = 3;
                    break;
                case "Chk_Ch3_MW4":
                    Chk_Main4_CH3_Display.Checked = chkboxname.Checked;
                    channel = 2;
                    window = 3;
                    break;
                case "Chk_Ch4_MW4":
                    Chk_Main4_CH4_Display.Checked = chkboxname.Checked;
                    channel = 3;
                    window = 3;
                    break;
                case "Chk_Ch5_MW4":
                    Chk_Main4_CH5_Display.Checked = chkboxname.Checked;
                    channel = 4;
                    window = 3;
                    break;
                case "Chk_Ch6_MW4":
                    Chk_Main4_CH6_Display.Checked = chkboxname.Checked;
                    channel = 5;
                    window = 3;
                    break;
                case "Chk_Ch7_MW4":
                    Chk_Main4_CH7_Display.Checked = chkboxname.Checked;
                    channel = 6;
                    window = 3;
                    break;
                case "Chk_Ch8_MW4":
                    Chk_Main4_CH8_Display.Checked = chkboxname.Checked;
                    channel = 7;
                    window = 3;
                    break;
            }


            // Every case sets both indexes together, so this test only filters out an unknown
            // name. The window value indexes _MainScopeWindow and the channel value indexes its
            // Channels, so there must be at least four windows with eight channels each.
            if(-1 != channel && -1 != window) {
                // Enabled follows the box that was clicked, which its partner now matches, so the
                // result is the same from either panel.
                _MainScopeWindow[window].Oscilloscope.Channels[channel].Enabled = chkboxname.Checked;
                InvalidateOscilloscope();
            }
        }

        /// <summary>
        /// Releasing the mouse on a body cell of the column at DataGridColumns.ReadIs commits the
        /// edit at once. Otherwise a check box cell stays in edit mode until the current cell
        /// changes, and its value reaches neither the bound row nor CellValueChanged until then.
        /// </summary>
        private void datagridControlVariable_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
            if(e.ColumnIndex == DataGridColumns.ReadIs && e.RowIndex > -1) //checkbox for R
            {
                datagridControlVariable.EndEdit();
            }
        }

        /// <summary>
        /// Runs after a cell value has been committed, including values set from code such as the
        /// data type written below, and links the Variable Name and Data Type cells of one row.
        /// </summary>
        private void datagridControlVariable_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Header cells report row index -1 and have no bound cell to read.
            if(e.RowIndex == -1) {
                return;
            }
            DataGridViewCell cell = datagridControlVariable.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Mono's combo cells report string as ValueType: the bound table column's type is compared.
            if(cell.Value.GetType() != dsAwatcherPlus.Tables["VariableData"].Columns[cell.OwningColumn.DataPropertyName].DataType) {
                // On a type mismatch nothing in the row is changed.
                return;
            }

            // The Variable Name column stores the variable's address value (its combo's
            // ValueMember), not the name text. The unboxing cast below works only for a boxed
            // uint, and the type check above ties this value to the table column's type.
            if(cell.ColumnIndex == this.variableNameDataGridViewTextBoxColumn2.Index) {

                // The lookup uses that address. A null result, for example for an address missing
                // from the list, leaves the data type unchanged.
                VariableList.VariableData varData = _VariableList.GetVariableData((uint)cell.Value);

                if(varData != null) {
                    // Setting a cell value from code raises CellValueChanged again, this time for
                    // the Data Type column. When the value has that column's type, the reset
                    // branch below runs, so picking a variable also clears its read and write
                    // values.
                    cell.OwningRow.Cells[this.dataTypeDataGridViewTextBoxColumn2.Index].Value = varData.DataType;
                }
            } else if(cell.ColumnIndex == this.dataTypeDataGridViewTextBoxColumn2.Index) {
                // A new data type makes the old values meaningless: Read is emptied, R? switches
                // reading on and Write returns to 0. CellFormatting then shows that 0 as false for
                // BOOL or 00000000 for LOGIC.
                cell.OwningRow.Cells[this.readDataGridViewTextBoxColumn.Index].Value = "";
                cell.OwningRow.Cells[this.rDataGridViewCheckBoxColumn.Index].Value = true;
                cell.OwningRow.Cells[this.writeDataGridViewTextBoxColumn.Index].Value = 0;
            }
        }

        /// <summary>
        /// Any DataError handler, even an empty one, replaces the grid's default message box for
        /// values that cannot be formatted, parsed or committed, so such errors are dropped without
        /// notice.
        /// </summary>
        private void datagridControlVariable_DataError(object sender, DataGridViewDataErrorEventArgs e) {

        }

        /// <summary>
        /// The grid reuses one editing control for cells of the same type, so the combo is
        /// reconfigured each time an edit starts in the Variable Name column. Each handler is
        /// removed before it is added so that it stays subscribed exactly once.
        /// </summary>
        private void datagridControlVariable_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            int col = datagridControlVariable.CurrentCell.ColumnIndex;

            if(col == this.variableNameDataGridViewTextBoxColumn2.Index) {
                DataGridViewComboBoxEditingControl cb = e.Control as DataGridViewComboBoxEditingControl;

                if(cb != null) {

                    // DropDown lets the user type a name, and SuggestAppend completes it from the
                    // list items, so a long variable list can be searched by typing.
                    cb.DropDownStyle = ComboBoxStyle.DropDown;
                    cb.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                    cb.Validated -= new EventHandler(DataGridViewComboBoxEditingControl_Validated);
                    cb.Validated += new EventHandler(DataGridViewComboBoxEditingControl_Validated);
                    cb.KeyDown -= new KeyEventHandler(DataGridViewComboBoxEditingControl_KeyDown);
                    cb.KeyDown += new KeyEventHandler(DataGridViewComboBoxEditingControl_KeyDown);
                }
            }
        }

        void DataGridViewComboBoxEditingControl_Validated(object sender, EventArgs e) {
            DataGridViewComboBoxEditingControl cb = sender as DataGridViewComboBoxEditingControl;

            // If AutoComplete appended an entry in the ComboBox, set the value of
            // the DataGridView EditingControl to the selected value, so the
            // CellValueChanged event will be raised.
            if(cb != null && cb.SelectedValue != null && cb.AutoCompleteMode == AutoCompleteMode.SuggestAppend) {
                // The selected value is the variable's address (the ValueMember). When the typed
                // text matches no item, SelectedValue is null and nothing is written.
                cb.EditingControlDataGridView.CurrentCell.Value = cb.SelectedValue;
            }
        }

        /// <summary>
        /// Enter in the variable combo commits the edit and moves one row down in the same column.
        /// For example, with 5 rows and the edit in row index 4, row 5 does not exist, so the
        /// current cell stays where it is.
        /// </summary>
        void DataGridViewComboBoxEditingControl_KeyDown(object sender, KeyEventArgs e) {
            DataGridViewComboBoxEditingControl cb = sender as DataGridViewComboBoxEditingControl;
            if(cb != null) {
                if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                    DataGridView dgv = cb.EditingControlDataGridView;

                    // End cell editing.
                    dgv.EndEdit();

                    // Move currentcell down.
                    int row = dgv.CurrentCell.RowIndex + 1;

                    if(row < dgv.RowCount) {
                        dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, row];
                    }
                }
            }
        }

        /// <summary>
        /// Delete or Backspace clears every row that has a selected cell in the Variable Name
        /// column; selected cells in other columns are ignored.
        /// </summary>
        private void datagridControlVariable_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
                foreach(DataGridViewCell cell in this.datagridControlVariable.SelectedCells) {
                    if(cell.ColumnIndex == this.variableNameDataGridViewTextBoxColumn2.Index) {
                        DataTable dtVarData = dsAwatcherPlus.Tables["VariableData"];
                        // Rows are never removed: their values are overwritten with the defaults
                        // of a new row that is never added, so the grid keeps its row count. The
                        // grid row index is used directly as the table row index, so grid order
                        // must match table order.
                        dtVarData.Rows[cell.RowIndex].ItemArray = dtVarData.NewRow().ItemArray;
                    }
                }
            }
        }



        /// <summary>
        /// A right-click on a cell of an existing row opens the context menu at the pointer and
        /// makes that cell current. The hit test result is kept in the hitTestInfo field. Clicks on
        /// headers (row index -1), on empty space or on the new-row line do nothing.
        /// </summary>
        private void datagridControlVariable_MouseUp(object sender, MouseEventArgs e) {

            if(e.Button == MouseButtons.Right) {

                hitTestInfo = this.datagridControlVariable.HitTest(e.X, e.Y);

                if(hitTestInfo.RowIndex >= 0 && !this.datagridControlVariable.Rows[hitTestInfo.RowIndex].IsNewRow) {


                    if(hitTestInfo.Type == DataGridViewHitTestType.Cell && hitTestInfo.RowIndex == hitTestInfo.RowIndex) {
                        // Show does not block, so the row selection and current cell below are
                        // already in place when a menu item is clicked.
                        this.cms_ControlWindowVarData.Show(this.datagridControlVariable, new Point(e.X, e.Y));
                    }

                    this.datagridControlVariable.Rows[hitTestInfo.RowIndex].Selected = true;
                    this.datagridControlVariable.CurrentCell = this.datagridControlVariable[hitTestInfo.ColumnIndex, hitTestInfo.RowIndex];
                }
            }
        }

        /// <summary>
        /// Clears each row that has any selected cell, once per row. For example, selected cells at
        /// (row 2, col 0), (row 2, col 3) and (row 5, col 1) give rows 2 and 5. As with the Delete
        /// key, values return to column defaults and the rows stay.
        /// </summary>
        private void toolStripMenuItemDeleteRow_Click(object sender, EventArgs e) {
            IEnumerable<int> selRowIdx = (from DataGridViewCell cell in this.datagridControlVariable.SelectedCells select cell.RowIndex).Distinct();
            foreach(int idx in selRowIdx) {
                DataTable dtVarData = dsAwatcherPlus.Tables["VariableData"];
                dtVarData.Rows[idx].ItemArray = dtVarData.NewRow().ItemArray;
            }
        }

        /// <summary>
        /// Only Read and Write cells in BOOL or LOGIC rows get custom text; every other cell keeps
        /// the grid's default display, because FormattingApplied stays false.
        /// </summary>
        private void datagridControlVariable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if(e.ColumnIndex == this.readDataGridViewTextBoxColumn.Index ||
                e.ColumnIndex == this.writeDataGridViewTextBoxColumn.Index) {

                double val = 0;
                bool isNull = false;

                if(e.ColumnIndex == this.readDataGridViewTextBoxColumn.Index) {
                    string readVal = e.Value as string;

                    isNull = string.IsNullOrWhiteSpace(readVal);

                    if(!isNull) {
                        val = Convert.ToDouble(readVal);
                    }
                } else {
                    // Write holds a double; null or DBNull counts as no value.
                    if(e.Value != System.DBNull.Value && e.Value != null) {
                        val = (double)e.Value;
                    } else {
                        isNull = true;
                    }
                }

                if(!isNull) {
                    // The data type cell must hold a boxed sbyte for the unboxing to succeed. The
                    // value is then reinterpreted as a byte (-1 would become 255) to give the
                    // EDataTypes value.
                    DevComp.EDataTypes eType = (DevComp.EDataTypes)(byte)(sbyte)datagridControlVariable.Rows[e.RowIndex].Cells[this.dataTypeDataGridViewTextBoxColumn2.Index].Value;
                    if(eType == EDataTypes.BOOL) {
                        // BOOL shows 0 as false and any other value as true; for example, 0.5
                        // shows as true.
                        e.Value = (val.Equals(0)) ? "false" : "true";
                        e.FormattingApplied = true;
                    } else if(eType == EDataTypes.LOGIC) {
                        // LOGIC shows the value as eight binary digits: 5 becomes 101, padded to
                        // 00000101. The double is truncated to a byte first, so 5.9 also shows
                        // 00000101.
                        e.Value = Convert.ToString((byte)val, 2).PadLeft(8, '0');
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// Turns text typed into a Write cell back into the double the column stores, the reverse
        /// of CellFormatting. Read cells are never parsed here.
        /// </summary>
        private void datagridControlVariable_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
            if(e.ColumnIndex == this.writeDataGridViewTextBoxColumn.Index) {
                string strval = e.Value as string;

                if(!string.IsNullOrWhiteSpace(strval)) {
                    // Same sbyte-to-byte reading of the row's data type as in CellFormatting.
                    DevComp.EDataTypes eType = (DevComp.EDataTypes)(byte)(sbyte)datagridControlVariable.Rows[e.RowIndex].Cells[this.dataTypeDataGridViewTextBoxColumn2.Index].Value;

                    if(eType == EDataTypes.BOOL) {
                        // The comparison ignores case: 0, f and false (or FALSE) give 0; any other
                        // non-blank text, such as no or 2, gives 1.
                        string[] bvals = { "0", "f", "false" };
                        e.Value = bvals.Contains(strval.ToLower()) ? 0d : 1d;
                        e.ParsingApplied = true;
                    } else if(eType == EDataTypes.LOGIC) {
                        try {
                            // Parses the text in base 2, so 00000101 gives 5. Text with other
                            // digits, or a value above eight bits such as 100000000, throws and is
                            // caught. ParsingApplied then stays false, and the grid's own parsing
                            // handles the text.
                            e.Value = (double)Convert.ToByte(strval, 2);
                            e.ParsingApplied = true;
                        } catch {
                        }
                    }
                } else {
                    // Blank text always becomes 0, whatever the data type.
                    e.Value = 0d;
                    e.ParsingApplied = true;
                }
            }
        }

        /// <summary>
        /// The sender's Name decides the channel, so this one method can serve any of the eight
        /// offset controls.
        /// </summary>
        private void UD_CH1_OffSet_ValueChanged(object sender, EventArgs e) {
            SetChannelOffSet((NumericUpDown)sender);
        }

        /// <summary>
        /// Maps UD_CHn_OffSet to channel n-1; any other name leaves -1 and nothing is sent.
        /// </summary>
        private void SetChannelOffSet(NumericUpDown NUDChOffSet) {

            int iCH = -1;

            switch(NUDChOffSet.Name) {
                case "UD_CH1_OffSet":
                    iCH = 0;
                    break;

                case "UD_CH2_OffSet":
                    iCH = 1;
                    break;

                case "UD_CH3_OffSet":
                    iCH = 2;
                    break;

                case "UD_CH4_OffSet":
                    iCH = 3;
                    break;

                case "UD_CH5_OffSet":
                    iCH = 4;
                    break;

                case "UD_CH6_OffSet":
                    iCH = 5;
                    break;

                case "UD_CH7_OffSet":
                    iCH = 6;
                    break;

                case "UD_CH8_OffSet":
                    iCH = 7;
                    break;
            }

            if(-1 != iCH) {
                // The value comes from spinChannelOffset[iCH], not from the sender, so that array
                // must list the offset controls in channel order. For example, UD_CH3_OffSet sends
                // channel 2 with spinChannelOffset[2].Value.
                ChannelOffsetValueChanged((uint)iCH, spinChannelOffset[iCH].Value);
            }
        }

        /// <summary>
        /// Shared by the value-per-division selectors; the designer also wires UD_CH7_ValDiv here.
        /// </summary>
        private void UD_CH1_ValDiv_SelectedItemChanged(object sender, EventArgs e) {
            SetNUDChValDiv((DomainUpDown)sender);
        }

        private void SetNUDChValDiv(DomainUpDown NUDChvaldiv) {
            int iCH = -1;

            // Nothing happens while no item is selected.
            if(NUDChvaldiv.SelectedItem != null) {
                switch(NUDChvaldiv.Name) {
                    case "UD_CH1_ValDiv":
                        iCH = 0;
                        break;

                    case "UD_CH2_ValDiv":
                        iCH = 1;
                        break;

                    case "UD_CH3_ValDiv":
                        iCH = 2;
                        break;

                    case "UD_CH4_ValDiv":
                        iCH = 3;
                        break;

                    case "UD_CH5_ValDiv":
                        iCH = 4;
                        break;

                    case "UD_CH6_ValDiv":
                        iCH = 5;
                        break;

                    case "UD_CH7_ValDiv":
                        iCH = 6;
                        break;

                    case "UD_CH8_ValDiv":
                        iCH = 7;
                        break;
                }

                if(-1 != iCH) {
                    // Items must be WDataParse objects; their ValueDouble is passed on for the
                    // channel, so UD_CH7_ValDiv, for example, updates channel 6.
                    WDataParse valPerDiv = (WDataParse)NUDChvaldiv.SelectedItem;
                    if(valPerDiv != null) {

                        ChannelValuePerDivisionChanged((uint)iCH, valPerDiv.ValueDouble);
                    }
                    // The channel's current offset is sent again after every value-per-division
                    // change, always following the new scale, even when the offset itself did not
                    // change.
                    ChannelOffsetValueChanged((uint)iCH, spinChannelOffset[iCH].Value);
                }
            }
        }
    }
}
