using System;
using System.Windows.Forms;
using Pririza;
using Pririza.KGraph;

namespace EmptyExtension
{
    /// <summary>
    /// Empty extension class
    /// </summary>
    public class MyExtension : IExtension
    {
        //Extension menu item, It will be added to main form's menu item
        private ToolStripMenuItem extensionMenu;

        /// <summary>
        /// Constructor
        /// </summary>
        public MyExtension()
        {
            // Both menus are built here so ExtensionMenu and GraphMenu are already populated
            // before any caller reads them.
            CreateExtensionMenu();
            // graphMenu is assigned by its field initializer, which runs before this constructor
            // body, so SubItems is available here.
            CreateGraphMenu();
        }

        /// <summary>
        /// Author's name
        /// </summary>
        public string Author
        {
            get { return "Sample Author"; }
        }
        /// <summary>
        /// Extension's menu item
        /// </summary>
        public ToolStripMenuItem ExtensionMenu
        {
            get { return extensionMenu; }
        }
        /// <summary>
        /// Name of the extension
        /// </summary>
        public string Name
        {
            get { return "EmptyExtension"; }
        }
        /// <summary>
        /// Version of extension
        /// </summary>
        public double Version
        {
            get { return 1.0; }
        }
        /// <summary>
        /// Website of extension or author etc.
        /// </summary>
        public string Website
        {
            get { return "pririza.com"; }
        }
        /// <summary>
        /// Main program version
        /// </summary>
        public double PririzaVersion
        {
            // Reported as the main program version this extension declares itself built against.
            get { return 0.7; }
        }
        /// <summary>
        /// Author's email for contact
        /// </summary>
        public string Email
        {
            get { return "contact@sample.example"; }
        }
        /// <summary>
        /// Additional descriptions
        /// </summary>
        public string Description
        {
            get { return "This an empty extension."; }
        }
        /// <summary>
        /// Some nodes associated with this extension. They will be added under this submenu.
        /// </summary>
        public GraphMenuItem GraphMenu
        {
            get { return graphMenu; }
        }
        //Sub menu items
        private GraphMenuItem graphMenu = new GraphMenuItem("EmptyExtension");

        //Create Extension menu item, which will be added to main form's menu
        private void CreateExtensionMenu()
        {
            extensionMenu = new ToolStripMenuItem("EmptyExtension");
            extensionMenu.Click += new EventHandler(extensionMenu_Click);
        }

        //Create graph menu items.
        private void CreateGraphMenu()
        {
            // Node carries a Type rather than an instance, so each pick from the palette can
            // create a fresh MyNode.
            GraphMenuItem node = new GraphMenuItem("Go Home");
            node.Info = "This is a sample node, which basically takes you to pririza.com when it's called.";
            //Set node type which will be instantiated when this menu item clicked
            node.Type = typeof(MyNode);
            //Add the node to sub menu.
            graphMenu.SubItems.Add(node);
        }

        /// <summary>
        /// Only shows a fixed message; the extension keeps no state that a click could change.
        /// </summary>
        private void extensionMenu_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This is an empty extension and only used for demonstration.", "Info", 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class MyNode : Node
    {
        /// <summary>
        /// Single input port of type RUN accepting one link; it is the only port, so execution flow
        /// enters the node through it.
        /// </summary>
        private Port p1 = new Port(PortType.Input, typeof(RUN), AcceptsLinks.One, "Go", false);
        
        public MyNode()
        {
            //Set the type of node
            NodeType = NodeType.Statement;
            //Node name
            Name = "Go Home!";
            //Add port
            AddPort(p1, true);
            //Information about this node, so user can learn what this node do when clicks to "information" button of the node.
            Information = "This is a sample node, which basically takes you to pririza.com when it's called.";
        }
        /// <summary>
        /// Code that will be generated when compiling an graph. If this node has called, this code will be inserted  to source code.
        /// </summary>
        /// <returns></returns>
        public override string Code()
        {
            // The returned text is inserted verbatim into the generated program's source, so it
            // must be a complete C# statement with its own semicolon and escaped quotes.
            return "System.Diagnostics.Process.Start(\"www.pririza.com\");";
        }
    }
}
