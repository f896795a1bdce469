using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pririza
{
    /// <summary>
    /// An extension: a class in an assembly of the Extensions folder. The IDE adds its menu to the
    /// Extensions menu and, where IncludeNodes is true, its [IsNode] classes to the node palette.
    /// </summary>
    public interface IExtension
    {
        string Name { get; }
        string Author { get; }
        string Description { get; }
        Version Version { get; }
        Version AvailableVersion { get; }
        Version PririzaVersion { get; }
        string Website { get; }
        string Email { get; }
        string SupportLink { get; }
        string License { get; }
        Image Image { get; }
        ToolStripMenuItem ExtensionMenu { get; }
        bool IncludeNodes { get; }
    }
}
