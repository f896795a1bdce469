using Pririza.EditorTabs;
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza.Editors
{
    /// <summary>
    /// The editor of one form: its designer, graph and code preview tabs on the DockPanel.
    /// </summary>
    public class EditorBase
    {
        private bool p_saved = true;

        public EditorBase(string name, string graphFile)
        {
            ContentName = name;
            DesignerTab = new DesignerTab();
            GraphTab = new GraphTab();
            CodeTab = new CodeViewTab();
            foreach (EditorTabBase tab in Tabs)
            {
                tab.ParentEditor = this;
                tab.ContentName = name;
                tab.Text = name + " - " + tab.Text;
            }
            GraphTab.File = graphFile;
            GraphTab.LoadGraph();
        }

        public string ContentName { get; private set; }
        public DesignerTab DesignerTab { get; private set; }
        public GraphTab GraphTab { get; private set; }
        public CodeViewTab CodeTab { get; private set; }
        private EditorTabBase[] Tabs
        {
            get { return new EditorTabBase[] { DesignerTab, GraphTab, CodeTab }; }
        }

        /// <summary>
        /// An unsaved editor has a '*' in its tab titles and makes the project unsaved.
        /// </summary>
        public bool Saved
        {
            get { return p_saved; }
            set
            {
                p_saved = value;
                foreach (EditorTabBase tab in Tabs)
                {
                    tab.Text = tab.Text.TrimEnd('*', ' ') + (value ? string.Empty : " *");
                }
                if (!value)
                {
                    PririzaCore.Info.IsProjectSaved = false;
                }
            }
        }

        public void Show()
        {
            DesignerTab.Show(PririzaCore.DockPanel(), DockState.Document);
            CodeTab.Show(PririzaCore.DockPanel(), DockState.Document);
            GraphTab.Show(PririzaCore.DockPanel(), DockState.Document);
        }
        public void Save()
        {
            GraphTab.SaveGraph();
            Saved = true;
        }
        public void Close()
        {
            foreach (EditorTabBase tab in Tabs)
            {
                tab.Close();
            }
        }
    }
}
