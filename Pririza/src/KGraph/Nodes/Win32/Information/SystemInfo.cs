/*
 * Exposes eleven output ports with operating system, machine and user details. All of them are set
 * once in the constructor to expression text over System.Environment. There are no inputs and no
 * UpdateResults override, so the text never changes after construction.
 */
using System;

namespace Pririza.KGraph.Nodes.Win32.Information
{
    [IsNode("OS Information")]
    public class SystemInfo : Node
    {
        Port machinename = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "MachineName");
        Port platform = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "Platform");
        Port servicepack = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "ServicePack");
        Port fullname = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "FullName");
        Port userdomainname = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "UserDomainName");
        Port username = new Port(PortType.OUT, typeof(string), AcceptsLinks.MULTIPLE, "UserName");
        /// <summary>
        /// Is64Bit reports the operating system's bitness. This can differ from the running
        /// process's bitness when a 32-bit process runs on 64-bit Windows.
        /// </summary>
        Port is64 = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Is64Bit");
        Port versionmajor = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "VersionMajor");
        Port versionminor = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "VersionMinor");
        Port versionrevision = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "VersionRevision");
        Port versionbuild = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "VersionBuild");
        public SystemInfo()
        {
            Name = "OS Information";

            AddPort(machinename);
            AddPort(platform);
            AddPort(servicepack);
            AddPort(fullname);
            AddPort(userdomainname);
            AddPort(username);
            AddPort(is64);
            AddPort(versionmajor);
            AddPort(versionminor);
            AddPort(versionrevision);
            AddPort(versionbuild);

            is64.Instructions = "System.Environment.Is64BitOperatingSystem";
            machinename.Instructions = "System.Environment.MachineName";
            // Platform is converted with ToString so the string port gets the PlatformID name,
            // such as Win32NT, rather than the enum value.
            platform.Instructions = "System.Environment.OSVersion.Platform.ToString()";
            servicepack.Instructions = "System.Environment.OSVersion.ServicePack";
            // VersionString combines the platform, version numbers and service pack into one
            // display string.
            fullname.Instructions = "System.Environment.OSVersion.VersionString";
            userdomainname.Instructions = "System.Environment.UserDomainName";
            username.Instructions = "System.Environment.UserName";
            // The four version ports split OSVersion.Version into its int components. On newer
            // Windows these can report an older version unless the application's manifest declares
            // compatibility.
            versionmajor.Instructions = "System.Environment.OSVersion.Version.Major";
            versionminor.Instructions = "System.Environment.OSVersion.Version.Minor";
            versionrevision.Instructions = "System.Environment.OSVersion.Version.Revision";
            versionbuild.Instructions = "System.Environment.OSVersion.Version.Build";

            Information = "Gets general information of the current operating system.";
        }
    }
}
