using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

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
    /// Lets a project's files (.KPF, .KFF) name only the types that they hold, so that reading them
    /// makes no other.
    /// </summary>
    internal class ProjectBinder : SerializationBinder
    {
        private static readonly Type[] Types =
        {
            typeof(ProjectSerializer), typeof(ProjectCore.ProjectCoreSerializer), typeof(ProjectProperties), typeof(Controls.DesignTimeForm),
            typeof(List<ReferenceEntry>), typeof(ReferenceEntry[]), typeof(ReferenceEntry), typeof(ReferenceType),
            // A reference's Type is written as this holder, which yields the type and makes none of it.
            typeof(Type).Assembly.GetType("System.UnitySerializationHolder")
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (!Types.Contains(type))
                throw new SerializationException(typeName);
            return type;
        }
    }

    /// <summary>
    /// Turns an older project file into the current one.
    /// </summary>
    public static class UpgradeProject
    {
        public static ProjectSerializer Upgrade(ProjectCore.ProjectCoreSerializer old, string file)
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
