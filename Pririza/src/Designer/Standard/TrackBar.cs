/*
 * Extends the WinForms track bar with a ToolTip property. The text is held by a ToolTip component
 * that each track bar creates for itself.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Pririza.Designer.Standard
{
    internal class TrackBar : System.Windows.Forms.TrackBar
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
