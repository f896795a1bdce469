using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Pririza.KGraph
{
    /// <summary>
    /// Inner entry node of a Container. Each OUT port added here is mirrored onto the parent
    /// Container node as an IN port with the same StaticID. The two ports record each other's ID in
    /// ProxyID.
    /// </summary>
    public class ContainerInlet : Node
    {
        /// <summary>
        /// Set by the menu click just before the type picker opens. OnTypeSelected reads it, so it
        /// must be set first.
        /// </summary>
        bool list;
        MenuItem addoutpSingle;
        MenuItem addoutpList;
        public ContainerInlet()
        {
            #region Properties 
            Name = "IN";
            OptionsAvilable = true;
            Information = "IN sub node of a Container, you should not try to delete this as it might result in corrupting current Graph.";
            CanRemove = false;
            #endregion
            CreateContextMenu();
        }
        private void CreateContextMenu()
        {
            addoutpSingle = new MenuItem();
            addoutpList = new MenuItem();
            InfoContextMenu = new ContextMenu();
            addoutpSingle.Header = "Single";
            addoutpList.Header = "List";
            InfoContextMenu.Items.Add(addoutpSingle);
            InfoContextMenu.Items.Add(addoutpList);
            addoutpSingle.Click += addoutpSingle_Click;
            addoutpList.Click += addoutpList_Click;
        }
        private void addoutpList_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = true;
            OpenTypeSelectionMenu(false);
        }
        private void addoutpSingle_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = false;
            OpenTypeSelectionMenu(true);
        }
        public override void OnTypeSelected(Type type)
        {
            // With list set, the chosen type is wrapped, so picking int gives a List<int> port.
            Port port = new Port(PortType.OUT, type, AcceptsLinks.MULTIPLE, string.Empty, true);
            if (list)
            {
                port.DataType = typeof(List<>).MakeGenericType(type);
            }
            // A fresh StaticID is required. The parent's mirror port is found by this ID when the
            // port is removed.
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
            // Ports added before OnLoad runs are not mirrored onto the parent.
            PortAdded += ContainerInOutlet_PortAdded;
            PortRemoved += ContainerInOutlet_PortRemoved;
        }
        private void ContainerInOutlet_PortRemoved(object sender, Port e)
        {
            // Nothing is mirrored when there is no parent or the parent is not in ParentGraph.
            if (IParentNode != null)
            {
                Node ParentNode = ParentGraph.GetNodeByID(IParentNode);
                if (ParentNode != null)
                {
                    ParentNode.RemovePort(ParentNode.GetPortByStaticID(e.StaticID), true);
                }
            }
        }
        private void ContainerInOutlet_PortAdded(object sender, Port e)
        {
            if (IParentNode != null)
            {
                Node parentNode = ParentGraph.GetNodeByID(IParentNode);
                if (parentNode != null)
                {
                    // The outer side of an inlet port is an IN port taking one link. RUN ports
                    // take many, so several flows can enter the Container.
                    Port p = new Port(PortType.IN, e.DataType, AcceptsLinks.ONE, e.Text, e.IsExtra);
                    p.Visible = e.Visible;
                    if (e.DataType == typeof(RUN))
                    {
                        p.Accepts = AcceptsLinks.MULTIPLE;
                    }
                    // The mirror can't be removed from the parent. It only goes away when the port
                    // here is removed.
                    p.IsRemovable = false;
                    p.StaticID = e.StaticID;
                    p.DataType = e.DataType;
                    p.IsProxy = true;
                    parentNode.AddPort(p, true);
                    p.ProxyID = e.ID;
                    e.ProxyID = p.ID;
                }
            }
        }
    }
    /// <summary>
    /// Inner exit node of a Container. Its IN ports are mirrored onto the parent as OUT ports that
    /// keep the same Accepts setting. The parent is updated after every change, which the inlet
    /// does not do.
    /// </summary>
    public class ContainerOutlet : Node
    {
        bool list;
        MenuItem addoutpSingle;
        MenuItem addoutpList;
        public ContainerOutlet()
        {
            #region Properties 
            Name = "OUT";
            OptionsAvilable = true;
            Information = "OUT sub node of a Container, you should not try to delete this as it might result in corrupting current Graph.";
            CanRemove = false;
            #endregion
            CreateContextMenu();
        }
        private void CreateContextMenu()
        {
            addoutpSingle = new MenuItem();
            addoutpList = new MenuItem();
            InfoContextMenu = new ContextMenu();
            addoutpSingle.Header = "Single";
            addoutpList.Header = "List";
            InfoContextMenu.Items.Add(addoutpSingle);
            InfoContextMenu.Items.Add(addoutpList);
            addoutpSingle.Click += addoutpSingle_Click;
            addoutpList.Click += addoutpList_Click;
        }
        private void addoutpList_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = true;
            OpenTypeSelectionMenu(false);
        }
        private void addoutpSingle_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            list = false;
            OpenTypeSelectionMenu(true);
        }
        public override void OnTypeSelected(Type type)
        {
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
            PortAdded += ContainerInOutlet_PortAdded;
            PortRemoved += ContainerInOutlet_PortRemoved;
        }
        private void ContainerInOutlet_PortRemoved(object sender, Port e)
        {
            if (IParentNode != null)
            {
                Node ParentNode = ParentGraph.GetNodeByID(IParentNode);
                if (ParentNode != null)
                {
                    // The parent port is found by the StaticID shared with the removed port.
                    ParentNode.RemovePort(ParentNode.GetPortByStaticID(e.StaticID), true);
                    ParentNode.Update();
                }
            }
        }
        private void ContainerInOutlet_PortAdded(object sender, Port e)
        {
            if (IParentNode != null)
            {
                Node parentNode = ParentGraph.GetNodeByID(IParentNode);
                if (parentNode != null)
                {
                    // Accepts is copied from the inner port, which OnTypeSelected creates as
                    // MULTIPLE.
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
