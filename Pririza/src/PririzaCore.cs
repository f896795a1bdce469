/*
 * Static hub connecting project logic to the UI through delegate properties and window getters,
 * which must be assigned before any method here calls them. LoadProject and NewProject set
 * CurrentProject, which the designer helpers, reference lookups and save checks then read, and
 * they announce results through the Events raisers. Designer forms are listed from files in the
 * project's folders and deserialized on demand with BinaryFormatter and ProjectBinder.
 * ResolveReference scans the running runtime's directory and then the project's Resources folder
 * for a DLL by file name.
 */
using WeifenLuo.WinFormsUI.Docking;
using Pririza.DockedWindows;
using Pririza.Editors;
using Pririza.KGraph;
using Pririza.Project;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Linq;
using Pririza.Utilities;
using System.CodeDom;
using Pririza.Controls;
using System.CodeDom.Compiler;



namespace Pririza
{
    public static class PririzaCore
    {
        #region Internal Delegates
        /// <summary>
        /// UI hooks. Most callers in this class invoke them with no null check, so an unassigned
        /// hook throws NullReferenceException at its first use during loading, compiling or
        /// closing.
        /// </summary>
        internal static Action<bool> UpdatingReference { get; set; }
        internal static Action<bool> EnableProtection { get; set; }
        internal static Action<string> StatusMessage { get; set; }
        internal static Action<bool> EnableDisableControls { get; set; }
        internal static Action<bool> Loading { get; set; }
        internal static Action<Cursor> Cursor { get; set; }
        internal static Func<DockPanel> DockPanel { get; set; }
        internal static Action<string> AddToRecent { get; set; }
        internal static Func<EditorBase> ActiveEditor { get; set; }
        internal static Func<List<EditorBase>> OpenEditors { get; set; }
        /// <summary>
        /// Receives the project type's assembly and its graph menu entries when the project type
        /// declares custom nodes.
        /// </summary>
        internal static Action<Assembly, List<GraphMenuItem>> CreateProjectNodes { get; set; }
        internal static Action CreateNodeMenu { get; set; }
        internal static Func<PropertyGrid> PropertyGrid { get; set; }
        internal static Func<TreeView> ToolBox { get; set; }
        internal static Action<string> SaveButtonToolTip { get; set; }
        internal static Action<bool> EnableDisableGraphMenu { get; set; }
        internal static Func<bool> HideToolboxWhenGraphIsOpen { get; set; }
        internal static Func<ToolStripProgressBar> StatusProgressBar { get; set; }
        #endregion

        #region Internal Fields

        /// <summary>
        /// Groups three resource strings as static properties; the struct is only a naming scope
        /// and carries no instance state.
        /// </summary>
        internal struct Res
        {
            public static string AppUpdateChecker { get; set; }
            public static string AdminManifest { get; set; }
            public static string AppUpdater { get; set; }
        }
        
        #endregion

        #region Public Fields
        /// <summary>
        /// Builds a type name for generated code. Any type implementing the non-generic IList
        /// interface, such as an array or List&lt;T&gt;, becomes List&lt;element FullName&gt;, with
        /// the element type taken from GraphCore.GetListSubType; a list whose element is
        /// System.Int32 gives "List&lt;System.Int32&gt;". Every other type, enums included, yields
        /// its FullName.
        /// </summary>
        internal static string GetTypeAsString(Type type)
        {
            if(type.GetInterface("IList") != null)
            {
                return "List<" + GraphCore.GetListSubType(type).FullName + ">";
            }
            else if(type.IsEnum)
            {
                return type.FullName;
            }
            else
            {
                return type.FullName;
            }
        }
        /// <summary>
        /// Maps a type name to a Type. LoadProject uses it when Type.GetType cannot give a
        /// ProjectBase type, and treats a null result as a failed load.
        /// </summary>
        internal static Func<string, Type> ResolveType { get; set; }
        /// <summary>
        /// Shared theme and renderer instances, created once when the struct's statics are first
        /// touched and reused by every caller.
        /// </summary>
        public struct DockTheme
        {
            public static VS2012LightThemeForTabs TAB_THEME = new VS2012LightThemeForTabs();
            public static VS2012ToolStripRenderer MENU_RENDERER = new VS2012ToolStripRenderer();
        }
        public static Project.ProjectBase CurrentProject { get; set; }
        /// <summary>
        /// Status flags and path lookups; the IsCompiling and IsProjectSaved setters call UI hooks,
        /// so assigning them has side effects.
        /// </summary>
        public struct Info
        {
            /// <summary>
            /// SetCurrentSelectedObject checks this flag and leaves the property grid alone while
            /// the application is exiting.
            /// </summary>
            internal static bool PririzaExiting { get; set; }
            /// <summary>
            /// Backing field for IsProjectSaved; writing it directly skips the IsSaved
            /// notification.
            /// </summary>
            internal static bool p_issaved = false;

