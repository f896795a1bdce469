/*
 * Declares a method node that, when run, emits C# which constructs and shows a form whose type
 * name is the literal value held on the Name input port.
 */
namespace Pririza.KGraph.Nodes.Application.Functions
{
    [IsNode("Show Form")]
    public class FormShow : Node
    {
        #region Nodes

        public string FormName { get { return GetRuntimeValue(name); } set { name.Value = value; } }
        Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Show", false);
        Port name = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Name", false);

        #endregion

        public FormShow()
        {
            Name = "Show Form";
            this.NodeType = NodeType.Method;
            AddPort(run);
            AddPort(name);

            this.Information = "Shows specified form.";
        }

        public override string Code()
        {
            // Code is only emitted while Name is unlinked; for example, a value of Form2 gives
            // "new Form2().Show();". A linked Name yields an empty string instead.
            return (name.ConnectedPorts.Count > 0 ? "" : "new " + FormName + "().Show();");
        }
    }
}
