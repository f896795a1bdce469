/*
 * Defines a graph node with eight output ports for the local date and time. Each port's
 * Instructions holds fixed C# expression text that reads one part of DateTime.Now. The text is set
 * once in the constructor, because the node has no inputs and no UpdateResults override.
 */
using System;

namespace Pririza.KGraph.Nodes.Win32.Information
{
    [IsNode("Current DateTime")]
    public class CurrentDateTime : Node
    {
        Port year = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Year");
        Port month = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Month");
        Port day = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Day");
        Port hour = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Hour");
        Port minute = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Minute");
        Port second = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Second");
        Port monthname = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "MonthName");
        Port dayname = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "DayName");

        public CurrentDateTime()
        {
            Name = "Current DateTime";

            AddPort(year);
            AddPort(month);
            AddPort(day);
            AddPort(hour);
            AddPort(minute);
            AddPort(second);
            AddPort(monthname);
            AddPort(dayname);

            // Each expression calls DateTime.Now on its own instead of sharing one snapshot, so
            // values taken from several ports can come from different instants.
            year.Instructions = "DateTime.Now.Year";
            month.Instructions = "DateTime.Now.Month";
            day.Instructions = "DateTime.Now.Day";
            hour.Instructions = "DateTime.Now.Hour";
            minute.Instructions = "DateTime.Now.Minute";
            second.Instructions = "DateTime.Now.Second";
            // MMMM and dddd are standard .NET format strings for the full month and weekday names,
            // and those names follow the current culture.
            monthname.Instructions = "DateTime.Now.ToString(" + q + "MMMM" + q + ")";
            dayname.Instructions = "DateTime.Now.ToString(" + q + "dddd" + q + ")";
            Information = "Gets DateTime information of the current machine.";
        }
    }
}
