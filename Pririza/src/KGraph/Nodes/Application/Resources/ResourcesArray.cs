/*
 * Declares an output-only node that exposes the list of embedded resource names as a generated
 * expression, which is set once in the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Pririza.KGraph.Nodes.Application.Resources
{
    [Description("Resources (List)")]
    public class ResourcesArray : Node
    {
        Port resource= new Port(PortType.OUT, typeof(List<string>) , AcceptsLinks.MULTIPLE, "Resources", false);

        public ResourcesArray()
        {
            resource.Value = "0";
            Name = "Resources";
            AddPort(resource);
            // The generated expression reads ResMan.ResourceNames, so the generated program must
            // provide a ResMan type with that member.
            resource.Instructions = "ResMan.ResourceNames";
            this.Information = "Gets the list of embedded resources as strings, this is useful when you want to loop through all the embedded resources.";
        }

    }
}
