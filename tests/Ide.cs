using Microsoft.CSharp;
using Pririza.DockedWindows;
using Pririza.KGraph;
using Pririza.KGraph.Nodes;
using Pririza.Project;
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pririza.Tests
{
    /// <summary>
    /// Runs the IDE's windows on one UI thread with its message loop, as the program does, and
    /// makes graphs from the palette's node classes.
    /// </summary>
    internal static class Ide
    {
        private static readonly Control pump = StartThread();

        private static Control StartThread()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)pump.Invoke(func);
        }
        public static void Ui(Action action)
        {
            pump.Invoke(action);
        }

        /// <summary>
        /// A new main window, shown, with no project open: it takes over PririzaCore. The test
        /// host is not Pririza.exe, so the extensions are loaded from beside the tests.
        /// </summary>
        public static frmPririza Start()
        {
            return Ui(() =>
            {
                PririzaCore.CurrentProject = null;
                frmPririza window = new frmPririza();
                window.Show();
                window.LoadExtensions(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Extensions"));
                return window;
            });
        }
        public static string OutputText
        {
            get { return Ui(() => PririzaCore.Windows.Output.Box.Text); }
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pririza-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A node made from the palette's entry of that text, as a double-click makes it.
        /// </summary>
        public static Node FromPalette(string text, params Assembly[] extensions)
        {
            GraphMenuItem item = Items(ToolBox.NodeMenu(new[] { typeof(Node).Assembly }.Concat(extensions))).First(i => i.Text == text && i.Type != null);
            return (Node)Activator.CreateInstance(item.Type);
        }
        public static System.Collections.Generic.IEnumerable<GraphMenuItem> Items(System.Collections.Generic.IEnumerable<GraphMenuItem> menu)
        {
            return menu.SelectMany(i => new[] { i }.Concat(Items(i.SubItems)));
        }
        public static Port Port(this Node node, string text)
        {
            return node.Ports.First(p => p.Text == text);
        }

        /// <summary>
        /// A graph for a form with its Load event node, as a new form starts.
        /// </summary>
        public static Graph FormGraph(string name, out ControlEventNode load)
        {
            Graph graph = new Graph { Name = name };
            load = new ControlEventNode { ReferenceName = name, ReferenceType = typeof(Form), EventName = "Load", MethodParameters = "(object sender, System.EventArgs e)" };
            graph.AddNode(load);
            return graph;
        }
        public static T Add<T>(this Graph graph, T node) where T : Node
        {
            graph.AddNode(node);
            return node;
        }

        /// <summary>
        /// Compiles a form's code, with IOOperations where its nodes depend on it, as the build does and raises its Load event in a new folder,
        /// which it returns.
        /// </summary>
        public static string RunLoad(Graph graph)
        {
            string code = new WinFormsProject().GetGraphCode(graph);
            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Drawing.dll", "System.Windows.Forms.dll" });
            parameters.GenerateInMemory = true;
            string[] sources = { code };
            if (graph.Nodes.Any(n => n.Dependency == DependencyLibraries.IOOPERATIONS))
            {
                using (StreamReader reader = new StreamReader(typeof(WinFormsProject).Assembly.GetManifestResourceStream("Runtime.IOOperations.cs")))
                {
                    sources = new[] { code, reader.ReadToEnd() };
                }
            }
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, sources);
            Assert.False(results.Errors.HasErrors, string.Join("\n", results.Errors.Cast<CompilerError>()) + "\n" + code);
            string dir = NewFolder();
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Ui(() =>
                {
                    Form form = (Form)Activator.CreateInstance(results.CompiledAssembly.GetType(graph.Name));
                    typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                });
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
            return dir;
        }
    }
}
