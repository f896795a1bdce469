using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace Pririza.KGraph
{
    /// <summary>
    /// A node of a graph. A value node's OUT ports yield expressions (Instructions, refreshed by
    /// UpdateResults); a Method node's Code() is a statement run where a RUN link reaches it; a
    /// Function node's Code() is the body of a method whose call feeds its OUT ports.
    /// </summary>
    public class Node
    {
        /// <summary>
        /// The quote character, for the C# that nodes write.
        /// </summary>
        protected const string q = "\"";

        // Holds a WPF ContextMenu; kept as object so that Node loads where WPF is absent.
        private object p_infoContextMenu;
        private List<Port> p_ports = new List<Port>();
        private string[] p_settings = new string[3];

        public Node()
        {
            ID = GraphCore.GetUniqueID();
            CanRemove = true;
        }

        [ReadOnly(true)]
        public string Name { get; set; }
        [Browsable(false)]
        public string ID { get; set; }
        [Browsable(false)]
        public NodeType NodeType { get; set; }
        [Browsable(false)]
        public string Information { get; set; }
        [Browsable(false)]
        public string ErrorMessage { get; set; }
        [Browsable(false)]
        public NodeStatus Status { get; set; }
        [Browsable(false)]
        public bool OptionsAvailable { get; set; }
        [Browsable(false)]
        public bool CanRemove { get; set; }
        public List<Port> Ports { get { return p_ports; } }
        /// <summary>
        /// Three string slots that a node keeps its own settings in; they are saved with the graph.
        /// </summary>
        [Browsable(false)]
        public string[] Settings { get { return p_settings; } }
        [Browsable(false)]
        public string ReferenceName { get; set; }
        [Browsable(false)]
        public Type ReferenceType { get; set; }
        [Browsable(false)]
        public ReferenceStatus ReferenceStatus { get; set; }
        [Browsable(false)]
        public Type ReturnType { get; set; }
        [Browsable(false)]
        public string UpdateUICode { get; set; }
        [Browsable(false)]
        public DependencyLibraries? Dependency { get; set; }
        [Browsable(false)]
        public Graph ParentGraph { get; set; }
        /// <summary>
        /// ID of the node that this one is inside of (a Container), or null.
        /// </summary>
        [Browsable(false)]
        public string ParentNodeID { get; set; }
        [Browsable(false)]
        public double X { get; set; }
        [Browsable(false)]
        public double Y { get; set; }
        [Browsable(false)]
        public ContextMenu InfoContextMenu
        {
            get { return (ContextMenu)p_infoContextMenu; }
            set { p_infoContextMenu = value; }
        }

        public event EventHandler<Port> PortAdded;
        public event EventHandler<Port> PortRemoved;

        /// <summary>
        /// With update, PortAdded is raised and the graph learns of the change.
        /// </summary>
        public void AddPort(Port port, bool update = true)
        {
            port.ParentNode = this;
            p_ports.Add(port);
            if (update)
            {
                PortAdded?.Invoke(this, port);
                ParentGraph?.OnChanged();
            }
        }
        public void RemovePort(Port port, bool update = true)
        {
            if (port == null)
            {
                return;
            }
            foreach (Port other in port.ConnectedPorts)
            {
                other.ConnectedPorts.Remove(port);
            }
            port.ConnectedPorts.Clear();
            p_ports.Remove(port);
            if (update)
            {
                PortRemoved?.Invoke(this, port);
                ParentGraph?.OnChanged();
            }
        }
        public Port GetPortByStaticID(string id)
        {
            return p_ports.FirstOrDefault(p => p.StaticID == id);
        }
        /// <summary>
        /// Counts the OUT ports; hidden ones only when hidden is true.
        /// </summary>
        public int PortOutCount(bool hidden)
        {
            return p_ports.Count(p => p.PortType == PortType.OUT && (hidden || p.Visible));
        }
        /// <summary>
        /// Refreshes the results and tells the graph (and so its view and editor) of the change.
        /// </summary>
        public void Update()
        {
            UpdateResults();
            ParentGraph?.OnChanged();
        }

        public virtual string Code()
        {
            return string.Empty;
        }
        /// <summary>
        /// A Function node's OUT ports yield the call of the method that holds its Code().
        /// </summary>
        public virtual void UpdateResults()
        {
            if (NodeType == NodeType.Function)
            {
                foreach (Port port in p_ports.Where(p => p.PortType == PortType.OUT && p.DataType != typeof(RUN)))
                {
                    port.Instructions = ID + "()";
                }
            }
        }
        public virtual void OnLoad()
        {
        }
        public virtual void OnTypeSelected(Type type)
        {
        }
        public virtual void OnSettingsMenuSelected(ObjectPropertyInfo opi)
        {
        }

        /// <summary>
        /// Opens a menu of port types (RUN among them when includeRun) and hands the choice to
        /// OnTypeSelected.
        /// </summary>
        public void OpenTypeSelectionMenu(bool includeRun)
        {
            ContextMenu menu = new ContextMenu();
            foreach (Type type in GraphCore.PortTypes(includeRun))
            {
                MenuItem item = new MenuItem();
                item.Header = GraphCore.TypeName(type);
                Type chosen = type;
                item.Click += (s, e) => OnTypeSelected(chosen);
                menu.Items.Add(item);
            }
            menu.IsOpen = true;
        }
        /// <summary>
        /// A menu of setting types, for reading (Get: OUT ports) and for writing (Set: IN ports);
        /// a choice calls OnSettingsMenuSelected.
        /// </summary>
        public ContextMenu GetSettingsMenu()
        {
            ContextMenu menu = new ContextMenu();
            foreach (PortType portType in new[] { PortType.OUT, PortType.IN })
            {
                MenuItem group = new MenuItem();
                group.Header = portType == PortType.OUT ? "Get" : "Set";
                foreach (Type type in GraphCore.PortTypes(false))
                {
                    MenuItem item = new MenuItem();
                    item.Header = GraphCore.TypeName(type);
                    Type chosen = type;
                    PortType chosenPortType = portType;
                    item.Click += (s, e) => OnSettingsMenuSelected(new ObjectPropertyInfo("Setting" + (p_ports.Count(p => p.IsExtra) + 1), chosen) { PortType = chosenPortType });
                    group.Items.Add(item);
                }
                menu.Items.Add(group);
            }
            return menu;
        }

        /// <summary>
        /// The C# that a port yields. A RUN outlet gives the code of what its links run, in
        /// order; an inlet gives what its link's source yields (a variable port gives its
        /// variable), converted where the link converts, or the literal of its Value when
        /// unlinked. With update, the linked nodes refresh their results first.
        /// </summary>
        public string GetValue(Port port, bool update = true)
        {
            if (port.DataType == typeof(RUN))
            {
                string code = string.Empty;
                foreach (Port target in port.ConnectedPorts)
                {
                    if (update)
                    {
                        target.ParentNode.UpdateResults();
                    }
                    code += (target.IsVariable ? target.Instructions : target.ParentNode.Code()) + Environment.NewLine;
                }
                return code;
            }
            if (!port.IsConnected)
            {
                return GraphCore.ToLiteral(port.DataType, port.Value);
            }
            Port source = port.ConnectedPorts[0];
            if (update)
            {
                source.ParentNode.UpdateResults();
            }
            string value = source.IsVariable ? source.ID : source.Instructions;
            if (GraphCore.GetLinkType(source.DataType, port.DataType) == LinkType.CONVERTER)
            {
                return GraphCore.ConvertCode(value, port.DataType);
            }
            return value;
        }
        /// <summary>
        /// The port's Value as its type, e.g. an int for an int port; empty gives the type's default.
        /// </summary>
        public dynamic GetRuntimeValue(Port port)
        {
            if (string.IsNullOrEmpty(port.Value))
            {
                return port.DataType.IsValueType ? Activator.CreateInstance(port.DataType) : port.Value;
            }
            return Convert.ChangeType(port.Value, port.DataType, CultureInfo.InvariantCulture);
        }
    }
}
