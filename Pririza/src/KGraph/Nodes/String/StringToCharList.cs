/*
 * Graph node that turns a string into a List<char> expression: the Result port's Instructions read
 * "init" from construction until UpdateResults rewrites them from the Text input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pririza.KGraph.Nodes.String
{
    [IsNode("ToCharList")]
    public class StringToCharList : Node
    {
        #region Ports
        private Port text = new Port(PortType.IN, typeof(string), AcceptsLinks.ONE, "Text", false);

        private Port res = new Port(PortType.OUT, typeof(List<char>), AcceptsLinks.MULTIPLE, "Result", false);
        #endregion
        public StringToCharList() : base()
        {
            Name = "ToCharList";
            AddPort(text, true);

            AddPort(res, true);
            res.Instructions = "init";
            Information = "Converts string to a list of characters.";
        }

        public override void UpdateResults()
        {
            // A Text input s becomes "s.ToCharArray().ToList()", which needs System.Linq in the
            // generated code.
            res.Instructions = GetValue(text) + ".ToCharArray().ToList()";
        }
    }
}
