/*
 * Adds a ToolTip property to the WinForms vertical scroll bar. Its text is kept in a ToolTip
 * component created for each scroll bar.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class VScrollBar : System.Windows.Forms.VScrollBar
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