            private static bool p_isCompiling;
            /// <summary>
            /// Setting true disables controls, posts the compiling status, brings Output forward
            /// and clears the log and the error list. Setting false re-enables controls and only
            /// calls Loading(false); the log and errors stay for reading.
            /// </summary>
            public static bool IsCompiling
            {
                get { return p_isCompiling; }
                set
                {
                    p_isCompiling = value;
                    PririzaCore.EnableDisableControls(!value);

                    if (value)
                    {
                        StatusMessage(KGlobalizer.COMPILEING_PROJECT);
                        // Window calls go through Invoke so they run on the thread that owns each
                        // window, which lets this setter be used from a thread other than the UI
                        // thread.
                        Windows.Output.Invoke(new Action(() => Windows.Output.Activate()));
                        Logger.Clear();
                        Windows.Errors.Invoke(new Action(() => Windows.Errors.ClearAll()));
                    }
                    else
                    {
                        PririzaCore.Loading(false);
                    }
                }
            }
            /// <summary>
            /// True when no project is open, even if editors exist, and also when the open-editor
            /// list is empty. Otherwise every editor is checked, and any one with Saved false makes
            /// the result false.
            /// </summary>
            public static bool AllEditorsSaved
            {
                get
                {
                    bool IsSaved = true;
                    if (PririzaCore.CurrentProject != null)
                    {
                        foreach (EditorBase editor in PririzaCore.OpenEditors())
                        {
                            if (editor.Saved == false)
                            {
                                IsSaved = false;
                            }
                        }
                    }
                    
                    return IsSaved;
                }
            }

