/*
 * Declares a node that reads the Checked state of the check box linked on its object input and
 * exposes it as a boolean output expression.
 */
using Pririza.Designer.Standard;
using System.ComponentModel;

namespace Pririza.KGraph.Nodes.UI.CheckBox
{
    [IsNode("IsChecked")]
    public class CheckBoxIsChecked : Node
    {
        #region Nodes

        Port ischecked = new Port(PortType.OUT, typeof(bool) , AcceptsLinks.MULTIPLE, "IsChecked", false);
        Port objectRef = new Port(PortType.IN, typeof(Pririza.Designer.Standard.CheckBox) , AcceptsLinks.ONE, "", false);

        #endregion

        public CheckBoxIsChecked()
        {
            Name = "CheckBox IsChecked";
            AddPort(objectRef);
            AddPort(ischecked);
            ischecked.Instructions = "init";
            Information = "Gets the CheckBox check state.";
        }

        public override void UpdateResults()
        {
            // Without a linked object, the output keeps its previous instructions, which at first
            // is the "init" placeholder set in the constructor.
            if (objectRef.ConnectedPorts.Count > 0)
            {
                // For example, if GetValue returns checkBox1, the output becomes
                // ((System.Windows.Forms.CheckBox) checkBox1).Checked.
                ischecked.Instructions = "((System.Windows.Forms.CheckBox) " + GetValue(objectRef) + ").Checked";
            }
        }
    }
}
