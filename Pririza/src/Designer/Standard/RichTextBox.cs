/*
 * Adds a ToolTip property to the WinForms rich text box. The text is kept in a ToolTip component
 * that belongs to each instance.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class RichTextBox : System.Windows.Forms.RichTextBox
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
