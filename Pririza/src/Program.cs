using System;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Pririza
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SetLanguage(ConfigurationManager.AppSettings["Language"]);
            Application.Run(new frmPririza());
        }

        /// <summary>
        /// Leaves the globalizer's design time and sets the language: the .klf file of that name
        /// in LanguagesPath, or English when no name is given.
        /// </summary>
        internal static void SetLanguage(string name)
        {
            KGlobalizer.DesignTime = false;
            if (string.IsNullOrEmpty(name))
            {
                KGlobalizer.SetLanguage(new EnglishLanguage());
                return;
            }
            using (FileStream fs = File.OpenRead(Path.Combine(KGlobalizer.LanguagesPath, name + KGlobalizer.LangExtension)))
            {
                KGlobalizer.SetLanguage((Language)new BinaryFormatter().Deserialize(fs));
            }
        }
    }
}
