using System;
using System.Collections.Generic;
using System.IO;

namespace Framework.Utilities
{
    /// <summary>
    /// Reads and writes "key=value" entries under "[section]" headers of a plain INI text file.
    /// Section and key names match without regard to case; lines starting with ';' or '#' are
    /// comments.
    /// </summary>
    public class IniFileHandler
    {
        private string _FilePath;

        public IniFileHandler(string path)
        {
            _FilePath = path;
        }

        /// <summary>
        /// Returns defaultValue when the file, the section or the key is missing.
        /// </summary>
        public string ReadValue(string section, string key, string defaultValue)
        {
            if (!File.Exists(_FilePath))
                return defaultValue;
            List<string> lines = new List<string>(File.ReadAllLines(_FilePath));
            int index = FindKey(lines, section, key);
            if (index < 0)
                return defaultValue;
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Returns defaultValue also when the stored text is not a whole number.
        /// </summary>
        public int ReadValue(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(ReadValue(section, key, ""), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Replaces the key's line, or adds the key at the end of its section, or adds the
        /// section at the end of the file. Other lines are kept as they are. The file and its
        /// folder are created when missing.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(_FilePath) ? new List<string>(File.ReadAllLines(_FilePath)) : new List<string>();
            string entry = key + "=" + value;
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                lines[index] = entry;
            }
            else
            {
                int sectionIndex = lines.FindIndex(line => SectionName(line) != null && string.Equals(SectionName(line), section, StringComparison.OrdinalIgnoreCase));
                if (sectionIndex < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(entry);
                }
                else
                {
                    int end = sectionIndex + 1;
                    while (end < lines.Count && SectionName(lines[end]) == null)
                        end++;
                    // Blank lines before the next section stay after the new entry.
                    while (end > sectionIndex + 1 && lines[end - 1].Trim() == "")
                        end--;
                    lines.Insert(end, entry);
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_FilePath)));
            File.WriteAllLines(_FilePath, lines.ToArray());
        }

        private static string SectionName(string line)
        {
            string text = line.Trim();
            return (text.StartsWith("[") && text.EndsWith("]")) ? text.Substring(1, text.Length - 2).Trim() : null;
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                string name = SectionName(text);
                if (name != null)
                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && !text.StartsWith(";") && !text.StartsWith("#") && text.IndexOf('=') > 0
                    && string.Equals(text.Substring(0, text.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
