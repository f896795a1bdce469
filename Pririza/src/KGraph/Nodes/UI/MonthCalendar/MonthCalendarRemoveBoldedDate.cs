/*
 * Defines a method node whose generated code calls RemoveBoldedDate on a connected MonthCalendar
 * with a connected DateTime. The constructor registers a trigger port and two single-link data
 * ports, and Code reads the data ports to produce one statement.
 */
using System;
using System.Linq;

using Pririza.KGraph;
using Pririza.Designer.Standard;

namespace Pririza.KGraph.Nodes.UI.MonthCalendar
{
    [IsNode("RemoveBoldedDate")]
    public class MonthCalendarRemoveBoldedDate
        : Node
    {
        /// <summary>
        /// Trigger input that accepts multiple links, so several upstream flows can fire this node.
        /// </summary>
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Remove", false);
        private Port value = new Port(PortType.IN, typeof(DateTime), AcceptsLinks.ONE, "Value", false);
        private Port objectRef = new Port(PortType.IN, typeof(Pririza.Designer.Standard.MonthCalendar), AcceptsLinks.ONE, "MonthCalendar", false);
        public MonthCalendarRemoveBoldedDate()
            : base()
        {
            this.Name = "MonthCalendar RemoveBoldedDate";
            this.NodeType = Pririza.KGraph.NodeType.Method;
            this.AddPort(run, true);
            this.AddPort(objectRef, true);
            this.AddPort(value, true);
            this.Information = "Removes the specified date from the list of nonrecurring bold dates.";
        }

        public override string Code()
        {
            // With ports yielding cal and d, this returns cal.RemoveBoldedDate(d); as a complete
            // statement.
            return GetValue(objectRef, false) + ".RemoveBoldedDate(" + GetValue(value, false) + ");";
        }
    }
}
