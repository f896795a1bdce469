/*
 * Turns a grid of translation strings into C# source text and language files. On load the form
 * takes the grid owned by its LanguageEditor and fills it from the binary-serialized langs.bin;
 * the generating and saving steps then read that same grid, where column 0 holds the keys and each
 * later column holds one language, named by its header. Generate writes source into txtGen
 * describing a static MyGlobalizer class, a Language class with one string property per key, and
 * an EnglishLanguage subclass filled from column 1. Save Lang copies column 2 into a Language
 * object by reflection and serializes it to a .klf file, the extension the generated SetLanguage
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Pririza
{
    public class frmMain : Form
    {
        /// <summary>
        /// Set in frmMain_Load to the editor's own grid, so the generators and Save Lang work on
        /// whatever the user edits in LanguageEditor; it is null until Load has run.
        /// </summary>
        private DataGridView datagrid;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds a serialized Langs object that is read once when the form loads; if the file is
        /// missing, opening it with FileMode.Open throws and the grid stays empty.
        /// </summary>
        public static string langspath = (Path.Combine(Application.StartupPath, "langs.bin"));
        private Button btnGenerate;
        private Button btnShowEditor;
        private RichTextBox txtGen;
        private Button btnSaveLang;
        /// <summary>
        /// Created once with this form; btnShowEditor_Click shows this same instance, and its grid
        /// is the one this form reads and fills.
        /// </summary>
        private LanguageEditor langeditor = new LanguageEditor();

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The grid is aliased before it is filled, so the rows added below show up in the
            // editor window.
            this.datagrid = langeditor.dataGridView;
            IFormatter formatter = new BinaryFormatter();
            FileStream fsread = new FileStream(langspath, FileMode.Open, FileAccess.Read, FileShare.None);
            // Only the List of the Langs object is used here; each LangsData becomes one grid row
            // whose cells are its Values in order.
            Langs langs = (Langs)formatter.Deserialize(fsread);
            fsread.Close();
            string check;
            foreach (var item in langs.List)
            {
                // A row is kept only if its values joined together are not blank: for Values {"",
                // " "} the join is " ", which is whitespace, so that entry is dropped.
                check = string.Empty;
                foreach (var str in item.Values)
                {
                    check += str;
                }
                if (string.IsNullOrWhiteSpace(check) == false)
                {
                    this.datagrid.Rows.Add(item.Values.ToArray());
                }
            }
        }

        /// <summary>
        /// Builds grid rows from three parallel text files: row i takes line i of file1, file2 and
        /// file3 as its first three cells. file1 sets the row count, so file2 and file3 need at
        /// least as many lines or the indexing throws IndexOutOfRangeException.
        /// </summary>
        private void LoadFromText(DataGridView datagrid)
        {
            var file1 = File.ReadAllLines(Path.Combine(Application.StartupPath, "file1.txt"));
            var file2 = File.ReadAllLines(Path.Combine(Application.StartupPath, "file2.txt"));
            var file3 = File.ReadAllLines(Path.Combine(Application.StartupPath, "file3.txt"));

            for (int i = 0; i < file1.Length; i++)
            {
                var item = new string[] { file1[i], file2[i], file3[i] };
                datagrid.Rows.Add(item);
            }
        }

        /// <summary>
        /// Writes the first three grid columns to file1.txt, file2.txt and file3.txt, one line per
        /// row, replacing their contents. Each column skips its own null cells, so the three files
        /// line up row for row only when every row has its three cells all filled or all null.
        /// </summary>
        private void SaveToText()
        {
            StringBuilder File1str = new StringBuilder();
            StringBuilder File2str = new StringBuilder();
            StringBuilder File3str = new StringBuilder();
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    var val = row.Cells[0].Value.ToString();
                    File1str.AppendLine(val);
                }
            }
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[1].Value != null)
                {
                    var val = row.Cells[1].Value.ToString();
                    File2str.AppendLine(val);
                }
            }
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[2].Value != null)
                {
                    var val = row.Cells[2].Value.ToString();
                    File3str.AppendLine(val);
                }
            }
            File.WriteAllText(Path.Combine(Application.StartupPath, "file1.txt"), File1str.ToString());
            File.WriteAllText(Path.Combine(Application.StartupPath, "file2.txt"), File2str.ToString());
            File.WriteAllText(Path.Combine(Application.StartupPath, "file3.txt"), File3str.ToString());
        }

        /// <summary>
        /// The button runs GenerateNew; its output is only text placed in txtGen, nothing is
        /// compiled or written to disk.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateNew();
        }

        /// <summary>
        /// Emits a design in which every translation is compiled in: an enum Languages built from
        /// the language headers, a MyGlobalizer whose per-key static property switches on
        /// CurrentLanguage, and one static class Lang&lt;header&gt; per language column holding
        /// each key as a string field. With headers English and French and key Hello, the getter
        /// gets case Languages.English: ret = LangEnglish.Hello; break; followed by a matching
        /// French case.
        /// </summary>
        private void GenerateOld()
        {
            txtGen.Clear();
            string StartCode = "public static class MyGlobalizer {";
            string GetterCode = "public static string ";
            StringBuilder returnCode = new StringBuilder();

            string ClassStart = "public static class ";
            string getterCode = "public static string ";

            List<string> AllValueCodes = new List<string>();

            txtGen.AppendText("#region [GlobalizerClass]" + Environment.NewLine);
            returnCode.AppendLine("public enum Languages {");
            List<string> AllLanguageName = new List<string>();

            // Column 0 holds the keys and is skipped; every other header becomes an enum member
            // and a Lang class name, so headers have to be valid C# identifiers for the output to
            // compile.
            foreach (DataGridViewColumn item in datagrid.Columns)
            {
                if (item.Index != 0)
                {
                    AllLanguageName.Add(item.HeaderText);
                    // The comma left after the last member is legal in a C# enum.
                    returnCode.AppendLine(item.HeaderText + ", ");
                }
            }
            returnCode.AppendLine("}");

            returnCode.AppendLine(StartCode);
            returnCode.AppendLine("public static Languages CurrentLanguage;");
            returnCode.AppendLine("public static void SetLanguage(Languages language){ CurrentLanguage = language;foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms){form.PerformLayout();}}");
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                // Rows with a null key produce no property; this check and the one below open and
                // then close the same getter and switch.
                if (row.Cells[0].Value != null)
                {
                    var key = row.Cells[0].Value.ToString();
                    AllValueCodes.Add(key);
                    returnCode.AppendLine(GetterCode + key + "{ get { string ret = string.Empty; ");
                    returnCode.AppendLine("switch(CurrentLanguage){ ");
                    foreach (var lang in AllLanguageName)
                    {
                        returnCode.Append("case Languages." + lang + ":" + Environment.NewLine + "ret = Lang" + lang + "." + key + "; break;");
                    }
                }
                if (row.Cells[0].Value != null)
                {
                    returnCode.AppendLine("default: break;}");
                    returnCode.AppendLine("return ret;}}");
                }
            }
            returnCode.AppendLine("}");
            returnCode.AppendLine();
            txtGen.AppendText(returnCode.ToString());

            //Generate Class 

            foreach (DataGridViewColumn lang in datagrid.Columns)
            {
                if (lang.Index != 0)
                {
                    txtGen.AppendText(ClassStart + "Lang" + lang.HeaderText + Environment.NewLine + "{");
                    txtGen.AppendText(Environment.NewLine);
                    foreach (DataGridViewRow row in datagrid.Rows)
                    {
                        // A null cell in this language's column leaves that key out of the
                        // generated Lang class.
                        if (row.Cells[lang.Index].Value != null)
                        {
                            var key = row.Cells[0].Value.ToString();
                            // Values are emitted as verbatim string literals, so backslashes in a
                            // cell are kept as typed.
                            txtGen.AppendText(getterCode + key + " = @\"" + row.Cells[lang.Index].Value.ToString() + $"\";" + Environment.NewLine);
                        }
                    }
                    returnCode.AppendLine("}");
                    txtGen.AppendText(Environment.NewLine);
                    txtGen.AppendText("}");
                    txtGen.AppendText(Environment.NewLine);
                }
            }
            txtGen.AppendText("#endregion [GlobalizerClass]");
            txtGen.AppendText(Environment.NewLine);
        }

        /// <summary>
        /// Emits source in which MyGlobalizer forwards each key to a swappable CurrentLanguage
        /// object, a Language class declares one string property per key, and EnglishLanguage fills
        /// those properties from column 1 in its constructor. Other languages are not compiled in;
        /// the generated SetLanguage loads them at run time from .klf files, the format
        /// btnSaveLang_Click writes.
        /// </summary>
        private void GenerateNew()
        {
            txtGen.Clear();
            string StartCode = "public static class MyGlobalizer {";
            string GetterCode = "public static string ";
            StringBuilder returnCode = new StringBuilder();


            List<string> AllValueCodes = new List<string>();

            txtGen.AppendText("#region [GlobalizerClass]" + Environment.NewLine);
            returnCode.AppendLine("public enum Languages {");
            List<string> AllLanguageName = new List<string>();

            foreach (DataGridViewColumn item in datagrid.Columns)
            {
                if (item.Index != 0)
                {
                    AllLanguageName.Add(item.HeaderText);
                    returnCode.AppendLine(item.HeaderText + ", ");
                }
            }
            returnCode.AppendLine("}");

            returnCode.AppendLine(StartCode);
            returnCode.AppendLine("public static string LanguagesPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,\"Languages\");");
            returnCode.AppendLine("public static string LangExtension = \".klf\";");
            returnCode.AppendLine("public static Language CurrentLanguage;");
            // In the generated SetLanguage, a null or empty name or "English" selects the
            // compiled-in EnglishLanguage; any other name is deserialized from LanguagesPath, so
            // SetLanguage("French") opens Languages\French.klf under the app's startup folder.
            // Either way, every open form is then laid out again.
            returnCode.AppendLine("public static void SetLanguage(string name){ if(name == null || name == string.Empty || name ==\"English\"){CurrentLanguage = new EnglishLanguage();}else{ string path = Path.Combine(LanguagesPath, name + LangExtension); IFormatter formatter = new BinaryFormatter(); FileStream fs = new FileStream(path, FileMode.Open); CurrentLanguage = (Language)formatter.Deserialize(fs); fs.Close(); }               foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms){form.PerformLayout();}}");
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    var key = row.Cells[0].Value.ToString();
                    AllValueCodes.Add(key);
                    // Each key becomes a static read-only property returning the same-named
                    // property of CurrentLanguage, so replacing CurrentLanguage changes every
                    // getter at once.
                    returnCode.AppendLine(GetterCode + key + "{ get { return CurrentLanguage." + key + ";}}");
                }
            }
            returnCode.AppendLine("}");
            returnCode.AppendLine();
            txtGen.AppendText(returnCode.ToString());
            txtGen.AppendText("[Serializable]");
            txtGen.AppendText("public class EnglishLanguage : Language" + Environment.NewLine + "{");
            txtGen.AppendText(Environment.NewLine);
            txtGen.AppendText("public EnglishLanguage(){");
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                // English text comes only from column 1; a key whose column 1 cell is null is left
                // unassigned in the EnglishLanguage constructor.
                if (row.Cells[0].Value != null && row.Cells[1].Value != null)
                {
                    var key = row.Cells[0].Value.ToString();
                    txtGen.AppendText(key + " = @\"" + row.Cells[1].Value.ToString() + $"\";" + Environment.NewLine);
                }
            }
            txtGen.AppendText(Environment.NewLine);
            txtGen.AppendText("}");
            returnCode.AppendLine("}");
            txtGen.AppendText(Environment.NewLine);
            txtGen.AppendText("}");
            txtGen.AppendText("[Serializable]");
            // The generated property names are exactly the column 0 keys, which is what the
            // constructor above assigns by name.
            txtGen.AppendText("public class Language" + Environment.NewLine + "{");
            txtGen.AppendText(Environment.NewLine);
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    var key = row.Cells[0].Value.ToString();
                    txtGen.AppendText("public string " + key + " {set;get;}" + Environment.NewLine);
                }
            }
            returnCode.AppendLine("}");
            txtGen.AppendText(Environment.NewLine);
            txtGen.AppendText("}");
            txtGen.AppendText(Environment.NewLine);
            txtGen.AppendText("#endregion [GlobalizerClass]");
            txtGen.AppendText(Environment.NewLine);
        }

        private void btnShowEditor_Click(object sender, EventArgs e)
        {
            langeditor.Show();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Saves column 2 as a language file, taking only rows that have both a key and a column 2
        /// value.
        /// </summary>
        private void btnSaveLang_Click(object sender, EventArgs e)
        {
            Language language = new Language();
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[0].Value != null && row.Cells[2].Value != null)
                {
                    var key = row.Cells[0].Value.ToString();
                    var val = row.Cells[2].Value.ToString();
                    // Each key is looked up as a public property of Language by name; keys with no
                    // matching property get null from GetProperty and are skipped by the
                    // null-conditional call.
                    language.GetType().GetProperty(key)?.SetValue(language, val);
                }
            }
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "PririzaLanguageFile|*.klf";
            // Cancelling the dialog writes nothing; on OK, FileMode.Create replaces any existing
            // file at the chosen path with the serialized object.
            if (save.ShowDialog() == DialogResult.OK)
            {
                IFormatter formatter = new BinaryFormatter();
                FileStream fs = new FileStream(save.FileName, FileMode.Create);
                formatter.Serialize(fs, language);
                fs.Close();
            }
        }

        #region Initialize
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnShowEditor = new System.Windows.Forms.Button();
            this.txtGen = new System.Windows.Forms.RichTextBox();
            this.btnSaveLang = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Location = new System.Drawing.Point(515, 285);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnShowEditor
            // 
            this.btnShowEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowEditor.Location = new System.Drawing.Point(361, 285);
            this.btnShowEditor.Name = "btnShowEditor";
            this.btnShowEditor.Size = new System.Drawing.Size(148, 23);
            this.btnShowEditor.TabIndex = 2;
            this.btnShowEditor.Text = "Show Lang Editor";
            this.btnShowEditor.UseVisualStyleBackColor = true;
            this.btnShowEditor.Click += new System.EventHandler(this.btnShowEditor_Click);
            // 
            // txtGen
            // 
            this.txtGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGen.Location = new System.Drawing.Point(0, 0);
            this.txtGen.Name = "txtGen";
            this.txtGen.Size = new System.Drawing.Size(602, 315);
            this.txtGen.TabIndex = 0;
            this.txtGen.Text = "";
            // 
            // btnSaveLang
            // 
            this.btnSaveLang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveLang.Location = new System.Drawing.Point(280, 285);
            this.btnSaveLang.Name = "btnSaveLang";
            this.btnSaveLang.Size = new System.Drawing.Size(75, 23);
            this.btnSaveLang.TabIndex = 3;
            this.btnSaveLang.Text = "Save Lang";
            this.btnSaveLang.UseVisualStyleBackColor = true;
            this.btnSaveLang.Click += new System.EventHandler(this.btnSaveLang_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 315);
            this.Controls.Add(this.btnSaveLang);
            this.Controls.Add(this.btnShowEditor);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.txtGen);
            this.Name = "frmMain";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
