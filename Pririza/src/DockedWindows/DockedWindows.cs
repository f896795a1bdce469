using Pririza.KGraph;
using Pririza.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza.DockedWindows
{
    /// <summary>
    /// The node palette: the [IsNode] classes grouped by namespace. Double-clicking a node adds it
    /// to the active editor's graph.
    /// </summary>
    public class ToolBox : DockContent
    {
        /// <summary>
        /// Nothing is listed until ShowMenu is given a menu built by NodeMenu.
        /// </summary>
        public ToolBox()
        {
            Text = KGlobalizer.TOOLBOX;
            Tree = new TreeView { Dock = DockStyle.Fill, ShowNodeToolTips = true };
            Tree.NodeMouseDoubleClick += Tree_NodeMouseDoubleClick;
            Controls.Add(Tree);
        }

        public TreeView Tree { get; private set; }

        /// <summary>
        /// The node classes of the assemblies as a menu tree, one level for each part of their
        /// namespace below Pririza.KGraph.Nodes.
        /// </summary>
        internal static List<GraphMenuItem> NodeMenu(IEnumerable<Assembly> assemblies)
        {
            List<GraphMenuItem> menu = new List<GraphMenuItem>();
            // IsDefined is called with inherit false, so only classes that carry [IsNode]
            // themselves are listed. A subclass of a node class is left out unless it has its own
            // attribute.
            foreach (Type type in assemblies.SelectMany(LoadableTypes).Where(t => t.IsDefined(typeof(IsNodeAttribute), false)))
            {
                IsNodeAttribute node = type.GetCustomAttribute<IsNodeAttribute>();
                List<GraphMenuItem> level = menu;
                // Each namespace part below Pririza.KGraph.Nodes becomes one group level. For
                // example, Pririza.KGraph.Nodes.Math.Basic gives the groups Math and then Basic. A
                // namespace without that prefix keeps all of its parts as groups.
                foreach (string part in type.Namespace.Replace("Pririza.KGraph.Nodes.", string.Empty).Split('.'))
                {
                    // Only entries without a Type are groups, so a node whose text matches a
                    // namespace part never takes in other nodes.
                    GraphMenuItem group = level.FirstOrDefault(i => i.Type == null && i.Text == part);
                    if (group == null)
                    {
                        // The group keeps the full namespace of the first type that created it,
                        // even when that type sits deeper in the tree.
                        group = new GraphMenuItem(part) { Namespace = type.Namespace };
                        level.Add(group);
                    }
                    level = group.SubItems;
                }
                level.Add(new GraphMenuItem(node.Text, type, type.FullName));
            }
            return menu;
        }
        internal static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Types whose base is missing here (WPF under Mono) are left out.
                return ex.Types.Where(t => t != null);
            }
        }
        internal void ShowMenu(List<GraphMenuItem> menu)
        {
            // BeginUpdate and EndUpdate hold off repainting while the whole tree is cleared and
            // rebuilt.
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            AddItems(Tree.Nodes, menu);
            Tree.EndUpdate();
            Tree.Show();
        }
        private static void AddItems(TreeNodeCollection nodes, IEnumerable<GraphMenuItem> items)
        {
            // Groups come before nodes, because false sorts before true. Each of the two sets is
            // then sorted by text.
            foreach (GraphMenuItem item in items.OrderBy(i => i.Type != null).ThenBy(i => i.Text))
            {
                TreeNode node = nodes.Add(item.Text);
                node.Tag = item;
                node.ToolTipText = item.Info;
                AddItems(node.Nodes, item.SubItems);
            }
        }
        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            GraphMenuItem item = (GraphMenuItem)e.Node.Tag;
            // Double-clicking a group does nothing, and neither does a node when no editor is
            // active.
            if (item.Type != null && PririzaCore.ActiveEditor() != null)
            {
                Graph graph = PririzaCore.ActiveEditor().GraphTab.Graph;
                // The node class needs a public parameterless constructor.
                Node node = (Node)Activator.CreateInstance(item.Type);
                // New nodes step down a diagonal 30 pixels at a time and start again after ten.
                // With 13 nodes in the graph, the next one goes to (150, 150).
                node.X = 60 + 30 * (graph.Nodes.Count % 10);
                node.Y = 60 + 30 * (graph.Nodes.Count % 10);
                graph.AddNode(node);
            }
        }
    }

    public class Properties : DockContent
    {
        public Properties()
        {
            Text = KGlobalizer.PROPERTIES;
            Grid = new PropertyGrid { Dock = DockStyle.Fill };
            Controls.Add(Grid);
        }

        public PropertyGrid Grid { get; private set; }
    }

    /// <summary>
    /// The forms of the project; double-clicking one opens its editor.
    /// </summary>
    public class Forms : DockContent
    {
        public Forms()
        {
            Text = KGlobalizer.FORMS;
            Tree = new TreeView { Dock = DockStyle.Fill };
            // The tree node's text is the form name that LoadDesigners put there.
            Tree.NodeMouseDoubleClick += (s, e) => PririzaCore.CurrentProject.LoadEditorByName(e.Node.Text);
            Controls.Add(Tree);
        }

        public TreeView Tree { get; private set; }
    }

    /// <summary>
    /// The lines that Logger writes.
    /// </summary>
    public class Output : DockContent
    {
        public Output()
        {
            Text = KGlobalizer.OUTPUT;
            Box = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
            Controls.Add(Box);
            // Logger may write from any thread. Every write goes through OnUIThread, and Invoke
            // blocks the caller until the line is appended. The last Output created is the one
            // that receives Logger.
            Logger.Output = (text, color) => OnUIThread(() =>
            {
                // The caret moves to the end first so that SelectionColor applies only to the
                // appended text.
                Box.SelectionStart = Box.TextLength;
                Box.SelectionColor = color;
                Box.AppendText(text + Environment.NewLine);
            });
            Logger.ClearOutput = () => OnUIThread(Box.Clear);
        }

        public RichTextBox Box { get; private set; }

        private void OnUIThread(Action action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }
    }

    public class Errors : DockContent
    {
        public Errors()
        {
            Text = KGlobalizer.ERRORS;
            List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            List.Columns.Add(KGlobalizer.TYPE, 100);
            List.Columns.Add(KGlobalizer.ERROR, 500);
            // The line column. LoadErrors always puts "0" here.
            List.Columns.Add("#", 50);
            Controls.Add(List);
        }

        public ListView List { get; private set; }

        public void AddError(string source, string text, string line)
        {
            List.Items.Add(new ListViewItem(new[] { source, text, line }));
        }
        public void ClearAll()
        {
            List.Items.Clear();
        }
    }
}
