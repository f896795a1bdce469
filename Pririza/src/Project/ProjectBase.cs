using Pririza.Editors;
using Pririza.KGraph;
using Pririza.KGraph.Nodes;
using Pririza.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Pririza.Project
{
    /// <summary>
    /// A project: its file and folders, its forms (one graph each, opened in editors) and the
    /// code and build of its kind, which the subclasses give.
    /// </summary>
    public abstract class ProjectBase
    {
        protected ProjectBase()
        {
            Properties = new ProjectProperties();
            GlobalReferences = new List<ReferenceEntry>();
            OpenEditors = new List<EditorBase>();
        }

        public string ProjectFile { get; set; }
        public string ProjectDirectory { get; set; }
        public ProjectProperties Properties { get; set; }
        public List<ReferenceEntry> GlobalReferences { get; set; }
        public ProjectGlobalizer Globalizer { get; set; }
        public List<EditorBase> OpenEditors { get; private set; }
        public ProjectDirectories Directories
        {
            get { return new ProjectDirectories(ProjectDirectory); }
        }
        public abstract ProjectTypeInfo ProjectTypeInfo { get; }

        /// <summary>
        /// The C# of one form's graph.
        /// </summary>
        public abstract string GetGraphCode(Graph graph);
        /// <summary>
        /// Writes the program's code and builds it into the output folder.
        /// </summary>
        public abstract void Build();

        public void CreateDirectories()
        {
            Directories.All.ForEach(d => Directory.CreateDirectory(d));
        }
        /// <summary>
        /// Adds a form (Form1, Form2, ...) whose graph starts with the form's Load event, and opens
        /// its editor. The first form is the one the program starts with.
        /// </summary>
        public void NewEditor()
        {
            int number = 1;
            while (File.Exists(GraphFile("Form" + number)))
            {
                number++;
            }
            string name = "Form" + number;
            Graph graph = new Graph { Name = name };
            ControlEventNode load = new ControlEventNode();
            load.ReferenceName = name;
            load.ReferenceType = typeof(Form);
            load.EventName = "Load";
            load.MethodParameters = "(object sender, System.EventArgs e)";
            load.X = 40;
            load.Y = 40;
            graph.AddNode(load);
            graph.SaveGraph(GraphFile(name));
            if (string.IsNullOrEmpty(Properties.Startup))
            {
                Properties.Startup = name;
            }
            PririzaCore.LoadDesigners();
            LoadEditorByName(name);
        }
        /// <summary>
        /// Opens (or brings forward) the editor of a form; an editor that fails to open is logged.
        /// </summary>
        public void LoadEditorByName(string name)
        {
            try
            {
                EditorBase editor = OpenEditors.FirstOrDefault(e => e.ContentName == name);
                if (editor == null)
                {
                    editor = new EditorBase(name, GraphFile(name));
                    OpenEditors.Add(editor);
                }
                editor.Show();
            }
            catch (Exception ex)
            {
                Logger.Error(name + ": " + KGlobalizer.ERROR_MSG + " " + ex.Message, true);
            }
        }
        /// <summary>
        /// Writes the project file and every open editor's graph.
        /// </summary>
        public void Save()
        {
            ProjectSerializer serializer = new ProjectSerializer();
            serializer.ProjectClass = GetType().FullName;
            serializer.Properties = Properties;
            serializer.GlobalReferences = GlobalReferences;
            using (FileStream fs = new FileStream(ProjectFile, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, serializer);
            }
            OpenEditors.ForEach(e => e.Save());
            PririzaCore.Info.IsProjectSaved = true;
        }
        internal string GraphFile(string name)
        {
            return Path.Combine(Directories.Graphs, name + PririzaCore.FileExtensions.GRAPH);
        }
    }

    [Serializable]
    public class ProjectProperties
    {
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The form that the program starts with.
        /// </summary>
        public string Startup { get; set; }
    }

    public class ProjectDirectories
    {
        public ProjectDirectories(string root)
        {
            Designers = Path.Combine(root, "Designers");
            Graphs = Path.Combine(root, "Graphs");
            Resources = Path.Combine(root, "Resources");
            Output = Path.Combine(root, "Bin");
        }
        public string Designers { get; private set; }
        public string Graphs { get; private set; }
        public string Resources { get; private set; }
        /// <summary>
        /// Where the build writes the program.
        /// </summary>
        public string Output { get; private set; }
        public List<string> All
        {
            get { return new List<string> { Designers, Graphs, Resources, Output }; }
        }
    }

    /// <summary>
    /// What a kind of project offers: its own node menu (UsesCustomNodes) and protection.
    /// </summary>
    public class ProjectTypeInfo
    {
        public bool UsesCustomNodes { get; set; }
        public List<GraphMenuItem> GraphMenu { get; set; } = new List<GraphMenuItem>();
        public bool ProtectionEnabled { get; set; }
    }

    /// <summary>
    /// The words of the project's interface that its program translates.
    /// </summary>
    public class ProjectGlobalizer
    {
        public bool IsEnabled { get; set; }
        public List<string> Words { get; set; } = new List<string>();

        public bool ContainsWord(string word)
        {
            return Words.Contains(word);
        }
    }
}
