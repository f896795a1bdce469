/*
 * Builds the main editor window: a menu bar, tool strip, status strip and a DockPanel holding five
 * tool windows and the editor documents. It wires these into the static PririzaCore hub as
 * delegates, so other code reaches the window only through PririzaCore. The constructor creates
 * the controls and fills PririzaCore. OnLoad then docks the tool windows, loads extension
 * assemblies, fills the recent-projects menu and disables the project commands until a project is
 * loaded. New, open, recent and exit all go through CloseProject first, which may ask to save and
 * can cancel the action. Loaded extensions contribute menus, palette node assemblies, project
 * classes and types found by name.
 */
using Pririza.DockedWindows;
using Pririza.Editors;
using Pririza.EditorTabs;
using Pririza.KGraph;
using Pririza.Project;
using Pririza.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza
{
    /// <summary>
    /// The main window: menus, tool strip, status strip and the DockPanel with the docked windows
    /// and the editors. It gives PririzaCore its delegates and loads the extensions.
    /// </summary>
    public class frmPririza : Form
    {
        private MenuStrip menu = new MenuStrip();
        private ToolStripMenuItem mnuFile, mnuEdit, mnuGraph, mnuView, mnuProject, mnuTools, mnuExtensions;
        private ToolStripMenuItem mnuSave, mnuCloseProject, mnuRecent, mnuNewForm, mnuBuild;
        private ToolStrip toolStrip = new ToolStrip();
        private ToolStripButton btnSave;
        private StatusStrip statusStrip = new StatusStrip();
        /// <summary>
        /// Spring makes the status text take all spare width, which keeps the progress bar at the
        /// right edge.
        /// </summary>
        private ToolStripStatusLabel lblStatus = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// The bar stays hidden until PririzaCore.Loading(true) shows it.
        /// </summary>
        private ToolStripProgressBar prgStatus = new ToolStripProgressBar { Visible = false };
        private DockPanel dockPanel = new DockPanel();
        private ToolBox toolBox = new ToolBox();
        private DockedWindows.Properties properties = new DockedWindows.Properties();
        private Forms forms = new Forms();
        private Output output = new Output();
        private Errors errors = new Errors();
        /// <summary>
        /// Pririza and the extensions that include nodes: the palette lists their node classes.
        /// </summary>
        private List<Assembly> nodeAssemblies = new List<Assembly> { typeof(frmPririza).Assembly };
        /// <summary>
        /// An assembly is listed only if loading it, enumerating its types and constructing all its
        /// IExtension classes succeeded. It does not need to contain any extension class.
        /// </summary>
        private List<Assembly> extensions = new List<Assembly>();
        /// <summary>
        /// Pririza and every loaded extension.
        /// </summary>
        private IEnumerable<Assembly> Assemblies
        {
            // A new sequence is built on every read, so assemblies loaded later are included.
            // Pririza's own assembly comes first, so ResolveType prefers its types over an
            // extension's type with the same full name.
            get { return new[] { typeof(frmPririza).Assembly }.Concat(extensions); }
        }
        /// <summary>
        /// The recent list is plain text with one project path per line, kept under the user's
        /// application data folder.
        /// </summary>
        private static readonly string RecentFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Pririza", "Recent.txt");

        public frmPririza()
        {
            // KLoading is raised before any control exists. KLoaded comes at the end of OnLoad.
            PririzaCore.Events.KLoading();
            Text = Application.ProductName;
            Size = new Size(1200, 800);
            CreateMenus();
            // This button is enabled only while a project is open (see EnableDisableControls), so
            // CurrentProject is set when it runs.
            btnSave = new ToolStripButton(KGlobalizer.SAVE, null, (s, e) => PririzaCore.CurrentProject.Save());
            toolStrip.Items.Add(btnSave);
            toolStrip.Renderer = PririzaCore.DockTheme.MENU_RENDERER;
            statusStrip.Items.AddRange(new ToolStripItem[] { lblStatus, prgStatus });
            dockPanel.Dock = DockStyle.Fill;
            dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
            dockPanel.Theme = PririzaCore.DockTheme.TAB_THEME;
            // WinForms docks controls from the last added to the first. The status strip therefore
            // takes the bottom edge, the menu then the toolbar take the top, and the DockPanel,
            // added first, fills what is left.
            Controls.Add(dockPanel);
            Controls.Add(toolStrip);
            Controls.Add(menu);
            Controls.Add(statusStrip);
            MainMenuStrip = menu;
            foreach (DockContent window in new DockContent[] { toolBox, properties, forms, output, errors })
            {
                // Closing a tool window only hides it, so the View menu can show the same instance
                // again.
                window.HideOnClose = true;
                // Document is left out, so tool windows cannot be docked among the editors.
                window.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockBottom | DockAreas.Float;
            }
            // The delegates are assigned before OnLoad, whose LoadExtensions and status message
            // already call PririzaCore.StatusMessage.
            AssignCore();
            PririzaCore.Events.ProjectLoaded += (s, p) =>
            {
                // A freshly loaded project counts as saved, and its commands become usable.
                PririzaCore.Info.IsProjectSaved = true;
                EnableDisableControls(true);
            };
            PririzaCore.Events.ProjectClosed += (s, p) =>
            {
                // Each editor of the closed project is closed and the list emptied, then the Forms
                // tree is cleared so nothing of the old project remains shown.
                p.OpenEditors.ForEach(e => e.Close());
                p.OpenEditors.Clear();
                forms.Tree.Nodes.Clear();
            };
        }

        private void CreateMenus()
        {
            mnuFile = new ToolStripMenuItem(KGlobalizer.FILE);
            mnuEdit = new ToolStripMenuItem(KGlobalizer.EDIT);
            // The Graph menu starts disabled and changes only through EnableDisableGraphMenu or
            // when project commands are disabled.
            mnuGraph = new ToolStripMenuItem(KGlobalizer.MENU_GRAPH) { Enabled = false };
            mnuView = new ToolStripMenuItem(KGlobalizer.VIEW);
            mnuProject = new ToolStripMenuItem(KGlobalizer.PROJECT);
            mnuTools = new ToolStripMenuItem(KGlobalizer.TOOLS);
            // Edit, Tools and Extensions start empty. Extensions gets its items in LoadExtensions,
            // and all three are exposed through PririzaCore.MainWindow.
            mnuExtensions = new ToolStripMenuItem(KGlobalizer.EXTENSIONS);
            mnuSave = new ToolStripMenuItem(KGlobalizer.SAVE_PROJECT, null, (s, e) => PririzaCore.CurrentProject.Save());
            mnuCloseProject = new ToolStripMenuItem(KGlobalizer.MENU_CLOSE_PROJECT, null, (s, e) => CloseProject());
            mnuRecent = new ToolStripMenuItem(KGlobalizer.RECENT_PROJECTS);
            mnuFile.DropDownItems.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem(KGlobalizer.NEW_PROJECT, null, (s, e) => NewProject()),
                new ToolStripMenuItem(KGlobalizer.OPEN_PROJECT, null, (s, e) => OpenProject()),
                mnuSave, mnuCloseProject, new ToolStripSeparator(), mnuRecent, new ToolStripSeparator(),
                new ToolStripMenuItem(KGlobalizer.EXIT, null, (s, e) => Close())
            });
            mnuView.DropDownItems.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem(KGlobalizer.MENU_TOOLBOX, null, (s, e) => toolBox.Show(dockPanel)),
                new ToolStripMenuItem(KGlobalizer.MENU_PROPERTIES, null, (s, e) => properties.Show(dockPanel)),
                new ToolStripMenuItem(KGlobalizer.MENU_FORMS, null, (s, e) => forms.Show(dockPanel)),
                new ToolStripMenuItem(KGlobalizer.OUTPUT, null, (s, e) => output.Show(dockPanel)),
                new ToolStripMenuItem(KGlobalizer.MENU_ERRORS, null, (s, e) => errors.Show(dockPanel))
            });
            mnuNewForm = new ToolStripMenuItem(KGlobalizer.NEW_FORM, null, (s, e) => PririzaCore.CurrentProject.NewEditor());
            mnuBuild = new ToolStripMenuItem(KGlobalizer.BUILD, null, (s, e) => PririzaCore.CurrentProject.Build());
            mnuProject.DropDownItems.AddRange(new ToolStripItem[] { mnuNewForm, mnuBuild });
            menu.Items.AddRange(new ToolStripItem[] { mnuFile, mnuEdit, mnuGraph, mnuView, mnuProject, mnuTools, mnuExtensions });
            menu.Renderer = PririzaCore.DockTheme.MENU_RENDERER;
        }

        /// <summary>
        /// Gives PririzaCore the main window's parts.
        /// </summary>
        private void AssignCore()
        {
            PririzaCore.StatusMessage = text => lblStatus.Text = text;
            PririzaCore.EnableDisableControls = EnableDisableControls;
            // One delegate serves any busy state: true shows the marquee bar and the wait cursor,
            // false hides the bar and restores the default cursor.
            PririzaCore.Loading = busy =>
            {
                prgStatus.Style = ProgressBarStyle.Marquee;
                prgStatus.Visible = busy;
                Cursor = busy ? Cursors.WaitCursor : Cursors.Default;
            };
            // UpdatingReference shares the same delegate, so reference updates show the same busy
            // indicator.
            PririzaCore.UpdatingReference = PririzaCore.Loading;
            // No project kind of this build protects its program, so there is nothing to enable.
            PririzaCore.EnableProtection = enabled => { };
            PririzaCore.Cursor = cursor => Cursor = cursor;
            PririzaCore.DockPanel = () => dockPanel;
            PririzaCore.AddToRecent = AddToRecent;
            // This gives null when no document is active or the active document is not an editor
            // tab.
            PririzaCore.ActiveEditor = () => (dockPanel.ActiveDocument as EditorTabBase)?.ParentEditor;
            PririzaCore.OpenEditors = () => PririzaCore.CurrentProject.OpenEditors;
            // The node list is built from nodeAssemblies at call time, so node assemblies added by
            // extensions in OnLoad appear.
            PririzaCore.CreateNodeMenu = () => toolBox.ShowMenu(ToolBox.NodeMenu(nodeAssemblies));
            // The given graph menu entries come first, followed by the nodes of that one assembly
            // only.
            PririzaCore.CreateProjectNodes = (assembly, graphMenu) => toolBox.ShowMenu(graphMenu.Concat(ToolBox.NodeMenu(new[] { assembly })).ToList());
            PririzaCore.PropertyGrid = () => properties.Grid;
            PririzaCore.ToolBox = () => toolBox.Tree;
            PririzaCore.SaveButtonToolTip = text => btnSave.ToolTipText = text;
            PririzaCore.EnableDisableGraphMenu = enabled => mnuGraph.Enabled = enabled;
            PririzaCore.HideToolboxWhenGraphIsOpen = () => false;
            PririzaCore.StatusProgressBar = () => prgStatus;
            PririzaCore.ResolveType = ResolveType;
            PririzaCore.InternalFunctions.OpenCodeEditor = code => CodeEditorDialog.Open(code);
            // An unsaved project adds " *" to the title, so a product named App shows "App *".
            PririzaCore.InternalFunctions.IsSaved = saved => Text = Application.ProductName + (saved ? string.Empty : " *");
            PririzaCore.Windows.W_ToolBox = () => toolBox;
            PririzaCore.Windows.W_Properties = () => properties;
            PririzaCore.Windows.W_Forms = () => forms;
            PririzaCore.Windows.W_Output = () => output;
            PririzaCore.Windows.W_Errors = () => errors;
            PririzaCore.MainWindow.MainToolStrip = toolStrip;
            PririzaCore.MainWindow.File = mnuFile;
            PririzaCore.MainWindow.Edit = mnuEdit;
            PririzaCore.MainWindow.Graph = mnuGraph;
            PririzaCore.MainWindow.View = mnuView;
            PririzaCore.MainWindow.Project = mnuProject;
            PririzaCore.MainWindow.Tools = mnuTools;
            PririzaCore.MainWindow.Extensions = mnuExtensions;
            // Blank placeholders for the icons and images.
            Bitmap blank = new Bitmap(16, 16);
            // Both icons share one icon handle made from the blank bitmap.
            PririzaCore.Icons.FormIcon = PririzaCore.Icons.GraphIcon = Icon.FromHandle(blank.GetHicon());
            PririzaCore.Images.Form = PririzaCore.Images.Cut = PririzaCore.Images.Copy = PririzaCore.Images.Paste = blank;
            PririzaCore.Images.Delete = PririzaCore.Images.BringToFront = PririzaCore.Images.SendToBack = blank;
            PririzaCore.Images.SelectAll = PririzaCore.Images.Event = PririzaCore.Images.ObjectReference = PririzaCore.Images.Error = blank;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Forms must be shown before Properties, which docks into the lower half of the Forms
            // pane. Output must come before Errors, which joins Output's pane as a tab. Output is
            // then brought to the front.
            toolBox.Show(dockPanel, DockState.DockLeft);
            forms.Show(dockPanel, DockState.DockRight);
            properties.Show(forms.Pane, DockAlignment.Bottom, 0.5);
            output.Show(dockPanel, DockState.DockBottom);
            errors.Show(output.Pane, null);
            output.Activate();
            // Extensions load after the windows are docked, and before the recent menu and the
            // initial disabling of project commands.
            LoadExtensions(PririzaCore.Info.ExtensionsDirectory);
            ShowRecent();
            EnableDisableControls(false);
            PririzaCore.StatusMessage(KGlobalizer.READY);
            PririzaCore.Events.KLoaded();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // If the user cancels the save prompt, the application stays open. The exit flag and
            // the KExiting event are set and raised only once the project is closed.
            if (!CloseProject())
            {
                e.Cancel = true;
                return;
            }
            PririzaCore.Info.PririzaExiting = true;
            PririzaCore.Events.KExiting();
            base.OnFormClosing(e);
        }

        private void EnableDisableControls(bool enable)
        {
            foreach (ToolStripItem item in new ToolStripItem[] { mnuSave, mnuCloseProject, mnuNewForm, mnuBuild, btnSave })
            {
                item.Enabled = enable;
            }
            // Disabling also turns off the Graph menu. Enabling leaves the Graph menu to
            // EnableDisableGraphMenu.
            if (!enable)
            {
                mnuGraph.Enabled = false;
            }
        }

        /// <summary>
        /// Loads each assembly of the Extensions folder and makes its IExtension classes: their
        /// menus go into the Extensions menu and, with IncludeNodes, their nodes into the palette.
        /// </summary>
        internal void LoadExtensions(string directory)
        {
            // A missing folder loads nothing and shows no loading message.
            if (!Directory.Exists(directory))
            {
                return;
            }
            PririzaCore.StatusMessage(KGlobalizer.LOADING_EXTENSIONS);
            // Only .dll files directly in the folder are tried, not those in its subfolders.
            foreach (string file in Directory.GetFiles(directory, "*.dll"))
            {
                try
                {
                    Assembly assembly = Assembly.LoadFrom(file);
                    // Every concrete class implementing IExtension is created, so each needs a
                    // public parameterless constructor.
                    foreach (Type type in assembly.GetTypes().Where(t => typeof(IExtension).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
                    {
                        IExtension extension = (IExtension)Activator.CreateInstance(type);
                        if (extension.ExtensionMenu != null)
                        {
                            mnuExtensions.DropDownItems.Add(extension.ExtensionMenu);
                        }
                        // The check keeps a single entry when one assembly has several extension
                        // classes with IncludeNodes.
                        if (extension.IncludeNodes && !nodeAssemblies.Contains(assembly))
                        {
                            nodeAssemblies.Add(assembly);
                        }
                    }
                    // Any exception from loading, type enumeration or a constructor skips this
                    // line, so the assembly is not listed, although menus already added by its
                    // earlier extensions stay. The failure is logged and the next file is tried.
                    extensions.Add(assembly);
                }
                catch (Exception ex)
                {
                    Logger.Error(KGlobalizer.EXTENSION_LOAD_FAIL + " " + file + ": " + ex.Message, true);
                }
            }
        }
        /// <summary>
        /// A type by its full name, in Pririza or in an extension.
        /// </summary>
        private Type ResolveType(string name)
        {
            // Assembly.GetType gives null when the name is not in that assembly. The first
            // assembly in Assemblies order that has the type wins, and the result is null if none
            // has it.
            return Assemblies.Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
        }

        /// <summary>
        /// The kinds of project: WinFormsProject and the ProjectBase classes of the extensions.
        /// </summary>
        internal List<Type> ProjectTypes()
        {
            // IsSubclassOf also matches indirect subclasses, and both Pririza's own assembly and
            // every extension are searched.
            return Assemblies.SelectMany(ToolBox.LoadableTypes)
                .Where(t => t.IsSubclassOf(typeof(ProjectBase)) && !t.IsAbstract).ToList();
        }
        private void NewProject()
        {
            using (frmNewProject dialog = new frmNewProject(ProjectTypes()))
            {
                // The new project is created only if validation passed and the old project closed.
                // Cancelling the save prompt discards the new project.
                if (dialog.ShowDialog(this) == DialogResult.OK && CloseProject())
                {
                    PririzaCore.NewProject(dialog.CreateProject());
                }
            }
        }
        private void OpenProject()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // For a project extension such as .ext, the filter reads "Pririza Project
                // (*.ext)|*.ext".
                dialog.Filter = "Pririza Project (*" + PririzaCore.FileExtensions.PROJECT + ")|*" + PririzaCore.FileExtensions.PROJECT;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenProject(dialog.FileName);
                }
            }
        }
        private void OpenProject(string file)
        {
            // The recent-projects items also come here, so they too ask before dropping an unsaved
            // project.
            if (CloseProject())
            {
                PririzaCore.LoadProject(file);
            }
        }
        /// <summary>
        /// Closes the open project, first asking to save it if it is unsaved; false if cancelled.
        /// </summary>
        private bool CloseProject()
        {
            if (!PririzaCore.Info.IsProjectOpen)
            {
                return true;
            }
            // The user is asked when the project or any editor is unsaved. No closes without
            // saving, Yes saves and then closes.
            if (!PririzaCore.Info.IsProjectSaved || !PririzaCore.Info.AllEditorsSaved)
            {
                DialogResult answer = MessageBox.Show(this, KGlobalizer.CLOSE_PROJECT_WARNING, KGlobalizer.CLOSE_PROJECT,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (answer == DialogResult.Cancel)
                {
                    return false;
                }
                if (answer == DialogResult.Yes)
                {
                    PririzaCore.CurrentProject.Save();
                }
            }
            PririzaCore.CloseCurrentProject();
            return true;
        }

        private static List<string> ReadRecent()
        {
            // A missing file gives an empty list.
            return File.Exists(RecentFile) ? File.ReadAllLines(RecentFile).ToList() : new List<string>();
        }
        /// <summary>
        /// Puts a project first among the recent projects, which are kept between starts.
        /// </summary>
        private void AddToRecent(string file)
        {
            // The path moves to the front without being duplicated. For example, [B, A] plus A
            // gives [A, B]. The comparison is exact and case-sensitive, and only the first 10
            // entries are written.
            List<string> recent = ReadRecent();
            recent.Remove(file);
            recent.Insert(0, file);
            // The folder may not exist on first use. Creating it does nothing when it already
            // exists.
            Directory.CreateDirectory(Path.GetDirectoryName(RecentFile));
            File.WriteAllLines(RecentFile, recent.Take(10));
            ShowRecent();
        }
        private void ShowRecent()
        {
            // The whole submenu is rebuilt on each call, so it always matches the file.
            mnuRecent.DropDownItems.Clear();
            foreach (string file in ReadRecent())
            {
                // Each item captures its own path, because the foreach variable is fresh for each
                // pass.
                mnuRecent.DropDownItems.Add(file, null, (s, e) => OpenProject(file));
            }
            mnuRecent.DropDownItems.Add(new ToolStripSeparator());
            mnuRecent.DropDownItems.Add(KGlobalizer.MENU_CLEAR_RECENT, null, (s, e) =>
            {
                // File.Delete does not fail when the file is already gone, and the rebuilt menu
                // then holds only the separator and Clear.
                File.Delete(RecentFile);
                ShowRecent();
            });
        }
    }
}
