/*
 * Generates a return statement that yields whether a directory exists, so this function node's
 * Exists output carries a bool. The path is a linked port's expression or the stored FilePath.
 */
namespace Pririza.KGraph.Nodes.IO.Directory
{
    [IsNode("Directory Exists")]
    public class DirectoryExists : Node
    {
        private Port path = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Path", false);
        private Port exists = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Exists", false);

        public string FilePath { get { return GetRuntimeValue(path); } set { path.Value = value.ToString(); } }
        public DirectoryExists()
        {
            Name = "Directory Exists";
            NodeType = NodeType.Function;
            ReturnType = typeof(bool);
            exists.Value = "false";
            AddPort(path, true);
            AddPort(exists, true);
            Information = "Checks the specified directory, if it exists TRUE will be returned, else FALSE will be returned.";
        }

        override public string Code()
        {
            string PATH = string.Empty;
            if (path.ConnectedPorts != null && path.IsConnected)
                PATH = GetValue(path);
            else
                PATH = "@" + q + FilePath + q;

            // Unlike the method nodes, the emitted text begins with return, which matches the bool
            // ReturnType set in the constructor.
            return "return System.IO.Directory.Exists(" + PATH + ");";

        }
    }
}
