/*
 * Provides a single output whose expression text, fixed in the constructor, lists every process
 * running on the local machine.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Pririza.KGraph.Nodes.Win32.Processes
{
    [IsNode("Running Processes")]
    public class GetProcesses : Node
    {
        /// <summary>
        /// Unlike the outputs of the other nodes, this port accepts only one link.
        /// </summary>
        Port procarray = new Port(PortType.OUT, typeof(List<Process>), AcceptsLinks.ONE, "Processes");

        public GetProcesses()
        {
            Name = "Running Processes";
            AddPort(procarray);

            procarray.Instructions = "System.Diagnostics.Process.GetProcesses()";

            Information = "Gets current running Processes as an array. You can go through each process by using For Each Loop,  and get the process information by using Process Info.";
        }
    }
}
