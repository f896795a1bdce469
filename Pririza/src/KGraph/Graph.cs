using Newtonsoft.Json;
using Pririza.Data;
using Pririza.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Pririza.KGraph
{
    /// <summary>
    /// The nodes of one form and their links. A Graph made without canvases is the model alone
    /// (the build uses it); GraphControl's canvases give it a WPF view.
    /// </summary>
    public class Graph
    {
        private List<Node> p_nodes = new List<Node>();

        public Graph(GraphMode mode = GraphMode.Normal)
        {
            Mode = mode;
        }
        public Graph(Canvas graph, Canvas baseCanvas, GraphMode mode)
            : this(mode)
        {
            View = new GraphView(this, graph, baseCanvas);
        }

        public List<Node> Nodes { get { return p_nodes; } }
        public string Name { get; set; }
        public string File { get; set; }
        public GraphMode Mode { get; set; }
        public System.Windows.Forms.PropertyGrid PropertyGrid { get; set; }
        public System.Windows.Forms.Control ParentControl { get; set; }
        /// <summary>
        /// The WPF view (a GraphView), kept as object so that Graph loads where WPF is absent.
        /// </summary>
        internal object View { get; private set; }

        public event EventHandler<Node> NodeSelected;
        /// <summary>
        /// Raised by every change made while the graph is in Normal mode.
        /// </summary>
        public event EventHandler Changed;
        /// <summary>
        /// Raised by every change, loading included: the view redraws on it.
        /// </summary>
        internal event EventHandler Updated;

        internal void OnChanged()
        {
            Updated?.Invoke(this, EventArgs.Empty);
            if (Mode == GraphMode.Normal)
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
        public void SelectNode(Node node)
        {
            NodeSelected?.Invoke(this, node);
        }
        public void RefreshPropertyGrid()
        {
            PropertyGrid?.Refresh();
        }
        public Node GetNodeByID(string id)
        {
            return p_nodes.FirstOrDefault(n => n.ID == id);
        }

        public void AddNode(Node node)
        {
            node.ParentGraph = this;
            p_nodes.Add(node);
            node.Update();
        }
        /// <summary>
        /// Removes a node and its links, unless the node can't be removed.
        /// </summary>
        public bool RemoveNode(Node node)
        {
            if (!node.CanRemove)
            {
                return false;
            }
            foreach (Port port in node.Ports)
            {
                foreach (Port other in port.ConnectedPorts.ToList())
                {
                    Unlink(port, other);
                }
            }
            p_nodes.Remove(node);
            OnChanged();
            return true;
        }
        /// <summary>
        /// Links an OUT port to an IN port where the types fit or the value converts; else the
        /// link is refused and logged. A link that would loop a node's code into itself is
        /// refused too. A port that accepts ONE link loses its old one.
        /// </summary>
        public bool Link(Port a, Port b)
        {
            Port from = a.PortType == PortType.OUT ? a : b;
            Port to = from == a ? b : a;
            if (from.PortType != PortType.OUT || to.PortType != PortType.IN)
            {
                return false;
            }
            if (GraphCore.GetLinkType(from.DataType, to.DataType) == null)
            {
                Logger.Error(KGlobalizer.CANT_CONVERT + " " + GraphCore.TypeName(from.DataType) + " -> " + GraphCore.TypeName(to.DataType), true);
                return false;
            }
            bool run = from.DataType == typeof(RUN);
            if (!from.IsVariable && !to.IsVariable && Reads(run ? to.ParentNode : from.ParentNode, run ? from.ParentNode : to.ParentNode))
            {
                // The new link would make a node's code contain itself (a variable is read or set
                // by its name, so its links make no such loop).
                return false;
            }
            foreach (Port port in new[] { from, to })
            {
                if (port.Accepts == AcceptsLinks.ONE)
                {
                    foreach (Port old in port.ConnectedPorts.ToList())
                    {
                        Unlink(port, old);
                    }
                }
            }
            from.ConnectedPorts.Add(to);
            to.ConnectedPorts.Add(from);
            to.ParentNode.Update();
            return true;
        }
        /// <summary>
        /// Whether a node's code holds another's: through the values it reads and what its RUN
        /// outlets run, variables aside.
        /// </summary>
        private static bool Reads(Node reader, Node read)
        {
            HashSet<Node> seen = new HashSet<Node>();
            Stack<Node> next = new Stack<Node>(new[] { reader });
            while (next.Count > 0)
            {
                Node node = next.Pop();
                if (node == read)
                {
                    return true;
                }
                if (!seen.Add(node))
                {
                    continue;
                }
                foreach (Port port in node.Ports)
                {
                    bool reads = port.DataType == typeof(RUN) ? port.PortType == PortType.OUT : port.PortType == PortType.IN;
                    foreach (Port other in port.ConnectedPorts.Where(o => reads && !o.IsVariable))
                    {
                        next.Push(other.ParentNode);
                    }
                }
            }
            return false;
        }
        public void Unlink(Port a, Port b)
        {
            a.ConnectedPorts.Remove(b);
            b.ConnectedPorts.Remove(a);
            OnChanged();
        }

        public void SaveGraph(string file)
        {
            GraphData data = new GraphData { Name = Name };
            foreach (Node node in p_nodes)
            {
                NodeData nodeData = new NodeData
                {
                    Type = node.GetType().FullName,
                    ID = node.ID,
                    X = node.X,
                    Y = node.Y,
                    Settings = node.Settings,
                    ReferenceName = node.ReferenceName,
                    ReferenceType = node.ReferenceType?.AssemblyQualifiedName,
                    IParentNode = node.ParentNodeID
                };
                foreach (Port port in node.Ports)
                {
                    nodeData.Ports.Add(new PortData
                    {
                        ID = port.ID,
                        StaticID = port.StaticID,
                        ProxyID = port.ProxyID,
                        Text = port.Text,
                        Value = port.Value,
                        IsExtra = port.IsExtra,
                        PortType = port.PortType,
                        DataType = port.DataType.AssemblyQualifiedName,
                        Accepts = port.Accepts,
                        Visible = port.Visible,
                        IsProxy = port.IsProxy,
                        IsRemovable = port.IsRemovable,
                        CanEditText = port.CanEditText,
                        IsVariable = port.IsVariable,
                        VariableType = port.VariableType?.AssemblyQualifiedName
                    });
                    if (port.PortType == PortType.OUT)
                    {
                        data.Links.AddRange(port.ConnectedPorts.Select(to => new LinkData { From = port.ID, To = to.ID }));
                    }
                }
                data.Nodes.Add(nodeData);
            }
            System.IO.File.WriteAllText(file, JsonConvert.SerializeObject(data, Formatting.Indented));
        }
        /// <summary>
        /// Reads a graph file: each node is made from its class (in Pririza or, through
        /// PririzaCore.ResolveType, an extension), given back its IDs, settings, values and
        /// extra ports, linked, and then its OnLoad runs.
        /// </summary>
        public void LoadGraph(string file)
        {
            GraphData data = JsonConvert.DeserializeObject<GraphData>(System.IO.File.ReadAllText(file));
            Name = data.Name;
            p_nodes.Clear();
            Dictionary<string, Port> ports = new Dictionary<string, Port>();
            foreach (NodeData nodeData in data.Nodes)
            {
                Node node = (Node)Activator.CreateInstance(FindType(nodeData.Type));
                node.ID = nodeData.ID;
                node.X = nodeData.X;
                node.Y = nodeData.Y;
                nodeData.Settings.CopyTo(node.Settings, 0);
                node.ReferenceName = nodeData.ReferenceName;
                node.ReferenceType = nodeData.ReferenceType == null ? null : FindType(nodeData.ReferenceType);
                node.ParentNodeID = nodeData.IParentNode;
                Queue<Port> ownPorts = new Queue<Port>(node.Ports);
                foreach (PortData portData in nodeData.Ports)
                {
                    Port port = portData.IsExtra
                        ? new Port(portData.PortType, FindType(portData.DataType), portData.Accepts, portData.Text, true)
                        : ownPorts.Dequeue();
                    port.ID = portData.ID;
                    port.StaticID = portData.StaticID;
                    port.ProxyID = portData.ProxyID;
                    port.Text = portData.Text;
                    port.Value = portData.Value;
                    port.Visible = portData.Visible;
                    port.IsProxy = portData.IsProxy;
                    port.IsRemovable = portData.IsRemovable;
                    port.CanEditText = portData.CanEditText;
                    port.IsVariable = portData.IsVariable;
                    port.VariableType = portData.VariableType == null ? null : FindType(portData.VariableType);
                    if (portData.IsExtra)
                    {
                        node.AddPort(port, false);
                    }
                    ports[port.ID] = port;
                }
                node.ParentGraph = this;
                p_nodes.Add(node);
            }
            foreach (LinkData link in data.Links)
            {
                ports[link.From].ConnectedPorts.Add(ports[link.To]);
                ports[link.To].ConnectedPorts.Add(ports[link.From]);
            }
            foreach (Node node in p_nodes)
            {
                node.OnLoad();
                node.UpdateResults();
            }
            OnChanged();
        }
        private static Type FindType(string name)
        {
            return Type.GetType(name) ?? PririzaCore.ResolveType?.Invoke(name);
        }
    }
}
