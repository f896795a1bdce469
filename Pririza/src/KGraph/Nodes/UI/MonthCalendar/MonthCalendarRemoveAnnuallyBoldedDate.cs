/*
 * Defines a method node which, when triggered, emits one C# statement that calls
 * RemoveAnnuallyBoldedDate on a connected MonthCalendar and passes a connected DateTime. The
 * constructor registers three input ports, and Code builds the statement text from their values.
 */
using System;
using System.Linq;

using Pririza.KGraph;
using Pririza.Designer.Standard;

namespace Pririza.KGraph.Nodes.UI.MonthCalendar
{
    [IsNode("RemoveAnnuallyBoldedDate")]
    public class MonthCalendarRemoveAnnuallyBoldedDate
        : Node
    {
        /// <summary>
        /// Execution trigger input. Unlike the two data ports, it accepts multiple incoming links.
        /// </summary>
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Remove", false);
        private Port value = new Port(PortType.IN, typeof(DateTime), AcceptsLinks.ONE, "Value", false);
        private Port objectRef = new Port(PortType.IN, typeof(Pririza.Designer.Standard.MonthCalendar), AcceptsLinks.ONE, "MonthCalendar", false);
        public MonthCalendarRemoveAnnuallyBoldedDate()
            : base()
        {
            this.Name = "MonthCalendar RemoveAnnuallyBoldedDate";
            this.NodeType = Pririza.KGraph.NodeType.Method;
            this.AddPort(run, true);
            this.AddPort(objectRef, true);
            this.AddPort(value, true);
            this.Information = "Removes the specified date from the list of annually bold dates.";
        }

        public override string Code()
        {
            // Plain string concatenation: if the ports yield monthCalendar1 and dt, the result is
            // monthCalendar1.RemoveAnnuallyBoldedDate(dt); including the trailing semicolon.
            return GetValue(objectRef, false) + ".RemoveAnnuallyBoldedDate(" + GetValue(value, false) + ");";
        }
    }
}
