/*
 * Shows code in a read-only WPF code editor inside a WinForms docking tab, hosted through an
 * ElementHost that fills the tab.
 */
using Pririza.KGraph.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza.EditorTabs
{
    public class CodeViewTab : EditorTabBase
    {
        public string Code
        {
            get
            {
                return codeEditor.Text;
            }
            set
            {
                // Each assignment replaces the editor's whole text and then calls its Indent.
                // Writing codeEditor.Text directly would skip that call.
                codeEditor.Text = value;
                codeEditor.Indent();
            }
        }
        ElementHost elementHost1 = new ElementHost();
        CodeEditorVisual codeEditor = new CodeEditorVisual();
        public CodeViewTab()
        {
            this.Text = "Code [Preview]";
            ContentType = ContentType.CODE;
            elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Read-only because GraphTab overwrites Code with regenerated text whenever its graph
            // changes.
            codeEditor.IsReadOnly = true;
            elementHost1.Child = codeEditor;
            this.Controls.Add(elementHost1);

        }
    }
}
