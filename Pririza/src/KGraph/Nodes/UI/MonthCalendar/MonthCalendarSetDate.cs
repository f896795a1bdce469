/*
 * Defines a method node whose emitted code calls SetDate on a connected MonthCalendar with a
 * connected DateTime. The constructor adds a multi-link trigger port and two single-link data
 * ports, and Code concatenates their values into one statement.
 */
using System;

using Pririza.KGraph;
using Pririza.Designer.Standard;

namespace Pririza.KGraph.Nodes.UI.MonthCalendar
{
    [IsNode("SetDate")]
    public class MonthCalendarSetDate
        : Node
    {
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Set", false);
        /// <summary>
        /// DateTime input accepting one link, used as the argument of the generated call.
        /// </summary>
        private Port value = new Port(PortType.IN, typeof(DateTime), AcceptsLinks.ONE, "Value", false);
        private Port objectRef = new Port(PortType.IN, typeof(Pririza.Designer.Standard.MonthCalendar), AcceptsLinks.ONE, "MonthCalendar", false);
        public MonthCalendarSetDate()
            : base()
        {
            this.Name = "MonthCalendar SetDate";
            this.NodeType = Pririza.KGraph.NodeType.Method;
            this.AddPort(run, true);
            this.AddPort(objectRef, true);
            this.AddPort(value, true);
            this.Information = "Sets a date as the currently selected date.";
        }

        public override string Code()
        {
            // Inputs cal and d give cal.SetDate(d);
            return GetValue(objectRef, false) + ".SetDate(" + GetValue(value, false) + ");";
        }
    }
}
