/*
 * Four reference kinds numbered 0 to 3; Method is 2 here but 4 in NodeType.
 */
using Pririza.KGraph;
using Pririza;
using Pririza.Data;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Pririza.Project
{
    public enum ReferenceType
    {
        ObjectReference,
        Variable,
        Method,
        Function
    }
}
