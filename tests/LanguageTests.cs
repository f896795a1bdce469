/*
 * Tests for the language tool and for how the IDE shows a saved language. The first test opens the
 * tool on the UI thread, reads its editor grid through the private langeditor field, adds rows,
 * checks and compiles the getter code that the tool generates, and then clicks Save Lang and Show
 * Editor. The second test writes a serialized Language into a temporary languages folder, switches
 * the IDE to it, and in its finally puts back the language and the global settings it changed, so
 * that later tests start from the defaults.
 */
using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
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
            // The static path is set before the form is made, so the tool reads langs.bin from
            // beside the tests.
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

            // There is one grid row for each property of Language, in the order GetProperties
            // returns them; each row holds the key, its English text and its translation.
            Assert.Equal(typeof(Language).GetProperties().Select(p => p.Name), rows.Select(r => r[0]));
            Assert.Equal(new[] { "FILE", "&File", "" }, rows.First(r => r[0] == "FILE"));
            Assert.Equal(new EnglishLanguage().ABOUT, rows.First(r => r[0] == "ABOUT")[1]);
            // A key with its translation alone, one with its English text alone, and a translation
            // typed into the new row, which has no key.
            Ide.Ui(() => new[] { new[] { "NEWKEY", null, "Neu" }, new[] { "OTHERKEY", "Other", null }, new[] { null, null, "Neu" } }.ToList().ForEach(r => editor.dataGridView.Rows.Add(r)));

            string generated = Ide.Ui(() =>
            {
                ((Button)tool.Controls["btnGenerate"]).PerformClick();
                return tool.Controls["txtGen"].Text;
            });
            // Each key becomes a static property whose getter reads CurrentLanguage.
            Assert.All(rows, r => Assert.Contains("public static string " + r[0] + "{ get { return CurrentLanguage." + r[0] + ";}}", generated));
            // The generated text is compiled with a line of usings put in front, to prove that it
            // builds.
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll" }),
                "using System; using System.IO; using System.Runtime.Serialization; using System.Runtime.Serialization.Formatters.Binary;\n" + generated);
            Assert.False(results.Errors.HasErrors, string.Join("\n", results.Errors.Cast<CompilerError>()));
            object english = Activator.CreateInstance(results.CompiledAssembly.GetType("EnglishLanguage"));
            // NEWKEY has no English text and so gives null, while OTHERKEY gives the English it
            // was typed with.
            Assert.Equal(new[] { null, "Other" }, new[] { "NEWKEY", "OTHERKEY" }.Select(k => english.GetType().GetProperty(k).GetValue(english)));

            // Save Lang, with these rows, comes to its file dialog.
            bool asked = Ide.Ui(() =>
            {
                bool shown = false;
                // PerformClick does not return while a modal dialog is open, so this timer closes
                // every modal form 300 ms later and records that one was shown.
                Timer close = new Timer { Interval = 300 };
                close.Tick += (s, e) => { close.Stop(); foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { shown = true; dialog.Close(); } };
                close.Start();
                ((Button)tool.Controls["btnSaveLang"]).PerformClick();
                return shown;
            });
            Assert.True(asked);

            // The editor is closed between two clicks; the second click must show it again.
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
                // The finally puts back the default language, the DesignTime flag and the original
                // path, so later tests see the usual settings.
                Ide.Ui(() => Program.SetLanguage(null));
                KGlobalizer.DesignTime = true;
                KGlobalizer.LanguagesPath = path;
            }
        }
    }
}
