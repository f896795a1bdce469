/*
 * Generates the C# statement that creates a directory when the node's run input fires. The path is
 * either the expression of a linked Path port or the value stored on the node.
 */
namespace Pririza.KGraph.Nodes.IO.Directory
{
    [IsNode("Create Directory")]
    public class DirectoryCreate : Node
    {
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Create", false);
        private Port path = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Path", false);
        public string Path { get { return GetRuntimeValue(path); } set { path.Value = value.ToString(); } }
        public DirectoryCreate()
        {
            Name = "Create Directoy";
            NodeType = NodeType.Method;
            AddPort(run, true);
            AddPort(path, true);
            Information = "Creates the specified directory.";
        }

        override public string Code()
        {
            string PATH = string.Empty;
            // A linked Path port takes priority over the stored value. The null check comes first,
            // so IsConnected is read only when ConnectedPorts exists.
            if (path.ConnectedPorts != null && path.IsConnected)
                PATH = GetValue(path);
            else
                PATH = "@" + q + this.Path + q;

            return "System.IO.Directory.CreateDirectory(" + PATH + ");";

        }
    }
}
