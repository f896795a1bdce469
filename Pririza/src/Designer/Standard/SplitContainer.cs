/*
 * Extends the WinForms split container with a ToolTip property. Its text is set on, and read from,
 * a ToolTip component each container owns.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Pririza.Designer.Standard
{
    internal class SplitContainer : System.Windows.Forms.SplitContainer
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
