using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Pririza.KGraph
{
    /// <summary>
    /// The WPF view of a Graph. It rebuilds the nodes and links on the graph canvas at every
    /// Updated, and turns the mouse and keys of the base canvas into calls on the model.
    /// </summary>
    internal class GraphView
    {
        private const double HeaderHeight = 24;
        private const double RowHeight = 20;
        private const double BorderWidth = 2;
        private const double HandleSize = 10;
        private const double MinNodeWidth = 100;

        private static readonly Brush NodeBorderBrush = Brushes.DimGray;
        private static readonly Brush SelectionBrush = Brushes.Orange;
        private static readonly Brush HeaderBrush = Brushes.SteelBlue;
        private static readonly Brush ErrorBrush = Brushes.Firebrick;
        private static readonly Brush DataBrush = Brushes.SteelBlue;
        private static readonly Brush RunBrush = Brushes.SeaGreen;

        private readonly Graph graph;
        private readonly Canvas canvas;
        private readonly Canvas baseCanvas;
        private readonly Dictionary<Node, NodeVisual> nodes = new Dictionary<Node, NodeVisual>();
        private readonly List<LinkVisual> links = new List<LinkVisual>();

        // The selection: a node, or a link from selectedFrom (OUT) to selectedTo (IN).
        private Node selectedNode;
        private Port selectedFrom;
        private Port selectedTo;

        // A node being dragged: where the mouse and the node were when it started.
        private Node dragNode;
        private Point dragStart;
        private Point dragOrigin;
        private bool dragMoved;

        // A link being drawn from linkStart, shown by the rubber band.
        private Port linkStart;
        private Line rubberBand;

        public GraphView(Graph graph, Canvas canvas, Canvas baseCanvas)
        {
            this.graph = graph;
            this.canvas = canvas;
            this.baseCanvas = baseCanvas;
            graph.Updated += (s, e) => Redraw();
            baseCanvas.MouseLeftButtonDown += Base_MouseLeftButtonDown;
            baseCanvas.MouseMove += Base_MouseMove;
            baseCanvas.MouseLeftButtonUp += Base_MouseLeftButtonUp;
            baseCanvas.LostMouseCapture += (s, e) => EndGesture();
            baseCanvas.KeyDown += Base_KeyDown;
            Redraw();
        }

        /// <summary>
        /// A drawn node: a canvas at (X, Y) with its box and handles, whose centres are kept from (X, Y).
        /// </summary>
        private class NodeVisual
        {
            public Canvas Root;
            public Border Box;
            public Dictionary<Port, Point> Handles = new Dictionary<Port, Point>();
        }
        /// <summary>
        /// A drawn link, OUT to IN: its curve and a wide transparent copy that is easy to click.
        /// </summary>
        private class LinkVisual
        {
            public Port From;
            public Port To;
            public Path Line;
            public Path Hit;
        }

        /// <summary>
        /// Clears and rebuilds all visuals; the selection is kept while its node or link remains.
        /// </summary>
        private void Redraw()
        {
            canvas.Children.Clear();
            nodes.Clear();
            links.Clear();
            if (selectedNode != null && !graph.Nodes.Contains(selectedNode))
            {
                selectedNode = null;
            }
            if (selectedFrom != null && !(graph.Nodes.Contains(selectedFrom.ParentNode)
                && graph.Nodes.Contains(selectedTo.ParentNode) && selectedFrom.ConnectedPorts.Contains(selectedTo)))
            {
                selectedFrom = null;
                selectedTo = null;
            }
            foreach (Node node in graph.Nodes)
            {
                NodeVisual visual = BuildNode(node);
                nodes[node] = visual;
                canvas.Children.Add(visual.Root);
            }
            foreach (Port from in graph.Nodes.SelectMany(n => n.Ports).Where(p => p.PortType == PortType.OUT))
            {
                foreach (Port to in from.ConnectedPorts)
                {
                    AddLink(from, to);
                }
            }
            if (rubberBand != null)
            {
                canvas.Children.Add(rubberBand);
            }
            ApplySelection();
        }

        /// <summary>
        /// A bordered box with the node's name and info button as title, its visible IN ports on
        /// the left and OUT ports on the right, each with a handle on the box's edge.
        /// </summary>
        private NodeVisual BuildNode(Node node)
        {
            NodeVisual visual = new NodeVisual();
            List<Port> ins = node.Ports.Where(p => p.Visible && p.PortType == PortType.IN).ToList();
            List<Port> outs = node.Ports.Where(p => p.Visible && p.PortType == PortType.OUT).ToList();
            int rows = Math.Max(ins.Count, outs.Count);

            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star), MinWidth = 16 });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(HeaderHeight) });
            for (int i = 0; i < rows; i++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(RowHeight) });
            }

            DockPanel header = new DockPanel();
            header.Background = node.Status == NodeStatus.ERROR ? ErrorBrush : HeaderBrush;
            Grid.SetColumnSpan(header, 3);
            Button info = BuildInfoButton(node);
            DockPanel.SetDock(info, Dock.Right);
            header.Children.Add(info);
            header.Children.Add(new TextBlock { Text = node.Name ?? string.Empty, Foreground = Brushes.White,
                FontWeight = FontWeights.Bold, Margin = new Thickness(6, 0, 4, 0), VerticalAlignment = VerticalAlignment.Center });
            grid.Children.Add(header);
            AddLabels(grid, ins, 0);
            AddLabels(grid, outs, 2);

            visual.Box = new Border { Child = grid, Background = Brushes.White, BorderThickness = new Thickness(BorderWidth) };
            visual.Box.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            double width = Math.Max(MinNodeWidth, Math.Ceiling(visual.Box.DesiredSize.Width));
            visual.Box.Width = width;
            visual.Box.Height = 2 * BorderWidth + HeaderHeight + rows * RowHeight;

            visual.Root = new Canvas { Tag = node };
            Canvas.SetLeft(visual.Root, node.X);
            Canvas.SetTop(visual.Root, node.Y);
            Panel.SetZIndex(visual.Root, 1);
            visual.Root.Children.Add(visual.Box);
            AddHandles(visual, ins, 0);
            AddHandles(visual, outs, width);
            return visual;
        }
        private static void AddLabels(Grid grid, List<Port> ports, int column)
        {
            for (int i = 0; i < ports.Count; i++)
            {
                TextBlock label = new TextBlock { Text = PortLabel(ports[i]), VerticalAlignment = VerticalAlignment.Center };
                label.Margin = column == 0 ? new Thickness(8, 0, 4, 0) : new Thickness(4, 0, 8, 0);
                label.HorizontalAlignment = column == 0 ? HorizontalAlignment.Left : HorizontalAlignment.Right;
                Grid.SetRow(label, i + 1);
                Grid.SetColumn(label, column);
                grid.Children.Add(label);
            }
        }
        /// <summary>
        /// Puts a handle for each port at x, one row each under the title.
        /// </summary>
        private static void AddHandles(NodeVisual visual, List<Port> ports, double x)
        {
            for (int i = 0; i < ports.Count; i++)
            {
                Point centre = new Point(x, BorderWidth + HeaderHeight + i * RowHeight + RowHeight / 2);
                Shape handle = BuildHandle(ports[i]);
                Canvas.SetLeft(handle, centre.X - HandleSize / 2);
                Canvas.SetTop(handle, centre.Y - HandleSize / 2);
                visual.Root.Children.Add(handle);
                visual.Handles[ports[i]] = centre;
            }
        }
        /// <summary>
        /// A triangle for a RUN port, a circle for any other; its Tag is the port.
        /// </summary>
        private static Shape BuildHandle(Port port)
        {
            Shape handle = port.DataType == typeof(RUN)
                ? (Shape)new Polygon { Points = new PointCollection { new Point(0, 0), new Point(HandleSize, HandleSize / 2), new Point(0, HandleSize) } }
                : new Ellipse { Width = HandleSize, Height = HandleSize };
            handle.Fill = port.DataType == typeof(RUN) ? RunBrush : DataBrush;
            handle.Stroke = Brushes.White;
            handle.StrokeThickness = 1;
            handle.Cursor = Cursors.Cross;
            handle.Tag = port;
            return handle;
        }
        /// <summary>
        /// The port's Text, or the name of its type when the Text is empty.
        /// </summary>
        private static string PortLabel(Port port)
        {
            return string.IsNullOrEmpty(port.Text) && port.DataType != null ? GraphCore.TypeName(port.DataType) : port.Text ?? string.Empty;
        }
        /// <summary>
        /// The title's info button: an InfoToolTip of the node, and a click opens its options menu.
        /// </summary>
        private static Button BuildInfoButton(Node node)
        {
            InfoToolTip tip = new InfoToolTip();
            tip.Information = node.Information ?? string.Empty;
            tip.ErrorMessage = node.ErrorMessage ?? string.Empty;
            tip.Status = node.Status;
            Button button = new Button { Content = "i", Width = 16, Height = 16, Padding = new Thickness(0), FontSize = 10,
                Margin = new Thickness(2, 0, 4, 0), VerticalAlignment = VerticalAlignment.Center, Focusable = false, ToolTip = tip.ToolTip };
            button.Click += (s, e) =>
            {
                ContextMenu menu = node.InfoContextMenu;
                if (node.OptionsAvailable && menu != null)
                {
                    menu.PlacementTarget = button;
                    menu.IsOpen = true;
                }
            };
            return button;
        }

        /// <summary>
        /// Draws a link between two drawn handles; a link to a hidden port isn't drawn.
        /// </summary>
        private void AddLink(Port from, Port to)
        {
            if (!TryGetHandle(from, out Point a) || !TryGetHandle(to, out Point b))
            {
                return;
            }
            LinkVisual link = new LinkVisual { From = from, To = to };
            link.Line = new Path { IsHitTestVisible = false };
            link.Hit = new Path { Stroke = Brushes.Transparent, StrokeThickness = 8, Tag = link };
            link.Line.Data = link.Hit.Data = LinkGeometry(a, b);
            canvas.Children.Add(link.Line);
            canvas.Children.Add(link.Hit);
            links.Add(link);
        }
        private static Geometry LinkGeometry(Point a, Point b)
        {
            double bend = Math.Max(40, Math.Abs(b.X - a.X) / 2);
            BezierSegment curve = new BezierSegment(new Point(a.X + bend, a.Y), new Point(b.X - bend, b.Y), b, true);
            return new PathGeometry(new[] { new PathFigure(a, new[] { curve }, false) });
        }
        /// <summary>
        /// Where a port's handle is on the canvas, when the port is drawn.
        /// </summary>
        private bool TryGetHandle(Port port, out Point point)
        {
            if (port.ParentNode != null && nodes.TryGetValue(port.ParentNode, out NodeVisual visual)
                && visual.Handles.TryGetValue(port, out Point offset))
            {
                point = new Point(port.ParentNode.X + offset.X, port.ParentNode.Y + offset.Y);
                return true;
            }
            point = default(Point);
            return false;
        }

        private void Select(Node node, Port from, Port to)
        {
            selectedNode = node;
            selectedFrom = from;
            selectedTo = to;
            ApplySelection();
        }
        private void ApplySelection()
        {
            foreach (KeyValuePair<Node, NodeVisual> pair in nodes)
            {
                pair.Value.Box.BorderBrush = pair.Key == selectedNode ? SelectionBrush : NodeBorderBrush;
            }
            foreach (LinkVisual link in links)
            {
                bool run = link.From.DataType == typeof(RUN);
                bool selected = link.From == selectedFrom && link.To == selectedTo;
                link.Line.Stroke = selected ? SelectionBrush : run ? RunBrush : DataBrush;
                link.Line.StrokeThickness = selected ? 4 : run ? 3 : 2;
            }
        }

        /// <summary>
        /// The first Tag (a Node, a Port or a LinkVisual) met walking up from an element to the canvas.
        /// </summary>
        private object FindTag(DependencyObject element)
        {
            while (element != null && element != canvas && element != baseCanvas)
            {
                if (element is FrameworkElement framework && framework.Tag != null)
                {
                    return framework.Tag;
                }
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return null;
        }

        /// <summary>
        /// A handle starts a link, a link is selected, a node is selected and starts a drag, and
        /// the empty base clears the selection.
        /// </summary>
        private void Base_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            baseCanvas.Focus();
            EndGesture();
            Point position = e.GetPosition(canvas);
            object target = FindTag(e.OriginalSource as DependencyObject);
            if (target is Port port && TryGetHandle(port, out Point start))
            {
                linkStart = port;
                rubberBand = new Line { X1 = start.X, Y1 = start.Y, X2 = position.X, Y2 = position.Y, Stroke = SelectionBrush,
                    StrokeThickness = 2, StrokeDashArray = new DoubleCollection { 4, 2 }, IsHitTestVisible = false };
                Panel.SetZIndex(rubberBand, 2);
                canvas.Children.Add(rubberBand);
                baseCanvas.CaptureMouse();
            }
            else if (target is LinkVisual link)
            {
                Select(null, link.From, link.To);
            }
            else if (target is Node node)
            {
                Select(node, null, null);
                graph.SelectNode(node);
                dragNode = node;
                dragStart = position;
                dragOrigin = new Point(node.X, node.Y);
                dragMoved = false;
                baseCanvas.CaptureMouse();
            }
            else
            {
                Select(null, null, null);
            }
            e.Handled = true;
        }
        private void Base_MouseMove(object sender, MouseEventArgs e)
        {
            Point position = e.GetPosition(canvas);
            if (rubberBand != null)
            {
                rubberBand.X2 = position.X;
                rubberBand.Y2 = position.Y;
            }
            else if (dragNode != null)
            {
                Vector delta = position - dragStart;
                if (!dragMoved && Math.Abs(delta.X) < SystemParameters.MinimumHorizontalDragDistance
                    && Math.Abs(delta.Y) < SystemParameters.MinimumVerticalDragDistance)
                {
                    return;
                }
                dragMoved = true;
                dragNode.X = Math.Max(0, dragOrigin.X + delta.X);
                dragNode.Y = Math.Max(0, dragOrigin.Y + delta.Y);
                MoveNode(dragNode);
            }
        }
        /// <summary>
        /// Moves a node's visuals to its (X, Y) and bends its links after it.
        /// </summary>
        private void MoveNode(Node node)
        {
            if (!nodes.TryGetValue(node, out NodeVisual visual))
            {
                return;
            }
            Canvas.SetLeft(visual.Root, node.X);
            Canvas.SetTop(visual.Root, node.Y);
            foreach (LinkVisual link in links.Where(l => l.From.ParentNode == node || l.To.ParentNode == node))
            {
                if (TryGetHandle(link.From, out Point a) && TryGetHandle(link.To, out Point b))
                {
                    link.Line.Data = link.Hit.Data = LinkGeometry(a, b);
                }
            }
        }
        /// <summary>
        /// Ends the gesture; a rubber band released on another port's handle asks the graph to link.
        /// </summary>
        private void Base_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Port start = linkStart;
            Port target = start == null ? null : FindTag(canvas.InputHitTest(e.GetPosition(canvas)) as DependencyObject) as Port;
            EndGesture();
            if (start != null && target != null && target != start && start.ParentNode != null && nodes.ContainsKey(start.ParentNode))
            {
                graph.Link(start, target);
            }
            e.Handled = true;
        }
        /// <summary>
        /// Clears a drag or a rubber band and frees the mouse; a node that really moved tells the
        /// graph of the change. Also runs when the capture is lost.
        /// </summary>
        private void EndGesture()
        {
            bool moved = dragNode != null && dragMoved;
            if (rubberBand != null)
            {
                canvas.Children.Remove(rubberBand);
            }
            rubberBand = null;
            linkStart = null;
            dragNode = null;
            dragMoved = false;
            if (baseCanvas.IsMouseCaptured)
            {
                baseCanvas.ReleaseMouseCapture();
            }
            if (moved)
            {
                graph.OnChanged();
            }
        }

        /// <summary>
        /// Delete removes the selected node (unless it can't be removed) or the selected link; the
        /// redraw that follows drops the selection.
        /// </summary>
        private void Base_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Delete || dragNode != null || linkStart != null)
            {
                return;
            }
            if (selectedNode != null)
            {
                graph.RemoveNode(selectedNode);
            }
            else if (selectedFrom != null)
            {
                graph.Unlink(selectedFrom, selectedTo);
            }
            e.Handled = true;
        }
    }
}
