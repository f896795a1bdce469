/*
 * Exposes the primary screen's width and height as two int output ports, each set once to
 * expression text over System.Windows.Forms.Screen.PrimaryScreen.Bounds.
 */
namespace Pririza.KGraph.Nodes.Win32.Information
{
    [IsNode("Screen Resolution")]
    public class GetScreenResolution : Node
    {
        Port width = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Width");
        Port height = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Height");


        public GetScreenResolution()
        {
            Name = "Screen Resolution";

            AddPort(width);
            AddPort(height);

            // Bounds covers only the primary monitor, so other displays in a multi-monitor setup
            // are not reflected.
            width.Instructions = "System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width";
            height.Instructions = "System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height";

            Information = "Gets the primary screen's resolution.";
        }
    }
}
