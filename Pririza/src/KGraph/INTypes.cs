/*
 * Empty marker types used as port data types and shown by their display names; NONE is also hidden
 * from editor browsing.
 */
namespace Pririza.KGraph
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.DisplayName("NONE")]
    class NONE
    {
    }
    [System.ComponentModel.DisplayName("RUN")]
    public class RUN
    {
    }
    [System.ComponentModel.DisplayName("OP")]
    public class OP
    {
    }
}
