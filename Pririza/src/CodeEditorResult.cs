/*
 * Carries edited code text together with the DialogResult of the editor dialog that produced it;
 * PririzaCore.OpenCodeEditor returns one.
 */
using System.Windows.Forms;

namespace Pririza
{
    public class CodeEditorResult
    {
        public string Code { get; set; }
        public DialogResult DialogResult { get; set; }

        public CodeEditorResult(string code, DialogResult dialogresult)
        {
            Code = code;
            DialogResult = dialogresult;
        }
    }
}
