/*
 * Reads and writes key=value pairs grouped under [section] headers in Avatar.ini, in the program
 * directory. Section and key names are matched without regard to case. Reads scan the file and
 * return the first matching value, or the caller's default. Writes load every line, replace the
 * first matching key in place or insert it into its section, then rewrite the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 读写程序目录下的 ini 文件([节] 键=值)
    /// </summary>
    public static class IniHelper
    {
        public static string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Avatar.ini");

        #region 读
        public static string GetString(string section, string key, string defaultValue)
        {
            // A missing file gives the default and is not created.
            if (!File.Exists(FilePath)) return defaultValue;

            string current = null;
            foreach (string raw in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // The trimmed text between the brackets names the section, and every later key
                    // line belongs to it until the next header.
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                // eq > 0 skips lines with no '=' and lines that start with '=' (an empty key).
                if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return defaultValue;
        }

        public static int GetInt(string section, string key, int defaultValue)
        {
            // A missing key passes null to TryParse, which fails, so the default comes back;
            // non-numeric text falls back the same way.
            return int.TryParse(GetString(section, key, null), out int value) ? value : defaultValue;
        }

        public static bool GetBoolean(string section, string key, bool defaultValue)
        {
            return bool.TryParse(GetString(section, key, null), out bool value) ? value : defaultValue;
        }
        #endregion

        #region 写
        public static void WriteString(string section, string key, string value)
        {
            List<string> lines = File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath, Encoding.UTF8)) : new List<string>();

            string current = null;
            // sectionEnd points just past the section header or its last non-blank line, so a new
            // key lands after the existing keys but before any blank lines that trail the section.
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) sectionEnd = i + 1;
                    continue;
                }
                if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) continue;
                if (line.Length > 0) sectionEnd = i + 1;

                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // The whole line is rebuilt with the caller's spelling of the key, so any
                    // original spacing around '=' is lost.
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(FilePath, lines, Encoding.UTF8);
                    return;
                }
            }

            // 键不存在：加在该节末尾，节不存在时新建
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                // A new section is appended at the end of the file, and the key goes directly
                // under its header.
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(FilePath, lines, Encoding.UTF8);
        }

        public static void WriteInt(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }

        public static void WriteBoolean(string section, string key, bool value)
        {
            // bool.ToString writes True or False, which bool.TryParse in GetBoolean reads back.
            WriteString(section, key, value.ToString());
        }
        #endregion
    }
}
