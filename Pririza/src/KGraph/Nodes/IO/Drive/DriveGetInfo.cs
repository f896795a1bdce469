/*
 * Declares a node that turns a drive path into eight outputs, each a generated C# expression
 * reading one property of System.IO.DriveInfo. The constructor registers the ports and gives every
 * output a placeholder instruction. UpdateResults then replaces all eight instructions with
 * expressions built from the path. The path comes from the upstream value when the path port is
 * linked, or otherwise from the DrivePath literal written as a verbatim string.
 */
namespace Pririza.KGraph.Nodes.IO.Drive
{
    [IsNode("Drive Info")]
    public class DriveGetInfo : Node
    {

        #region Nodeds

        public string DrivePath { get { return GetRuntimeValue(path); } set { path.Value = value.ToString(); } }
        Port path = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Path", false);
        Port size = new Port(PortType.OUT, typeof(long) , AcceptsLinks.MULTIPLE, "Size", false);
        Port rsize = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Size Text", false);
        Port freespace = new Port(PortType.OUT, typeof(long), AcceptsLinks.MULTIPLE, "Freespace", false);
        Port format = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Format", false);
        Port name = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Name", false);
        Port label = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Label", false);
        Port drivetype = new Port(PortType.OUT, typeof(System.IO.DriveType), AcceptsLinks.MULTIPLE, "DriveType", false);
        Port isready = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "IsReady", false);
        #endregion

        public DriveGetInfo()
        {
            Name = "Drive Info";
            
            size.Value = "0";
            freespace.Value = "0";

            AddPort(path);
            AddPort(size);
            AddPort(rsize);
            AddPort(freespace);
            AddPort(format);
            AddPort(name);
            AddPort(label);
            AddPort(drivetype);
            drivetype.DataType = typeof(System.IO.DriveType);
            AddPort(isready);
            // Every output starts with the same "init" placeholder, which UpdateResults overwrites
            // for all eight ports.
            size.Instructions = "init";
            rsize.Instructions = "init";
            freespace.Instructions = "init";
            format.Instructions = "init";
            name.Instructions = "init";
            label.Instructions = "init";
            drivetype.Instructions = "init";
            isready.Instructions = "init";

            Information = "Gets the given Drive's Information.";
        }

        public override void UpdateResults()
        {
            string value = string.Empty;
            // The null check lets a port with no connection list fall back to the literal as well.
            // For example, a DrivePath of C:\ becomes @ followed by q, C:\ and q, so backslashes
            // need no escaping.
            if (path.ConnectedPorts != null && path.ConnectedPorts.Count > 0)
                value = GetValue(path);
            else
            value = "@" + q + DrivePath + q;

            // Each output repeats the whole drive expression, so every output that is used builds
            // its own DriveInfo at run time. The .ToString() wrapper lets a linked non-string
            // value still serve as the path.
            size.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).TotalSize";
            rsize.Instructions = "FileSizeConverter.ConvertSize(new System.IO.DriveInfo((" + value + ").ToString()).TotalSize)";
            freespace.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).TotalFreeSpace";
            format.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).DriveFormat";
            name.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).Name";
            label.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).VolumeLabel";
            isready.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).IsReady";
            drivetype.Instructions = "new System.IO.DriveInfo((" + value + ").ToString()).DriveType";
        }
    }
}
