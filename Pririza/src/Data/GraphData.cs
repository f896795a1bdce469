using System.Collections.Generic;

namespace Pririza.Data
{
    /// <summary>
    /// What a graph file (.KGF) holds, written as JSON.
    /// </summary>
    public class GraphData
    {
        public string Name { get; set; }
        public List<NodeData> Nodes { get; set; } = new List<NodeData>();
        public List<LinkData> Links { get; set; } = new List<LinkData>();
    }

    public class NodeData
    {
        /// <summary>
        /// Full name of the node's class.
        /// </summary>
        public string Type { get; set; }
        public string ID { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public string[] Settings { get; set; }
        public string ReferenceName { get; set; }
        public string ReferenceType { get; set; }
        public string IParentNode { get; set; }
        /// <summary>
        /// Every port: the node's own in their order, then its extra ports.
        /// </summary>
        public List<PortData> Ports { get; set; } = new List<PortData>();
    }

    public class PortData
    {
        public string ID { get; set; }
        public string StaticID { get; set; }
        public string ProxyID { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
        public bool IsExtra { get; set; }
        public Pririza.KGraph.PortType PortType { get; set; }
        public string DataType { get; set; }
        public Pririza.KGraph.AcceptsLinks Accepts { get; set; }
        public bool Visible { get; set; }
        public bool IsProxy { get; set; }
        public bool IsRemovable { get; set; }
        public bool CanEditText { get; set; }
        public bool IsVariable { get; set; }
        public string VariableType { get; set; }
    }

    /// <summary>
    /// A link from an OUT port to an IN port, by their IDs.
    /// </summary>
    public class LinkData
    {
        public string From { get; set; }
        public string To { get; set; }
    }
}
