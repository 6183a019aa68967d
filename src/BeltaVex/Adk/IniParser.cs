/*
 * Parses an ini file in its constructor into sections of trimmed key/value pairs, which GetSetting
 * then looks up. Blank lines and lines starting with ";" are skipped, a bracketed line opens a
 * section, and a key=value line goes into the current one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BeltaVex.Adk
{
    /// <summary>
    /// Reads an ini file once. Section and key names are compared without case; a missing section or
    /// key gives null.
    /// </summary>
    public class IniParser
    {
        private readonly Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniParser(string file, Encoding encoding)
        {
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(file, encoding))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    // A repeated section name reopens the same dictionary, so its keys merge and a
                    // later value replaces an earlier one.
                    if (!sections.TryGetValue(name, out current))
                    {
                        current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        sections[name] = current;
                    }
                    continue;
                }
                int eq = line.IndexOf('=');
                // Lines before any section, or with no key before "=", are dropped; "a=b=c" gives
                // key "a" and value "b=c".
                if (current != null && eq > 0)
                {
                    current[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }

        public string GetSetting(string section, string key)
        {
            if (sections.TryGetValue(section, out var values) && values.TryGetValue(key, out var value))
            {
                return value;
            }
            return null;
        }
    }
}
