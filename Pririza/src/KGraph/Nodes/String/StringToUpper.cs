/*
 * Graph node that builds an uppercase expression for its Text input; Result holds Instructions
 * "init" until UpdateResults replaces them.
 */
using System;

namespace Pririza.KGraph.Nodes.String
{
    [IsNode("ToUpper")]
    public class StringToUpper : Node
    {
        #region Ports
        private Port text = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Text", false);

        private Port res = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Result", false);
        #endregion
        public StringToUpper() : base()
        {
            Name = "ToUpper";
            AddPort(text, true);
            
            AddPort(res, true);
            res.Instructions = "init";
            Information = "Converts string to uppercase.";
        }

        public override void UpdateResults()
        {
            // An input name yields "name.ToUpper()", rebuilt on each call from the current Text
            // value.
            res.Instructions = GetValue(text) + ".ToUpper()";
        }
    }
}
