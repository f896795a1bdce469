/*
 * Extends the WinForms radio button with a ToolTip property backed by its own ToolTip component.
 * It also raises five FlatAppearance settings to top-level properties that read and write straight
 * through to FlatAppearance.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class RadioButton : System.Windows.Forms.RadioButton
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
        /// <summary>
        /// These FlatAppearance values take visible effect when the button's FlatStyle is Flat.
        /// </summary>
        public Color BorderColor
        {
            get { return this.FlatAppearance.BorderColor; }
            set { this.FlatAppearance.BorderColor = value; }
        }
        public int BorderSize
        {
            get { return this.FlatAppearance.BorderSize; }
            set { this.FlatAppearance.BorderSize = value; }
        }
        public Color CheckedBackColor
        {
            get { return this.FlatAppearance.CheckedBackColor; }
            set { this.FlatAppearance.CheckedBackColor = value; }
        }
        public Color MouseDownBackColor
        {
            get { return this.FlatAppearance.MouseDownBackColor; }
            set { this.FlatAppearance.MouseDownBackColor = value; }
        }
        public Color MouseOverBackColor
        {
            get { return this.FlatAppearance.MouseOverBackColor; }
            set { this.FlatAppearance.MouseOverBackColor = value; }
        }
        /// <summary>
        /// There is one ToolTip component per button, and the ToolTip property reads and writes
        /// only this control's entry in it.
        /// </summary>
        System.Windows.Forms.ToolTip p_toolTip = new System.Windows.Forms.ToolTip();
    }
}
