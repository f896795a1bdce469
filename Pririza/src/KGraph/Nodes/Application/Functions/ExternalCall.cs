/*
 * Declares a graph node with one unnamed run input that accepts multiple links, and a settable
 * Call string that nothing in this class reads.
 */
namespace Pririza.KGraph.Nodes.Application.Functions
{
    public class ExternalCall : Node
    {
        #region Nodeds

        public string Call { get; set; }

        #endregion

        #region Ports

        Port runIn = new Port(PortType.IN, typeof(RUN), AcceptsLinks.MULTIPLE, "", false);

        #endregion

        #region Constructor

        public ExternalCall()
        {
            Name = "External Call";
            AddPort(runIn);
            
        }

        #endregion

       
    }
}
