using Pririza.KGraph.Editors;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace Pririza.Editors
{
    /// <summary>
    /// The dialog of InternalFunctions.OpenCodeEditor: the code editor with OK and Cancel.
    /// </summary>
    internal static class CodeEditorDialog
    {
        public static CodeEditorResult Open(string code)
        {
            // The form is disposed when the using block ends, so the editor text is read before
            // that.
            using (Form form = new Form())
            {
                CodeEditorVisual editor = new CodeEditorVisual();
                editor.Text = code;
                // Both buttons dock right. Cancel is added later, so it takes the far edge and OK
                // sits to its left.
                Button ok = new Button { Text = KGlobalizer.OK, DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                Button cancel = new Button { Text = KGlobalizer.CANCEL, DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
                buttons.Controls.AddRange(new Control[] { ok, cancel });
                form.Text = KGlobalizer.CODE_EDITOR;
                form.Size = new System.Drawing.Size(700, 500);
                form.StartPosition = FormStartPosition.CenterParent;
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // ElementHost places the WPF editor inside the WinForms dialog.
                form.Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = editor });
                // The panel is added after the host, so it docks to the bottom first and the host
                // fills what is left.
                form.Controls.Add(buttons);
                DialogResult result = form.ShowDialog();
                // The text is returned even on Cancel, so callers must check the result.
                return new CodeEditorResult(editor.Text, result);
            }
        }
    }
}
