/*
 * Defines the base for editor tabs. Each tab docks only in the document area, has no close button,
 * carries its file, content kind, owning editor and selection, and offers Save, LoadContent and
 * New hooks that do nothing unless overridden.
 */
using Pririza.Editors;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza.EditorTabs
{
    /// <summary>
    /// Identifies the kind of content a tab holds. CodeViewTab, DesignerTab and GraphTab each set
    /// it in their constructors.
    /// </summary>
    public enum ContentType
    {
        CODE,
        DESIGNER,
        GRAPH
    }

    public class EditorTabBase : DockContent
    {
        public EditorBase ParentEditor
        {
            get;
            set;
        }
        public object SelectedObject
        {
            get;
            set;
        }
        public string File
        {
            get;
            set;
        }
        public ContentType ContentType
        {
            get;
            set;
        }
        /// <summary>
        /// Name of the form that the tab belongs to.
        /// </summary>
        public string ContentName
        {
            get;
            set;
        }

        public EditorTabBase()
        {
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            DockAreas = DockAreas.Document;
        }

        public virtual void Save()
        {

        }
        public virtual void LoadContent()
        {

        }
        public virtual void New()
        {

        }
    }
}
