/*
 * Turns a text input and a separator input into a list of strings by generating C# code. The
 * constructor registers the Text, Splitter and List ports. UpdateResults then replaces the list
 * output's placeholder with a split expression built from both inputs' values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Pririza.KGraph.Nodes.String
{
    [Description("Split To List")]
    [IsNode("Split To List")]
    public class StringSplitToArray :Node
    {
        #region Nodeds

        Port text = new Port(PortType.IN, typeof(string) , AcceptsLinks.ONE, "Text", false);
        /// <summary>
        /// Its expression becomes the only element of the string array passed to the generated
        /// Split call.
        /// </summary>
        Port splitter= new Port(PortType.IN, typeof(string) , AcceptsLinks.ONE, "Splitter", false);
        Port list = new Port(PortType.OUT, typeof(List<string>), AcceptsLinks.MULTIPLE, "List", false);

        #endregion
        public StringSplitToArray()
        {
            Name = "Split String";
            
            AddPort(text);
            AddPort(splitter);
            AddPort(list);
            // This placeholder stays until UpdateResults writes the split expression.
            list.Instructions = "init";
            Information = "Splits the string into an array based on the given splitter value which can be only one character.";
        }

        public override void UpdateResults()
        {
            // StringSplitOptions.None keeps empty entries, so "a,,b" split on "," gives three
            // items. ToList in the generated code relies on System.Linq.
            list.Instructions = "(" + GetValue(text) + ").ToString().Split(new string[]{" + GetValue(splitter) + "}" + ", System.StringSplitOptions.None).ToList()";
        }
    }
}
