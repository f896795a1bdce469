using Microsoft.CSharp;
using Pririza.KGraph;
using Pririza.KGraph.Nodes;
using Pririza.Utilities;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Pririza.Project
{
    /// <summary>
    /// A Windows Forms program: each graph is a Form, and the build compiles them into an .exe.
    /// </summary>
    public class WinFormsProject : ProjectBase
    {
        /// <summary>
        /// These usings go at the top of each form's source. Every source is compiled as a file of
        /// its own and needs its own usings.
        /// </summary>
        private const string Usings = "using System;\r\nusing System.Linq;\r\nusing System.IO;\r\nusing System.Diagnostics;\r\n"
            + "using System.ComponentModel;\r\nusing System.Collections.Generic;\r\nusing System.Windows.Forms;\r\n";
        private static readonly string[] DefaultReferences = { "System.dll", "System.Core.dll", "System.Drawing.dll", "System.Windows.Forms.dll" };
        private readonly ProjectTypeInfo typeInfo = new ProjectTypeInfo();

        public override ProjectTypeInfo ProjectTypeInfo
        {
            get { return typeInfo; }
        }

        /// <summary>
        /// A class named after the graph that derives from Form: fields for the variable ports, a
        /// constructor that wires the event nodes' handlers, the handlers, and a method for each
        /// Function node.
        /// </summary>
        public override string GetGraphCode(Graph graph)
        {
            // Runs on every node before any port or node code below is read.
            graph.Nodes.ForEach(n => n.UpdateResults());
            List<ControlEventNode> events = graph.Nodes.OfType<ControlEventNode>().ToList();
            StringBuilder code = new StringBuilder(Usings);
            code.AppendLine("public class " + graph.Name + " : Form");
            code.AppendLine("{");
            // One private field for each variable port in the graph, named by the port's ID.
            foreach (Port port in graph.Nodes.SelectMany(n => n.Ports).Where(p => p.IsVariable))
            {
                code.AppendLine("private " + PririzaCore.GetTypeAsString(port.VariableType) + " " + port.ID + ";");
            }
            code.AppendLine("public " + graph.Name + "()");
            code.AppendLine("{");
            foreach (ControlEventNode node in events)
            {
                // An event node that names the graph itself is wired to the form as "this". The
                // handler name is the reference without dots plus the event: panel1.button1 with
                // Click gives panel1button1_Click.
                string target = node.ReferenceName == graph.Name ? "this" : node.ReferenceName;
                code.AppendLine(target + "." + node.EventName + " += " + node.ReferenceName.Replace(".", string.Empty) + "_" + node.EventName + ";");
            }
            code.AppendLine("}");
            events.ForEach(n => code.AppendLine(n.Code()));
            foreach (Node node in graph.Nodes.Where(n => n.NodeType == NodeType.Function))
            {
                // Each Function node becomes a private method with no parameters, named by the
                // node's ID.
                code.AppendLine("private " + PririzaCore.GetTypeAsString(node.ReturnType) + " " + node.ID + "()\r\n{\r\n" + node.Code() + "\r\n}");
            }
            code.AppendLine("}");
            return code.ToString();
        }

        /// <summary>
        /// Writes every form's code, a Program.Main that runs the Startup form and the helper
        /// classes that the code names, and compiles them into an .exe in the output folder.
        /// </summary>
        public override void Build()
        {
            // These are set before the try so that the finally block always clears them and raises
            // the ended event, even after an exception.
            PririzaCore.Info.IsCompiling = true;
            PririzaCore.Events.OnCompilationStarted(this);
            try
            {
                Logger.Log(KGlobalizer.GENERATING_CODE, true);
                // Every graph file in the Graphs folder is built, not only the open ones.
                // OpenGraph takes an open editor's graph, unsaved changes included.
                List<Graph> graphs = Directory.GetFiles(Directories.Graphs, "*" + PririzaCore.FileExtensions.GRAPH)
                    .Select(f => OpenGraph(Path.GetFileNameWithoutExtension(f))).ToList();
                List<string> sources = graphs.Select(GetGraphCode).ToList();
                // Properties.Startup must be the name of one of the graphs, since each form class
                // takes its graph's name.
                sources.Add("using System;\r\nusing System.Windows.Forms;\r\nstatic class Program\r\n{\r\n[STAThread]\r\nstatic void Main()\r\n{\r\n"
                    + "Application.EnableVisualStyles();\r\nApplication.Run(new " + Properties.Startup + "());\r\n}\r\n}\r\n");
                // Helpers searches the forms' code and Main for the names it looks for, so it must
                // run after both are in the list.
                sources.AddRange(Helpers(graphs, string.Join(Environment.NewLine, sources)));
                PririzaCore.Events.OnCodeGenerated(this, string.Join(Environment.NewLine, sources));

                string output = Path.Combine(Directories.Output, Properties.Name + ".exe");
                CompilerParameters parameters = new CompilerParameters();
                parameters.GenerateExecutable = true;
                parameters.OutputAssembly = output;
                // winexe gives a Windows program with no console window.
                parameters.CompilerOptions = "/target:winexe";
                // Union drops duplicates, so a global reference whose file name matches a default
                // one is added only once.
                foreach (string reference in DefaultReferences.Union(GlobalReferences.Where(r => r.Type != null).Select(r => Path.GetFileName(r.Type.Assembly.Location))))
                {
                    string path = PririzaCore.ResolveReference(reference);
                    parameters.ReferencedAssemblies.Add(path);
                    // External assemblies are copied beside the .exe so that it can load them when
                    // it runs. Each build overwrites the earlier copy.
                    if (PririzaCore.IsExternalReference(reference))
                    {
                        File.Copy(path, Path.Combine(Directories.Output, reference), true);
                    }
                }
                parameters.EmbeddedResources.AddRange(Directory.GetFiles(Directories.Resources));

                Logger.Log(KGlobalizer.BUILD + " " + output, true);
                CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, sources.ToArray());
                // Warnings are dropped. The line number is within the source file where the error
                // is, not within the joined text.
                List<string> errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning)
                    .Select(e => e.ErrorNumber + ": " + e.ErrorText + " (" + e.Line + ")").ToList();
                if (errors.Count > 0)
                {
                    errors.ForEach(e => Logger.Error(e, false));
                    Logger.Error(KGlobalizer.COMPILER_ERRORS, true);
                    PririzaCore.LoadErrors(errors);
                }
                else
                {
                    Logger.Success(KGlobalizer.SUCCESS + ": " + output, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and not rethrown, so the finally block still runs.
                Logger.Error(KGlobalizer.ERROR_MSG + " " + ex.Message, true);
            }
            finally
            {
                PririzaCore.Info.IsCompiling = false;
                PririzaCore.Events.OnCompilationEnded(this);
            }
        }

        /// <summary>
        /// A form's graph: the open editor's, else read from its file.
        /// </summary>
        private Graph OpenGraph(string name)
        {
            // An open editor's graph comes first, so its unsaved changes are built.
            Editors.EditorBase editor = OpenEditors.FirstOrDefault(e => e.ContentName == name);
            if (editor != null)
            {
                return editor.GraphTab.Graph;
            }
            Graph graph = new Graph(GraphMode.Loading);
            graph.LoadGraph(GraphFile(name));
            return graph;
        }

        /// <summary>
        /// The helper classes that the generated code calls: IOOperations for nodes that depend
        /// on it, FileSizeConverter and ResMan where the code names them, and Settings with a
        /// property for each port of the Settings nodes.
        /// </summary>
        private static List<string> Helpers(List<Graph> graphs, string code)
        {
            List<string> helpers = new List<string>();
            List<Node> nodes = graphs.SelectMany(g => g.Nodes).ToList();
            if (nodes.Any(n => n.Dependency == DependencyLibraries.IOOPERATIONS))
            {
                helpers.Add(Runtime("IOOperations"));
            }
            // This is a plain text search. Any "FileSizeConverter." or "ResMan." in the code
            // counts, even inside a string.
            foreach (string name in new[] { "FileSizeConverter", "ResMan" }.Where(n => code.Contains(n + ".")))
            {
                helpers.Add(Runtime(name));
            }
            List<Port> settings = nodes.OfType<KGraph.Nodes.Application.Settings.Settings>().SelectMany(n => n.Ports).Where(p => p.IsExtra).ToList();
            if (settings.Count > 0)
            {
                // Ports are grouped by name and the first one wins. The same setting on several
                // nodes gives one property, with the first port's type.
                string properties = string.Concat(settings.GroupBy(p => p.Text).Select(g => g.First()).Select(p =>
                {
                    string type = PririzaCore.GetTypeAsString(p.DataType);
                    // For example, a port "Volume" of type int gives: public static int Volume {
                    // get { return (int)Get("Volume", typeof(int)); } set { Set("Volume", value);
                    // } }
                    return "public static " + type + " " + p.Text + " { get { return (" + type + ")Get(\"" + p.Text + "\", typeof(" + type
                        + ")); } set { Set(\"" + p.Text + "\", value); } }\r\n";
                }));
                // Runtime/Settings.cs must keep its //SETTINGS marker, because the properties are
                // put in its place.
                helpers.Add(Runtime("Settings").Replace("//SETTINGS", properties));
            }
            return helpers;
        }
        private static string Runtime(string name)
        {
            // The resource is named "Runtime.<name>.cs". A name that is not there gives a null
            // stream, and StreamReader throws on it.
            using (StreamReader reader = new StreamReader(typeof(WinFormsProject).Assembly.GetManifestResourceStream("Runtime." + name + ".cs")))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
