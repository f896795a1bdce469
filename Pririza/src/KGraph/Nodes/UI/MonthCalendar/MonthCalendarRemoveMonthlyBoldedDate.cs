/*
 * Defines a method node that generates a call to RemoveMonthlyBoldedDate on a connected
 * MonthCalendar, passing a connected DateTime. The constructor wires up three input ports, and
 * Code turns the two data ports into a single C# statement string.
 */
using System;
using System.Linq;

using Pririza.KGraph;
using Pririza.Designer.Standard;

namespace Pririza.KGraph.Nodes.UI.MonthCalendar
{
    [IsNode("RemoveMonthlyBoldedDate")]
    public class MonthCalendarRemoveMonthlyBoldedDate
        : Node
    {
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Remove", false);
        private Port value = new Port(PortType.IN, typeof(DateTime), AcceptsLinks.ONE, "Value", false);
        private Port objectRef = new Port(PortType.IN, typeof(Pririza.Designer.Standard.MonthCalendar), AcceptsLinks.ONE, "MonthCalendar", false);
        public MonthCalendarRemoveMonthlyBoldedDate()
            : base()
        {
            this.Name = "MonthCalendar RemoveMonthlyBoldedDate";
            this.NodeType = Pririza.KGraph.NodeType.Method;
            // Ports are added as trigger, calendar, then value, which differs from the order the
            // fields are declared in.
            this.AddPort(run, true);
            this.AddPort(objectRef, true);
            this.AddPort(value, true);
            this.Information = "Removes the specified date from the list of monthly bolded dates.";
        }

        public override string Code()
        {
            // For example, inputs cal and d produce cal.RemoveMonthlyBoldedDate(d); and the
            // semicolon makes it a full statement.
            return GetValue(objectRef, false) + ".RemoveMonthlyBoldedDate(" + GetValue(value, false) + ");";
        }
    }
}
