/*
 * Three graph nodes for embedded resources. The two copy nodes are method nodes started through a
 * RUN input port. Their Code method emits a single ResMan call as C# text, built from the GetValue
 * text of the resource name and destination ports. The list node only publishes the expression
 * ResMan.ResourceNames on its output port.
 */
using System.Collections.Generic;

namespace Pririza.KGraph.Nodes.Application.Resources
{
    [IsNode("Copy Resource To Disk")]
    public class ResourceCopy : Node
    {
        public string Destination
        {
            // The getter goes through GetRuntimeValue, while the setter writes the port's Value
            // directly.
            get { return GetRuntimeValue(dest); }
            set { dest.Value = value; }
        }
        public string Resource
        {
            get { return GetRuntimeValue(resName); }
            set { resName.Value = value; }
        }
        Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Copy");
        Port resName = new Port(PortType.IN, typeof(string), AcceptsLinks.MULTIPLE, "Resource");
        Port dest = new Port(PortType.IN, typeof(string), AcceptsLinks.MULTIPLE, "Destination");
        public ResourceCopy()
        {
            base.NodeType = NodeType.Method;

            // The setter writes dest.Value, so both string input ports start out holding an empty
            // string.
            this.Destination = string.Empty;

            this.Resource = string.Empty;

            this.Name = "Copy Resource";

            this.AddPort(run);

            this.AddPort(resName);

            AddPort(dest);

            this.Information = "Copies specified resource file to the specified location on disk. You need to specify the resource name" +
                " include its extension (ex: file.txt).";

        }
        public override string Code()
        {
            // Example: if the resource and destination ports yield the text "a.txt" and "C:\out",
            // the result is ResMan.CopyRes("a.txt","C:\out"); with no spaces added. Any quoting
            // has to come from GetValue, because nothing is added here.
            return "ResMan.CopyRes(" + GetValue(resName, false) + "," + GetValue(dest, false) + ");";
        }
    }

    [IsNode("Copy All Resources To Disk")]
    public class ResourceCopyAll : Node
    {
        public string Destination
        {
            get { return GetRuntimeValue(dest); }
            set { dest.Value = value; }
        }
        Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Copy");
        Port dest = new Port(PortType.IN, typeof(string), AcceptsLinks.MULTIPLE, "Destination");
        public ResourceCopyAll()
        {
            base.NodeType = NodeType.Method;

            this.Destination = string.Empty;

            this.Name = "Copy All Resources";

            this.AddPort(run);

            AddPort(dest);

            this.Information = "Copies all embedded resource files to the specified location on disk. Select a folder and call this node and " +
                "all embedded files will be copied to that folder.";

        }
        public override string Code()
        {
            // Only the destination is passed, and ResMan.CopyResAll decides which resources are
            // copied.
            return "ResMan.CopyResAll(" + GetValue(dest, false) + ");";
        }
    }

    [IsNode("Resources List")]
    public class ResourcesList : Node
    {
        Port resources = new Port(PortType.OUT, typeof(List<string>), AcceptsLinks.MULTIPLE, "Resources");
        public ResourcesList()
        {
            Name = "Resources";
            AddPort(resources);
            // The output carries the expression text ResMan.ResourceNames, and the port declares
            // it as List<string>.
            resources.Instructions = "ResMan.ResourceNames";
            this.Information = "Gets the list of embedded resources as strings, this is useful when you want to loop through all the" +
                                " embedded resources.";
        }
    }
}
