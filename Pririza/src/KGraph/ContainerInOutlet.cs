/*
 * Container inlet and outlet nodes let a user add typed proxy ports inside a container and copy
 * each one onto the container's parent node. Each class builds a Single/List context menu. The
 * chosen item sets the list flag and calls OpenTypeSelectionMenu, and OnTypeSelected then creates
 * the inner port and adds it. OnLoad subscribes to PortAdded and PortRemoved. Those handlers find
 * the parent node by ParentNodeID and add or remove a matching port there, paired by StaticID and
 * cross-linked through ProxyID. The inlet copies its OUT ports as IN ports on the parent, and the
 * outlet copies its IN ports as OUT ports.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Pririza.KGraph
{
    public class ContainerInlet : Node
    {
        /// <summary>
        /// Set by the menu click handlers just before the type menu opens; OnTypeSelected reads it
        /// to decide whether to wrap the chosen type in List&lt;T&gt;.
        /// </summary>
        bool list;
        MenuItem addSingleItem;
        MenuItem addListItem;
        public ContainerInlet()
        {
            #region Properties 
            Name = "IN";
            OptionsAvailable = true;
            Information = "IN sub node of a Container, you should not try to delete this as it might result in corrupting current Graph.";
            // Not removable, because the ports copied onto the parent node are paired with ports
            // on this node.
            CanRemove = false;
            #endregion
            CreateContextMenu();
        }
        private void CreateContextMenu()
        {
            addSingleItem = new MenuItem();
            addListItem = new MenuItem();
            InfoContextMenu = new ContextMenu();
            addSingleItem.Header = "Single";
            addListItem.Header = "List";
            InfoContextMenu.Items.Add(addSingleItem);
            InfoContextMenu.Items.Add(addListItem);
            addSingleItem.Click += addSingleItem_Click;
            addListItem.Click += addListItem_Click;
        }
        private void addListItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = true;
            OpenTypeSelectionMenu(false);
        }
        private void addSingleItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = false;
            OpenTypeSelectionMenu(true);
        }
        public override void OnTypeSelected(Type type)
        {
            // The inlet's inner port faces into the container as an OUT port that takes multiple
            // links, so nodes inside can read what enters the container.
            Port port = new Port(PortType.OUT, type, AcceptsLinks.MULTIPLE, string.Empty, true);
            if (list)
            {
                // Replaces the type given to the constructor: picking string with List chosen
                // gives List<string>.
                port.DataType = typeof(List<>).MakeGenericType(type);
            }
            // The parent-side twin copies this StaticID, and that shared value is how the twin is
            // found again on removal.
            port.StaticID = GraphCore.GetUniqueID();
            port.IsRemovable = true;
            port.IsProxy = true;
            port.CanEditText = true;
            AddPort(port, true);
        }
        public override void UpdateResults()
        {
            Code();
        }
        public override void OnLoad()
        {
            // The handlers are attached only here, so ports added before OnLoad runs get no
            // parent-side twin from them.
            PortAdded += ContainerInlet_PortAdded;
            PortRemoved += ContainerInlet_PortRemoved;
        }
        private void ContainerInlet_PortRemoved(object sender, Port e)
        {
            // If there is no parent id, or no node with that id, the change stays local to this
            // node.
            if (ParentNodeID != null)
            {
                Node parentNode = ParentGraph.GetNodeByID(ParentNodeID);
                if (parentNode != null)
                {
                    // Looks up the twin by the shared StaticID, since the two ports have different
                    // IDs.
                    parentNode.RemovePort(parentNode.GetPortByStaticID(e.StaticID), true);
                }
            }
        }
        private void ContainerInlet_PortAdded(object sender, Port e)
        {
            if (ParentNodeID != null)
            {
                Node parentNode = ParentGraph.GetNodeByID(ParentNodeID);
                if (parentNode != null)
                {
                    // The parent twin is an IN port taking one link, with the same text, extra
                    // flag and visibility, so the container shows one input per inlet output.
                    Port p = new Port(PortType.IN, e.DataType, AcceptsLinks.ONE, e.Text, e.IsExtra);
                    p.Visible = e.Visible;
                    // RUN-typed twins are the exception and accept multiple incoming links.
                    if (e.DataType == typeof(RUN))
                    {
                        p.Accepts = AcceptsLinks.MULTIPLE;
                    }
                    // The twin can't be removed by itself; it is removed through the inner port's
                    // PortRemoved handler.
                    p.IsRemovable = false;
                    p.StaticID = e.StaticID;
                    p.DataType = e.DataType;
                    p.IsProxy = true;
                    parentNode.AddPort(p, true);
                    // Set after AddPort; each port then stores the other's ID, linking the pair
                    // both ways.
                    p.ProxyID = e.ID;
                    e.ProxyID = p.ID;
                }
            }
        }
    }
    public class ContainerOutlet : Node
    {
        /// <summary>
        /// Set by the menu click handlers and read by OnTypeSelected to choose between the plain
        /// type and List&lt;T&gt;.
        /// </summary>
        bool list;
        MenuItem addSingleItem;
        MenuItem addListItem;
        public ContainerOutlet()
        {
            #region Properties 
            Name = "OUT";
            OptionsAvailable = true;
            Information = "OUT sub node of a Container, you should not try to delete this as it might result in corrupting current Graph.";
            CanRemove = false;
            #endregion
            CreateContextMenu();
        }
        private void CreateContextMenu()
        {
            addSingleItem = new MenuItem();
            addListItem = new MenuItem();
            InfoContextMenu = new ContextMenu();
            addSingleItem.Header = "Single";
            addListItem.Header = "List";
            InfoContextMenu.Items.Add(addSingleItem);
            InfoContextMenu.Items.Add(addListItem);
            addSingleItem.Click += addSingleItem_Click;
            addListItem.Click += addListItem_Click;
        }
        private void addListItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = true;
            OpenTypeSelectionMenu(false);
        }
        private void addSingleItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = false;
            OpenTypeSelectionMenu(true);
        }
        public override void OnTypeSelected(Type type)
        {
            // The outlet's inner port faces into the container as an IN port that collects values
            // from nodes inside it.
            Port port = new Port(PortType.IN, type, AcceptsLinks.MULTIPLE, string.Empty, true);
            if (list)
            {
                port.DataType = typeof(List<>).MakeGenericType(type);
            }
            port.StaticID = GraphCore.GetUniqueID();
            port.IsRemovable = true;
            port.IsProxy = true;
            port.CanEditText = true;
            AddPort(port, true);
        }
        public override void UpdateResults()
        {
            Code();
        }
        public override void OnLoad()
        {
            PortAdded += ContainerOutlet_PortAdded;
            PortRemoved += ContainerOutlet_PortRemoved;
        }
        private void ContainerOutlet_PortRemoved(object sender, Port e)
        {
            if (ParentNodeID != null)
            {
                Node parentNode = ParentGraph.GetNodeByID(ParentNodeID);
                if (parentNode != null)
                {
                    parentNode.RemovePort(parentNode.GetPortByStaticID(e.StaticID), true);
                    // Unlike the inlet, the outlet also calls Update on the parent after removing
                    // or adding a twin.
                    parentNode.Update();
                }
            }
        }
        private void ContainerOutlet_PortAdded(object sender, Port e)
        {
            if (ParentNodeID != null)
            {
                Node parentNode = ParentGraph.GetNodeByID(ParentNodeID);
                if (parentNode != null)
                {
                    // The parent twin is an OUT port that copies the inner port's Accepts setting
                    // instead of fixing it to one link.
                    Port p = new Port(PortType.OUT, e.DataType, e.Accepts, e.Text, e.IsExtra);
                    p.Visible = e.Visible;
                    p.StaticID = e.StaticID;
                    p.DataType = e.DataType;
                    p.IsProxy = true;
                    p.IsRemovable = false;
                    parentNode.AddPort(p, true);
                    p.ProxyID = e.ID;
                    e.ProxyID = p.ID;
                    parentNode.Update();
                }
            }
        }
    }
}
