using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace iniSupport
{
    /// <summary>
    /// An INI file of [Section] headers and key=value lines, kept in memory between loadINI and
    /// save.
    /// </summary>
    public class iniBase
    {
        private Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Reads the file; false when it is missing or cannot be read.
        /// </summary>
        public bool loadINI(string file)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(file);
            }
            catch
            {
                return false;
            }
            string section = "";
            foreach (string line in lines)
            {
                string tLine = line.Trim();
                if (tLine.StartsWith("[") && tLine.EndsWith("]"))
                {
                    section = tLine.Substring(1, tLine.Length - 2).Trim();
                    continue;
                }
                int eq = tLine.IndexOf('=');
                if (eq > 0)
                {
                    setValue(section, tLine.Substring(0, eq).Trim(), tLine.Substring(eq + 1).Trim());
                }
            }
            return true;
        }

        /// <summary>
        /// The value, or null when the key or its section is absent.
        /// </summary>
        public string getValue(string key, string section)
        {
            Dictionary<string, string> keys;
            string value;
            if (!sections.TryGetValue(section, out keys) || !keys.TryGetValue(key, out value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// Adds the key, or replaces its value.
        /// </summary>
        public void setValue(string section, string key, string value)
        {
            if (!sections.ContainsKey(section))
            {
                sections[section] = new Dictionary<string, string>();
            }
            sections[section][key] = value;
        }

        /// <summary>
        /// Writes every section back to the file.
        /// </summary>
        public void save(string file)
        {
            using (StreamWriter writer = new StreamWriter(file, false))
            {
                foreach (var section in sections)
                {
                    writer.WriteLine("[" + section.Key + "]");
                    foreach (var pair in section.Value)
                    {
                        writer.WriteLine(pair.Key + "=" + pair.Value);
                    }
                    writer.WriteLine();
                }
            }
        }

        /// <summary>
        /// Reads the "RGB(r, g, b)" text that btnSetRecColor_Click stores and returns
        /// r*65536 + g*256 + b, the inverse of int2RGB. A missing entry gives white (16777215),
        /// a ColorDialog's default custom colour.
        /// </summary>
        public int getColorInt(string key, string section, bool isRGBText)
        {
            string text = getValue(key, section);
            Match rgb = Regex.Match(text ?? "", @"RGB\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*\)");
            if (!rgb.Success)
            {
                return 16777215;
            }
            return Convert.ToInt32(rgb.Groups[1].Value) * 65536 + Convert.ToInt32(rgb.Groups[2].Value) * 256 + Convert.ToInt32(rgb.Groups[3].Value);
        }
    }
}
