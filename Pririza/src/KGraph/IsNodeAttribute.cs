using System;

namespace Pririza.KGraph
{
    /// <summary>
    /// Marks a node class for the node palette; the text is its menu text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class IsNodeAttribute : Attribute
    {
        public string Text { get; private set; }

        public IsNodeAttribute(string text)
        {
            Text = text;
        }
    }
}
