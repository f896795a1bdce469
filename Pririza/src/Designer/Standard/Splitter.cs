/*
 * Subclasses the WinForms splitter without adding or changing any member.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pririza.Designer.Standard
{
    internal class Splitter : System.Windows.Forms.Splitter
    {
    }
}
