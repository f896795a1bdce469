/*
 * Base for editors attached to a port. Subclasses override the virtual members to supply visuals
 * and to read or write the value as text; the defaults do nothing or return an empty string.
 * ValueChanged is the shared path that reports an edit back to the graph.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Pririza.KGraph.PortEditors
{
    public class PortEditorBase
    {
        private List<UIElement> p_visuals;
        public List<UIElement> Visuals { get { return p_visuals; } }
        public Port Parent { get; set; }
        public PortEditorBase()
        {
            p_visuals = new List<UIElement>();
        }
        public virtual void UpdateVisuals()
        {

        }
        public virtual string GetValue()
        {
            return string.Empty;
        }
        public virtual void SetValue(string value)
        {

        }
        public virtual void SetListSource(string[] source)
        {

        }
        public void ValueChanged()
        {
            // Does nothing unless the editor is attached to a port whose node is in a graph, and
            // acts only in DESIGN mode.
            if (Parent != null && Parent.ParentNode != null && Parent.ParentNode.ParentGraph != null)
            {
                if (Parent.ParentNode.ParentGraph.Mode == GraphMode.DESIGN)
                {
                    // The node recomputes its results first, so the property grid refresh and the
                    // port's change notification see the new state.
                    Parent.ParentNode.UpdateResults();
                    Parent.ParentNode.ParentGraph.RefreshPropertyGrid();
                    Parent.OnValueChanged();
                }
            }
        }
    }
}
