using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pririza.KGraph
{
    /// <summary>
    /// An inlet (IN) or outlet (OUT) of a node. An OUT port yields Instructions, the C# that it
    /// stands for; an unlinked IN port yields its Value as a literal.
    /// </summary>
    [TypeConverter(typeof(PortTypeConverter))]
    public class Port
    {
        private List<Port> p_connectedPorts = new List<Port>();

        public Port(PortType portType, Type dataType, AcceptsLinks accepts, string text, bool isExtra)
        {
            PortType = portType;
            DataType = dataType;
            Accepts = accepts;
            Text = text;
            IsExtra = isExtra;
            Visible = true;
            ID = GraphCore.GetUniqueID();
        }
        public Port(PortType portType, Type dataType, AcceptsLinks accepts, string text)
            : this(portType, dataType, accepts, text, false)
        {
        }

        public PortType PortType { get; set; }
        public Type DataType { get; set; }
        public AcceptsLinks Accepts { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
        [Browsable(false)]
        public bool IsExtra { get; set; }
        [Browsable(false)]
        public bool Visible { get; set; }
        [Browsable(false)]
        public string ID { get; set; }
        [Browsable(false)]
        public string StaticID { get; set; }
        [Browsable(false)]
        public string ProxyID { get; set; }
        [Browsable(false)]
        public bool IsProxy { get; set; }
        [Browsable(false)]
        public bool IsRemovable { get; set; }
        [Browsable(false)]
        public bool CanEditText { get; set; }
        /// <summary>
        /// The C# expression (or, for a variable's RUN inlet, the statement) that this port yields.
        /// </summary>
        [Browsable(false)]
        public string Instructions { get; set; }
        /// <summary>
        /// A variable port is declared as a field named by its ID; reading it gives that field.
        /// </summary>
        [Browsable(false)]
        public bool IsVariable { get; set; }
        [Browsable(false)]
        public Type VariableType { get; set; }
        [Browsable(false)]
        public List<Port> ConnectedPorts { get { return p_connectedPorts; } }
        [Browsable(false)]
        public bool IsConnected { get { return p_connectedPorts.Count > 0; } }
        [Browsable(false)]
        public Node ParentNode { get; set; }

        public void OnValueChanged()
        {
            if (ParentNode != null)
            {
                ParentNode.Update();
            }
        }
    }
}
