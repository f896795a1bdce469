using System.Collections.Generic;
using System.IO;
using System.Reflection;

/// <summary>
/// The project's resource files, embedded in the program under their file names.
/// </summary>
public static class ResMan
{
    public static List<string> ResourceNames
    {
        get { return new List<string>(Assembly.GetExecutingAssembly().GetManifestResourceNames()); }
    }

    /// <summary>
    /// Copies a resource to a file, or into a folder under its own name.
    /// </summary>
    public static void CopyRes(string name, string destination)
    {
        if (Directory.Exists(destination))
        {
            destination = Path.Combine(destination, name);
        }
        using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
        using (FileStream file = File.Create(destination))
        {
            resource.CopyTo(file);
        }
    }

    public static void CopyResAll(string folder)
    {
        Directory.CreateDirectory(folder);
        foreach (string name in ResourceNames)
        {
            CopyRes(name, Path.Combine(folder, name));
        }
    }
}
