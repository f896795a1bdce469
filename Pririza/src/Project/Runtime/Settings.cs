using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program's settings, one property each, kept in Settings.txt beside the .exe.
/// </summary>
public static class Settings
{
    private static readonly string file = Path.Combine(Application.StartupPath, "Settings.txt");
    private static Dictionary<string, string> values;

    /// <summary>
    /// A name not in the file gives the type's default (0, false or null) instead of an error. Text
    /// is parsed with the invariant culture, the same culture Set writes with.
    /// </summary>
    private static object Get(string name, Type type)
    {
        Load();
        string value;
        if (!values.TryGetValue(name, out value))
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    private static void Set(string name, object value)
    {
        Load();
        values[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> pair in values)
        {
            // Values are escaped, so an '=' or a line break inside a value stays on its line. Keys
            // are not escaped, so Load splits each line at its first '='.
            lines.Add(pair.Key + "=" + Uri.EscapeDataString(pair.Value));
        }
        File.WriteAllLines(file, lines.ToArray());
    }

    private static void Load()
    {
        // The file is read only on the first Get or Set. Each Set then rewrites the whole file
        // from this cache.
        if (values != null)
        {
            return;
        }
        values = new Dictionary<string, string>();
        if (File.Exists(file))
        {
            foreach (string line in File.ReadAllLines(file))
            {
                int split = line.IndexOf('=');
                values[line.Substring(0, split)] = Uri.UnescapeDataString(line.Substring(split + 1));
            }
        }
    }

//SETTINGS
}
