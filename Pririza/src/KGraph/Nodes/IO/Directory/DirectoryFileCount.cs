/*
 * Generates a return statement that asks IOOperations for the number of files in a directory,
 * typed as long. The directory comes from a linked port's expression or from the stored FilePath.
 */
namespace Pririza.KGraph.Nodes.IO.Directory
{
    [IsNode("Directory File Count")]
    public class DirectoryFileCount : Node
    {
        private Port path = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Path", false);
        private Port count = new Port(PortType.OUT, typeof(long), AcceptsLinks.MULTIPLE, "Count", false);

        public string FilePath { get { return GetRuntimeValue(path); } set { path.Value = value.ToString(); } }
        public DirectoryFileCount()
        {
            // Declares the IOOperations library as a dependency, because the emitted code
            // constructs that class.
            this.Dependency = DependencyLibraries.IOOPERATIONS;
            Name = "Directory File Count";
            NodeType = NodeType.Function;
            ReturnType = typeof(long);
            count.Value = "false";
            AddPort(path, true);
            AddPort(count, true);
            Information = "Gets file count of the specified directory.";
        }

        override public string Code()
        {
            string DIRECTORY = string.Empty;
            if (path.ConnectedPorts != null && path.IsConnected)
                DIRECTORY = "(" + GetValue(path) + ").ToString()";
            else
                DIRECTORY = "@" + q + FilePath + q;

            return "return new IOOperations().DirectoryFileCount(" + DIRECTORY + ");";

        }
    }
}
