using System;
using System.Collections.Generic;
using System.IO;

namespace ECO
{
    /// <summary>
    /// Reads and writes one ini file of "[section]" lines followed by "key=value" lines. Section
    /// and key names match without regard to case, as the Windows profile functions match them.
    /// Every call reads the file again, so what the service writes is seen at once.
    /// </summary>
    public class IniProcessor
    {
        #region Variables
        /// <summary>
        /// The program's own settings file (VGA/BIOSVer, CTRL_STATUS/ControlN), beside the green
        /// MSIECO.cfg.
        /// </summary>
        public const string DefaultPath = @"C:\PELRAVEL\MSIECO\ECOCenter.ini";

        private string m_path;
        #endregion

        #region function
        public IniProcessor() : this(DefaultPath)
        {
        }

        public IniProcessor(string path)
        {
            m_path = path;
        }

        /// <summary>
        /// Returns the key's value, or defaultValue when the file, the section or the key is
        /// missing.
        /// </summary>
        public string getKeyValue(string section, string key, string defaultValue)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            if (start < 0)
                return defaultValue;
            int index = FindKey(lines, start, key);
            if (index < 0)
                return defaultValue;
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Writes the key's value, creating the file, the section or the key as needed. Every
        /// other line is kept as it is.
        /// </summary>
        public void setKeyValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            string entry = key + "=" + value;
            int start = FindSection(lines, section);
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            else
            {
                int index = FindKey(lines, start, key);
                if (index >= 0)
                {
                    lines[index] = entry;
                }
                else
                {
                    // After the section's last non-blank line, so a blank line between sections
                    // stays where it was.
                    int last = start;
                    for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
                    {
                        if (lines[i].Trim().Length > 0)
                            last = i;
                    }
                    lines.Insert(last + 1, entry);
                }
            }
            string dir = Path.GetDirectoryName(m_path);
            if (!String.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllLines(m_path, lines);
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(m_path))
                return new List<string>();
            return new List<string>(File.ReadAllLines(m_path));
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        /// <summary>
        /// The index of the section's header line, or -1.
        /// </summary>
        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (IsSection(t) && String.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The index of the key's line inside the section that starts at start, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, int start, string key)
        {
            for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && String.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
        #endregion
    }
}
