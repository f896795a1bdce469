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
        // The designer, graph and code preview tabs. The code preview holds WPF fields, so it is
        // kept by its base type: EditorBase then loads where WPF is absent.
        private EditorTabBase[] p_tabs;

        public EditorBase(string name, string graphFile)
        {
            ContentName = name;
            p_tabs = new EditorTabBase[] { new DesignerTab(), new GraphTab(), new CodeViewTab() };
            foreach (EditorTabBase tab in p_tabs)
            {
                tab.ParentEditor = this;
                tab.ContentName = name;
                tab.Text = name + " - " + tab.Text;
            }
            GraphTab.File = graphFile;
            GraphTab.LoadGraph();
        }

        public string ContentName { get; private set; }
        public DesignerTab DesignerTab
        {
            get { return (DesignerTab)p_tabs[0]; }
        }
        public GraphTab GraphTab
        {
            get { return (GraphTab)p_tabs[1]; }
        }
        public CodeViewTab CodeTab
        {
            get { return (CodeViewTab)p_tabs[2]; }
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
                foreach (EditorTabBase tab in p_tabs)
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
            foreach (EditorTabBase tab in p_tabs)
            {
                tab.Close();
            }
        }
    }
}
