/*
 * Sets up a document tab marked as designer content, with the form icon and the caption
 * "Designer".
 */
using WeifenLuo.WinFormsUI.Docking;

namespace Pririza.EditorTabs
{
    public class DesignerTab : EditorTabBase
    {
        public DesignerTab()
        {
            this.Icon = PririzaCore.Icons.FormIcon;
            ContentType = ContentType.DESIGNER;
            this.Text = "Designer";
        }
    }
}
