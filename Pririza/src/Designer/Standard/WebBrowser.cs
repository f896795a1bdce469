/*
 * Extends the WinForms web browser with a ToolTip property. The property reads and writes the text
 * on a ToolTip component that each browser owns.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Pririza.Designer.Standard
{
    internal class WebBrowser : System.Windows.Forms.WebBrowser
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
