/*
 * Emits C# source for a graph node that extracts a substring. Text, start index and length arrive
 * through three single-link input ports, and Code splices their GetValue results into one return
 * statement for this Function node returning string.
 */
using System;
using System.Linq;

namespace Pririza.KGraph.Nodes.String
{
    [IsNode("Substring")]
    public class StringSubstring : Node
    {
        #region Ports
        private Port text = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Text", false);
        private Port sindex = new Port(PortType.IN, typeof(int), AcceptsLinks.ONE, "StartIndex", false);
        private Port length = new Port(PortType.IN, typeof(int), AcceptsLinks.ONE, "Length", false);

        private Port res = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Result", false);
        #endregion
        public StringSubstring() : base()
        {
            NodeType = NodeType.Function;
            ReturnType = typeof(string);
            Name = "Substring";
            AddPort(text, true);
            AddPort(sindex, true);
            AddPort(length, true);

            AddPort(res, true);
            Information = "Gets substring from the specified string, starts from specified character position with a specified length.";
        }

        public override string Code()
        {
            // For inputs s, 2 and 3 this yields "return s.Substring(2,3);"; the values go in
            // unchecked, so a bad range only shows when the generated code runs.
            return "return " + GetValue(text) + ".Substring(" + GetValue(sindex) + "," + GetValue(length) + ");";
        }
    }
}
