using System;
using System.Collections.Generic;
using System.IO;

namespace Pririza.Project
{
    /// <summary>
    /// What a project file (.KPF) holds, written with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class ProjectSerializer
    {
        /// <summary>
        /// Full name of the project's class (WinFormsProject or an extension's ProjectBase).
        /// </summary>
        public string ProjectClass { get; set; }
        public ProjectProperties Properties { get; set; }
        public List<ReferenceEntry> GlobalReferences { get; set; }
    }

    /// <summary>
    /// Turns an older project file into the current one.
    /// </summary>
    public static class UpgradeProject
    {
        public static ProjectSerializer Updgrade(ProjectCore.ProjectCoreSerializer old, string file)
        {
            ProjectSerializer serializer = new ProjectSerializer();
            serializer.Properties = new ProjectProperties();
            // The older file kept no name: the project was named by its file.
            serializer.Properties.Name = Path.GetFileNameWithoutExtension(file);
            serializer.Properties.Title = old.Title;
            serializer.Properties.Startup = old.StartupForm;
            serializer.GlobalReferences = new List<ReferenceEntry>();
            return serializer;
        }
    }
}

namespace Pririza.Project.ProjectCore
{
    /// <summary>
    /// The project file of older versions, which held only a WinForms project.
    /// </summary>
    [Serializable]
    public class ProjectCoreSerializer
    {
        public string Title { get; set; }
        public string StartupForm { get; set; }
    }
}
