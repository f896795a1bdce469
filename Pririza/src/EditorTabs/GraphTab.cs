/*
 * Hosts a WPF graph control in a docking tab and wraps it in a Graph model that loads from and
 * saves to the tab's File. Graph changes, and shared property-grid edits to one of its nodes, mark
 * the owning editor unsaved and regenerate the code preview from the current project. Selecting a
 * node pushes it into the shared grid. ParentEditor must be set before LoadGraph or any change
 * event, and Rename writes the new file before removing the old one.
 */
using Pririza.KGraph;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza.EditorTabs
{
    public class GraphTab : EditorTabBase
    {
        Graph graph;
        public Graph Graph
        {
            get
            {
                return graph;
            }
        }
        public GraphTab()
        {
            ContentType = ContentType.GRAPH;
            Icon = PririzaCore.Icons.GraphIcon;
            this.Text = "Graph";

            ElementHost elementHost = new ElementHost();
            elementHost.Dock = DockStyle.Fill;
            KGraph.GraphControl ctl = new GraphControl();
            elementHost.Child = ctl;
            this.Controls.Add(elementHost);

            // The model wraps the control's graph and base surface and starts in Normal mode.
            graph = new Graph(ctl.Graph, ctl.Base, KGraph.GraphMode.Normal);
            Graph.ParentControl = elementHost;

            // The shared grid is obtained by invoking PririzaCore.PropertyGrid. The handler is
            // attached only when a grid exists at construction, and Dispose detaches it.
            if (PririzaCore.PropertyGrid.Invoke() != null)
                PririzaCore.PropertyGrid.Invoke().PropertyValueChanged += PropertyGrid_PropertyValueChanged;

            Graph.NodeSelected += NodeSelected;
            Graph.Changed += Graph_Changed;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            PririzaCore.EnableDisableGraphMenu(true);
        }

        public void LoadGraph()
        {
            Graph.File = File;
            // The mode is Loading only for the duration of Graph.LoadGraph. If that call throws,
            // the mode stays at Loading.
            Graph.Mode = Pririza.KGraph.GraphMode.Loading;
            Graph.LoadGraph(File);
            Graph.Mode = Pririza.KGraph.GraphMode.Normal;
            // The name read from the loaded graph becomes the text that Rename later replaces in
            // the path and caption.
            ContentName = Graph.Name;
            Graph.PropertyGrid = PririzaCore.PropertyGrid.Invoke();
            // This is set after the load, so any Changed event raised while loading, which marks
            // the editor unsaved, is overridden.
            ParentEditor.Saved = true;
            ParentEditor.CodeTab.Code = PririzaCore.CurrentProject.GetGraphCode(Graph);
        }
        public void SaveGraph()
        {
            Graph.SaveGraph(File);
        }
        /// <summary>
        /// Saves under the new name, then deletes the old file, which stays if the save fails. Every
        /// occurrence of the old name in the path changes, e.g. "Main\Main.kg" renamed to "Work"
        /// becomes "Work\Work.kg".
        /// </summary>
        public void Rename(string name)
        {
            string old = File;
            // ContentName must already be set, because String.Replace throws on a null or empty
            // old value.
            File = File.Replace(ContentName, name);
            Graph.Name = name;
            // The caption changes only where it contains the old name. The default caption "Graph"
            // without the name is left as it is.
            this.Text = this.Text.Replace(ContentName, name);
            ContentName = name;
            SaveGraph();
            // When the name is unchanged, the path stays the same, and the file just saved is
            // kept.
            if (old != File && System.IO.File.Exists(old))
                System.IO.File.Delete(old);
        }

        private void Graph_Changed(object sender, EventArgs e)
        {
            // Any change marks the owning editor unsaved and rebuilds the whole preview code from
            // the project.
            ParentEditor.Saved = false;
            ParentEditor.CodeTab.Code = PririzaCore.CurrentProject.GetGraphCode(Graph);
        }
        private void NodeSelected(object sender, Node e)
        {
            PririzaCore.PropertyGrid.Invoke().SelectedObject = e;
            this.SelectedObject = e;
            // A node named "dummy" is still recorded as this tab's selection, but the grid is
            // shown an empty object instead.
            if (e.Name == "dummy")
                PririzaCore.PropertyGrid.Invoke().SelectedObject = new object();
        }

        /// <summary>
        /// A closed tab stops listening to the global grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && PririzaCore.PropertyGrid.Invoke() != null)
                PririzaCore.PropertyGrid.Invoke().PropertyValueChanged -= PropertyGrid_PropertyValueChanged;
            base.Dispose(disposing);
        }

        private void PropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Every subscribed tab hears every edit in the shared grid, and only a tab whose graph
            // contains the edited object reacts.
            if (Graph.Nodes.Contains(PririzaCore.PropertyGrid.Invoke().SelectedObject))
            {
                ParentEditor.Saved = false;
                ParentEditor.CodeTab.Code = PririzaCore.CurrentProject.GetGraphCode(Graph);
            }
        }
    }
}
