/*
 * Enumerates kinds of graph node, numbered from zero in declaration order; obsolete members are
 * hidden from IntelliSense and trigger compile warnings.
 */
using Pririza;
using Pririza.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Pririza.KGraph
{
    public enum NodeType
    {
        /// <summary>
        /// Unspecified is 0, so any unset NodeType field reads as Unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// Obsolete members stay in place so later values keep their numbers; Method is 4 only
        /// because Image, Icon and Array hold 1 to 3.
        /// </summary>
        [Obsolete("Use Variable instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Image,
        [Obsolete("Use Variable instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Icon,
        [Obsolete("Use Variable instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Array,
        Method,
        MethodCode,
        Function,
        [Obsolete("Use Function instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        ObjectFunction,
        Variable,
        [Obsolete("Use ObjectEvent instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Event,
        KeyDownEvent,
        SystemEvent,
        ObjectReference,
        [Obsolete("Use NewObject instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        NewControl,
        FunctionCode,
        MultiVariable,
        NewObject,
        /// <summary>
        /// ObjectEvent is last, at 17.
        /// </summary>
        ObjectEvent,
    }
}
