/*
 * Adds to the WinForms panel a ToolTip property. The text is stored in, and read back from, a
 * ToolTip component that each panel owns.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class Panel : System.Windows.Forms.Panel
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
