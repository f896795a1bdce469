/*
 * End-to-end xUnit tests of the IDE: each test starts the main window, then creates a project in a
 * fresh folder or writes a project file directly, and then closes, loads or builds it. Calls that
 * touch WinForms controls or the core run through Ide.Ui, and results are read back from
 * PririzaCore state, UI trees and the output text. A project's Name, Title and Startup values, its
 * Form1 graph file and its Resources folder are the inputs that the reload, build and
 * legacy-format checks compare against.
 */
using Pririza.KGraph;
using Pririza.KGraph.Nodes;
using Pririza.Project;
using Pririza.Project.ProjectCore;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Pririza.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// A new project, made as File → New Project makes it, without its first editor.
        /// </summary>
        private static WinFormsProject NewProject(string name)
        {
            string dir = Path.Combine(Ide.NewFolder(), name);
            WinFormsProject project = new WinFormsProject { ProjectDirectory = dir, ProjectFile = Path.Combine(dir, name + PririzaCore.FileExtensions.PROJECT) };
            project.Properties.Name = name;
            project.Properties.Title = name;
            project.Properties.Startup = "Form1";
            Ide.Ui(() => PririzaCore.NewProject(project, false));
            return project;
        }

        [Fact]
        public void ANewProjectReopensWithItsFormsNodesAndRecentEntry()
        {
            frmPririza window = Ide.Start();
            WinFormsProject project = NewProject("Demo");
            ControlEventNode load;
            // Saves a Form1 graph that holds only its load event node, so the reopened project has
            // a graph file for its one form.
            Ide.FormGraph("Form1", out load).SaveGraph(project.GraphFile("Form1"));
            // Empty files are enough because resources are sorted by extension: the .png must show
            // up among images and the .ico among icons.
            File.WriteAllText(Path.Combine(project.Directories.Resources, "a.png"), "");
            File.WriteAllText(Path.Combine(project.Directories.Resources, "b.ico"), "");
            string closed = null;
            // Records which project the close event reports, so the next assertions can check that
            // closing raises it for "Demo".
            PririzaCore.Events.ProjectClosed += (s, p) => closed = p.Properties.Name;

            Ide.Ui(() => PririzaCore.CloseCurrentProject());
            Assert.Equal("Demo", closed);
            Assert.Null(PririzaCore.CurrentProject);
            // Once no project is open, every item in the Project menu must be disabled.
            Assert.False(Ide.Ui(() => PririzaCore.MainWindow.Project.DropDownItems.Cast<ToolStripItem>().Any(i => i.Enabled)));

            // Reloads from the file path alone, so everything asserted below comes back from disk.
            Ide.Ui(() => PririzaCore.LoadProject(project.ProjectFile, false));

            ProjectBase loaded = PririzaCore.CurrentProject;
            Assert.IsType<WinFormsProject>(loaded);
            Assert.Equal(new[] { "Demo", "Demo", "Form1" }, new[] { loaded.Properties.Name, loaded.Properties.Title, loaded.Properties.Startup });
            Assert.Equal(new[] { "Form1" }, Ide.Ui(() => PririzaCore.Windows.Forms.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
            Assert.Equal(new[] { "Form1" }, GraphCore.ProjectForms());
            Assert.Equal(new[] { "a.png" }, GraphCore.ProjectImages());
            Assert.Equal(new[] { "b.ico" }, GraphCore.ProjectIcons());
            // The toolbox is a tree, so it is flattened before palette entries such as "For Loop"
            // are looked up.
            string[] palette = Ide.Ui(() => Nodes(PririzaCore.Windows.ToolBox.Tree.Nodes).ToArray());
            Assert.Contains("For Loop", palette);
            Assert.Contains("Go Home", palette);
            Assert.True(Ide.Ui(() => PririzaCore.MainWindow.Project.DropDownItems.Cast<ToolStripItem>().All(i => i.Enabled)));
            Ide.Start();
            ToolStripMenuItem recent = Ide.Ui(() => PririzaCore.MainWindow.File.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == KGlobalizer.RECENT_PROJECTS));
            // The project just loaded must be the first entry under Recent Projects.
            Assert.Equal(project.ProjectFile, Ide.Ui(() => recent.DropDownItems[0].Text));
        }

        /// <summary>
        /// Depth-first, pre-order flattening: a node A with children B and C yields A, B, C.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void BuildWritesAnExeThatDoesWhatItsGraphSays()
        {
            Ide.Start();
            WinFormsProject project = NewProject("Built");
            File.WriteAllText(Path.Combine(project.Directories.Resources, "note.txt"), "resource");
            string run = Ide.NewFolder();
            ControlEventNode load;
            // The graph's load event copies all resources to run/res and creates a directory named
            // after the file count of Resources. With only note.txt present the count is 1, so a
            // directory "1" is expected under the working folder.
            Graph graph = Ide.FormGraph("Form1", out load);
            Node copyAll = graph.Add(Ide.FromPalette("Copy All Resources To Disk"));
            copyAll.Port("Destination").Value = Path.Combine(run, "res");
            Node count = graph.Add(Ide.FromPalette("Directory File Count"));
            count.Port("Path").Value = project.Directories.Resources;
            Node create = graph.Add(Ide.FromPalette("Create Directory"));
            graph.Link(load.Port("Event"), copyAll.Port("Copy"));
            graph.Link(load.Port("Event"), create.Port("Create"));
            graph.Link(count.Port("Count"), create.Port("Path"));
            graph.SaveGraph(project.GraphFile("Form1"));
            string generated = null;
            // Captures the generated source so its contents can be checked after the build.
            PririzaCore.Events.CodeGenerated += (s, code) => generated = code;

            Ide.Ui(() => project.Build());

            Assert.False(PririzaCore.Info.IsCompiling);
            Assert.Contains("class IOOperations", generated);
            Assert.Contains("Application.Run(new Form1());", generated);
            Assert.Contains(KGlobalizer.SUCCESS, Ide.OutputText);
            string exe = Path.Combine(project.Directories.Output, "Built.exe");
            // The exe runs under mono with run as its working directory, so the relative directory
            // "1" and the res folder land there.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = run, UseShellExecute = false }))
            {
                // Polls at most 100 times, 200 ms apart (about 20 s), for the directory to appear.
                // The process is then killed because the form stays open.
                for (int i = 0; i < 100 && !Directory.Exists(Path.Combine(run, "1")); i++)
                {
                    Thread.Sleep(200);
                }
                program.Kill();
            }
            Assert.True(Directory.Exists(Path.Combine(run, "1")));
            Assert.Equal("resource", File.ReadAllText(Path.Combine(run, "res", "note.txt")));
        }

        [Fact]
        public void ABuildThatFailsShowsTheCompilerErrors()
        {
            Ide.Start();
            WinFormsProject project = NewProject("Broken");
            ControlEventNode load;
            Graph graph = Ide.FormGraph("Form1", out load);
            Node show = graph.Add(Ide.FromPalette("Show Form"));
            // The node names a form that the project does not define, so compiling the generated
            // code has to fail.
            show.Port("Name").Value = "NoSuchForm";
            graph.Link(load.Port("Event"), show.Port("Show"));
            graph.SaveGraph(project.GraphFile("Form1"));

            Ide.Ui(() => project.Build());

            Assert.Contains(KGlobalizer.COMPILER_ERRORS, Ide.OutputText);
            // The second column of the error list must mention the missing form.
            Assert.Contains(Ide.Ui(() => PririzaCore.Windows.Errors.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray()), e => e.Contains("NoSuchForm"));
            Assert.False(File.Exists(Path.Combine(project.Directories.Output, "Broken.exe")));
        }

        [Fact]
        public void AnOldProjectFileOpensAsAWinFormsProject()
        {
            Ide.Start();
            string file = Path.Combine(Ide.NewFolder(), "Older" + PririzaCore.FileExtensions.PROJECT);
            using (FileStream fs = File.Create(file))
            {
                // Writes a project file in the older binary-serialized format; only Title and
                // StartupForm are set there.
                new BinaryFormatter().Serialize(fs, new ProjectCoreSerializer { Title = "Older one", StartupForm = "Main" });
            }

            Ide.Ui(() => PririzaCore.LoadProject(file, false));

            Assert.IsType<WinFormsProject>(PririzaCore.CurrentProject);
            // Name is expected to be "Older", which matches the file name, while Title and Startup
            // come from the serialized fields.
            Assert.Equal(new[] { "Older", "Older one", "Main" }, new[] { PririzaCore.CurrentProject.Properties.Name, PririzaCore.CurrentProject.Properties.Title, PririzaCore.CurrentProject.Properties.Startup });
            // Loading must also create the Graphs directory.
            Assert.True(Directory.Exists(PririzaCore.CurrentProject.Directories.Graphs));
        }

        [Fact]
        public void AMissingProjectFileFailsToLoad()
        {
            Ide.Start();
            // The path is only composed; no file is created, so loading must fail.
            string file = Path.Combine(Ide.NewFolder(), "None" + PririzaCore.FileExtensions.PROJECT);

            Ide.Ui(() => PririzaCore.LoadProject(file, false));

            Assert.Null(PririzaCore.CurrentProject);
            // The failure is reported in the output as the file path followed by the load-failure
            // message.
            Assert.Contains(file + " " + KGlobalizer.LOAD_FAIL, Ide.OutputText);
        }
    }
}
