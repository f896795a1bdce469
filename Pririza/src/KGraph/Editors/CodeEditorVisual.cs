using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pririza.KGraph.Editors
{
    /// <summary>
    /// The WPF code editor: a monospaced text box that re-indents C# by its braces.
    /// </summary>
    public class CodeEditorVisual : TextBox
    {
        public CodeEditorVisual()
        {
            FontFamily = new FontFamily("Consolas, Courier New");
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = TextWrapping.NoWrap;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        /// <summary>
        /// Indents each line four spaces for every brace that is open before it.
        /// </summary>
        public void Indent()
        {
            int level = 0;
            string[] lines = Text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                int closes = line.Count(c => c == '}');
                if (line.StartsWith("}"))
                {
                    level--;
                    closes--;
                }
                lines[i] = new string(' ', 4 * Math.Max(level, 0)) + line;
                level += line.Count(c => c == '{') - closes;
            }
            Text = string.Join(Environment.NewLine, lines);
        }
    }
}
