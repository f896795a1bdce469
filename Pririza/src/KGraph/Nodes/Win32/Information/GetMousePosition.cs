/*
 * Exposes the cursor position, in screen coordinates, as two int output ports whose Instructions
 * hold fixed expressions reading System.Windows.Forms.Cursor.Position.
 */
namespace Pririza.KGraph.Nodes.Win32.Information
{
    [IsNode("Mouse Position")]
    public class GetMousePosition : Node
    {
        Port x = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "X");
        Port y = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Y");

        public GetMousePosition()
        {
            Name = "Mouse Position (Screen)";

            AddPort(x);
            AddPort(y);

            // X and Y each read Cursor.Position separately, so a moving cursor can give a pair
            // taken at two different moments.
            x.Instructions = "System.Windows.Forms.Cursor.Position.X";
            y.Instructions = "System.Windows.Forms.Cursor.Position.Y";

            Information = "Gets cursor position of the current screen.";
        }
    }
}
