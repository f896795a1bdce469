/*
 * Graph node that builds a lowercase expression for its Text input; Result holds Instructions
 * "init" until UpdateResults replaces them.
 */
using System;

namespace Pririza.KGraph.Nodes.String
{
    [IsNode("ToLower")]
    public class StringToLower : Node
    {
        #region Ports
        private Port text = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Text", false);

        private Port res = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Result", false);
        #endregion
        public StringToLower() : base()
        {
            Name = "ToLower";
            AddPort(text, true);

            AddPort(res, true);
            res.Instructions = "init";
            Information = "Converts string to lowercase.";
        }

        public override void UpdateResults()
        {
            // An input name yields "name.ToLower()", rebuilt on each call from the current Text
            // value.
            res.Instructions = GetValue(text) + ".ToLower()";
        }
    }
}
