/*
 * OK is 0, the default, and Missing is 1.
 */
using Pririza;
using Pririza.Data;
using Pririza.KGraph;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace Pririza.KGraph
{
    public enum ReferenceStatus
    {
        OK,
        Missing
    };
}
