using System.Windows.Controls;
using System.Windows.Media;

namespace Pririza.KGraph
{
    /// <summary>
    /// The WPF control of a graph editor: Base is the background that takes the mouse and keys,
    /// Graph the canvas on it that the nodes and links are drawn on.
    /// </summary>
    public class GraphControl : UserControl
    {
        public GraphControl()
        {
            Base = new Canvas();
            Base.Background = Brushes.WhiteSmoke;
            Base.ClipToBounds = true;
            Base.Focusable = true;
            Graph = new Canvas();
            Base.Children.Add(Graph);
            Content = Base;
        }

        public Canvas Graph { get; private set; }
        public Canvas Base { get; private set; }
    }
}