            /// <summary>
            /// The setter stores the value and then forwards it to InternalFunctions.IsSaved, which
            /// must already be assigned.
            /// </summary>
            public static bool IsProjectSaved
            {
                get { return p_issaved; }
                set
                {
                    p_issaved = value;
                    InternalFunctions.IsSaved(value);
                }
            }
            public static bool IsProjectOpen
            {
                get
                {
                    return PririzaCore.CurrentProject != null;
                }
            }
            /// <summary>
            /// Version.Parse throws FormatException if the product version is not plain dotted
            /// numbers, such as "1.2.0-beta".
            /// </summary>
            public static Version PririzaVersion
            {
                get
                {

         return Version.Parse(Application.ProductVersion);

                }
            }
            /// <summary>
            /// Directory of the common language runtime running the application. ResolveReference
            /// and IsExternalReference search it and all its subfolders.
            /// </summary>
            public static string DotNetPath
            {
                get
                {
                    return System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
                }
            }
            public static string DotNetWPFPath
            {
                get
                {
                    return Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), "WPF");
                }
            }
            public static string PririzaPath
            {
                get
                {
                    return Application.ExecutablePath;
                }
            }
            public static string PririzaDirectory
            {
                get
                {
                    return Application.StartupPath;
                }
            }
            /// <summary>
            /// "Extensions" folder beside the executable, since StartupPath is the folder holding
            /// the executable.
            /// </summary>
            public static string ExtensionsDirectory
            {
                get
                {
                    return Path.Combine(Application.StartupPath, "Extensions");
                }
            }
        }
        /// <summary>
        /// The internal raisers pass null as the sender. The compilation raisers pass the project
        /// as both sender and argument, and CodeGenerated passes the project as sender with the
        /// generated code as the argument. With no subscribers, each raiser does nothing.
        /// </summary>
        public struct Events
        {
            internal static void PrjLoaded(ProjectBase project)
            {
                if (ProjectLoaded != null)
                {
                    ProjectLoaded(null, project);
                }
            }

            internal static void PrjClosed(ProjectBase project)
            {
                if (ProjectClosed != null)
                {
                    ProjectClosed(null, project);
                }
            }

            internal static void PrjCreated(ProjectBase project)
            {
                if (ProjectCreated != null)
                {
                    ProjectCreated(null, project);
                }
            }

            internal static void KLoading()
            {
                if (PririzaLoading != null)
                {
                    PririzaLoading(null, EventArgs.Empty);
                }
            }

            internal static void KLoaded()
            {
                if (PririzaLoaded != null)
                {
                    PririzaLoaded(null, EventArgs.Empty);
                }
            }

            internal static void KExiting()
            {
                if (PririzaExiting != null)
                {
                    PririzaExiting(null, EventArgs.Empty);
                }
            }

            

            /// <summary>
            /// Public so that code outside this class can signal when compilation starts and ends.
            /// </summary>
            public static void OnCompilationStarted(ProjectBase project)
            {
                if (CompilationStarted != null)
                {
                    CompilationStarted(project, project);
                }
            }

            public static void OnCompilationEnded(ProjectBase project)
            {
                if (CompilationEnded != null)
                {
                    CompilationEnded(project, project);
                }
            }

            public static void OnCodeGenerated(ProjectBase project, string code)
            {
                if (CodeGenerated != null)
                {
                    CodeGenerated(project, code);
                }
            }

            public static event EventHandler<string> CodeGenerated;
            public static event EventHandler<ProjectBase> CompilationStarted;
            public static event EventHandler<ProjectBase> CompilationEnded;
            public static event EventHandler<ProjectBase> ProjectCreated;
            public static event EventHandler<ProjectBase> ProjectLoaded;
            public static event EventHandler<ProjectBase> ProjectClosed;
            public static event EventHandler PririzaLoading;
            public static event EventHandler PririzaLoaded;
            public static event EventHandler PririzaExiting;
           
        }

        

        /// <summary>
        /// Hooks behind public members: OpenCodeEditor backs PririzaCore.OpenCodeEditor, and
        /// IsSaved receives every value assigned to Info.IsProjectSaved.
        /// </summary>
        internal struct InternalFunctions
        {
            public static Func<string, CodeEditorResult> OpenCodeEditor { get; set; }
            public static Action<bool> IsSaved { get; set; }
        }


        public struct MainWindow
        {
            /// <summary>
            /// Calls the DockPanel delegate on each access rather than caching its result.
            /// </summary>
            public static DockPanel DockPanel
            {
                get
                {
                    return PririzaCore.DockPanel();
                }
            }
            public static ToolStrip MainToolStrip { get; internal set; }
            public static ToolStripMenuItem File { get; internal set; }
            public static ToolStripMenuItem Edit { get; internal set; }
            public static ToolStripMenuItem Graph { get; internal set; }
            public static ToolStripMenuItem View { get; internal set; }
            public static ToolStripMenuItem Project { get; internal set; }
            public static ToolStripMenuItem Tools { get; internal set; }
            public static ToolStripMenuItem Extensions { get; internal set; }
        }

        /// <summary>
        /// Windows docked inside Pririza
        /// </summary>
        public struct Windows
        {
            /// <summary>
            /// Each public property calls its getter delegate on every access, so it returns
            /// whatever window the delegate currently yields and throws if the delegate is unset.
            /// </summary>
            internal static Func<Pririza.DockedWindows.ToolBox> W_ToolBox { get; set; }
            internal static Func<Pririza.DockedWindows.Errors> W_Errors { get; set; }
            internal static Func<Pririza.DockedWindows.Output> W_Output { get; set; }
            internal static Func<Pririza.DockedWindows.Properties> W_Properties { get; set; }
            internal static Func<Pririza.DockedWindows.Forms> W_Forms { get; set; }
            public static Pririza.DockedWindows.ToolBox ToolBox { get { return W_ToolBox(); } }
            public static Pririza.DockedWindows.Errors Errors { get { return W_Errors(); } }
            public static Pririza.DockedWindows.Output Output { get { return W_Output(); } }
            public static Pririza.DockedWindows.Properties Properties { get { return W_Properties(); } }
            public static Pririza.DockedWindows.Forms Forms { get { return W_Forms(); } }
        }

        public struct Icons
        {
            public static Icon FormIcon { get; set; }
            public static Icon GraphIcon { get; set; }
        }

        public struct Images
        {
            public static Image Form { get; set; }
            public static Image Cut { get; set; }
            public static Image Copy { get; set; }
            public static Image Paste { get; set; }
            public static Image Delete { get; set; }
            public static Image BringToFront { get; set; }
            public static Image SendToBack { get; set; }
            public static Image SelectAll { get; set; }
            public static Image Event { get; set; }
            public static Image ObjectReference { get; set; }
            public static Image Error { get; set; }
        }
        
        /// <summary>
        /// LoadDesignTimeForm joins a form name with FORM in the Designers folder and with GRAPH in
        /// the Graphs folder; LoadDesigners does not filter files by these extensions.
        /// </summary>
        public struct FileExtensions
        {
            public const string PROJECT = ".KPF";
            public const string FORM = ".KFF";
            public const string GRAPH = ".KGF";
            public const string NODE_TEMPLATE = ".KNF";
        }

        #endregion
        #region Simple Functions
        /// <summary>
        /// Returns whatever the assigned hook returns, with the code text and the DialogResult that
        /// closed the editor.
        /// </summary>
        public static CodeEditorResult OpenCodeEditor(string code)
        {
            return PririzaCore.InternalFunctions.OpenCodeEditor(code);
        }
        #endregion
        #region Project functions
        /// <summary>
        /// ProjectClosed is raised before CurrentProject is cleared, so handlers still see the
        /// project. The UI reset below runs even when no project was open.
        /// </summary>
        public static void CloseCurrentProject()
        {
            if (CurrentProject != null)
            {
                Events.PrjClosed(CurrentProject);
            }
            CurrentProject = null;
            EnableDisableControls(false);
            ToolBox().Hide();
            PropertyGrid().SelectedObject = new object();
            PropertyGrid().Hide();
        }

        /// <summary>
        /// Deserializes the file, upgrades the old ProjectCoreSerializer format, then creates the
        /// project from the class name stored in the file. The new project gets its file, folder,
        /// properties and references, creates its folders, becomes CurrentProject, and then builds
        /// the node menu, lists designers, opens the startup editor, updates recent files,
        /// protection and the property grid, and raises ProjectLoaded. Any exception is logged and
        /// controls are disabled.
        /// </summary>
        public static void LoadProject(string file, bool openstartup = true)
        {
            Loading(true);
            try
            {
                Logger.Log(KGlobalizer.LOADING + " " + file, true);
                ProjectSerializer serializer = new ProjectSerializer();
                // ProjectBinder, as the SerializationBinder, decides which Type each serialized
                // type name binds to while the file is read.
                IFormatter formatter = new BinaryFormatter { Binder = new ProjectBinder() };
                object ser = new object();
                // FileMode.Open throws when the file is missing; the catch below logs that as a
                // load failure.
                using (FileStream fs = new FileStream(file, FileMode.Open))
                    ser = formatter.Deserialize(fs);
                if (ser is Project.ProjectCore.ProjectCoreSerializer)
                {
                    Project.ProjectCore.ProjectCoreSerializer oldproject = (Project.ProjectCore.ProjectCoreSerializer)ser;
                    // Files in the old format are converted and always become WinFormsProject,
                    // whatever else they contained.
                    serializer = Project.UpgradeProject.Upgrade(oldproject, file);
                    serializer.ProjectClass = typeof(WinFormsProject).FullName;
                }
                else
                {
                    serializer = (ProjectSerializer)ser;
                }

                // Only a kind of project is made from the class that the file names.
                if (!typeof(ProjectBase).IsAssignableFrom(Type.GetType(serializer.ProjectClass)))
                {
                    // Type.GetType returns null for a name it cannot find, and
                    // IsAssignableFrom(null) is false, so unknown class names end up here and are
                    // retried with ResolveType. A name that resolves to a non-ProjectBase type is
                    // only logged as a failure, with no exception.
                    Type projtype = ResolveType(serializer.ProjectClass);
                    if (projtype != null && typeof(ProjectBase).IsAssignableFrom(projtype))
                    {
                        ProjectBase project = (ProjectBase)Activator.CreateInstance(projtype);
                        project.ProjectFile = file;
                        project.ProjectDirectory = new FileInfo(file).Directory.FullName;
                        project.Properties = serializer.Properties;
                        // A file with no references keeps the default GlobalReferences of the new
                        // instance.
                        if(serializer.GlobalReferences != null)
                        {
                            project.GlobalReferences = serializer.GlobalReferences;
                        }
                        // Folders are created before LoadDesigners, because Directory.GetFiles
                        // throws when the Designers or Graphs folder is missing.
                        project.CreateDirectories();
                        // Assigned before the node menu and LoadDesigners, which read
                        // CurrentProject.
                        CurrentProject = project;
                        if (CurrentProject.ProjectTypeInfo.UsesCustomNodes == true)
                        {
                            CreateProjectNodes(project.GetType().Assembly, project.ProjectTypeInfo.GraphMenu);
                        }
                        else
                        {
                            CreateNodeMenu();
                        }
                        LoadDesigners();
                        Logger.Success(file + " " + KGlobalizer.LOADED, true);
                        // Passing openstartup false loads the project without opening its Startup
                        // editor.
                        if (openstartup == true)
                        {
                            CurrentProject.LoadEditorByName(CurrentProject.Properties.Startup);
                        }
                        AddToRecent(file);
                        PropertyGrid().Show();
                        EnableProtection(project.ProjectTypeInfo.ProtectionEnabled);
                        Loading(false);

                        PririzaCore.Events.PrjLoaded(project);
                    }
                    else
                    {
                        Logger.Error(file + " " + KGlobalizer.LOAD_FAIL, true);
                    }
                }
                else
                {
                    // Same steps as the branch above, using the type that Type.GetType found.
                    ProjectBase project = (ProjectBase)Activator.CreateInstance(Type.GetType(serializer.ProjectClass));
                    project.ProjectFile = file;
                    project.ProjectDirectory = new FileInfo(file).Directory.FullName;
                    project.Properties = serializer.Properties;
                    if (serializer.GlobalReferences != null)
                    {
                        project.GlobalReferences = serializer.GlobalReferences;
                    }
                    project.CreateDirectories();
                    CurrentProject = project;
                    if (CurrentProject.ProjectTypeInfo.UsesCustomNodes == true)
                    {
                        CreateProjectNodes(project.GetType().Assembly, project.ProjectTypeInfo.GraphMenu);
                    }
                    else
                    {
                        CreateNodeMenu();
                    }
                    LoadDesigners();
                    Logger.Success(file + " " + KGlobalizer.LOADED, true);
                    if (openstartup == true)
                    {
                        CurrentProject.LoadEditorByName(CurrentProject.Properties.Startup);
                    }
                    AddToRecent(file);
                    PropertyGrid().Show();
                    EnableProtection(project.ProjectTypeInfo.ProtectionEnabled);
                    Loading(false);
                    PririzaCore.Events.PrjLoaded(project);
                }
                
            }
            catch (Exception ex)
            {
                // If the exception comes after CurrentProject was assigned, CurrentProject stays
                // set to the partly loaded project.
                Logger.Error(file + " " + KGlobalizer.LOAD_FAIL, true);
                Logger.Error(KGlobalizer.ERROR_MSG + " " + ex.Message, true);
                Loading(false);
                EnableDisableControls(false);
            }
            // Reached on every path that does not throw, including the ResolveType failure branch,
            // which otherwise leaves Loading on.
            Loading(false);
        }

        /// <summary>
        /// The given project becomes CurrentProject before anything else. When newEditor is true,
        /// one editor is created and the first open editor becomes Startup. The project is saved,
        /// designers are listed, and the project file is added to recent files, so ProjectFile must
        /// already be set. Unlike LoadProject, this method re-enables controls itself and does not
        /// show the property grid.
        /// </summary>
        public static void NewProject(ProjectBase project, bool newEditor = true)
        {
            Loading(true);
            try
            {
                CurrentProject = project;
                project.CreateDirectories();
                if (newEditor)
                {
                    project.NewEditor();
                    // If NewEditor opened no editor, Startup keeps its previous value.
                    if (project.OpenEditors.Count > 0)
                    {
                        project.Properties.Startup = project.OpenEditors[0].ContentName;
                    }
                }
                project.Save();
                LoadDesigners();
                AddToRecent(project.ProjectFile);
                EnableProtection(project.ProjectTypeInfo.ProtectionEnabled);
                if (CurrentProject.ProjectTypeInfo.UsesCustomNodes == true)
                {
                    CreateProjectNodes(project.GetType().Assembly, project.ProjectTypeInfo.GraphMenu);
                }
                else
                {
                    CreateNodeMenu();
                }
                Loading(false);
                EnableDisableControls(true);
                PririzaCore.Events.PrjCreated(project);
            }
            catch (Exception ex)
            {
                // CurrentProject stays assigned to the new project even when a step here fails.
                Logger.Error(KGlobalizer.ERROR_MSG + " " + ex.Message, true);
                Loading(false);
                EnableDisableControls(false);
            }
        }
        /// <summary>
        /// True only for a non-blank word that the current project's enabled Globalizer contains.
        /// The blank check runs first, so " " returns false even without a project. Any other word
        /// needs CurrentProject set, or reading Globalizer throws.
        /// </summary>
        internal static bool CanAddWordToUIUpdate(string word)
        {
            if (string.IsNullOrWhiteSpace(word) == false && CurrentProject.Globalizer != null
                && CurrentProject.Globalizer.IsEnabled == true && CurrentProject.Globalizer.ContainsWord(word))
            {
                return true;
            }
            return false;
        }
        #endregion
        #region Designer Functions
        /// <summary>
        /// Returns null when the .KFF file is missing. The graph path is recorded even if no .KGF
        /// file exists. FileShare.None makes the open fail while another stream holds the file, and
        /// a file holding some other type throws InvalidCastException.
        /// </summary>
        internal static DesignTimeForm LoadDesignTimeForm(string name)
        {
            string file = Path.Combine(PririzaCore.CurrentProject.Directories.Designers, name + FileExtensions.FORM);
            string graph = Path.Combine(PririzaCore.CurrentProject.Directories.Graphs, name + FileExtensions.GRAPH);
            if (File.Exists(file))
            {
                IFormatter formatter = new BinaryFormatter { Binder = new ProjectBinder() };
                DesignTimeForm form;
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
                    form = (DesignTimeForm)formatter.Deserialize(fs);
                // Both paths come from the current project's folders and overwrite any values that
                // were deserialized.
                form.FormLocation = file;
                form.GraphLocation = graph;
                return form;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Deserializes every listed form again on each access. Tree nodes with no matching .KFF
        /// file are skipped, so nodes Form1 and Form2 with only Form1.KFF on disk yield one form.
        /// </summary>
        internal static List<DesignTimeForm> DesignTimeForms
        {
            get
            {
                List<DesignTimeForm> designerforms = new List<DesignTimeForm>();
                foreach (TreeNode form in PririzaCore.Windows.Forms.Tree.Nodes)
                {
                    DesignTimeForm desform = LoadDesignTimeForm(form.Text);
                    if (desform != null)
                    {
                        designerforms.Add(desform);
                    }
                }
                return designerforms;
            }
        }
        /// <summary>
        /// Rebuilds the Forms tree with one node per file in Designers, named by file name without
        /// extension. When Designers is empty, files in Graphs are listed instead. Files are not
        /// filtered by extension, so Form1.KFF and Form1.bak both add a node "Form1".
        /// </summary>
        internal static void LoadDesigners()
        {
            PririzaCore.Windows.Forms.Tree.Nodes.Clear();
            if (Directory.GetFiles(CurrentProject.Directories.Designers).Length > 0)
            {
                foreach (string file in Directory.GetFiles(CurrentProject.Directories.Designers))
                {
                    TreeNode form = new TreeNode(Path.GetFileNameWithoutExtension(file));
                    form.Name = "Form";
                    PririzaCore.Windows.Forms.Tree.Nodes.Add(form);
                }
            }
            else
            {
                foreach (string file in Directory.GetFiles(CurrentProject.Directories.Graphs))
                {
                    TreeNode form = new TreeNode(Path.GetFileNameWithoutExtension(file));
                    form.Name = "Form";
                    PririzaCore.Windows.Forms.Tree.Nodes.Add(form);
                }
            }
        }
        #endregion

        public static void SetCurrentSelectedObject(object obj)
        {
            // A null object is ignored, and the grid keeps its previous selection. The property
            // grid is also left alone when its delegate is unset, returns null, or the application
            // is exiting.
            if (PririzaCore.PropertyGrid != null && PririzaCore.PropertyGrid() != null && obj != null && PririzaCore.Info.PririzaExiting == false)
            {
                PririzaCore.PropertyGrid().SelectedObject = obj;
            }
        }

        /// <summary>
        /// ClearAll is called directly, while each AddError and the final Activate go through
        /// Invoke. Each error is listed with source "Compiler" and the value "0".
        /// </summary>
        internal static void LoadErrors(List<string> errors)
        {
            PririzaCore.Windows.Errors.ClearAll();
            foreach (string error in errors)
            {
                PririzaCore.Windows.Errors.Invoke(new Action(() => PririzaCore.Windows.Errors.AddError("Compiler", error, "0")));
            }
            PririzaCore.Windows.Errors.Invoke(new Action(() => PririzaCore.Windows.Errors.Activate()));
        }

        /// <summary>
        /// Resolves a dll file from the dotnet path
        /// </summary>
        internal static string ResolveReference(string name)
        {
            // The name is compared case-insensitively with whole file names, so it must include
            // the extension, as in "System.Xml.dll". The first match in the runtime directory
            // wins, then the first in the project's Resources folder, and an empty string means
            // neither folder has it. Directory.GetFiles does not promise an order, so with
            // duplicate names it is not fixed which file is returned.
            foreach (string file in Directory.GetFiles(Info.DotNetPath, "*.dll", SearchOption.AllDirectories))
            {
                if (String.Equals(new FileInfo(file).Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }
            if(CurrentProject != null)
            {
                foreach (string file in Directory.GetFiles(CurrentProject.Directories.Resources, "*.dll", SearchOption.AllDirectories))
                {
                    if (String.Equals(new FileInfo(file).Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return file;
                    }
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// True when the runtime directory holds no DLL with this file name. The project's
        /// Resources folder is not searched, so a DLL found only there still counts as external;
        /// "System.dll" gives false.
        /// </summary>
        internal static bool IsExternalReference(string name)
        {
            foreach (string file in Directory.GetFiles(Info.DotNetPath, "*.dll", SearchOption.AllDirectories))
            {
                if (String.Equals(new FileInfo(file).Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
