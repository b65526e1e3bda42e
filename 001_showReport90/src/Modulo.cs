/*
 * ReadINI walks the lines once, switching a flag at each header, and returns the first matching
 * value. WriteINI loads every line, finds the section with the same IsSection test, then replaces,
 * inserts or appends one key=value line and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace showReport90
{
    /// <summary>
    /// Reads and writes ShowReport90.ini the way the Windows profile functions do: sections and
    /// keys compared without case, a missing key reads "", writing creates the file and the section.
    /// </summary>
    internal static class Modulo
    {
        public static string ReadINI(ref string fileName, ref string section, ref string key)
        {
            if (!File.Exists(fileName))
                return "";
            bool inSection = false;
            foreach (string line in File.ReadAllLines(fileName))
            {
                string t = line.Trim();
                // Any line opening with [ ends the current section, even a malformed header,
                // because IsSection then returns false.
                if (t.StartsWith("["))
                {
                    inSection = IsSection(t, section);
                    continue;
                }
                int eq = t.IndexOf('=');
                // eq > 0 skips lines with no key, and the value is all the text after the first =,
                // so "a = x=y" reads "x=y".
                if (inSection && eq > 0 && string.Equals(t.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return t.Substring(eq + 1).Trim();
            }
            return "";
        }

        public static void WriteINI(ref string fileName, ref string section, ref string key, ref string value)
        {
            // Lambdas cannot capture ref parameters, so the FindIndex predicates use these local
            // copies.
            string sezione = section, chiave = key;
            var lines = new List<string>(File.Exists(fileName) ? File.ReadAllLines(fileName) : new string[0]);
            int start = lines.FindIndex(l => IsSection(l.Trim(), sezione));
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int end = start + 1;
                while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                    end++;
                // Searches only the section body: with start 2 and end 5, it looks at indexes 3
                // and 4.
                int at = lines.FindIndex(start + 1, end - start - 1, l => l.IndexOf('=') > 0 && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), chiave, StringComparison.OrdinalIgnoreCase));
                // Rewrites the line as key=value, with the caller's spelling and no spaces.
                if (at >= 0)
                    lines[at] = key + "=" + value;
                else
                {
                    // After the section's last entry, before the blank lines that end it.
                    while (end > start + 1 && lines[end - 1].Trim().Length == 0)
                        end--;
                    lines.Insert(end, key + "=" + value);
                }
            }
            File.WriteAllLines(fileName, lines);
        }

        private static bool IsSection(string line, string section)
        {
            return line.StartsWith("[") && line.EndsWith("]") && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }
    }
}
