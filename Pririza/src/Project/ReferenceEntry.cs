/*
 * Serializable record of a reference: a name, its ReferenceType and a Type. The parameterless
 * constructor leaves all three at their defaults.
 */
using System;


namespace Pririza.Project
{
    [Serializable()]
    public class ReferenceEntry
    {
        public string Name { get; set; }
        public ReferenceType ReferenceType { get; set; }
        public Type Type { get; set; }

        public ReferenceEntry()
        {

        }

        public ReferenceEntry(string name, Type type, ReferenceType reftype)
        {
            Name = name;
            Type = type;
            ReferenceType = reftype;
        }
    }
}
