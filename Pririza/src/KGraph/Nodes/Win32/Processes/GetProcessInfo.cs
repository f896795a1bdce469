/*
 * Reads properties of one Process supplied through the single input port and exposes them on six
 * output ports. The constructor fills each output with a placeholder. UpdateResults later fetches
 * the input's value text and wraps it in a cast and a property access, so the outputs depend on
 * whatever is linked to the input at that time.
 */
using System.Diagnostics;

namespace Pririza.KGraph.Nodes.Win32.Processes
{
    [IsNode("Process Info")]
    public class GetProcessInfo : Node
    {
        /// <summary>
        /// The input accepts only one link, because each output expression is built from a single
        /// incoming value.
        /// </summary>
        Port procObject = new Port(PortType.IN, typeof(Process), AcceptsLinks.ONE, "Process");
        Port processName = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Name");
        Port mainwindowTitle = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "MainWindowTitle");
        Port procID = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "ID");
        Port basepriority = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Priority");
        Port pagedmemory = new Port(PortType.OUT, typeof(long), AcceptsLinks.MULTIPLE, "PagedMemorySize");
        Port isresponding = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "IsResponding");

        public GetProcessInfo()
        {
            Name = "Process Info";

            AddPort(procObject);  
            AddPort(processName);
            AddPort(mainwindowTitle);
            AddPort(procID); 
            AddPort(basepriority);
            AddPort(pagedmemory);
            AddPort(isresponding);


            mainwindowTitle.Instructions = "init";
            procID.Instructions = "init";
            processName.Instructions = "init";
            pagedmemory.Instructions = "init";
            basepriority.Instructions = "init";
            isresponding.Instructions = "init";

            Information = "Gets process information, use running processes, loop through them using For Each Loop and get information about each process.";
        }

        public override void UpdateResults()
        {
            // If the input gives the text item, the ID output becomes
            // ((System.Diagnostics.Process)item).Id. The cast lets the property be read even when
            // the incoming expression is not statically typed as Process.
            string process = GetValue(procObject, false);

            mainwindowTitle.Instructions = "((System.Diagnostics.Process)" + process + ").MainWindowTitle";
            procID.Instructions = "((System.Diagnostics.Process)" + process + ").Id";
            processName.Instructions = "((System.Diagnostics.Process)" + process + ").ProcessName";
            // PagedMemorySize64 returns a long, which matches the pagedmemory port's type.
            pagedmemory.Instructions = "((System.Diagnostics.Process)" + process + ").PagedMemorySize64";
            basepriority.Instructions = "((System.Diagnostics.Process)" + process + ").BasePriority";
            isresponding.Instructions = "((System.Diagnostics.Process)" + process + ").Responding";
        }
    }
}
