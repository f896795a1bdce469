/*
 * Data types used by the graph: menu entries, node errors, change records for port text and node
 * IDs, property and port descriptions, serializable records that bind form controls and events to
 * nodes, and a parameter list that renders itself as a comma-separated signature. Most are
 * property bags with an empty constructor and a convenience constructor; only
 * NodeParameterCollection has real behavior.
 */
using System;
using System.Collections.Generic;

namespace Pririza.KGraph
{
    /// <summary>
    /// Tree entry for a graph menu; SubItems starts as an empty list under both constructors, so
    /// children can be added without a null check.
    /// </summary>
    public class GraphMenuItem
    {
        internal string Namespace { get; set; }
        public string Text { get; set; }
        public Type Type { get; set; }
        internal string File { get; set; }
        public string Info { get; set; }
        public List<GraphMenuItem> SubItems { get; set; }

        /// <summary>
        /// Type and Info stay null with this constructor.
        /// </summary>
        public GraphMenuItem(string text)
        {
            SubItems = new List<GraphMenuItem>();
            Text = text;
        }
        public GraphMenuItem(string text, Type type, string info)
        {
            SubItems = new List<GraphMenuItem>();
            Text = text;
            Type = type;
            Info = info;
        }
    }
    public class NodeError
    {
        public string ErrorText { get; set; }
        public string NodeID { get; set; }

        public NodeError()
        {

        }
        public NodeError(string nodeid, string errortext)
        {
            NodeID = nodeid;
            ErrorText = errortext;
        }
    }
    /// <summary>
    /// Pairs a port with its text before and after an edit.
    /// </summary>
    public class PortTextChange
    {
        public Port Port { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }

        public PortTextChange(Port port, string oldvalue, string newvalue)
        {
            Port = port;
            OldValue = oldvalue;
            NewValue = newvalue;
        }
    }
    public class NodeIDChange
    {
        public Node Node { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }

        public NodeIDChange(Node node, string oldvalue, string newvalue)
        {
            Node = node;
            OldValue = oldvalue;
            NewValue = newvalue;
        }
    }
    public class PortInfo
    {
        public Type DataType { get; set; }
        public PortInfo(Type datatype)
        {
            DataType = datatype;
        }
    }
    /// <summary>
    /// Describes one property of a control type; ControlRefrenceNode builds set and get ports from
    /// Name and DataType.
    /// </summary>
    public class ObjectPropertyInfo
    {
        public string Name { get; set; }
        public Type DataType { get; set; }
        public Type ObjectType { get; set; }
        public bool IsList { get; set; }
        public bool CanSet { get; set; }
        public PortType PortType { get; set; }

        public ObjectPropertyInfo()
        {
        }
        public ObjectPropertyInfo(string name, Type type, bool isList = false)
        {
            // ObjectType is fixed to object and CanSet to true; PortType keeps its default.
            ObjectType = typeof(object);
            Name = name;
            DataType = type;
            // The isList argument is stored as IsList.
            IsList = isList;
            CanSet = true;
        }
    }
    [Serializable]
    public class EventProperties
    {
        public string ControlName { get; set; }
        public Type ControlType { get; set; }
        public string EventName { get; set; }
        public string MethodParams { get; set; }

        public EventProperties()
        {

        }
    }
    [Serializable]
    public class ControlEvent
    {
        public string ControlName { get; set; }
        public string EventName { get; set; }
        public string NodeID { get; set; }

        public ControlEvent()
        {
        }
        public ControlEvent(string controlname, string eventname, string nodeid)
        {
            ControlName = controlname;
            EventName = eventname;
            NodeID = nodeid;
        }
    }
    [Serializable]
    public class ControlReference
    {
        public string ControlName { get; set; }
        public string NodeID { get; set; }
        public ControlReference()
        {
        }
        public ControlReference(string controlname, string nodeid)
        {
            ControlName = controlname;
            NodeID = nodeid;
        }
    }
    /// <summary>
    /// Ordered list of parameters in which a given type-and-name pair appears at most once.
    /// </summary>
    [Serializable]
    public class NodeParameterCollection
    {
        public List<NodeParameterInfo> Parameters { get; set; }

        public NodeParameterCollection()
        {
            Parameters = new List<NodeParameterInfo>();
        }

        /// <summary>
        /// Two entries count as equal when both name and type match, even if they are different
        /// instances.
        /// </summary>
        private bool ContainsParameter(NodeParameterInfo par)
        {
            if (ContainsParameter(par.Type, par.Name))
            {
                return true;
            }
            return false;
        }
        private bool ContainsParameter(Type type, string name)
        {
            foreach (NodeParameterInfo par in Parameters)
            {
                if (par.Name == name && par.Type == type)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Duplicates are ignored silently; the same name with a different type is added as a
        /// separate entry.
        /// </summary>
        public void AddParameter(Type type, string name)
        {
            if (!ContainsParameter(type, name))
            {
                Parameters.Add(new NodeParameterInfo(type, name));
            }
        }
        public void AddParameter(NodeParameterInfo parameter)
        {
            if (!ContainsParameter(parameter))
            {
                Parameters.Add(parameter);
            }
        }
        /// <summary>
        /// Renders full type names, e.g. "System.Int32 count, System.String name"; the trailing ",
        /// " is removed by dropping the last two characters.
        /// </summary>
        public override string ToString()
        {
            string res = string.Empty;
            foreach (NodeParameterInfo nPI in Parameters)
            {
                res += nPI.Type.FullName + " " + nPI.Name + ", ";
            }
            // With no parameters res stays empty, the trim is skipped, and an empty string is
            // returned.
            if (!string.IsNullOrWhiteSpace(res))
            {
                res = res.Remove(res.Length - 2, 2);
            }
            return res;
        }
        /// <summary>
        /// Same layout with a selectable type-name style; Int32 with fullTypeName false and
        /// upperCaseTypes true gives "INT32 count".
        /// </summary>
        public string ToString(bool fullTypeName, bool upperCaseTypes)
        {
            string res = string.Empty;
            foreach (NodeParameterInfo nPI in Parameters)
            {
                string type = nPI.Type.Name;
                if (fullTypeName)
                {
                    type = nPI.Type.FullName;
                }
                if (upperCaseTypes)
                {
                    type = type.ToUpper();
                }
                res += type + " " + nPI.Name + ", ";
            }
            if (!string.IsNullOrWhiteSpace(res))
            {
                res = res.Remove(res.Length - 2, 2);
            }
            return res;
        }
    }
    [Serializable]
    public class NodeParameterInfo
    {
        public string Name { get; set; }
        public Type Type { get; set; }

        public NodeParameterInfo()
        {
        }
        public NodeParameterInfo(Type type, string name)
        {
            Type = type;
            Name = name;
        }
    }
}
