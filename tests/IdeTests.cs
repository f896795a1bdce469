/*
 * Tests that drive the IDE's main window on the shared UI thread through Ide.Ui, since its
 * controls must only be touched on the thread that made them. Each test calls Ide.Start first,
 * which sets PririzaCore's current project to null, makes and shows a new main window that becomes
 * PririzaCore.MainWindow, and loads the extensions kept in the Extensions folder next to the
 * tests. The tests then check that window's menus and docked windows, how extensions load, the
 * new-project dialog with what it writes, and code produced by an extension node.
 */
using Pririza.KGraph;
using Pririza.KGraph.Nodes;
using Pririza.Project;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Pririza.Tests
{
    public class IdeTests
    {
        [Fact]
        public void TheMainWindowHoldsItsMenusAndDockedWindows()
        {
            frmPririza window = Ide.Start();

            // The menu texts keep their & mnemonic markers, and the Extensions menu is the only
            // one shown here without one.
            Assert.Equal(new[] { "&File", "&Edit", "&Graph", "&View", "&Project", "&Tools", "Extensions" },
                Ide.Ui(() => window.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));
            DockContent[] windows = { PririzaCore.Windows.ToolBox, PririzaCore.Windows.Properties, PririzaCore.Windows.Forms, PririzaCore.Windows.Output, PririzaCore.Windows.Errors };
            Assert.All(windows, w => Assert.Contains(w, Ide.Ui(() => PririzaCore.MainWindow.DockPanel.Contents.Cast<IDockContent>().ToArray())));
            // Each of the five docked windows has to be in the dock panel and also shown, not just
            // added and hidden.
            Assert.All(windows, w => Assert.False(Ide.Ui(() => w.IsHidden)));
            // With no project open, every item in the Project menu is disabled.
            Assert.False(Ide.Ui(() => PririzaCore.MainWindow.Project.DropDownItems.Cast<ToolStripItem>().Any(i => i.Enabled)));
            // After Start the Extensions menu lists only EmptyExtension, the one extension in the
            // test folder.
            Assert.Equal(new[] { "EmptyExtension" }, Ide.Ui(() => PririzaCore.MainWindow.Extensions.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));
        }

        [Fact]
        public void AnExtensionThatFailsToLoadIsLoggedAndTheOthersLoad()
        {
            frmPririza window = Ide.Start();
            string folder = Ide.NewFolder();
            // A text file with a .dll name cannot load as an assembly; it is put next to a real
            // copy of EmptyExtension to show that one bad file does not stop the others.
            File.WriteAllText(Path.Combine(folder, "Broken.dll"), "not an assembly");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Extensions", "EmptyExtension.dll"), Path.Combine(folder, "EmptyExtension.dll"));

            Ide.Ui(() => window.LoadExtensions(folder));

            // The failure goes to the Output window as the failure message followed by the file's
            // full path.
            Assert.Contains(KGlobalizer.EXTENSION_LOAD_FAIL + " " + Path.Combine(folder, "Broken.dll"), Ide.OutputText);
            Assert.Equal(2, Ide.Ui(() => PririzaCore.MainWindow.Extensions.DropDownItems.Count));
        }

        [Fact]
        public void NewProjectAsksForANewNameAndStartsWithForm1()
        {
            frmPririza window = Ide.Start();
            string location = Ide.NewFolder();
            Directory.CreateDirectory(Path.Combine(location, "Taken"));
            frmNewProject dialog = Ide.Ui(() => new frmNewProject(window.ProjectTypes()));
            // Sets both fields and then asks the dialog for its validation message, all on the UI
            // thread; null means the input is valid.
            Func<string, string> message = name => Ide.Ui(() =>
            {
                dialog.txtName.Text = name;
                dialog.txtLocation.Text = location;
                return dialog.ValidationMessage();
            });

            // A blank name and the name of a folder that already exists under the location are
            // refused, each with its own message.
            Assert.Equal(KGlobalizer.MSG_ENTER_PROJECT_NAME, message(" "));
            Assert.Equal(KGlobalizer.MSG_PROJECT_EXISTS, message("Taken"));
            Assert.Null(message("Fresh"));

            ProjectBase project = Ide.Ui(() => dialog.CreateProject());
            Assert.IsType<WinFormsProject>(project);
            // Creating the project writes Fresh/Fresh plus the project extension, and a Form1
            // graph that holds only its Load node, with Form1 as the startup form.
            Ide.Ui(() => PririzaCore.NewProject(project));

            Assert.True(File.Exists(Path.Combine(location, "Fresh", "Fresh" + PririzaCore.FileExtensions.PROJECT)));
            Graph graph = new Graph(GraphMode.Loading);
            graph.LoadGraph(project.GraphFile("Form1"));
            ControlEventNode load = Assert.IsType<ControlEventNode>(graph.Nodes.Single());
            Assert.Equal(new[] { "Form1", "Load", "Form1" }, new[] { load.ReferenceName, load.EventName, project.Properties.Startup });
            Assert.Equal(new[] { "Form1" }, Ide.Ui(() => PririzaCore.Windows.Forms.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
        }

        [Fact]
        public void AnExtensionNodeWritesItsCodeAndSavesWithTheGraph()
        {
            Ide.Start();
            // Start has already loaded EmptyExtension into the app domain, so its assembly is
            // found here by name.
            Assembly extension = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == "EmptyExtension");
            ControlEventNode load;
            Graph graph = Ide.FormGraph("Form1", out load);
            Node goHome = graph.Add(Ide.FromPalette("Go Home", extension));
            graph.Link(load.Port("Event"), goHome.Port("Go"));
            string code = new WinFormsProject().GetGraphCode(graph);
            string file = Path.Combine(Ide.NewFolder(), "Form1" + PririzaCore.FileExtensions.GRAPH);

            graph.SaveGraph(file);
            Graph loaded = new Graph(GraphMode.Loading);
            loaded.LoadGraph(file);

            // The generated handler uses \r\n line breaks, and the Go Home node writes its
            // Process.Start call as the first statement.
            Assert.Contains("private void Form1_Load(object sender, System.EventArgs e)\r\n{\r\nSystem.Diagnostics.Process.Start(\"www.ide-home.example\");", code);
            // Index 1 is the extension node, because the Load node was added to the graph first;
            // loading must bring back the extension's own type.
            Assert.Equal(goHome.GetType(), loaded.Nodes[1].GetType());
            Assert.Equal(code, new WinFormsProject().GetGraphCode(loaded));
        }
    }
}
