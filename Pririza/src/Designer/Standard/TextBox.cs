/*
 * Adds a ToolTip property to the WinForms text box. The property reads and writes this box's entry
 * in a ToolTip component the box owns.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class TextBox : System.Windows.Forms.TextBox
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
