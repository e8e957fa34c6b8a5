using System.ComponentModel;
using System.Windows.Forms;

namespace IncircuitScope
{
    /// <summary>
    /// Text cell that hands its edited text to a CellParsing handler before the cell's own parsing.
    /// Mono's DataGridView parses an edited cell without raising CellParsing; the watch grid's Write
    /// column needs its handler for bool and binary text.
    /// </summary>
    public class ParsingTextBoxCell : DataGridViewTextBoxCell
    {
        DataGridViewCellParsingEventHandler _Parsing;

        public ParsingTextBoxCell() { }

        public ParsingTextBoxCell(DataGridViewCellParsingEventHandler parsing)
        {
            _Parsing = parsing;
        }

        public override object Clone()
        {
            ParsingTextBoxCell cell = (ParsingTextBoxCell)base.Clone();
            cell._Parsing = _Parsing;
            return cell;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DataGridViewCellParsingEventArgs e = new DataGridViewCellParsingEventArgs(RowIndex, ColumnIndex, formattedValue, ValueType, cellStyle);
            if(_Parsing != null)
                _Parsing(DataGridView, e);
            return e.ParsingApplied ? e.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
