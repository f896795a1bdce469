/*
 * Registers a plugin with the host through IExtension: the constructor builds one menu item whose
 * click shows an information dialog, and the read-only properties return fixed metadata such as
 * name, versions and licence. A second class in this file defines a graph node with one incoming
 * run port, whose Code() returns a line of C# source text.
 */
using System;

using Pririza;
using Pririza.KGraph;

using System.Drawing;
using System.Windows.Forms;

namespace EmptyExtension
{
    public class MyExtension : IExtension
    {
        public MyExtension()
        {
            // ExtensionMenu just returns the backing field, so without this call the host would
            // read null.
            CreateExtensionMenu();
        }

        private void CreateExtensionMenu()
        {
            extensionMenu = new ToolStripMenuItem("EmptyExtension");
            // Each instance attaches this handler once, giving one item with one click action.
            extensionMenu.Click += extensionMenu_Click;
        }

        void Events_PririzaLoaded(object sender, EventArgs e)
        {
            Pririza.Project.WinFormsProject newProject = new Pririza.Project.WinFormsProject();
            
            newProject.ProjectDirectory = "C:\\temp\\NewProject";
            newProject.Properties.Title = "MyProj";
            newProject.Properties.Name = "MyProj";
            
            newProject.ProjectFile = System.IO.Path.Combine(newProject.ProjectDirectory, newProject.Properties.Name + ".KPF");

            PririzaCore.NewProject(newProject, true);
        }

        void extensionMenu_Click(object sender, EventArgs e)
        {

            MessageBox.Show("This is an empty extension and only used for demonstration.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        #region Properties
        public string Author
        {
            get { return "Talteria"; }
        }

        ToolStripMenuItem extensionMenu;
        public ToolStripMenuItem ExtensionMenu
        {
            get { return extensionMenu; }
        }

        public string Name
        {
            get { return "EmptyExtension"; }
        }

        public Version Version
        {
            get { return new Version(1, 0); }
        }

        public Version AvailableVersion
        {
            get { return new Version(1, 0); }
        }

        public string Website
        {
            get { return "www.ide-home.example"; }
        }

        public Version PririzaVersion
        {
            get { return new Version(0, 1); }
        }

        public string Email
        {
            get { return "contact@ide-home.example"; }
        }

        public string Description
        {
            get { return "This an empty extension."; }
        }

        public bool IncludeNodes
        {
            // Returning true reports that this extension supplies nodes, such as MyNode below.
            get { return true; }
        }

        public string License
        {
            get { return "Free"; }
        }

        public string SupportLink
        {
            get { return "forum.ide-home.example"; }
        }

        public Image Image
        {
            // No icon is supplied, so callers get null.
            get { return null; }
        }



        #endregion
    }

    [IsNode("Go Home")]
    public class MyNode : Node
    {
        /// <summary>
        /// Input port of type RUN that accepts any number of incoming links, labelled Go.
        /// </summary>
        Port p1 = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Go", false);

        public MyNode()
        {
            NodeType = NodeType.Method;
            Name = "Go Home!";
            // The port is added in the constructor, so every instance exposes this input.
            AddPort(p1, true);

            Information = "This is a sample node, which basically takes you to ide-home.example when it's called.";
        }

        public override string Code()
        {
            // The result is source text for generated code and is not run here. It builds a single
            // Process.Start statement around a fixed address.
            return "System.Diagnostics.Process.Start(" + q + "www.ide-home.example" + q + ");";
        }
    }
}
