/*
 * A graph node stands for a form control. It has one output that yields the control itself and
 * optional extra ports for the control's properties. The context menu lists properties of
 * ReferenceType, and choosing one adds an IN port under Set or an OUT port under Get. Code emits
 * one assignment per IN port that has a value and also collects string assignments in
 * UpdateUICode. UpdateResults refreshes the error status, the name and each port's Instructions
 * from ReferenceName, and OnLoad rebuilds the menu from the current ReferenceType.
 */
using System;
using System.Windows.Controls;

namespace Pririza.KGraph.Nodes
{
    public class ControlRefrenceNode : Node
    {
        /// <summary>
        /// Main output; UpdateResults sets its Instructions to ReferenceName, so linked nodes get
        /// the control's name as the expression.
        /// </summary>
        Port objectRefOut = new Port(PortType.OUT, typeof(object), AcceptsLinks.MULTIPLE, "Get", false);
        public ControlRefrenceNode()
        {
            NodeType = NodeType.ObjectReference;
            Name = "Control Refrence";
            OptionsAvailable = true;
            // Starts as object, so the menu built in the constructor is built for object until
            // OnLoad rebuilds it.
            ReferenceType = typeof(object);
            AddPort(objectRefOut, true);
            objectRefOut.Instructions = "init";
            Information = "Reference to the specifed object. Click on the info button for available properties.This reference is bind to the control that is specified on the form, if the control is removed, this reference is no longer valid and you can't compile the project, unless you recreate the same control type with the same name in form, or delete this node.";
            CreateContextMenu();
        }
        public void CreateContextMenu()
        {
            InfoContextMenu = new ContextMenu();
            InfoContextMenu.Opened += InfoContextMenu_Opened;
            MenuItem set = new MenuItem();
            MenuItem get = new MenuItem();
            set.Header = "Set";
            get.Header = "Get";

            // The calls with true and false fill the Set and Get submenus respectively; each item
            // stores its ObjectPropertyInfo in Tag for the click handler to read back.
            foreach (ObjectPropertyInfo pI in GraphCore.GetControlProperties(ReferenceType, true))
            {
                MenuItem setmi = new MenuItem();
                setmi.Header = pI.Name;
                setmi.Tag = pI;
                setmi.Click += setmi_Click;
                set.Items.Add(setmi);
            }
            foreach (ObjectPropertyInfo pI in GraphCore.GetControlProperties(ReferenceType, false))
            {
                MenuItem getmi = new MenuItem();
                getmi.Header = pI.Name;
                getmi.Tag = pI;
                getmi.Click += getmi_Click;
                get.Items.Add(getmi);
            }
            InfoContextMenu.Items.Add(set);
            InfoContextMenu.Items.Add(get);
        }
        private void InfoContextMenu_Opened(object sender, System.Windows.RoutedEventArgs e)
        {
            // Once PortOutCount(false) reaches 11 the menu is hidden; at 10 it still opens, which
            // limits how many ports can be added through it.
            if (PortOutCount(false) >= 11)
            {
                InfoContextMenu.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                InfoContextMenu.Visibility = System.Windows.Visibility.Visible;
            }
        }
        private void setmi_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            ObjectPropertyInfo pI = (ObjectPropertyInfo)item.Tag;
            // Set ports are removable inputs that take one link, typed and named after the
            // property.
            Port p = new Port(PortType.IN, pI.DataType, AcceptsLinks.ONE, pI.Name, true);
            p.IsRemovable = true;
            p.Instructions = "init";
            AddPort(p, true);
        }
        private void getmi_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            ObjectPropertyInfo pI = (ObjectPropertyInfo)item.Tag;
            Port p = new Port(PortType.OUT, pI.DataType, AcceptsLinks.MULTIPLE, pI.Name, true);
            p.IsRemovable = true;
            p.Instructions = "init";
            AddPort(p, true);
        }
        public override string Code()
        {
            string srcCode = string.Empty;
            UpdateUICode = string.Empty;
            // Each IN port that isn't RUN and has a nonempty value produces one line: with
            // ReferenceName "textBox1", port text "Text" and value "\"hi\"" the line is
            // textBox1.Text = "hi"; and ports without a value produce nothing.
            foreach (Port p in Ports)
            {
                if (p.PortType == PortType.IN && p.PortType == PortType.IN && p.DataType != typeof(RUN))
                {
                    string val = GetValue(p, false);
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        p.Instructions = ReferenceName + "." + p.Text;

                        string instru = ReferenceName + "." + p.Text + " = " + GetValue(p, false) + ";";
                        srcCode += instru;
                        srcCode += Environment.NewLine;
                        // Only string-typed assignments are also collected into UpdateUICode, with
                        // no line separators between them.
                        if (p.DataType == typeof(string))
                        {
                            UpdateUICode += instru;
                        }
                    }
                }
            }
            return srcCode;
        }
        public override void UpdateResults()
        {
            if (ReferenceStatus == ReferenceStatus.Missing)
            {
                ErrorMessage = ReferenceName + " is missing.";
                Status = NodeStatus.ERROR;
            }
            else
            {
                Status = NodeStatus.OK;
                ErrorMessage = string.Empty;
            }
            Name = ReferenceName + " (Reference)";
            objectRefOut.Instructions = ReferenceName;
            // Each extra port's Instructions becomes "Reference.Property", replacing the "init"
            // set when the port was created.
            foreach (Port p in Ports)
            {
                if (p != objectRefOut)
                {
                    p.Instructions = ReferenceName + "." + p.Text;
                }
            }
            // The output's data type follows ReferenceType, so it carries the control's actual
            // type instead of object.
            objectRefOut.DataType = ReferenceType;
        }
        public override void OnLoad()
        {
            objectRefOut.DataType = ReferenceType;
            CreateContextMenu();
        }
    }
}
