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
                return aeTextEditor1.Text;
            }
            // The setter re-indents the text, so reading it back may not match what was assigned.
            set
            {
                aeTextEditor1.Text = value;
                aeTextEditor1.Indent();
            }
        }
        /// <summary>
        /// The ElementHost hosts the WPF editor inside this WinForms dock content.
        /// </summary>
        ElementHost elementHost1 = new ElementHost();
        CodeEditorVisual aeTextEditor1 = new CodeEditorVisual();
        public CodeViewTab()
        {
            this.Text = "Code [Preview]";
            ContentType = ContentType.CODE;
            elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            // User edits are blocked, and the text is replaced through Code.
            aeTextEditor1.IsReadOnly = true;
            elementHost1.Child = aeTextEditor1;
            this.Controls.Add(elementHost1);

        }
    }
}
