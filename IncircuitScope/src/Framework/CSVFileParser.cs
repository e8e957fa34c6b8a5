using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Framework.Utilities
{
    public static class CSVFileParser
    {
        /// <summary>
        /// Reads every non-blank line of a comma separated file into a table of text columns
        /// "Column1".."ColumnN". Fields may be in double quotes (a doubled quote inside stands for
        /// one quote) and are trimmed. Returns null, with the reason in message, when a line does
        /// not hold exactly the given number of fields or the file holds no lines.
        /// </summary>
        public static DataTable ParserCSV(string filePath, int columns, ref string message)
        {
            DataTable table = new DataTable();
            for (int i = 1; i <= columns; i++)
                table.Columns.Add("Column" + i, typeof(string));

            string[] lines = File.ReadAllLines(filePath);
            for (int n = 0; n < lines.Length; n++)
            {
                if (lines[n].Trim() == "")
                    continue;
                string[] fields = SplitLine(lines[n]);
                if (fields.Length != columns)
                {
                    message = "Line " + (n + 1) + " has " + fields.Length + " columns; " + columns + " columns expected.";
                    return null;
                }
                table.Rows.Add(fields);
            }
            if (table.Rows.Count == 0)
            {
                message = "The file holds no lines with " + columns + " columns.";
                return null;
            }
            return table;
        }

        private static string[] SplitLine(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '"')
                {
                    if (quoted && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else
                        quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString().Trim());
                    field.Length = 0;
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString().Trim());
            return fields.ToArray();
        }
    }
}
