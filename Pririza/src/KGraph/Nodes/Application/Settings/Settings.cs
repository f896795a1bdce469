/*
 * Method node that reads and writes named settings through ports the user adds from a settings
 * context menu. Each menu selection adds a removable extra port. At code generation, extra input
 * ports become assignment statements on Settings, and extra output ports receive Settings.<name>
 * as their expression.
 */
namespace Pririza.KGraph.Nodes.Application.Settings
{
    [IsNode("Settings")]
    public class Settings : Node
    {
        Port run = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "Set");

        public Settings()
        {
            base.NodeType = NodeType.Method;
            this.Name = "Settings";

            this.AddPort(run);

            this.OptionsAvailable = true;
            this.Information = "Gets and sets settings with the specified names and types from and to the settings file." +
                               " You must set unique variable names to avoid mix up and errors.";
            this.InfoContextMenu = base.GetSettingsMenu();
        }
        public override void OnSettingsMenuSelected(ObjectPropertyInfo opi)
        {
            // Port direction, data type and name all come from the chosen menu entry.
            Port port = new Port(opi.PortType, opi.DataType, AcceptsLinks.MULTIPLE, opi.Name, true);
            port.IsRemovable = true;
            port.IsExtra = true;
            this.AddPort(port);
        }
        public override string Code()
        {
            string value = string.Empty;
            foreach (Port port in this.Ports)
            {
                if (port.IsExtra && port.PortType == PortType.IN)
                {
                    // Example: an extra input port named Width whose value text is 10 yields
                    // "Settings.Width = 10;" followed by CRLF, and the statements join in port
                    // order.
                    value += "Settings." + port.Text + " = " + base.GetValue(port, false) + ";\r\n";
                }
                if (port.IsExtra && port.PortType == PortType.OUT)
                {
                    // Output ports add no statement, and their Instructions are set only when Code
                    // runs.
                    port.Instructions = "Settings." + port.Text;
                }
            }
            return value;
        }
        public override void UpdateResults()
        {
            // The menu is rebuilt from GetSettingsMenu every time results update.
            this.InfoContextMenu = base.GetSettingsMenu();
        }
    }
}
