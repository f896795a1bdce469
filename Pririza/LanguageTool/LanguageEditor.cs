using System.Windows.Forms;

namespace Pririza
{
    /// <summary>
    /// The table of the language tool: each row a key, its English text and its translation.
    /// </summary>
    public class LanguageEditor : Form
    {
        public DataGridView dataGridView = new DataGridView();

        public LanguageEditor()
        {
            Text = "Language Editor";
            ClientSize = new System.Drawing.Size(800, 500);
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.Columns.Add("Key", "Key");
            dataGridView.Columns.Add("English", "English");
            dataGridView.Columns.Add("Translation", "Translation");
            dataGridView.Columns[0].ReadOnly = true;
            dataGridView.Columns[1].ReadOnly = true;
            Controls.Add(dataGridView);
        }

        /// <summary>
        /// Closing hides the editor, so its table stays for the tool and can be shown again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
