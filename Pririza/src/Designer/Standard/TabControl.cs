/*
 * Gives the WinForms tab control a ToolTip property. Its text is stored in a ToolTip component
 * owned by each tab control and read back from it.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Pririza.Designer.Standard
{
    internal class TabControl : System.Windows.Forms.TabControl
    {
        public string ToolTip
        {
            get
            {
                return p_toolTip.GetToolTip(this);
            }
            set
            {
                p_toolTip.SetToolTip(this, value);
            }
        }

        System.Windows.Forms.ToolTip p_toolTip = new System.Windows.Forms.ToolTip();
    }
}
