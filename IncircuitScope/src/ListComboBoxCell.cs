using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IncircuitScope
{
    /// <summary>
    /// Combo cell whose DataSource is a DataSet and whose DisplayMember and ValueMember are
    /// "Table.Column". Mono's combo cell lists such rows by their type name and keeps the text
    /// picked as the value: this cell shows and lists the table's names and parses a name to its
    /// value.
    /// </summary>
    public class ListComboBoxCell : DataGridViewComboBoxCell
    {
        DataTable Table
        {
            get { return ((DataSet)DataSource).Tables[DisplayMember.Split('.')[0]]; }
        }

        static string Column(string member)
        {
            return member.Substring(member.IndexOf('.') + 1);
        }

        /// <summary>
        /// The column named by toMember of the first row whose column named by fromMember reads
        /// as text, or null.
        /// </summary>
        object Lookup(string fromMember, string text, string toMember)
        {
            foreach(DataRow row in Table.Rows) {
                if(row[Column(fromMember)].ToString() == text)
                    return row[Column(toMember)];
            }
            return null;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cb = (ComboBox)DataGridView.EditingControl;
            cb.DataSource = Table;
            cb.ValueMember = Column(ValueMember);
            cb.DisplayMember = Column(DisplayMember);
            cb.SelectedIndex = cb.FindStringExact(initialFormattedValue as string);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object name = Lookup(ValueMember, Convert.ToString(value), DisplayMember);
            return name != null ? name.ToString() : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return Lookup(DisplayMember, formattedValue as string, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
