/*
 * A graph node generates a C# event handler method for a named control event, and the method body
 * is the code reached through its single RUN output. EventName and MethodParameters are stored in
 * Settings slots 1 and 2. Code also sets the node's error status from ReferenceStatus.
 */
using System;
using System.ComponentModel;

namespace Pririza.KGraph.Nodes
{
    public class ControlEventNode : Node
    {
        [Browsable(false)]
        public string EventName { get { return Settings[1]; } set { Settings[1] = value; } }
        [Browsable(false)]
        public string MethodParameters { get { return Settings[2]; } set { Settings[2] = value; } }
        Port run = new Port(PortType.OUT, typeof(RUN), AcceptsLinks.MULTIPLE, "Event", false);
        public ControlEventNode()
        {
            Name = "Control Event";
            NodeType = NodeType.ObjectEvent;
            AddPort(run, true);
            Information = "Event will fire each time the specified action is performed. This event is bind to the control that is specified on the form, if the control is removed, this event is no longer valid and you can't compile the project, unless you recreate the same control type with the same name in form, or delete this node.";
        }
        public override string Code()
        {
            if (ReferenceStatus == ReferenceStatus.Missing)
            {
                ErrorMessage = ReferenceName + " is missing.";
                Status = NodeStatus.ERROR;
            }
            else
            {
                Status = NodeStatus.OK;
                ErrorMessage = string.Empty;
            }
            // With ReferenceName "panel.button1", EventName "Click" and MethodParameters "(object
            // sender, EventArgs e)" the dots are removed, giving "private void
            // panelbutton1_Click(object sender, EventArgs e)" followed by braces around the run
            // port's code. The code is returned even when the reference is missing; only the
            // status shows the error.
            return "private void " + ReferenceName.Replace(".", string.Empty) + "_" + EventName + MethodParameters + "\r\n{\r\n" + GetValue(run, false) + "\r\n}";
        }
        public override void UpdateResults()
        {
            // Display name such as "button1 Click (Event)".
            Name = ReferenceName + " " + EventName + " (Event)";
        }
    }
}
