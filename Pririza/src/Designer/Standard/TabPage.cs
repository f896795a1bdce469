/*
 * Marks a tab page subclass as serializable and adds a ToolTip property. The text is stored in and
 * read from a ToolTip component that each page owns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    [Serializable]
    internal class TabPage : System.Windows.Forms.TabPage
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
