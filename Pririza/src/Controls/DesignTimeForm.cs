using System;

namespace Pririza.Controls
{
    /// <summary>
    /// A form as the designer keeps it in a .KFF file, with the places of its files.
    /// </summary>
    [Serializable]
    public class DesignTimeForm
    {
        public string FormLocation { get; set; }
        public string GraphLocation { get; set; }
    }
}
