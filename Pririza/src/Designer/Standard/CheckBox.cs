using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class CheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// The tooltip text is kept by a ToolTip component that belongs to this check box alone.
        /// </summary>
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
