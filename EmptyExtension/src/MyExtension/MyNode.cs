/*
 * Defines the same graph node as the class in EmptyExtension, here under the MyExtension
 * namespace. It has one multi-link RUN input named Go, and Code() returns a Process.Start
 * statement as source text.
 */
using Pririza;
using Pririza.KGraph;

namespace MyExtension
{
    [IsNode("Go Home")]
    public class MyNode : Node
    {
        Port p1 = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Go", false);

        public MyNode()
        {
            NodeType = NodeType.Method;
            Name = "Go Home!";
            AddPort(p1, true);

            Information = "This is a sample node, which basically takes you to ide-home.example when it's called.";
        }

        public override string Code()
        {
            return "System.Diagnostics.Process.Start(" + q + "www.ide-home.example" + q + ");";
        }
    }
}
