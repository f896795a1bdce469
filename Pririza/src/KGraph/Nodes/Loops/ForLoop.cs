/*
 * Generates C# source text for a counting for loop from a graph node. The From and To inputs give
 * the bounds and the Reverse setting flips the direction. Code() wraps whatever the Body port
 * yields in that loop, then appends what the Complete port yields. Code() reads Settings[0] and
 * the port values, so the constructor's defaults and port setup must be in place before Code() is
 * called.
 */
using System;
namespace Pririza.KGraph.Nodes.Loops
{
    [IsNode("For Loop")]
    public class ForLoop : Node
    {
        /// <summary>
        /// Inputs: Loop and Break take run links, while From and To take a single int link each.
        /// </summary>
        private Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Loop", false);
        private Port start = new Port(PortType.IN, typeof(int), AcceptsLinks.ONE, "From", false);
        private Port end = new Port(PortType.IN, typeof(int), AcceptsLinks.ONE, "To", false);
        private Port loopbreak = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Break", false);


        /// <summary>
        /// Outputs: Current exposes the loop index, Body is emitted inside the loop and Complete
        /// after it.
        /// </summary>
        private Port current = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Current", false);
        private Port runout = new Port(PortType.OUT, typeof(RUN), AcceptsLinks.MULTIPLE, "Body", false);
        private Port complete = new Port(PortType.OUT, typeof(RUN), AcceptsLinks.MULTIPLE, "Complete", false);

        public int From
        {
            get
            {
                // The setter stores the bound as text, for example 3 as "3".
                return GetRuntimeValue(start);
            }
            set
            {
                start.Value = value.ToString();
            }
        }
        public int To
        {
            get
            {
                return GetRuntimeValue(end);
            }
            set
            {
                end.Value = value.ToString();
            }
        }
        public bool Reverse
        {
            get
            {
                // The setting is kept as a string, so bool.Parse throws if Settings[0] holds
                // anything but a true or false spelling.
                return bool.Parse(Settings[0]);
            }
            set
            {
                Settings[0] = value.ToString();
            }
        }

        public ForLoop()
        {
            // Defaults are From=0 and To=0, which generate a loop that never runs its body.
            NodeType = NodeType.Method;
            Name = "For Loop";
            From = 0;
            To = 0;
            Reverse = false;
            AddPort(run, true);
            AddPort(start, true);
            AddPort(end, true);
            AddPort(loopbreak, true);
            AddPort(runout, true);
            AddPort(current, true);
            AddPort(complete, true);
            // Break and Current are exposed as variables, typed bool and int.
            loopbreak.IsVariable = true;
            loopbreak.VariableType = typeof(bool);
            current.IsVariable = true;
            current.VariableType = typeof(int);
            current.Instructions = "init";
            Information = "Loops from a given number to a specified number.";
        }
        public override string Code()
        {
            string output = string.Empty;
            string i = "i" + ID;
            string step = i + "++";
            string compare = "; " + i + " < ";
            // Break's instructions become an assignment of true to its own ID, which the generated
            // loop then tests.
            loopbreak.Instructions = loopbreak.ID + "=true;";
            // Current's "init" instruction from the constructor is replaced here by this node's
            // ID.
            current.Instructions = ID;
            if (Reverse)
            {
                step = i + "--";
                compare = "; " + i + " > ";
            }
            // The loop variable carries this node's ID, so loops nest. The generated loop stops
            // before the To value. For example, From=0 and To=3 give 0, 1, 2. In reverse, From
            // must be greater than To: From=5 and To=2 give 5, 4, 3. The break flag is tested
            // only after the body runs, so the step that sets it still finishes. The Complete
            // code follows the loop.
            output += "for (int " + i + " = " + GetValue(start, false) + compare + GetValue(end, false) + "; " + step + ")\r\n{" + Environment.NewLine + current.ID + "=" + i + ";\r\n" + GetValue(runout, false) + "if (" + loopbreak.ID + "){break;}" + "}\r\n" + GetValue(complete, false);
            // The code is returned as a single string.
            return output;
        }
    }
}
