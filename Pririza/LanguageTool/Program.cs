using System;
using System.Windows.Forms;

namespace Pririza
{
    static class Program
    {
        /// <summary>
        /// The language tool: it edits and writes the IDE's language files (.klf).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
