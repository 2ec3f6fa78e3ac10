using System;
using System.Collections.Generic;
using System.IO;

namespace Utility
{
    /// <summary>
    /// The instrument's ini file at ApplicationSettings.iniPathInstrument, read and written in
    /// managed code. Sections and keys match without regard to case, as in Windows' profile calls.
    /// </summary>
    public static class IniFiles
    {
        /// <summary>
        /// The value, or null where the file, the section or the key is missing.
        /// </summary>
        public static string ReadInstrumentIni(string section, string key)
        {
            List<string> lines = ReadLines();
            int line = FindKey(lines, FindSection(lines, section), key);
            return line < 0 ? null : lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Writes the value, creating the file and its folder. A null key removes the section.
        /// </summary>
        public static void WriteInstrumentIni(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            if (key == null)
            {
                if (start >= 0)
                {
                    lines.RemoveRange(start, SectionEnd(lines, start) - start);
                }
            }
            else if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int line = FindKey(lines, start, key);
                if (line >= 0)
                {
                    lines[line] = key + "=" + value;
                }
                else
                {
                    lines.Insert(SectionEnd(lines, start), key + "=" + value);
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ApplicationSettings.iniPathInstrument)));
            File.WriteAllLines(ApplicationSettings.iniPathInstrument, lines);
        }

        /// <summary>
        /// The file's lines; none where the file or its folder is missing.
        /// </summary>
        private static List<string> ReadLines()
        {
            try
            {
                return new List<string>(File.ReadAllLines(ApplicationSettings.iniPathInstrument));
            }
            catch (IOException)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// The index of the section's header line, or -1.
        /// </summary>
        private static int FindSection(List<string> lines, string section)
        {
            return lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The index of the line after the section's last line.
        /// </summary>
        private static int SectionEnd(List<string> lines, int start)
        {
            int end = lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
            return end < 0 ? lines.Count : end;
        }

        /// <summary>
        /// The index of the key's line in the section that starts at start, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, int start, string key)
        {
            int end = start < 0 ? start : SectionEnd(lines, start);
            for (int i = start + 1; i < end; i++)
            {
                int equals = lines[i].IndexOf('=');
                if (equals > 0 && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
