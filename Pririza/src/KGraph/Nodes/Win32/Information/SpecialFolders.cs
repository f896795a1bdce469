/*
 * Outputs the path of the folder chosen in the node's first setting. UpdateResults builds the
 * expression text from that choice and replaces the constructor's placeholder.
 */
using System;

namespace Pririza.KGraph.Nodes.Win32.Information
{
    [IsNode("SpecialFolder Path")]
    public class SpecialFolders : Node
    {
        public SpecialFolder Folder
        {
            get
            {
                // An unset or empty setting falls back to Desktop. Any other text must be an exact
                // SpecialFolder name, or Enum.Parse throws ArgumentException.
                if (string.IsNullOrEmpty(Settings[0]))
                    return SpecialFolder.Desktop;

                return (SpecialFolder)Enum.Parse(typeof(SpecialFolder), Settings[0]);
            }
            set
            {
                Settings[0] = value.ToString();
            }
        }

        Port folderPath = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "FolderPath");
        public SpecialFolders()
        {
            Name = "SpecialFolder Path";
            AddPort(folderPath);
            folderPath.Instructions = "init";
            Information = "Gets the path of the specified special folder on the current machine.";
        }

        public override void UpdateResults()
        {

            if (Folder == SpecialFolder.Temp)
            {
                folderPath.Instructions = "System.IO.Path.GetTempPath()";
                return;
            }
            else if (Folder == SpecialFolder.Downloads)
            {
                // Downloads is built by hand from the user profile: if UserProfile is
                // C:\Users\name, the generated expression yields C:\Users\name\Downloads\.
                folderPath.Instructions = "(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @" + q + "\\Downloads\\" + q + ")";
            }
            else
            {
                // Other values are passed by name to Environment.SpecialFolder, so the generated
                // text only compiles for names that enum also has. A trailing backslash is
                // appended so the path ends with a separator, like GetTempPath's result.
                folderPath.Instructions = "(Environment.GetFolderPath(Environment.SpecialFolder." + Folder.ToString() + ") + @" + q + "\\" + q + ")";

            }
        }
    }
}
