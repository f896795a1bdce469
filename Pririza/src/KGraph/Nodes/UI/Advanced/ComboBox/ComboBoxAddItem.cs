/*
 * Graph method node that emits a statement adding a value to the items of a designer ComboBox's
 * WPFControl. The Add run port accepts many incoming links, while the unnamed control port and
 * Value take one each, and Code joins them into one statement.
 */
namespace Pririza.KGraph.Nodes.UI.Advanced.ComboBox
{
    [IsNode("Add Item")]
    public class ComboBoxAddItem : Node
    {
        #region Ports
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Add", false);
        private Port control = new Port(PortType.IN, typeof(Designer.Advanced.ComboBox), AcceptsLinks.ONE, "", false);
        private Port val = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Value", false);
        #endregion
        public ComboBoxAddItem()
        {
            NodeType = NodeType.Method;
            Name = "Add Item";
            AddPort(run, true);
            AddPort(control, true);
            AddPort(val, true);

            Information = "Adds item to the specified ComboBox.";
        }

        public override string Code()
        {
            // With control box and value v this returns "box.WPFControl.Items.Add(v);", a complete
            // statement ending in a semicolon.
            return GetValue(control) + ".WPFControl.Items.Add(" + GetValue(val) + ");";
        }
    }
}
