/*
 * Node that reports whether its single char input, which accepts only one link, is a digit. Its
 * bool output gets the C# expression char.IsDigit(...) wrapped around the input's value.
 */
using System;
using Pririza.KGraph;

namespace Pririza.KGraph.Nodes.Char
{
    [IsNode("IsDigit")]
    public class IsDigit : Node
    {
        Port character = new Port(PortType.IN, typeof(char), AcceptsLinks.ONE, "");
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");
        public IsDigit()
        {
            Name = "IsDigit";
            AddPort(character);
            AddPort(res);
            // Holds the literal "init" until UpdateResults rewrites it.
            res.Instructions = "init";
            this.Information = "Indicates whether the specified character is a digit.";
        }
        public override void UpdateResults()
        {
            res.Instructions = "char.IsDigit(" + GetValue(character, false) + ")";
        }
    }
}
