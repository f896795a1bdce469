using System.Windows.Forms.Integration;

namespace Pririza.Designer.Advanced
{
    /// <summary>
    /// A WPF ComboBox on a form, hosted in an ElementHost; WPFControl is the WPF control itself.
    /// </summary>
    internal class ComboBox : System.Windows.Forms.Panel
    {
        // Holds the WPF ComboBox; kept as object so that the class loads where WPF is absent.
        private object p_wpfControl;

        public ComboBox()
        {
            Host();
        }

        public System.Windows.Controls.ComboBox WPFControl
        {
            get { return (System.Windows.Controls.ComboBox)p_wpfControl; }
        }

        private void Host()
        {
            System.Windows.Controls.ComboBox comboBox = new System.Windows.Controls.ComboBox();
            p_wpfControl = comboBox;
            Controls.Add(new ElementHost { Dock = System.Windows.Forms.DockStyle.Fill, Child = comboBox });
        }
    }
}
