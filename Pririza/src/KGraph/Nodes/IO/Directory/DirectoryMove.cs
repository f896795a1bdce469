using Pririza.Designer.Standard;
using System;

namespace Pririza.KGraph.Nodes.IO.Directory
{
    [IsNode("Move Directory")]
    public class DirectoryMove : Node
    {
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Move", false);
        private Port sourcepath = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Source", false);
        private Port destpath = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Destination", false);
        private Port prgbar = new Port(PortType.IN, typeof(ProgressBar), AcceptsLinks.ONE, "ProgressBar", false);
        private Port complete = new Port(PortType.OUT, typeof(RUN), AcceptsLinks.MULTIPLE, "Complete", false);
        public string Source { get { return GetRuntimeValue(sourcepath); } set { sourcepath.Value = value.ToString(); } }
        public string Destination { get { return GetRuntimeValue(destpath); } set { destpath.Value = value.ToString(); } }
        public DirectoryMove()
        {
            // The emitted code copies through IOOperations, so that library is a dependency.
            this.Dependency = DependencyLibraries.IOOPERATIONS;
            Name = "Move Directoy";
            NodeType = NodeType.Method;
            AddPort(run, true);
            AddPort(sourcepath, true);
            AddPort(destpath, true);
            AddPort(prgbar, true);
            AddPort(complete, true);

            Information = "Moves the given directory recursively to the specified directory, you can attach a progress bar to it to see the progress.";
        }

        public override string Code()
        {

            string SOURCE = string.Empty;
            string DESTINATION = string.Empty;

            if (sourcepath.ConnectedPorts != null && sourcepath.IsConnected)
                SOURCE = GetValue(sourcepath);
            else
                SOURCE = "@" + q + this.Source + q;

            if (destpath.ConnectedPorts != null && destpath.IsConnected)
                DESTINATION = GetValue(destpath);
            else
                DESTINATION = "@" + q + this.Destination + q;

            // A move is emitted as a copy, and the source is deleted only inside the Completed
            // handler. Both handlers are attached before the copy call, so none of its events are
            // missed. The locals carry this node's ID and the handlers name no sender or e, so that
            // they clash neither with the event handler's parameters nor with another Move Directory
            // in the same handler, also one linked to this one's Complete.
            string Return =
                  "string spath" + ID + " = " + SOURCE + ";" + Environment.NewLine
                + "string dpath" + ID + " = " + DESTINATION + ";" + Environment.NewLine
                + "ProgressBar prgBar" + ID + " = null;" + Environment.NewLine
                + "//ProgressBARINIT" + Environment.NewLine
                + "IOOperations io" + ID + " = new IOOperations();" + Environment.NewLine
                + "io" + ID + ".ProgressChanged += delegate(object s, ProgressChangedEventArgs progress){" + Environment.NewLine
                + "if (prgBar" + ID + " != null){prgBar" + ID + ".Value = progress.ProgressPercentage;}};" + Environment.NewLine
                + "io" + ID + ".Completed += delegate { System.IO.Directory.Delete(spath" + ID + ", true); completeCalls };" + Environment.NewLine
                + "io" + ID + ".DirectoryCopyEx(spath" + ID + ", dpath" + ID + ");";

            // completeCalls is a marker for the code of nodes linked to Complete. That code runs
            // after the source folder has been deleted.
            Return = Return.Replace("completeCalls", GetValue(complete));
            // With no progress bar linked, the marker line is removed and prgBar stays null. The
            // progress handler checks for null before setting Value.
            if (prgbar.ConnectedPorts.Count > 0)
                Return = Return.Replace("//ProgressBARINIT", "prgBar" + ID + " =" + GetValue(prgbar) + ";");
            else
                Return = Return.Replace("//ProgressBARINIT", string.Empty);
            return Return;

        }
    }
}
