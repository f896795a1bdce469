/*
 * Graph node with no inputs that exposes the running application's version on five output ports:
 * the full product version as a string, and the four numeric assembly version parts as ints. Each
 * port's Instructions holds C# expression text, not a computed value, so the version numbers come
 * from evaluating that text rather than from this class.
 */
using System;
using Pririza.KGraph;

namespace Pririza.KGraph.Nodes.Application.Information
{
    [IsNode("Version")]
    public class AppVersion : Node
    {
        Port version = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Version");
        Port major = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Major");
        Port minor = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Minor");
        Port build = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Build");
        Port revision = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Revision");
        public AppVersion()
        {
            Name = "Version";

            AddPort(version);

            AddPort(major);

            AddPort(minor);

            AddPort(build);

            AddPort(revision);
            // The product version string and the four numeric parts come from different sources:
            // Application.ProductVersion here, and the executing assembly's name below.
            version.Instructions = "Application.ProductVersion";
            major.Instructions = "System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major";
            minor.Instructions = "System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor";
            build.Instructions = "System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build";
            revision.Instructions = "System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision";
            this.Information = "Gets running Project's version information.";
        }
    }
}
