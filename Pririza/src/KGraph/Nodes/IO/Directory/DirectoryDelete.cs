/*
 * Generates the C# statement that deletes a directory when the node's run input fires, taking the
 * path from a linked port's expression or from the stored Path value.
 */
namespace Pririza.KGraph.Nodes.IO.Directory
{
    [IsNode("Delete Directory")]
    public class DirectoryDelete : Node
    {
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Delete", false);
        private Port path = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Path", false);
        public string Path { get { return GetRuntimeValue(path); } set { path.Value = value.ToString(); } }
        public DirectoryDelete()
        {
            Name = "Delete Directoy";
            NodeType = NodeType.Method;
            AddPort(run, true);
            AddPort(path, true);
            Information = "Deletes the specified directory.";
        }

        override public string Code()
        {
            string PATH = string.Empty;
            if (path.ConnectedPorts != null && path.IsConnected)
                PATH = GetValue(path);
            else
                PATH = "@" + q + this.Path + q;

            // The true argument makes the emitted Delete recursive, so it removes contained files
            // and subdirectories as well.
            return "System.IO.Directory.Delete(" + PATH + ", true);";

        }
    }
}
