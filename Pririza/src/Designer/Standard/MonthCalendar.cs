using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class MonthCalendar : System.Windows.Forms.MonthCalendar
    {
        /// <summary>
        /// The tooltip text is kept by a ToolTip component that belongs to this calendar alone.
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
