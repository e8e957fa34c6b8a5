using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IncircuitScope
{
    /// <summary>
    /// Combo cell whose DataSource is a DataSet and whose DisplayMember and ValueMember are
    /// "Table.Column". Mono's combo cell lists such rows by their type name and keeps the text
    /// picked as the value: this cell lists the table's names and parses a name to its value.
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

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cb = (ComboBox)DataGridView.EditingControl;
            cb.DataSource = Table;
            cb.ValueMember = Column(ValueMember);
            cb.DisplayMember = Column(DisplayMember);
            cb.SelectedIndex = cb.FindStringExact(initialFormattedValue as string);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            foreach(DataRow row in Table.Rows) {
                if(row[Column(DisplayMember)].ToString() == formattedValue as string)
                    return row[Column(ValueMember)];
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
