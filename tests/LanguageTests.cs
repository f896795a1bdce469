using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace Pririza.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TheToolShowsEveryKeyWithItsEnglishAndGeneratesItsGetters()
        {
            frmMain.langspath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "langs.bin");
            frmMain tool = Ide.Ui(() =>
            {
                frmMain form = new frmMain();
                form.Show();
                return form;
            });
            LanguageEditor editor = Ide.Ui(() => (LanguageEditor)typeof(frmMain).GetField("langeditor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tool));
            string[][] rows = Ide.Ui(() => editor.dataGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray());

            Assert.Equal(typeof(Language).GetProperties().Select(p => p.Name), rows.Select(r => r[0]));
            Assert.Equal(new[] { "FILE", "&File", "" }, rows.First(r => r[0] == "FILE"));
            Assert.Equal(new EnglishLanguage().ABOUT, rows.First(r => r[0] == "ABOUT")[1]);

            string generated = Ide.Ui(() =>
            {
                ((Button)tool.Controls["btnGenerate"]).PerformClick();
                return tool.Controls["txtGen"].Text;
            });
            Assert.All(rows, r => Assert.Contains("public static string " + r[0] + "{ get { return CurrentLanguage." + r[0] + ";}}", generated));

            Ide.Ui(() =>
            {
                ((Button)tool.Controls["btnShowEditor"]).PerformClick();
                editor.Close();
                ((Button)tool.Controls["btnShowEditor"]).PerformClick();
            });
            Assert.True(Ide.Ui(() => editor.Visible));
        }

        [Fact]
        public void TheIdeShowsTheLanguageNamedInItsConfigAndEnglishForTheRest()
        {
            string path = KGlobalizer.LanguagesPath;
            KGlobalizer.LanguagesPath = Ide.NewFolder();
            try
            {
                // As the tool's Save Lang writes it: a Language holding the typed translations.
                Language language = new Language { FILE = "&Datei", EDIT = "" };
                using (FileStream fs = File.Create(Path.Combine(KGlobalizer.LanguagesPath, "xx" + KGlobalizer.LangExtension)))
                {
                    new BinaryFormatter().Serialize(fs, language);
                }
                Ide.Ui(() => Program.SetLanguage("xx"));
                Ide.Start();

                Assert.Equal(new[] { "&Datei", "&Edit", "&View" }, Ide.Ui(() => new[] { PririzaCore.MainWindow.File.Text, PririzaCore.MainWindow.Edit.Text, PririzaCore.MainWindow.View.Text }));
            }
            finally
            {
                Ide.Ui(() => Program.SetLanguage(null));
                KGlobalizer.DesignTime = true;
                KGlobalizer.LanguagesPath = path;
            }
        }
    }
}
